using UnityEngine;

public class OrbitCamera : MonoBehaviour {

	public Transform target;
	public Transform cam;
	
	public Vector3 offset = Vector3.zero;
	
	float cameraRotSide = 0.0f;
	float cameraRotUp = 0.0f;
	float cameraRotSideCur = 0.0f;
	float cameraRotUpCur = 0.0f;
	
	float distance = 0.0f;
	
	// Use this for initialization
	void Start () {
		cameraRotSide = transform.eulerAngles.y;
		cameraRotSideCur = transform.eulerAngles.y;

		cameraRotUp = Mathf.DeltaAngle(0f, transform.eulerAngles.x);
		cameraRotUpCur = cameraRotUp;
		
		// The cam sits on local -Z, so its depth is negated to get a positive distance.
		distance = -cam.localPosition.z;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButton(0)) {
			cameraRotSide += Input.GetAxis("Mouse X")*5.0f;
			cameraRotUp -= Input.GetAxis("Mouse Y")*5.0f;
			cameraRotUp = Mathf.Clamp(cameraRotUp, -90f, 90f);
		}
		cameraRotSideCur = Mathf.LerpAngle(cameraRotSideCur,cameraRotSide,Time.deltaTime*5.0f);
		// Pitch uses plain Lerp, not LerpAngle, so it is never wrapped; the target pitch is
		// clamped to +-90 degrees while dragging.
		cameraRotUpCur = Mathf.Lerp(cameraRotUpCur,cameraRotUp,Time.deltaTime*5.0f);
		
		if(Input.GetMouseButton(1)) {
			distance*= Mathf.Exp(-Input.GetAxis("Mouse Y")*0.1f);
		}
		// Zoom is multiplicative and exponential: a scroll of 0.1 shrinks distance by about 10%, and
		// distance always stays positive.
		distance *= Mathf.Exp(-Input.GetAxis("Mouse ScrollWheel")*1.0f);

		Vector3 p = target.position;
		
		// The t value is deltaTime alone, so following eases five times slower than rotation and
		// zoom.
		transform.position = Vector3.Lerp( transform.position , p+offset , Time.deltaTime );
		transform.rotation = Quaternion.Euler( cameraRotUpCur , cameraRotSideCur , 0 );
		
		float curDist = Mathf.Lerp(-cam.transform.localPosition.z,distance,Time.deltaTime*5.0f);
		cam.transform.localPosition = -Vector3.forward*curDist;
	}
}
