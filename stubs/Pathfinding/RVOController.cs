// Stand-in for the project's customized copy of A* Pathfinding Project's RVOController
// (Pathfinding.RVO namespace). The project fields are written from their callers: velocity is the
// movement of the transform over the last frame, lastPosition is the local position it is measured
// from, distanceSol is the height above its territory's ground below, onto which gravity drops the unit. The
// ten obfuscated methods are the obfuscated build's copies of Teleport, as src's callers use them.
using UnityEngine;

namespace Pathfinding.RVO {
	public class RVOController : MonoBehaviour {
		public float radius = 0.5f;
		public bool locked;
		public bool lockWhenNotMoving;
		public bool gravity = true;
		public bool vol;
		public bool resetLastPosAfterTransition;
		public Vector3 lastPosition;
		/// <summary>The unit this controller moves (set by that unit).</summary>
		public MonoBehaviour lgLink;
		// The height above the ground: what a ray straight down meets on the terrain layers (those the
		// game's own ground rays use); with none below, the unit stands on the walkable surface that its
		// straight-line path runs on.
		public float distanceSol {
			get {
				RaycastHit hit;
				return Physics.Raycast(transform.position, Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask("territoireVmap", "terrainSurvol")) ? hit.distance : 0f;
			}
		}

		public float distanceSolDoubleCheck { get { return distanceSol; } }

		public Vector3 velocity { get; private set; }
		Vector3 m_Grounded = new Vector3(float.NaN, 0f, 0f);

		void Update () {
			if (resetLastPosAfterTransition) {
				lastPosition = transform.localPosition;
				resetLastPosAfterTransition = false;
			}
			// With gravity on and not flying, the unit falls onto the ground below at gravity's pace (the
			// ground is looked for again once the unit has moved from where it last stood).
			if (gravity && !vol && transform.position != m_Grounded) {
				float height = distanceSol;
				if (height > 0f) transform.position += Vector3.down * Mathf.Min(height, 9.81f * Time.deltaTime);
				else m_Grounded = transform.position;
			}
			velocity = Time.deltaTime > 0f ? (transform.localPosition - lastPosition) / Time.deltaTime : Vector3.zero;
			lastPosition = transform.localPosition;
		}

		public void Teleport (Vector3 pos) {
			transform.position = pos;
			lastPosition = transform.localPosition;
			velocity = Vector3.zero;
		}

		public void TeleportFlying (Vector3 pos) { Teleport(pos); }
		public void TeleportMaze (Vector3 pos) { Teleport(pos); }

		public void __BB_OBFUSCATOR_38 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_41 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_55 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_77 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_79 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_88 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_95 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_108 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_113 (Vector3 pos) { Teleport(pos); }
		public void __BB_OBFUSCATOR_124 (Vector3 pos) { Teleport(pos); }
	}
}
