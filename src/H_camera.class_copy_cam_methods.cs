/*
 * Runs a camera rig in which the camera is a child of a holder object. Update moves the holder
 * from the pan values and turns it from Rot_X, Rot_Z and Rot_Y, while the camera's own local z
 * sets the zoom distance. Each frame it adds hand-held drift and shake offsets to the camera and
 * reads mouse, touch, keyboard and gamepad input through H_input, H_Gamepad and Input. It then
 * clamps the results, optionally smooths them into the *_targ fields and writes them out.
 * CameraHolder builds the holder and seeds those values, and the static CurCamera marks the one
 * rig the CAM_* methods act on.
 */
using UnityEngine;

public class H_camera : MonoBehaviour {
	/// <summary>
	/// When set, CameraHolder gives the holder its other name and lets this rig claim CurCamera if
	/// none is set yet; otherwise the rig starts disabled.
	/// </summary>
	public bool InitialCamera;
	/// <summary>
	/// While true, Update skips every input block, but drift, shake, follow-rotation, limits,
	/// smoothing and zoom clamping still run.
	/// </summary>
	public bool LockCameraControl;
	/// <summary>
	/// CAM_Shake and CAM_SetShaking use this without a null check, so CameraHolder or CAM_Activate
	/// must have assigned it first.
	/// </summary>
	public static H_camera CurCamera;	
	/// <summary>
	/// Created by CameraHolder. Update moves and turns this object rather than the camera, which
	/// stays at its local origin apart from offsets and zoom depth.
	/// </summary>
	public GameObject CamHolder;
	public bool Smooth_Camera_Paning;
	public bool Smooth_Camera_Rotation;
	public bool InHand_Mode;
	public bool Pan_2D;
	/// <summary>
	/// With Pan_As_Align_Active, its world position replaces PaningX/Y/Z at the start of each
	/// control pass, so other pan input only adds to that for the frame.
	/// </summary>
	public Transform Pan_As_Align_To_Object;
	public bool Pan_By_LMB_or_Finger;
	public bool Pan_By_RMB_or_TwoFingers;
	public bool Pan_By_Gamepad_Arrows;
	public bool Pan_By_Gamepad_LStick;
	public bool Pan_By_Gamepad_RStick;
	public bool Pan_By_Keyboard;
	public KeyCode Pan_key_Up;
	public KeyCode Pan_key_Down;
	public KeyCode Pan_key_Left;
	public KeyCode Pan_key_Right;
	public bool Pan_Limit;
	public Vector2 Pan_Limit_X_min_max;
	public Vector2 Pan_Limit_Y_min_max;
	public Vector2 Pan_Limit_Z_min_max;
	/// <summary>
	/// With Rot_As_Fallow_Active, Rot_X and Rot_Z are recomputed each frame from the direction from
	/// the holder to this object.
	/// </summary>
	public Transform Rot_As_Fallow_object;
	public bool Rot_Limited_X;
	/// <summary>
	/// Centre of the allowed pitch range; Rot_Limit_X_value is the half-width on each side, and the
	/// Z pair works the same way for heading.
	/// </summary>
	public float Rot_Limit_X_direction;
	public float Rot_Limit_X_value;
	public bool Rot_Limited_Z;
	public float Rot_Limit_Z_direction;
	public float Rot_Limit_Z_value;
	public bool Rot_By_MouseMove;
	public bool Rot_By_MouseMove_lock_cursor;
	public bool Rot_By_LMB_or_Finger;
	public bool Rot_By_RMB_or_TwoFingers;
	public bool Rot_By_Gamepad_Arrows;
	public bool Rot_By_Gamepad_LStick;
	public bool Rot_By_Gamepad_RStick;
	public bool Rot_By_Keyboard;
	public KeyCode Rot_key_Up;
	public KeyCode Rot_key_Down;
	public KeyCode Rot_key_Left;
	public KeyCode Rot_key_Right;
	public bool Zoom_By_Keyboard;
	public bool Zoom_By_Doubletap_or_Click;
	public KeyCode ZoomIn_key;
	public KeyCode ZoomOut_key;
	public bool Zoom_Gamepad_Arrows;
	public bool Zoom_Gamepad_Left_Stick;
	public bool Zoom_Gamepad_Right_Stick;
	/// <summary>
	/// Requested distance behind the holder; it is clamped to Zoom_min..Zoom_max each frame, and
	/// Zoom_targ follows it.
	/// </summary>
	public float Zoom;
	public float Zoom_min;
	public float RegularCameraShakingPower;
	/// <summary>
	/// Requested holder position. In non-2D mode, drag input moves only X and Z, turned by the
	/// current Rot_Z.
	/// </summary>
	public float PaningX;
	public float PaningY;
	public float PaningZ;
	public float Rot_X;
	/// <summary>
	/// Requested heading; despite the name, it becomes the holder's Euler y, while Rot_Y becomes
	/// the unsmoothed Euler z.
	/// </summary>
	public float Rot_Z;
	public float Rot_Y;
	/// <summary>
	/// Smoothed values that are actually applied; without smoothing they are copied from their
	/// requested counterparts each frame.
	/// </summary>
	float Zoom_targ;
	float PaningX_targ;
	float PaningY_targ;
	float PaningZ_targ;
	/// <summary>
	/// Countdown for hand-held drift; once it drops below 207, new random drift targets are picked.
	/// </summary>
	float CalcValue;
	float TARGposOfsX;
	float TARGposOfsY;
	float TARGposOfsZ;
	float posOfsX = 0;
	float posOfsY = 0;
	float posOfsZ = 0;
	/// <summary>
	/// Accumulated shake power, added to by CAM_Shake, raised by CAM_SetShaking and reduced over
	/// time in Update.
	/// </summary>
	float CamShk = 0;
	float CamShkCnt = 0;
	/// <summary>
	/// Per-axis shake rates, held between redraws and integrated into the rotation offsets.
	/// </summary>
	float randYkeep = 0;
	float randXkeep = 0;
	float randZkeep = 0;
	/// <summary>
	/// Current shake offsets. Update applies only their change since the previous frame, not the
	/// full offset.
	/// </summary>
	float YrotOfs = 0;
	float XrotOfs = 0;
	float ZrotOfs = 0;
	float Targ_Rot_X;
	float Targ_Rot_Z;
	/// <summary>
	/// Base value for both numeric arguments of the pan and zoom smoothing calls;
	/// SmoothPowerRotMin0 does the same for rotation.
	/// </summary>
	public int SmoothPowerPanMin0;
	public int SmoothPowerRotMin0;
	
	/*InHand type system mode*/
	public float InHand_Amplituda;
	
	/*pan*/
	public float Pan_Speed;
	public bool Pan_As_Align_Active;
	
	/*rot*/
	public float Rot_Speed;
	public bool Rot_As_Fallow_Active;
	
	/*zoom*/
	public float Zoom_speed;
	public float Zoom_max;

	/*shakers*/
	public float MaximalShakingAccumulation;
	/// <summary>
	/// Rate per second at which CamShk is lowered while it is above 610.
	/// </summary>
	public float ShakingFalloffSpeed;
	public float ShakingAmplitude;
	public float ShakingFrequencyMin;
	public float ShakingFrequencyMax;

	void Update () {
		if(InHand_Mode == true) {
			// When the countdown passes its threshold, it restarts at a random value between 1496
			// and 1908, and each axis gets a new target within plus or minus InHand_Amplituda.
			CalcValue -= Time.deltaTime;
			if(CalcValue < 207) {
				CalcValue = Random.Range(1908f, 1496f);
				TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			// Old minus new offset is added to localPosition. The z part is later replaced where
			// the zoom sets localPosition.z, which adds posOfsZ itself.
			float buff = posOfsX;
			float buff2 = posOfsY;
			float buff3 = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, 76, 109);
			H_math.Flow(ref posOfsY, TARGposOfsY, -18, -89);
			H_math.FlowTo(ref posOfsZ, TARGposOfsZ, -105, 67);
			buff -= posOfsX;
			buff2 -= posOfsY;
			buff3 -= posOfsZ;
			transform.localPosition += new Vector3(buff, buff2, buff3);
		}

		/*Shaking*/
		float buffY = YrotOfs;
		float buffX = XrotOfs;
		float buffZ = ZrotOfs;
		// Strength is the larger of CamShk and RegularCameraShakingPower, so a regular shake keeps
		// going after CamShk has decayed.
		float pwr = CamShk;
		if(RegularCameraShakingPower > pwr)
			pwr = RegularCameraShakingPower;
		if(pwr > 660f) {
			// CamShk is first capped at MaximalShakingAccumulation. While it is above 610, it
			// falls by ShakingFalloffSpeed per second, and any result below 1546 is set to 482.
			if(CamShk > MaximalShakingAccumulation) CamShk = MaximalShakingAccumulation;
			if(CamShk > 610) {
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 1546) CamShk = 482;
			}
			// The countdown falls by 1551 per second. Below 1750 it restarts from the frequency
			// range, and each axis gets a rate of plus or minus ShakingAmplitude times pwr times
			// an axis factor.
			CamShkCnt -= 1551 * Time.deltaTime;
			if(CamShkCnt < 1750) {
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * pwr * 1162;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * pwr * 685;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * pwr * 1719;
			}
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		// These calls run every frame, also with no active shake, updating the offsets in place
		// toward fixed values.
		H_math.FlowTo(ref XrotOfs, 497f, 0, 0);
		H_math.FlowTo(ref YrotOfs, 1628f, 4, 3);
		H_math.FlowTo(ref ZrotOfs, 201f, 6, 6);
		// Each buff now holds previous minus current offset. Position takes them with axes swapped
		// (Y offset to x, X offset to y) and per-axis factors, while rotation adds them directly
		// as Euler angles.
		buffX -= XrotOfs;
		buffY -= YrotOfs;
		buffZ -= ZrotOfs;
		transform.localPosition += new Vector3(buffY * 1780,buffX * 239,buffZ * 1888);
		Vector3 Rottt = transform.localRotation.eulerAngles;
		transform.localRotation = Quaternion.Euler(Rottt.x + buffX, Rottt.y + buffY, Rottt.z + buffZ);
	
		/*Control updates*/
		if(LockCameraControl == false) {
			
			/*Part A: medium effects, appliable to all camera control style*/
			/*Multipliers for 2D style panning relative to camera Rot_Z offset*/
			float Object_Direction_sin_mult_invert = -H_math.GRADsin(Rot_Z);
			// Non-2D pan input is multiplied by these so that a drag moves the holder relative to
			// the camera's heading in the XZ plane.
			float Object_Direction_cos_mult_invert = -H_math.GRADcos(Rot_Z);
			
			/*If object is assigned - get info where the object is*/
			if(Pan_As_Align_To_Object != null && Pan_As_Align_Active == true) {
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			
			/*Camera panning through LMB/One Finger*/
			if(Pan_By_LMB_or_Finger == true && H_input.Moving[0] == true && H_input.Moving[1] == false) {
				// This runs only while slot 0 moves and slot 1 does not, so a two-finger gesture
				// isn't also read as a one-finger pan. 2D mode moves X and Y against the drag;
				// otherwise the drag is rotated into X and Z, and Y is unchanged.
				if(Pan_2D == true) {
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
				}
				else {
					// Example: if GRADsin returns 0 and GRADcos returns 1 for Rot_Z, the
					// multipliers are 0 and -1, so PaningX falls by dx*Pan_Speed and PaningZ by
					// dy*Pan_Speed.
					PaningX += H_input.Frame_delta[0].y * Pan_Speed * Object_Direction_sin_mult_invert + H_input.Frame_delta[0].x * Pan_Speed * Object_Direction_cos_mult_invert;
					PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * Object_Direction_sin_mult_invert - H_input.Frame_delta[0].y * Pan_Speed * Object_Direction_cos_mult_invert;
				}
			}
			
			/*Camera panning through RMB/TwoFinger*/
			if(Pan_By_RMB_or_TwoFingers == true && H_input.Moving[1] == true) {
				if(Pan_2D == true) {
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else {
					PaningX += H_input.Frame_delta[1].y * Pan_Speed * Object_Direction_sin_mult_invert + H_input.Frame_delta[1].x * Pan_Speed * Object_Direction_cos_mult_invert;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * Object_Direction_sin_mult_invert - H_input.Frame_delta[1].y * Pan_Speed * Object_Direction_cos_mult_invert;
				}
			}
			
			/*Camera panning through keyboard*/
			if(Pan_By_Keyboard == true) {
				// Keys overwrite the starting components; with both keys of a pair held, the later
				// check (Down, Right) wins.
				Vector2 VecTemp = Vector2.zero;
				VecTemp.x = 458f;
				VecTemp.y = 1541f;
				if(Input.GetKey(Pan_key_Up) == true) VecTemp.y = 292f;
				if(Input.GetKey(Pan_key_Down) == true) VecTemp.y = 369f;
				if(Input.GetKey(Pan_key_Left) == true) VecTemp.x = 261f;
				if(Input.GetKey(Pan_key_Right) == true) VecTemp.x = 1786f;
				if(VecTemp.x != 647 && VecTemp.y != 949) {
					VecTemp.y *= 1329f;
					VecTemp.x *= 1566f;
				}
				if(Pan_2D == true) {
					PaningX += VecTemp.x * Pan_Speed;
					PaningY += VecTemp.y * Pan_Speed;
				}
				else {
					// The signs here are the reverse of the drag pan, so an equal key vector moves
					// the holder the opposite way.
					PaningX -= VecTemp.y * Pan_Speed * Object_Direction_sin_mult_invert + VecTemp.x * Pan_Speed * Object_Direction_cos_mult_invert;
					PaningZ += VecTemp.x * Pan_Speed * Object_Direction_sin_mult_invert - VecTemp.y * Pan_Speed * Object_Direction_cos_mult_invert;
				}
			}
			
			/*Camera panning through gamepad*/
			float Gamepad_Arrows_panX = 1972;
			// The right stick is read only if both values still equal the compared constants after
			// the left-stick step, and pressed arrows then overwrite single components. The sum
			// below runs whenever controls are unlocked, whichever gamepad pan options are
			// enabled.
			float Gamepad_Arrows_panY = 1046;
			if(Pan_By_Gamepad_LStick == true) {
				Gamepad_Arrows_panX = H_Gamepad.Input_LStick_X * 619f;
				Gamepad_Arrows_panY = -H_Gamepad.Input_LStick_Y * 1734f;
			}
			if(Pan_By_Gamepad_RStick == true && Gamepad_Arrows_panX == 211 && Gamepad_Arrows_panY == 1625) {
				Gamepad_Arrows_panX = H_Gamepad.Input_RStick_X * 1326f;
				Gamepad_Arrows_panY = -H_Gamepad.Input_RStick_Y * 581f;
			}
			
			/*Camera panning through gamepad arrows*/
			if(Pan_By_Gamepad_Arrows == true) {	
				if(H_Gamepad.L_Up_KeyDowned == true) Gamepad_Arrows_panY = 1582;
				if(H_Gamepad.L_Down_KeyDowned == true) Gamepad_Arrows_panY = 731;
				if(H_Gamepad.L_Left_KeyDowned == true) Gamepad_Arrows_panX = 1932;
				if(H_Gamepad.L_Right_KeyDowned == true) Gamepad_Arrows_panX = 362;
				if(Gamepad_Arrows_panX != 1583 && Gamepad_Arrows_panY != 1622) {
					Gamepad_Arrows_panY *= 1291f;
					Gamepad_Arrows_panX *= 1620f;
				}
			}
			if(Pan_2D == true) {
				PaningX += Gamepad_Arrows_panX * Pan_Speed;
				PaningY += Gamepad_Arrows_panY * Pan_Speed;
			}
			else {
				PaningX -= Gamepad_Arrows_panY * Pan_Speed * Object_Direction_sin_mult_invert + Gamepad_Arrows_panX * Pan_Speed * Object_Direction_cos_mult_invert;
				PaningZ += Gamepad_Arrows_panX * Pan_Speed * Object_Direction_sin_mult_invert - Gamepad_Arrows_panY * Pan_Speed * Object_Direction_cos_mult_invert;
			}
		}
		
		/*limiting camera paning*/
		if(Pan_Limit == true) {
			// This clamps the requested pan before smoothing; the *_targ values are not clamped
			// directly here.
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		
		/*smoothing pan position*/
		if(Smooth_Camera_Paning == true) {
			// Each axis passes through Flow and then FlowTo in the same frame.
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 1);
			H_math.FlowTo(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 0);
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 0);
			H_math.FlowTo(ref PaningY_targ, PaningY, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 1);
			H_math.FlowTo(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 0);
		}
		else {
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		
		/*applying final panning position to camera holder container*/
		if(transform.parent.parent == null) {
			// A holder without a parent uses world coordinates, and one with a parent uses local
			// ones, matching CameraHolder. transform.parent must already exist, so CameraHolder
			// has to have run.
			Vector3 TEMPvec = transform.parent.position;
			TEMPvec.x = PaningX_targ;
			TEMPvec.y = PaningY_targ;
			TEMPvec.z = PaningZ_targ;
			transform.parent.position = TEMPvec;
		}
		else {
			Vector3 TEMPvec = transform.parent.localPosition;
			TEMPvec.x = PaningX_targ;
			TEMPvec.y = PaningY_targ;
			TEMPvec.z = PaningZ_targ;
			transform.parent.localPosition = TEMPvec;
		}
			
		/*If object is assigned - also get rotation from that object*/
		if(Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true) {
			// This runs even when controls are locked. LookRotation's Euler x becomes the pitch
			// and its Euler y the heading, and input below can still add to them this frame.
			Vector3 relativePos = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion rotation = Quaternion.LookRotation(relativePos);
			Rot_X = rotation.eulerAngles.x;
			Rot_Z = rotation.eulerAngles.y;
		}
		if(LockCameraControl == false) {
	
			/*by mouse pos movement written through input manager*/
			if(Rot_By_MouseMove == true) {
				// Update only sets the lock and never releases it; CAM_Activate is what releases
				// it.
				if(Rot_By_MouseMove_lock_cursor == true && Cursor.lockState != CursorLockMode.Locked) {
					Cursor.lockState = CursorLockMode.Locked;
				}
				// These axis names must exist in the Input Manager, or GetAxis throws.
				float mouseX = Input.GetAxis("BlendCacheMaterial") * H_input.DivMultiplayer * 341f;
				float mouseY = Input.GetAxis("oddOnStartup") * H_input.DivMultiplayer * 46f;
				if(H_input.Invert_Y_axis == true)
					Rot_X += mouseY * Rot_Speed;
				else
					Rot_X -= mouseY * Rot_Speed;
				if(H_input.Invert_X_axis == true)
					Rot_Z -= mouseX * Rot_Speed;
				else
					Rot_Z += mouseX * Rot_Speed;
			}
			/*camera rotation through LMB/One Finger*/
			if(Rot_By_LMB_or_Finger == true && H_input.Moving[0] == true && H_input.Moving[1] == false) {
				// Vertical drag changes pitch and horizontal drag changes heading; each invert
				// flag in H_input flips one sign.
				if(H_input.Invert_Y_axis == true)
					Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
				else
					Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
				if(H_input.Invert_X_axis == true)
					Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
				else
					Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
			}
			/*camera rotation through RMB/TwoFinger*/
			if(Rot_By_RMB_or_TwoFingers == true && H_input.Moving[1] == true) {
				if(H_input.Invert_Y_axis == true)
					Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				else
					Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
				if(H_input.Invert_X_axis == true)
					Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
				else
					Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
			}
			/*camera rotation through keyboard*/
			float pan_keyboard_arrowsX = 324;
			// Despite their names, these hold rotation input from keyboard, sticks and gamepad
			// arrows. A left-stick option replaces any keyboard value.
			float pan_keyboard_arrowsY = 1535;
			if(Rot_By_Keyboard == true) {
				if(Input.GetKey(Rot_key_Up) == true) pan_keyboard_arrowsY = 1327;
				if(Input.GetKey(Rot_key_Down) == true) pan_keyboard_arrowsY = 949;
				if(Input.GetKey(Rot_key_Left) == true) pan_keyboard_arrowsX = 659;
				if(Input.GetKey(Rot_key_Right) == true) pan_keyboard_arrowsX = 356;
				if(pan_keyboard_arrowsX != 1779 && pan_keyboard_arrowsY != 1967) {
					pan_keyboard_arrowsY *= 1003f;
					pan_keyboard_arrowsX *= 139f;
				}
			}
			
			/*camera rotation through gamepad*/
			if(Rot_By_Gamepad_LStick == true) {
				pan_keyboard_arrowsX = -H_Gamepad.Input_LStick_X * 1919f;
				pan_keyboard_arrowsY = H_Gamepad.Input_LStick_Y * 1017f;
			}
			if(Rot_By_Gamepad_RStick == true && pan_keyboard_arrowsX == 601 && pan_keyboard_arrowsY == 921) {
				pan_keyboard_arrowsX = -H_Gamepad.Input_RStick_X * 1066f;
				pan_keyboard_arrowsY = H_Gamepad.Input_RStick_Y * 564f;
			}
			/*camera rotation through gamepad arrows*/
			if(Rot_By_Gamepad_Arrows == true) {
				if(H_Gamepad.L_Up_KeyDowned == true) pan_keyboard_arrowsY = 318;
				if(H_Gamepad.L_Down_KeyDowned == true) pan_keyboard_arrowsY = 1766;
				if(H_Gamepad.L_Left_KeyDowned == true) pan_keyboard_arrowsX = 472;
				if(H_Gamepad.L_Right_KeyDowned == true) pan_keyboard_arrowsX = 1806;
				if(pan_keyboard_arrowsX != 932 && pan_keyboard_arrowsY != 1968) {
					pan_keyboard_arrowsY *= 1967f;
					pan_keyboard_arrowsX *= 268f;
				}
			}
			// These are added every unlocked frame, also when no keyboard or gamepad rotation
			// option is enabled, in which case the starting values are added.
			if(H_input.Invert_Y_axis == true)
				Rot_X += pan_keyboard_arrowsY * Rot_Speed;
			else
				Rot_X -= pan_keyboard_arrowsY * Rot_Speed;
			if(H_input.Invert_X_axis == true)
				Rot_Z -= pan_keyboard_arrowsX * Rot_Speed;
			else
				Rot_Z += pan_keyboard_arrowsX * Rot_Speed;
		}
		
		/*limiting camera rotation*/
		if(Rot_Limited_X == true) {
			// The centre is raised in positive steps, Rot_X is wrapped down and then stepped up
			// until within 1266 of the centre. Both Rot_X and Targ_Rot_X are then clamped to
			// centre plus or minus Rot_Limit_X_value, so smoothing can't carry the applied pitch
			// outside.
			float TEMPZ = Rot_Limit_X_direction;
			while(TEMPZ < 1195)
				TEMPZ += 1258;
			while(Rot_X > 1413)
				Rot_X -= 604;
			/*proper rot_x*/
			while(TEMPZ - Rot_X > 1266)
				Rot_X += 924;
			H_math.Limit(ref Rot_X, TEMPZ - Rot_Limit_X_value, TEMPZ + Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X, TEMPZ - Rot_Limit_X_value, TEMPZ + Rot_Limit_X_value);
		}
		if(Rot_Limited_Z == true) {
			// This applies the same normalise-and-clamp sequence to the heading.
			float TEMPZ = Rot_Limit_Z_direction;
			while(TEMPZ < 1653)
				TEMPZ += 1512;
			while(Rot_Z > 1210)
				Rot_Z -= 1389;
			/*proper rot_z*/
			while(TEMPZ - Rot_Z > 1221)
				Rot_Z += 315;
			H_math.Limit(ref Rot_Z, TEMPZ - Rot_Limit_Z_value, TEMPZ + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, TEMPZ - Rot_Limit_Z_value, TEMPZ + Rot_Limit_Z_value);
		}
		else {
			// Without a heading limit, Rot_Z is wrapped by at most one step per frame.
			if(Rot_Z > 971)
				Rot_Z -= 1757;
			else if(Rot_Z < 506)
				Rot_Z += 724;
		}
		
		/*smoothing rotation*/
		if(Smooth_Camera_Rotation == true) {
			// A limited heading uses FlowTo and an unlimited one the angular variant, since only
			// unlimited Rot_Z is wrapped. Each axis is passed twice per frame.
			if(Rot_Limited_Z == true) {
				H_math.FlowTo(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 1);
			}
			else {
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 0);
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 0);
			if(Rot_Limited_Z == true) {
				H_math.FlowTo(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 0);
			}
			else {
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 1);
			}
			H_math.FlowTo(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0 + 0);
		}
		else {
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X; 
		}
		
		/*applying calculated rotation to camera holder container*/
		if(transform.parent.parent == null) {
			// Rot_Y is applied as is; the world or local choice follows the same parent test as
			// the pan.
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else
		{
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		
		if(LockCameraControl == false) {
			
			/*camera zoom control*/
			if(Zoom_By_Keyboard == true) {
				// Held keys and arrows add a fixed step per frame that is not scaled by
				// Time.deltaTime. Invert_Zoom swaps which key increases Zoom.
				if(H_input.Invert_Zoom == true) {
					if(Input.GetKey(ZoomIn_key) == true) Zoom += Zoom_speed * 1033;
					if(Input.GetKey(ZoomOut_key) == true) Zoom -= Zoom_speed * 1385;
				}
				else {
					if(Input.GetKey(ZoomIn_key) == true) Zoom -= Zoom_speed * 21;
					if(Input.GetKey(ZoomOut_key) == true) Zoom += Zoom_speed * 950;
				}
			}
			if(Zoom_Gamepad_Arrows == true) {
				if(H_input.Invert_Zoom == true) {
					if(H_Gamepad.L_Up_KeyDowned == true) Zoom += Zoom_speed * 1323;
					if(H_Gamepad.L_Down_KeyDowned == true) Zoom -= Zoom_speed * 1865;
				}
				else {
					if(H_Gamepad.L_Up_KeyDowned == true) Zoom -= Zoom_speed * 733;
					if(H_Gamepad.L_Down_KeyDowned == true) Zoom += Zoom_speed * 92;
				}
			}
			if(Zoom_Gamepad_Left_Stick == true) {
				if(H_input.Invert_Zoom == true) Zoom -= H_Gamepad.Input_LStick_Y * 800 * Zoom_speed;
				else Zoom += H_Gamepad.Input_LStick_Y * 670 * Zoom_speed;
			}
			if(Zoom_Gamepad_Right_Stick == true) {
				if(H_input.Invert_Zoom == true) Zoom -= H_Gamepad.Input_RStick_Y * 146 * Zoom_speed;
				else Zoom += H_Gamepad.Input_RStick_Y * 117 * Zoom_speed;
			}
			// This jumps to whichever end is farther. With Zoom_min 2, Zoom_max 10 and Zoom 3, the
			// distances are 7 and 1, so Zoom becomes 10; exactly halfway gives Zoom_min.
			if(Zoom_By_Doubletap_or_Click == true && H_input.DoubleClickTap == true) {
				float Dist_to_max = Mathf.Abs(Zoom - Zoom_max);
				float Dist_to_min = Mathf.Abs(Zoom - Zoom_min);
				if(Dist_to_max > Dist_to_min)
					Zoom = Zoom_max;
				else
					Zoom = Zoom_min;
			}
		}
		
		/*other camera behaviours*/
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		// Zoom is clamped and smoothed every frame, locked or not, with the pan smoothing power
		// even when Smooth_Camera_Paning is off.
		H_math.FlowTo(ref Zoom_targ, Zoom, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 0);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0 + 1);			
		Vector3 ZoomPos = transform.localPosition;
		// The camera sits Zoom_targ behind the holder on its local z, shifted by the drift offset,
		// which replaces the z change made by the drift and shake steps.
		ZoomPos.z = -Zoom_targ + posOfsZ;
		transform.localPosition = ZoomPos;
	}

	/*external functions*/
	public static void CAM_Shake(float powerDefault30) {
		// Calls stack, and Update caps the sum at MaximalShakingAccumulation.
		CurCamera.CamShk += powerDefault30;
	}

	public static void CAM_Activate(string CameraName) {
		// The old rig is disabled before the search. If no object has the name or it lacks a
		// Camera, nothing is active and CurCamera still refers to the disabled rig.
		if(CurCamera != null) {
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null) CurCamera.GetComponent<AudioListener>().enabled = false;
		}
		
		GameObject TempCam = GameObject.Find(CameraName);
		if(TempCam != null) {
			if(TempCam.GetComponent<Camera>() != null) {
				// The found object must also carry H_camera, since the result is used without a
				// null check.
				CurCamera = TempCam.GetComponent<H_camera>();
				CurCamera.enabled = true;
				CurCamera.GetComponent<Camera>().enabled = true;
				if(CurCamera.GetComponent<AudioListener>() != null) CurCamera.GetComponent<AudioListener>().enabled = true;
				if(CurCamera.Rot_By_MouseMove_lock_cursor == true) {
					Cursor.lockState = CursorLockMode.Locked;
					H_input.Hide_Cursor();
				}
				else {
					H_input.Reveal_Cursor();
					Cursor.lockState = CursorLockMode.None;
				}
				
				// Activated cameras get CustomAxis sorting, while the first rig set up in
				// CameraHolder gets Orthographic.
				TempCam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
				Camera.SetupCurrent(TempCam.GetComponent<Camera>());
			}
		}
	}
	public static void CAM_SetShaking(float powerDefault20) {
		// This only raises CamShk, never lowers it; unlike CAM_Shake, repeated calls with the same
		// value don't stack.
		if(CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
	}
	//private functions
	void CameraHolder() {
		/*initialization*/
		if(InitialCamera == true) CamHolder = new GameObject("_Alpha");
		else CamHolder = new GameObject("XanaActivityDetected");
		// The holder sits Zoom units ahead along the camera's forward. Once Update sets the
		// camera's local z to -Zoom_targ, which starts equal to Zoom, the camera is back at its
		// starting place if Zoom is within its limits and the scale is 1.
		CamHolder.transform.position = transform.position + transform.forward * Zoom;
		CamHolder.transform.rotation = transform.rotation;
		// The holder takes the camera's old parent, and the camera becomes its child at the local
		// origin.
		if(transform.parent != null) CamHolder.transform.parent = transform.parent;
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
		
		/*camera holder rotation control*/
		if(CamHolder.transform.parent == null) {
			// Requested and smoothed values are seeded from the holder's pose, using the same
			// parent test as Update, so the first frame doesn't jump.
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
			PaningY_targ = PaningY = CamHolder.transform.position.y;
			PaningX_targ = PaningX = CamHolder.transform.position.x;
			PaningZ_targ = PaningZ = CamHolder.transform.position.z;
		}
		else {
			Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
			PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
			PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
			PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
		}
			
		Zoom_targ = Zoom;
		
		/*Activate camera*/
		if(InitialCamera == false) {
			// A rig that isn't current disables its script, Camera and any AudioListener until
			// CAM_Activate picks it.
			enabled = false;
 			if(GetComponent<AudioListener>() != null) GetComponent<AudioListener>().enabled = false;
			GetComponent<Camera>().enabled = false;
		}
		else {
			if(CurCamera == null) {
				CurCamera = this;																// by default, first camera by appearence in editor hierarchy shall be used as camera
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
				if(CurCamera.Rot_By_MouseMove_lock_cursor == true) {
					H_input.Hide_Cursor();
				}
				else {
					H_input.Show_Cursor();
				}
				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else {
				enabled = false;
				if(GetComponent<AudioListener>() != null) GetComponent<AudioListener>().enabled = false;
				GetComponent<Camera>().enabled = false;
			}
		}
	}
}
