/*
 * Start parents cryptoCube-tagged objects at world x = 2 to a new pivot; Update then turns that
 * pivot about the x axis.
 */
using UnityEngine;


public class Crypto3D : MonoBehaviour {
	public GameObject rubix;
	GameObject[] cubes;
	GameObject[] face;
	void RotateRight()
	{
		i=0; rightPivot = new GameObject("rightPivot");
		rightPivot.transform.position = new Vector3(2.0f, 1.0f, 1.0f);
		rightPivot.transform.parent = rubix.transform;
		foreach (GameObject eachcube in cubes) {
			// Exact float match; face holds nine, so more matches overflow it.
			if (eachcube.transform.position.x == 2.00f) {
				eachcube.transform.parent = rightPivot.transform;
				eachcube.name = "Right Face Cube";
				face [i] = eachcube;
				i++;
			}
		}
	}
	GameObject rightPivot;
	void Start () {
		cubes = GameObject.FindGameObjectsWithTag("cryptoCube");
		face = new GameObject[9];
		RotateRight();
	}
    int i;
	void Update () {
		// Time.deltaTime degrees per frame gives about one degree per second.
		rightPivot.transform.RotateAround(rightPivot.transform.position,Vector3.right,Time.deltaTime);
	}
}
