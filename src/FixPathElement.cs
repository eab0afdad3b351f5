using UnityEngine;
using Pathfinding;

public class FixPathElement : MonoBehaviour {
	
	// Use this for initialization
	void Start (){
		// Needs a MeshRenderer on the same object, and hides the mesh at start.
		GetComponent<MeshRenderer> ().enabled = false;
	}
}
