/*
 * Tracks up to two pointers each frame in LateUpdate (mouse buttons 0 and 1, or the first two
 * touches) and publishes their state through static arrays indexed by pointer, so other scripts
 * read input without a reference to this component. Positions are divided by Screen.width, so both
 * axes share one scale. The same pass detects double taps on pointer 0, applies two-finger pinch
 * zoom to H_camera.CurCamera and reads accelerometer tilt. Awake sets the singleton and the
 * intersection plane; the cursor helpers and OnGUI handle a custom texture cursor.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class H_input : MonoBehaviour {
	public static H_input singletone;
	public bool Use_Own_Cursor = false;
	public Texture CursorTex;

	public static bool Invert_X_axis = false, Invert_Y_axis = false, Invert_Zoom = false, OnGui = false, OverGui = false;
	public static bool DoubleClickTap = false;
	/// <summary>
	/// Seconds left in which another press of pointer 0 can count as a double click; 0 means no
	/// first press is pending.
	/// </summary>
	private static float dbltaptimer = 0;
	private static Vector2 [] prevframe = new Vector2[2];
	public static bool [] Down = new bool[2],
		Up = new bool[2],
		Downed = new bool[2],
		Click = new bool[2],
		Moving = new bool[2];
	public static Vector2[] coord = new Vector2[2],
		start = new Vector2[2],
		final = new Vector2[2],
		delta = new Vector2[2],
		Frame_delta = new Vector2[2];
	public static bool HideCursor = false;
	public static float Accelerometr_Tilt = 0;
	public static bool Use_Accelerometr = false;
	public static Vector2 DblTapFirst = new Vector2();
	/// <summary>
	/// Frame time from real time, clamped to 0.001–0.05 s in LateUpdate, so it ignores
	/// Time.timeScale.
	/// </summary>
	public static float TF = 0.017f; //TimeFrame
	private static float PrevTime = 0;
	public static Vector2 MMcoord, Mouse_Move_delta;
	private static float RememberTouchesDst = 0;
	public float PlaneIntersectHeight = 0;
	public bool VerticalPlane = false;
	public static Plane intersPlane;
	public static Vector3[] PlaneIntersect = new Vector3[2];
	/// <summary>
	/// Set to 1/Screen.width each frame: at a width of 1920, x = 960 px becomes 0.5, and y uses the
	/// same factor, so y runs up to height/width.
	/// </summary>
	public static float DivMultiplayer = 1;

	public static void Hide_Cursor(){
		Cursor.visible = false;
		HideCursor = true;
	}

	public static void Show_Cursor(){
		// Finds the component on the object named "H_core" when Awake has not yet set the
		// singleton.
		if (singletone == null) singletone = GameObject.Find("H_core").GetComponent<H_input>();
		HideCursor = false;
		// With a custom cursor the system cursor stays hidden and OnGUI draws CursorTex instead.
		if (!singletone.Use_Own_Cursor) Cursor.visible = true;
	}

	public static void Toggle_Cursor(){
		if (HideCursor) Show_Cursor();
		else Hide_Cursor();
	}

	public static void Lock_Cursor(){
		Cursor.lockState = CursorLockMode.Locked;
		Hide_Cursor();
	}

	public static void Unlock_Cursor(){
		Cursor.lockState = CursorLockMode.None;
		Show_Cursor();
	}


	private void Awake(){
		singletone = this;
		Cursor.visible = !Use_Own_Cursor;
		if (VerticalPlane) intersPlane = new Plane (Vector3.forward, new Vector3 (0, 0, PlaneIntersectHeight));
		else intersPlane = new Plane (Vector3.up, new Vector3 (0, PlaneIntersectHeight, 0));
	}

	private void LateUpdate () {
		DivMultiplayer = 1f / Screen.width;
		if (EventSystem.current != null)
			OverGui = EventSystem.current.IsPointerOverGameObject();
		TF = Time.realtimeSinceStartup - PrevTime;
		PrevTime = Time.realtimeSinceStartup;
		// A 0.2 s hitch counts as 0.05 s, which keeps the double-tap countdown from jumping.
		if (TF > 0.05f) TF = 0.05f;
		else if (TF < 0.001f) TF = 0.001f;
		
		Vector2 mmprev = MMcoord;
		MMcoord = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
		Mouse_Move_delta = MMcoord - mmprev;

		//double click
		DoubleClickTap = false;
		if (dbltaptimer > 0){
			dbltaptimer -= TF;
			if (dbltaptimer <= 0) dbltaptimer = 0;
		}

		int TotalTC = Input.touchCount;
		// mouse Left button or touchscreens
		for (int i = 0; i < 2; i++) {
			int tF = -1;
			// fingers
			if (i < TotalTC) {
				tF = Input.touches[i].fingerId;
				if (tF > 2) tF = -1;
				if (tF == 1) {Moving[1] = false; Click[1] = false;}
			} 
			
			Click[i] = false;
			// Touch i and mouse button i are ORed, so index 1 is either the second finger or the
			// right mouse button.
			Down[i] = 
				tF != -1 && Input.touches[i].phase == TouchPhase.Began ||
				(Input.GetMouseButtonDown(i));
		    
			Downed[i] = (tF != -1 && (Input.touches[i].phase == TouchPhase.Stationary || Input.touches[i].phase == TouchPhase.Moved)) ||
				(Input.GetMouseButton(i));
		    
			Up[i] = 
				tF != -1 && (Input.touches[i].phase == TouchPhase.Canceled || Input.touches[i].phase == TouchPhase.Ended) ||
				(Input.GetMouseButtonUp(i));
		    
			if (tF != -1)
				coord[i] = new Vector2(Input.touches[i].position.x, Input.touches[i].position.y) * DivMultiplayer;
			else
				coord[i] = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;

			if (Down[i]) {
				if (EventSystem.current != null)
					OnGui = EventSystem.current.IsPointerOverGameObject();
				// Downed is cleared on the press frame, so a hold reports Down first and Downed
				// from the next frame.
				Downed[i] = false;
				if (i == 0) {
					// A second press within 0.7 s and within 0.05 of the first on each axis (50 px
					// at a width of 1000) is a double tap; a farther press starts a new wait.
					if (dbltaptimer <= 0) {dbltaptimer = 0.7f; DblTapFirst = coord[i];}
					else if (Mathf.Abs(DblTapFirst.x - coord[i].x) < 0.05f &&
					    Mathf.Abs(DblTapFirst.y - coord[i].y) < 0.05f) {
						dbltaptimer = 0; DoubleClickTap = true;
					}else {DblTapFirst = coord[i]; dbltaptimer = 0.7f;}
				}
				prevframe[i] = start[i] = coord[i];
				Frame_delta[i] = delta[i] = new Vector2(0, 0);
				Moving[i] = false;
				Click[i] = false;
			}
			if (Down[i] || Downed[i]) {
		        // delta is start minus current, the opposite sign to Frame_delta.
		        delta[i] = start[i] - coord[i];
		        Frame_delta[i] = coord[i] - prevframe[i];
		        prevframe[i] = coord[i];
			} else if (Up[i]) {
				// A release counts as a click only while Moving is false, and final keeps where it
				// happened.
				if (!Moving[i]) { Click[i] = true; final[i] = coord[i];}
				Moving[i] = false; Downed[i] = false;
			}

		}

		//for 3D zoom
		if (TotalTC != 0) {
			// The finger distance is stored when the second touch lands; each later frame zooms by
			// the change and then takes the new distance as the baseline.
			if (Down[1])
				RememberTouchesDst = H_math.FindDistance2D(coord[0], coord[1]);
			
			if (Downed[0] && Downed[1]) {
				float tempdst = H_math.FindDistance2D(coord[0], coord[1]);
				if (!H_camera.CurCamera.LockCameraControl){
					if (Invert_Zoom){
					H_camera.CurCamera.Zoom -= (RememberTouchesDst - tempdst) * 1.5f * H_camera.CurCamera.Zoom_speed;
					} else {
					// Spreading from 0.3 to 0.4 adds (0.3 − 0.4) × 1.5 × Zoom_speed, which lowers
					// Zoom.
					H_camera.CurCamera.Zoom += (RememberTouchesDst - tempdst) * 1.5f * H_camera.CurCamera.Zoom_speed;
					}
				}
				RememberTouchesDst = tempdst;
			}
		}

		//acceleromets
		if (Use_Accelerometr) {
			float k = Input.acceleration.x * 2;
			// Doubled x tilt with a dead zone: 0.05 gives 0.1, so 0; 0.3 gives 0.6; large tilts
			// are clamped to ±1.
			if (Mathf.Abs (k) > 0.15f)
				Accelerometr_Tilt = Mathf.Clamp (k , -1f, 1f);
			else
				Accelerometr_Tilt = 0;
		}
	}

//All the On Gui for the cursor
	void OnGUI(){
		if (Use_Own_Cursor && !HideCursor) {
			Vector3 mousePosition = Input.mousePosition;
			// GUI space counts y from the top, so the mouse y is flipped.
			Rect pos = new Rect (mousePosition.x, Screen.height - mousePosition.y, CursorTex.width, CursorTex.height);
			GUI.Label (pos, CursorTex);
		}
	}

	//For menu options like accelerometre
	public void Toggle_Use_Accelerometr(){
		Set_Use_Accelerometr(!Use_Accelerometr);
	}

	public static void Set_Use_Accelerometr( bool Set ){
		// Stored in PlayerPrefs under "Acceler" as 1 or 0.
		PlayerPrefs.SetInt ("Acceler", Set ? 1 : 0);
		Use_Accelerometr = Set;
		if (!Use_Accelerometr) Accelerometr_Tilt = 0;
	}
}
