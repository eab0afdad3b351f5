// Stand-in for the HeadLookController script (global namespace): the point its character's head
// bones look at. The stand-in characters have no head bones to turn.
using UnityEngine;

public class HeadLookController : MonoBehaviour {
	public Vector3 target;
}
