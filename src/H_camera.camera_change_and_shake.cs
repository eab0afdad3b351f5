/*
 * Switches the active H_camera by object name, applies camera shake and prepares each camera at
 * startup. The switch methods turn off the current CurCamera's H_camera, Camera and AudioListener,
 * then find the named object, turn those on, set cursor lock from its Rot_By_MouseMove_lock_cursor
 * flag and make its Camera current. The shake methods change CamShk on CurCamera, so CurCamera
 * must already be set. Awake puts a new holder object between each camera and its parent, seeds
 * the rotation, pan and zoom values from that holder, and keeps only the first initial camera
 * enabled as CurCamera.
 */
using UnityEngine;


public partial class H_camera : MonoBehaviour 
{
	// Use this function at any time to instantly chage main camera to given one, where cameraname is object name of it;
	// The previous camera is disabled along with its listener, so a possible second listener error is gone;
	public static void ChangeCamera(string CameraName)
	{
		// The old camera is turned off before the lookup, so if no object has that name or it has
		// no Camera, nothing is re-enabled and CurCamera still points at the disabled one.
		if (CurCamera!=null) 
		{
			CurCamera.enabled=false;
			CurCamera.GetComponent<Camera>().enabled=false; 
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=false;
			}
		} 
		
		GameObject ObjectB = GameObject.Find(CameraName);
		
		if (ObjectB!=null)
		if (ObjectB.GetComponent<Camera>()!=null)
		{
			// CurCamera is read from the H_camera on the same object that passed the Camera check.
			CurCamera = ObjectB.GetComponent<H_camera>();
			CurCamera.enabled=true;
	 
			CurCamera.GetComponent<Camera>().enabled=true;
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=true;
			}
		
			// A camera that rotates with the mouse locks and hides the cursor; any other frees and
			// shows it.
			if (!CurCamera.Rot_By_MouseMove_lock_cursor) 
			{	
				H_input.Show_Cursor();
				Cursor.lockState=CursorLockMode.None;
			}else{
				Cursor.lockState=CursorLockMode.Locked;
				H_input.Hide_Cursor();
			}
			
			ObjectB.GetComponent<Camera>().transparencySortMode=TransparencySortMode.Orthographic;
			Camera.SetupCurrent(ObjectB.GetComponent<Camera>());
		}
	}
	/// <summary>
	/// Steps match ChangeCamera line for line, including Orthographic transparency sorting.
	/// </summary>
	public static void ChangeCamera_NonPermanent(string CameraName)
	{
		if (CurCamera!=null) 
		{
			CurCamera.enabled=false;
			CurCamera.GetComponent<Camera>().enabled=false; 
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=false;
			}
		} 
		
		GameObject ObjectB = GameObject.Find(CameraName);
		
		if (ObjectB!=null)
		if (ObjectB.GetComponent<Camera>()!=null)
		{
			CurCamera = ObjectB.GetComponent<H_camera>();
			
			CurCamera.enabled=true;
	 
			CurCamera.GetComponent<Camera>().enabled=true;
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=true;
			}
			
			if (!CurCamera.Rot_By_MouseMove_lock_cursor) 
			{	
				H_input.Show_Cursor();
				Cursor.lockState=CursorLockMode.None;
			}else{
				Cursor.lockState=CursorLockMode.Locked;
				H_input.Hide_Cursor();
			}
			
			ObjectB.GetComponent<Camera>().transparencySortMode=TransparencySortMode.Orthographic;
			Camera.SetupCurrent(ObjectB.GetComponent<Camera>());
		}
	} 
	/// <summary>
	/// Same steps as ChangeCamera.
	/// </summary>
	public static void ChangeCamera_Permanent(string CameraName)
	{
		if (CurCamera!=null) 
		{
			CurCamera.enabled=false;
			CurCamera.GetComponent<Camera>().enabled=false; 
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=false;
			}
		} 
		
		GameObject ObjectB = GameObject.Find(CameraName);
		
		if (ObjectB!=null)
		if (ObjectB.GetComponent<Camera>()!=null)
		{
			CurCamera = ObjectB.GetComponent<H_camera>();
			CurCamera.enabled=true;
	 
			CurCamera.GetComponent<Camera>().enabled=true;
			
			if (CurCamera.GetComponent<AudioListener>()!=null)
			{
				CurCamera.GetComponent<AudioListener>().enabled=true;
			}
		
			if (!CurCamera.Rot_By_MouseMove_lock_cursor) 
			{	
				H_input.Show_Cursor();
				Cursor.lockState=CursorLockMode.None;
			}else{
				Cursor.lockState=CursorLockMode.Locked;
				H_input.Hide_Cursor();
			}
			
			// Unlike the other two switch methods, this one sets Default transparency sorting.
			ObjectB.GetComponent<Camera>().transparencySortMode=TransparencySortMode.Default;
			Camera.SetupCurrent(ObjectB.GetComponent<Camera>());
		}
	}
	
	// Use it statically as H_camera.ShakeOnce() to make camera shaking; 
	public static void ShakeOnce(float powerDefault30)
	{
		// Shakes add up: two calls of 30 on a CamShk of 0 give 60.
		CurCamera.CamShk += powerDefault30;
	}
	
	public static void ShakeOnce_Add(float powerDefault30)
	{
		CurCamera.CamShk += powerDefault30;
	}
	
	// Use it statically as H_camera.ShakeOnce_If_Less() ONLY if you already calculated the shaking force yourself, and not want it to add up; 
	public static void ShakeOnce_If_Less(float powerDefault20)
	{
		// Only raises CamShk: with CamShk 10 and power 20 it becomes 20; with CamShk 25 it stays
		// 25.
		if ( CurCamera.CamShk < powerDefault20) 
			CurCamera.CamShk = powerDefault20;
	}
	
	/// <summary>
	/// Same check and assignment as ShakeOnce_If_Less.
	/// </summary>
	public static void ShakeOnce_Set_If_Less(float powerDefault20)
	{
		if ( CurCamera.CamShk < powerDefault20) 
			CurCamera.CamShk = powerDefault20;
	}

	void Awake () 
	{
		if (InitialCamera) 
		{
		CamHolder = new GameObject("H_camera_holder_INITIAL");
		} else
		{
		CamHolder = new GameObject("H_camera_holder");
		}
		
		// The holder sits Zoom units ahead along the camera's forward axis, e.g. Zoom 10 puts it
		// 10 units in front, and takes the camera's rotation.
		CamHolder.transform.position = this.transform.position+this.transform.forward*Zoom;
		CamHolder.transform.rotation = this.transform.rotation;
		
		// The old parent must be copied to the holder before the next line replaces the camera's
		// parent, or it would be lost.
		if (transform.parent!=null)
		{
			CamHolder.transform.parent = this.transform.parent;
		}
		transform.parent = CamHolder.transform;
		
		// Zeroing local values snaps the camera onto the holder's position and rotation.
		this.transform.localPosition = new Vector3( 0,0,0);
		this.transform.localRotation = Quaternion.Euler( 0,0,0);
		
		// A root holder is seeded from world values; a parented one from values local to that
		// parent.
		if (CamHolder.transform.parent==null)
		{
			// Euler x feeds Rot_X, yaw (y) feeds Rot_Z and roll (z) feeds Rot_Y, which gets no
			// target value.
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y =		CamHolder.transform.rotation.eulerAngles.z;
			
			PaningY_targ = PaningY= CamHolder.transform.position.y;
			PaningX_targ = PaningX= CamHolder.transform.position.x;
			PaningZ_targ = PaningZ= CamHolder.transform.position.z;
		} else
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y =		CamHolder.transform.localRotation.eulerAngles.z;
			
			PaningY_targ = PaningY= CamHolder.transform.localPosition.y;
			PaningX_targ = PaningX= CamHolder.transform.localPosition.x;
			PaningZ_targ = PaningZ= CamHolder.transform.localPosition.z;
		}
		
		// Each target starts equal to its current value, so nothing moves on the first frame.
		Zoom_targ = Zoom;
		
		// Non-initial cameras switch themselves off and stay idle until a ChangeCamera call
		// enables them.
		if (!InitialCamera) 
		{ 
			this.enabled = false; 
			if (this.GetComponent<AudioListener>()!=null) this.GetComponent<AudioListener>().enabled = false; 
			this.GetComponent<Camera>().enabled = false; 
			return; 
		}
	
		// If another initial camera already claimed CurCamera, this one turns itself off.
		if (CurCamera !=null) 
		{ this.enabled = false; 
			if (this.GetComponent<AudioListener>()!=null) this.GetComponent<AudioListener>().enabled = false; 
			this.GetComponent<Camera>().enabled = false; 
		} else 
		{
			CurCamera = this;
			this.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic; 
			// starting main one;
			if (CurCamera.Rot_By_MouseMove_lock_cursor) 
			{	
				H_input.Hide_Cursor();
				
			} else
			{
				H_input.Show_Cursor();
			}
		
			// Makes this Camera the one Unity treats as current.
			Camera.SetupCurrent(this.GetComponent<Camera>());
		}
	}
}
