using UnityEngine;

public class OverV_matUpdate : MonoBehaviour {

	public Material mat;
	public GameObject centerClip;

	// Use this for initialization
	void Start () {
mat.SetVector("_centralspot", new Vector4(1,1,1,1));
	}
	
	// Update is called once per frame
	void Update () {
		// While centerClip is unset, the shader keeps its last value.
		if (centerClip) {
// The w component stays 1, matching the default set at start.
mat.SetVector("_centralspot", new Vector4(centerClip.transform.position.x, centerClip.transform.position.y, centerClip.transform.position.z, 1)); 
		}
	}
}
