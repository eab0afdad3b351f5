using UnityEngine;

public class CameraOrbitNew : MonoBehaviour {
    public GameObject target;
    public GameObject lastTarget;
    public float speedMod = 1.0f;
    private Vector3 point;
    void Start() {
    }
    void Update() {
        if (target != null) {
            // The pivot is sampled only when the target changes, so the camera does not follow a
            // moving target.
            if (lastTarget != target) {
                point = target.transform.position;
                transform.LookAt(point);
                lastTarget = target;
            }
            // Orbits the pivot around the vertical axis at 10 × speedMod degrees per second; for
            // example, speedMod 2 gives 20°/s.
            transform.RotateAround(point, new Vector3(0.0f, 0.5f, 0.0f), 10 * Time.deltaTime * speedMod);
        }
    }
}
