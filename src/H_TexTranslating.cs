/*
 * Scrolls the main texture of this object's material by Speed units per second, shifting each
 * offset axis by one whenever it passes one or minus one.
 */
using UnityEngine;

public class H_TexTranslating : MonoBehaviour {
	
	public Vector2 Speed = Vector2.zero;
	
	private Vector2 	Offsetter;
	private Material	MyMtrl;
	
	
	
	void Awake()
	{
		Offsetter = new Vector2(0f, 0f);
		MyMtrl = GetComponent<Renderer>().material;
		MyMtrl.SetTextureOffset("_MainTex", Offsetter);
	}
	
	// Update is called once per frame
	void Update () 
	{
		Offsetter += (Speed * Time.deltaTime);
		
		// One wrap per frame keeps the offset near the range minus one to one.
		if (Offsetter.y > 1)
			Offsetter.y--;
		else if (Offsetter.y < -1)
			Offsetter.y++;
			
		if (Offsetter.x > 1)
			Offsetter.x--;
		else if (Offsetter.x < -1)
			Offsetter.x++;
			
		MyMtrl.SetTextureOffset("_MainTex", Offsetter);
	}
}
