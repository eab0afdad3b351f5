using UnityEngine;

public class IconesHautGauche : MonoBehaviour {


	/// <summary>
	/// Two top-left buttons, only held as references here.
	/// </summary>
	public GameObject btn01;
	public GameObject btn02;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
