/*
 * Unity component whose only state is one public flag, isColliding, which Unity serializes.
 */
using UnityEngine;



public class ZoneNoVirtCollider : MonoBehaviour {

	public bool isColliding;

}
