/*
 * Spins the object about its local axes at speed degrees per second.
 */
using UnityEngine;

namespace ZenFulcrum.Portal {
	public class SpinMe : MonoBehaviour {
		public Vector3 speed = Vector3.zero;

		private void Update() {
			transform.rotation *= Quaternion.Euler(speed * Time.deltaTime);
		}
	}
}
