using UnityEngine;

/// <summary>
/// Sample is a example script that triggers when you press one of the keys 1, 2, 3, 4, 5, 6, 7 or 8.
/// This script also shows how to transition from camera to camera,
/// use camera shakes, lock camera control and manipulate items movement with increments based on framerate
/// </summary>
public class Sample : MonoBehaviour {

    /// <summary>
    /// This is just some 3D cursor I used at one point for debug purposes, it comes from nowhere, that's why the variable is public
    /// </summary>
    public GameObject Cursor3D;
    
    /// <summary>
    /// This is some object that simulates the player being a player, it comes from nowhere, that's why the variable is public
    /// </summary>
    public GameObject DriftingTruck;

    /// <summary>
    /// Time counter for the object above to simulate a drift
    /// </summary>
    private float DriftTimer    = 0;

    void Start () {
    }

    /// <summary>
    /// Each frame:
    /// Checks if keys 1, 2, 3, 4, 5, 6, 7 or 8 are pressed and changes camera to correct one
    /// Checks if key space is pressed and shakes the camera
    /// Checks if key Q is pressed and toggles the camera control lock
    /// Checks if key E is held and keeps shaking the camera
    /// Changes objects according to keys beging pressed or held down
    /// 
    /// </summary>
	void Update () {
        // GetKeyDown is true only in the frame the key goes down, so holding a number key switches
        // camera just once.
        if (Input.GetKeyDown(KeyCode.Alpha1)) { H_camera.ChangeCamera("mainCamera"); }
		if (Input.GetKeyDown(KeyCode.Alpha2)) { H_camera.ChangeCamera("Cam_View"); }
        if (Input.GetKeyDown(KeyCode.Alpha3)) { H_camera.ChangeCamera("Cam_View1"); }
        if (Input.GetKeyDown(KeyCode.Alpha4)) { H_camera.ChangeCamera("Cam_View2"); }
        if (Input.GetKeyDown(KeyCode.Alpha5)) { H_camera.ChangeCamera("Camera_Strategic"); }
        if (Input.GetKeyDown(KeyCode.Alpha6)) { H_camera.ChangeCamera("Camera_Shooter"); }
        if (Input.GetKeyDown(KeyCode.Alpha7)) { H_camera.ChangeCamera("Camera_Platformer"); }
        if (Input.GetKeyDown(KeyCode.Alpha8)) { H_camera.ChangeCamera("Camera_Targeted"); } 
        // The shake strength passed here is 0.5 × 120 = 60. The held E shake below passes 0.25 ×
        // 120 = 30 every frame.
        if (Input.GetKeyDown(KeyCode.Space)) { H_camera.ShakeOnce(0.5f * 120f); }

        // You can lock camera control 
        if (Input.GetKeyDown(KeyCode.Q)) { H_camera.CurCamera.LockCameraControl = ( ! H_camera.CurCamera.LockCameraControl); }

        // You can also make the camera "bump" 
        if (Input.GetKey(KeyCode.E)) { H_camera.ShakeRegular(0.25f * 120f); }

        // You can move the camera using tilt
        if (H_input.Use_Accelerometr) H_camera.CurCamera.Rot_Y -= (H_input.Accelerometr_Tilt * 2f);

        // H_input contains lots of useful data, one of which being where the cursor has pointed to on a defined 3D plane. 
        Cursor3D.transform.position = H_input.PlaneIntersect[0];


        // Making a truck drift to the right for no reason
        DriftTimer += Time.deltaTime * 1.7f;
        // Sin(DriftTimer) runs from -1 to 1, so subtracting 2/5 and scaling by 15 gives a yaw from
        // -21 to 9 degrees, centred on -6. DriftTimer grows by 1.7 per second, so one sway lasts
        // about 2π / 1.7 ≈ 3.7 seconds.
        DriftingTruck.transform.rotation = Quaternion.Euler(new Vector3(0, (Mathf.Sin(DriftTimer) - (2f/5f))*15f, 0));

    }

}
