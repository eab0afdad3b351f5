/*
 * On each physics step, turns the object part of the way toward having its up axis match the up
 * vector.
 */
using UnityEngine;
using System;

namespace ZenFulcrum.Portal {
	public class UprightObject : MonoBehaviour {
		[Range (0.0001f, 0.5f)]
		public float speed = 0.2f;
		public Vector3 up = Vector3.up;


		public void FixedUpdate() {
			Quaternion a = Quaternion.FromToRotation (transform.up, up);
			Quaternion b = a * transform.rotation;

			// At speed 0.2, roughly a fifth of the remaining tilt closes per step.
			transform.rotation = Quaternion.Lerp (transform.rotation, b, speed);

		}

		public void Start() {
		}
	}
}
