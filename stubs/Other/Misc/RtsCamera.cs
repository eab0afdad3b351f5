// Stand-in for the RtsCamera asset's camera components (global namespace): RtsCamera keeps a
// look-at target that follows a chosen transform; RtsCameraMouse holds the mouse control speeds.
using System;
using UnityEngine;

public class RtsCamera : MonoBehaviour {
	public float lookHeight;
	public float LookAtHeightOffset;
	public Action<Transform> OnEndFollow;

	public Transform CameraTarget { get; private set; }
	public Transform FollowTarget { get; set; }
	public bool IsFollowing { get { return FollowTarget != null; } }

	void Awake () {
		CameraTarget = new GameObject(name + "_Target").transform;
	}

	public void Follow (Transform target, bool snap) {
		FollowTarget = target;
		if (snap) LateUpdate();
	}

	// Ends a follow: the event tells which transform was followed, so nothing fires when none was.
	public void EndFollow () {
		Transform followed = FollowTarget;
		FollowTarget = null;
		if (followed != null && OnEndFollow != null) OnEndFollow(followed);
	}

	void LateUpdate () {
		if (IsFollowing) {
			CameraTarget.position = FollowTarget.position + Vector3.up * LookAtHeightOffset;
		} else {
			Vector3 p = CameraTarget.position;
			CameraTarget.position = new Vector3(p.x, lookHeight, p.z);
		}
	}
}

public class RtsCameraMouse : MonoBehaviour {
	public float MoveSpeed;
	public float PanSpeed;
	public float RotateSpeed;
	public float TiltSpeed;
	public float ZoomSpeed;
}
