using UnityEngine;

public class Pupitre_CamControl : MonoBehaviour
{
	//The way the camera will rotate
	public Quaternion targetRotation;
	//The speed of the rotation via the mouse
	public float rotationSpeed = 6;
	//the speed of the rotation's slow down
	public float smoothness = .85f;            

	//for internal use
	float targetRotationY;
	float targetRotationX;

	//set the camera on it
	public Transform transformTarget;

	void Update () {
    targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
    targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed; 
    // Clamping keeps the pitch between -60 and 20 degrees, so the view can't flip over; yaw is
    // never clamped and can grow without bound.
    targetRotationX = Mathf.Clamp(targetRotationX, -60, 20);
    targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0); 
    // Blends 15% of the remaining gap each frame at smoothness .85, so easing depends on frame
    // rate.
    transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1 - smoothness);
}
	void Start () {
    targetRotation = transformTarget.rotation;
    // Start angles come from localRotation, but Update writes world rotation.
    targetRotationY = transformTarget.localRotation.eulerAngles.y;
    targetRotationX = Mathf.DeltaAngle(0, transformTarget.localRotation.eulerAngles.x);
}
}
