using UnityEngine;

public class FaceCam : MonoBehaviour {

	public Camera CamLink; 

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(CamLink)
		{
			// Aligns to the camera's view direction, not its position.
			this.transform.rotation = Quaternion.LookRotation(-(CamLink.transform.forward));
		}
	}
}
