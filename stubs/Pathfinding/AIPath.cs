// Stand-in for A* Pathfinding Project's AIPath movement script (global namespace, as in A* 3.x).
// Its path is the straight line to the target: each frame it moves the transform along it at
// speed, turns towards the way it goes at turningSpeed, and stops once within endReachedDistance.
using UnityEngine;

public class AIPath : MonoBehaviour {
	public Transform target;
	public float speed = 3f;
	public float turningSpeed = 5f;
	public float endReachedDistance = 0.2f;
	public bool canMove = true;

	public bool TargetReached { get; private set; }

	void Update () {
		if (!canMove || target == null) return;
		Vector3 position = transform.position;
		Vector3 end = target.position;
		float distance = Vector3.Distance(position, end);
		TargetReached = distance <= endReachedDistance;
		if (TargetReached) return;
		Vector3 direction = (end - position) / distance;
		float step = Mathf.Min(speed * Time.deltaTime, distance);
		transform.position = position + direction * step;
		Vector3 flat = new Vector3(direction.x, 0f, direction.z);
		if (flat != Vector3.zero) {
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(flat), Mathf.Min(turningSpeed * Time.deltaTime, 1f));
		}
	}
}
