/*
 * Gives the attached Rigidbody a starting linear and angular velocity once, when the component
 * starts.
 */
using UnityEngine;

namespace ZenFulcrum.Portal {
	[RequireComponent (typeof(Rigidbody))]
	public class InitialVelocity : MonoBehaviour {
		public Vector3 initialVelocity = new Vector3 (0, 0, 0);
		public Vector3 initialAngularVelocity = new Vector3 (0, 0, 0);

		// Use this for initialization
		private void Start () {
			GetComponent<Rigidbody> ().velocity = initialVelocity;
			// Angular velocity is in radians per second.
			GetComponent<Rigidbody> ().angularVelocity = initialAngularVelocity;
		}
	}
		
}
