/*
 * Drives an orbit-style camera rig each frame. Start reparents the camera under a generated holder
 * object. Update moves and turns that holder from pointer, keyboard and gamepad input, and keeps
 * the camera Zoom units behind it along the holder's local Z. Input first changes the desired
 * values PaningX/Y/Z, Rot_X/Rot_Z and Zoom; these are clamped, then copied or passed through
 * H_math.Flow into the *_targ fields that are written to the holder. Hand wobble and shake are
 * kept as offsets whose per-frame change is added to the camera's own local position and rotation.
 * The static CurCamera is claimed by the first InitialCamera to start, and Camera_Shaking works on
 * it, so it must not be called before such a camera has run Start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


//NEW FREE VERSION 1.0

	//Description
	//=============================================

		//You could use public function "H_camera.Camera_Shaking" to simulate shaking effect.
		
			//"Camera_Shaking" could be used to simulate effect of nearby explotion damage.

	//=============================================
	
	//SCRIPT CODE//

public partial class H_camera : MonoBehaviour
{
	//=====================================================
	//=============	VARIABLES START	===========================
	//=====================================================
	
	
	
		//==================================================================
		//	VARIABLES: SCOPE IS INSIDE "H_camera" SCRIPT
		//		(SHOULD MANUALLY CONFIGURATE IT IN INSPECTOR)
		//==================================================================
			
			//==========	CURRENT CAMERA SETUP	==========
				public bool InitialCamera;
				/// <summary>
				/// When true, Update skips all pointer, key and gamepad panning, rotation and zoom,
				/// but follow and align targets, limits, smoothing, wobble and shake still run.
				/// </summary>
				public bool LockCameraControl;
				/// <summary>
				/// Shared by every instance; set only by the first camera with InitialCamera on to
				/// reach Start, and read by the static Camera_Shaking.
				/// </summary>
				public static H_camera CurCamera;
				/// <summary>
				/// Created in Start and made this camera's parent; Update moves and rotates this
				/// holder, not the camera, for pan and rotation.
				/// </summary>
				public GameObject CamHolder;
		
			//==========	CAMERA REACTION TO USER ACTIONS SETUP	==========
				
				public bool Smooth_Camera_Paning;    //Controls how flow is camera's motion in stand still (not in "Camera_Shaking" function).
				public bool Smooth_Camera_Rotation;    //Controls how flow is camera's motion in stand still (not in "Camera_Shaking" function).
			
			
			
			//==========	CAMERA PANING SETUP	==========
			
				public bool InHand_Mode;		//Makes some paning to procedurally animate hand shaking effect.
			
				public bool Pan_2D;			//Makes all pan control ignore Z axis (used for 2D games).
				public Transform Pan_As_Align_To_Object;
				
			
			
			//UNITED
				public bool Pan_By_LMB_or_Finger;	//Move camera by piking and moving mouse.
				/// <summary>
				/// Pans from pointer index 1 of H_input; unlike the LMB option it does not require
				/// index 0 to be idle.
				/// </summary>
				public bool Pan_By_RMB_or_TwoFingers;
			
			//GAMEPAD
				public bool Pan_By_Gamepad_Arrows;	//Move camera by picking Arrows on gamepad.
				public bool Pan_By_Gamepad_LStick;		//Move camera by moving Left Stick.
				public bool Pan_By_Gamepad_RStick;		//Move camera by moving Right Stick.
			
			
			//KEYBOARD
				public bool Pan_By_Keyboard;	//Move camera by keyboard.
				//Keyboard controls (for keyboard)
				public KeyCode Pan_key_Up;
				public KeyCode Pan_key_Down;
				public KeyCode Pan_key_Left;
				public KeyCode Pan_key_Right;
			
			//LIMITS
				public bool Pan_Limit;
				/// <summary>
				/// Each vector holds the minimum in x and the maximum in y for the matching
				/// PaningX/Y/Z when Pan_Limit is on.
				/// </summary>
				public Vector2 Pan_Limit_X_min_max;
				public Vector2 Pan_Limit_Y_min_max;
				public Vector2 Pan_Limit_Z_min_max;
			
			
			
		//==========	CAMERA ROTATION SETUP	==========
			
				//PARENT-ROTATION
				public Transform Rot_As_Fallow_object;
			
				//CLAMPING
				public bool Rot_Limited_X;
				/// <summary>
				/// Rot_X is held within Rot_Limit_X_direction plus or minus Rot_Limit_X_value; a
				/// negative direction is first shifted up in steps of 360.
				/// </summary>
				public float Rot_Limit_X_direction;
				public float Rot_Limit_X_value;
				public bool Rot_Limited_Z;
				/// <summary>
				/// Same rule for Rot_Z, which holds the holder's Euler Y angle.
				/// </summary>
				public float Rot_Limit_Z_direction;
				public float Rot_Limit_Z_value;
			
			
			//UNITED
				public bool Rot_By_MouseMove;
				/// <summary>
				/// When on together with mouse-move rotation, Update locks the cursor in any frame
				/// where it is not already locked.
				/// </summary>
				public bool Rot_By_MouseMove_lock_cursor;
			
				public bool Rot_By_LMB_or_Finger;	//Rotate camera by picking and moving mouse.
				/// <summary>
				/// Rotates from pointer index 1 movement, with no check on index 0.
				/// </summary>
				public bool Rot_By_RMB_or_TwoFingers;
			
			//GAMEPAD
				public bool Rot_By_Gamepad_Arrows;		//Rotate camera by picking Arrows on gamepad.
				public bool Rot_By_Gamepad_LStick;		//Rotate camera by moving Left Stick.
				public bool Rot_By_Gamepad_RStick;		//Rotate camera by moving Right Stick.
                   
			//KEYBOARD
                public bool Rot_By_Keyboard;	//Rotate camera by keyboard.
				//Keyboard controls (for keyboard)
				public KeyCode Rot_key_Up;
				public KeyCode Rot_key_Down;
				public KeyCode Rot_key_Left;
				public KeyCode Rot_key_Right;
			
			
			
		//==========	CAMERA ZOOM SETUP	==========
												//"Zoom" - camera zoom.


			//KEYBOARD
				public bool Zoom_By_Keyboard;	//Control camera Zoom by keyboard.
			
				/// <summary>
				/// On a double click or tap reported by H_input, Zoom jumps to whichever of
				/// Zoom_min and Zoom_max is farther from it.
				/// </summary>
				public bool Zoom_By_Doubletap_or_Click;
			
				//Keyboard controls (for keyboard)
				public KeyCode ZoomIn_key;
				public KeyCode ZoomOut_key;
			
			//GAMEPAD
				public bool Zoom_Gamepad_Arrows;
				public bool Zoom_Gamepad_Left_Stick;
				public bool Zoom_Gamepad_Right_Stick;
			
			//Z-controlling
				public float Zoom;
				/// <summary>
				/// Zoom is clamped between Zoom_min and Zoom_max every frame; it is the distance
				/// the camera sits behind the holder along the holder's local Z.
				/// </summary>
				public float Zoom_min;
			
				/// <summary>
				/// Lower bound on the shake power used each frame, so with this above 0.01 the
				/// camera keeps shaking even after CamShk has decayed to zero.
				/// </summary>
				public float RegularCameraShakingPower;
		
			//Paning
				public float PaningX;
				/// <summary>
				/// PaningX/Y/Z are the desired holder position that input changes; the *_targ
				/// copies are what actually gets written to the holder.
				/// </summary>
				public float PaningY;
				public float PaningZ;
	
			//Rotating
				public float Rot_X;
				/// <summary>
				/// Rot_X is pitch (Euler X) and Rot_Z is the holder's Euler Y; Rot_Y is written as
				/// Euler Z without smoothing and is set only in Start.
				/// </summary>
				public float Rot_Z;
				public float Rot_Y;
			
			
			
		
		//===============================
		//	VARIABLES: SHOULD NOT TO TOUCH IN EDITOR
		//===============================
			
			//==========	CAMERA ZOOM SETUP	==========
				private float Zoom_targ;
			
			//Paning
				private float PaningX_targ;
				/// <summary>
				/// Values applied to the holder; Start sets them equal to PaningX/Y/Z so the first
				/// frame does not jump.
				/// </summary>
				private float PaningY_targ;
				private float PaningZ_targ;
			
			//Local Calculations
				private float CalcValue;
				
				/// <summary>
				/// Random wobble goal per axis, redrawn whenever the CalcValue timer runs out.
				/// </summary>
				private float TARGposOfsX;
				private float TARGposOfsY;
				private float TARGposOfsZ;
				
				/// <summary>
				/// Current wobble offset; only its change each frame is added to the camera's local
				/// position.
				/// </summary>
				private float posOfsX;
				private float posOfsY;
				private float posOfsZ;
			
			//Shaking
				private float CamShk;
				/// <summary>
				/// Time left before new random shake rates are drawn; it falls by 5 per second.
				/// </summary>
				private float CamShkCnt;
				
				/// <summary>
				/// Random rates added to the shake angles each second until the next redraw.
				/// </summary>
				private float randYkeep;
				private float randXkeep;
				private float randZkeep;
				
				/// <summary>
				/// Accumulated shake angles; H_math.Flow is applied to them toward zero every
				/// frame, and only the frame-to-frame change reaches the camera.
				/// </summary>
				private float YrotOfs;
				private float XrotOfs;
				private float ZrotOfs;
			
				/// <summary>
				/// Pitch and yaw passed to Quaternion.Euler for the holder; they trail Rot_X and
				/// Rot_Z when Smooth_Camera_Rotation is on.
				/// </summary>
				private float Targ_Rot_X;
				private float Targ_Rot_Z;
			
			
		
		//===============================
		//	VARIABLES: SHOULD NEVER TOUCH ANYWHERE!
		//===============================
			
				//Tips
				public int SmoothPowerPanMin0;
				/// <summary>
				/// Passed straight to H_math.Flow for rotation smoothing, while SmoothPowerPanMin0
				/// serves both panning and zoom.
				/// </summary>
				public int SmoothPowerRotMin0;
			
		
		//===============================
		//	ADDITIONAL VARIABLES
		//===============================
			
				//Tips
				public float InHand_Amplituda;
				/// <summary>
				/// Every pan source, whether pointer delta, key direction or stick value, is
				/// multiplied by this once per frame.
				/// </summary>
				public float Pan_Speed;
				
				/// <summary>
				/// Guards the Pan_As_Align_To_Object copy; an assigned transform does nothing while
				/// this is false.
				/// </summary>
				public bool Pan_As_Align_Active;
				
				public float Rot_Speed;
			
				/// <summary>
				/// Guards aiming at Rot_As_Fallow_object; an assigned transform does nothing while
				/// this is false.
				/// </summary>
				public bool Rot_As_Fallow_Active;
			
				//Zoom
				public float Zoom_speed;
				/// <summary>
				/// Upper clamp for Zoom and the far target of the double-tap toggle.
				/// </summary>
				public float Zoom_max;
			
			//Shaking
				public float MaximalShakingAccumulation;
				/// <summary>
				/// CamShk loses this much per second while it is above 0.001.
				/// </summary>
				public float ShakingFalloffSpeed;
				public float ShakingAmplitude;
				/// <summary>
				/// New countdown values are drawn between min and max; since the counter falls by 5
				/// per second, a value of 1 lasts about (1 - 0.05) / 5 = 0.19 s.
				/// </summary>
				public float ShakingFrequencyMin;
				public float ShakingFrequencyMax;

	//=====================================================
	//=============	VARIABLES END	===========================
	//=====================================================
	

	void Update ()
	{
	//Update Pan
		//==================	INHAND MODE

		if(InHand_Mode == true)
		{
			// Counts down in seconds; below zero a new interval of 0.321 to 0.633 s starts and new
			// random goals are drawn on all three axes.
			CalcValue -= Time.deltaTime;
			if(CalcValue < 0.0f)
			{
				CalcValue = UnityEngine.Random.Range(0.321f, 0.633f);
				
				TARGposOfsX = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = UnityEngine.Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			
			
			
			
			// Keeps the offset from before the Flow calls so only this frame's change is applied;
			// adding the whole offset each frame would pile it up in the position.
			float dX = posOfsX;
			float dY = posOfsY;
			float dZ = posOfsZ;
			
			// Each axis gets its own pair of arguments, so the three axes do not move in step.
			H_math.Flow(ref posOfsX, TARGposOfsX, 101, 15);
			H_math.Flow(ref posOfsY, TARGposOfsY, 102, -30);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, -115, 93);
			
			// dX becomes old minus new, and the camera's local position is moved by that amount.
			dX -= posOfsX;
			dY -= posOfsY;
			dZ -= posOfsZ;
			
			this.transform.localPosition += new Vector3(dX, dY, dZ);
		}



		//==================	CAMERA SHAKING
		
		
		float lastRotX = XrotOfs;
		// Same delta scheme as the wobble: remember the shake angles, update them, then apply only
		// the difference.
		float lastRotY = YrotOfs;
		float lastRotZ = ZrotOfs;
			
		// defaultPower is the larger of CamShk and RegularCameraShakingPower, taken before CamShk
		// is capped or decays this frame. Example: CamShk 0.5 and RegularCameraShakingPower 0.2
		// give 0.5.
		float defaultPower = CamShk;	//This varible needed to colculate last camera motion
		
		if(RegularCameraShakingPower > defaultPower)
			defaultPower = RegularCameraShakingPower;
			
		if(defaultPower > 0.01f)
		{
			// Caps any value set by Camera_Shaking at MaximalShakingAccumulation.
			if(CamShk > MaximalShakingAccumulation)	CamShk = MaximalShakingAccumulation;
			
			if(CamShk > 0.001f)
			{
				// Decays with frame time and snaps to exactly zero below 0.01, so the shake ends
				// instead of fading without end.
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 0.01f)	CamShk = 0;
			}
			
			
			CamShkCnt -= 5 * Time.deltaTime;
			
			// When the countdown runs out, a new interval and new rates are drawn; each rate is a
			// random value within plus or minus ShakingAmplitude times power, scaled by 3 for Y,
			// 100 for X and 33 for Z.
			if(CamShkCnt < 0.05f)
			{
				CamShkCnt = UnityEngine.Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				randYkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * defaultPower * 3;
				randXkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * defaultPower * 100;
				randZkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * defaultPower * 33;
			}
			
			// Rates are multiplied by frame time and added, so the angles drift steadily between
			// redraws.
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		
		
		//Restor OverShakingPosition over time
		H_math.Flow(ref XrotOfs, 0, 2, 8);
		// Runs even when shaking is off, so leftover angles keep being worked back toward zero.
		H_math.Flow(ref YrotOfs, 0, 3, 3);
		H_math.Flow(ref ZrotOfs, 0, 4, 8);
		
		// lastRot* now hold old minus new shake angles for this frame.
		lastRotX -= XrotOfs;
		lastRotY -= YrotOfs;
		lastRotZ -= ZrotOfs;

		this.transform.localPosition += new Vector3(lastRotY*2, lastRotX*100, lastRotZ*80);	//RollReducing effect (Helps to smooth rotation, based on previous roatation offset)
		// Adds the angle deltas to the current Euler angles, so the shake rides on top of whatever
		// local rotation the camera already has.
		Vector3 prevRot = this.transform.localRotation.eulerAngles;
		this.transform.localRotation = Quaternion.Euler(prevRot.x + lastRotX, prevRot.y + lastRotY, prevRot.z + lastRotZ);
		


		//==================	CONTROLINNG CAMERA PANNING
		
		if(LockCameraControl == false)
		{

			// Negated H_math.GRADsin and GRADcos of Rot_Z, the holder's yaw, used in 3D mode to
			// turn screen-relative input into X and Z moves that follow the camera's heading.
			float _YAxisToReal_sin_A = -H_math.GRADsin(Rot_Z);
			float _YAxisToReal_cos_A = -H_math.GRADcos(Rot_Z);
			
			
			
			// Overwrites the desired pan every frame, so while this is active the pan input below
			// lasts only until the next frame.
			if(Pan_As_Align_To_Object != null && Pan_As_Align_Active == true)
			{
				//Recalculate Pan Position
				//RACALCULATE PAN - won't work properly if camera provider also has "parent"
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			
			
			//UNITED
			if(Pan_By_LMB_or_Finger == true)
			{
				// Runs only while pointer 0 moves and pointer 1 does not, so with the RMB branch
				// below at most one pointer source pans per frame.
				if(H_input.Moving[0] == true && H_input.Moving[1] == false)
				{
					// In 2D mode the drag is subtracted directly on X and Y, and Z is left alone.
					if(Pan_2D == true)
					{
						PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
						PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
					}
					else
					{
						// 3D mode turns the drag delta by the yaw terms and moves on X and Z only;
						// Y stays fixed.
						PaningX += H_input.Frame_delta[0].y*Pan_Speed*_YAxisToReal_sin_A + H_input.Frame_delta[0].x*Pan_Speed*_YAxisToReal_cos_A;
						PaningZ -= H_input.Frame_delta[0].x*Pan_Speed*_YAxisToReal_sin_A - H_input.Frame_delta[0].y*Pan_Speed*_YAxisToReal_cos_A;
					}
				}
			}
			if(Pan_By_RMB_or_TwoFingers == true)
			{
				if(H_input.Moving[1] == true)
				{
					if(Pan_2D == true)
					{
						PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
						PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
					}
					else
					{
						PaningX += H_input.Frame_delta[1].y*Pan_Speed*_YAxisToReal_sin_A + H_input.Frame_delta[1].x*Pan_Speed*_YAxisToReal_cos_A;
						PaningZ -= H_input.Frame_delta[1].x*Pan_Speed*_YAxisToReal_sin_A - H_input.Frame_delta[1].y*Pan_Speed*_YAxisToReal_cos_A;
					}
				}
			}
			
				
			//===================		KEYBOARD
			if(Pan_By_Keyboard == true)
			{
				// When opposite keys are held, the later check wins: Down over Up and Right over
				// Left.
				float dX = 0, dY = 0;
				
				if(Input.GetKey(Pan_key_Up))		dY = 1;
				if(Input.GetKey(Pan_key_Down))	dY = -1;
				if(Input.GetKey(Pan_key_Left))	dX = -1;
				if(Input.GetKey(Pan_key_Right))	dX = 1;
				
				// Diagonals are scaled by 1/sqrt(2) ≈ 0.707, so Up plus Right gives (0.707, 0.707)
				// with length 1 rather than 1.414.
				if(dX != 0 && dY != 0)
				{
					dX *= 1/Mathf.Sqrt(2);
					dY *= 1/Mathf.Sqrt(2);
				}
				
				if(Pan_2D == true)
				{
					PaningX += dX * Pan_Speed;
					PaningY += dY * Pan_Speed;
				}
				else
				{
					// Uses the opposite signs from the pointer formulas, in both 2D and 3D, so a
					// key and a drag in the same direction move the holder opposite ways.
					PaningX -= dY*Pan_Speed*_YAxisToReal_sin_A + dX*Pan_Speed*_YAxisToReal_cos_A;
					PaningZ += dX*Pan_Speed*_YAxisToReal_sin_A - dY*Pan_Speed*_YAxisToReal_cos_A;
				}
			}
			
			
			//GAMEPAD - Stick
			float _Pan_Input_X = 0f;
			// Stick and arrow input share these two values, which are applied once after all three
			// gamepad sources.
			float _Pan_Input_Y = 0f;
			
			if(Pan_By_Gamepad_LStick == true)
			{
				_Pan_Input_X =  H_Gamepad.Input_LStick_X;
				_Pan_Input_Y = -H_Gamepad.Input_LStick_Y;
			}
				
				
			//GAMEPAD - RStick
			if(Pan_By_Gamepad_RStick == true && _Pan_Input_X == 0.0f && _Pan_Input_Y == 0.0f)
			{
				// The right stick is read only when the left stick is disabled or gave exactly
				// zero on both axes.
				_Pan_Input_X =  H_Gamepad.Input_RStick_X;
				_Pan_Input_Y = -H_Gamepad.Input_RStick_Y;
			}
			
				
			//GAMEPAD - ARROWS
			if(Pan_By_Gamepad_Arrows == true)
			{
				// Arrows overwrite the stick values per axis, with later checks winning as for the
				// keyboard.
				if(H_Gamepad.L_Up_KeyDowned == true)		_Pan_Input_Y = 1.0f;
				if(H_Gamepad.L_Down_KeyDowned == true)	_Pan_Input_Y = -1.0f;
				if(H_Gamepad.L_Left_KeyDowned == true)	_Pan_Input_X = -1.0f;
				if(H_Gamepad.L_Right_KeyDowned == true)	_Pan_Input_X = 1.0f;
				
				// This diagonal scaling also applies when one axis came from a stick and the other
				// from an arrow.
				if(_Pan_Input_X != 0.0f && _Pan_Input_Y != 0.0f)
				{
					_Pan_Input_X *= 1/Mathf.Sqrt(2);
					_Pan_Input_Y *= 1/Mathf.Sqrt(2);
				}
			}
				
			//NOW CONTROL
			if(Pan_2D == true)
			{
				PaningX += _Pan_Input_X * Pan_Speed;
				PaningY += _Pan_Input_Y * Pan_Speed;
			}
			else
			{
				// Same signs as the keyboard formulas above.
				PaningX -= _Pan_Input_Y*Pan_Speed*_YAxisToReal_sin_A + _Pan_Input_X*Pan_Speed*_YAxisToReal_cos_A;
				PaningZ += _Pan_Input_X*Pan_Speed*_YAxisToReal_sin_A - _Pan_Input_Y*Pan_Speed*_YAxisToReal_cos_A;
			}
			
		}
			
			
		//==================	CONTROLINNG CAMERA PANNING END
				

		//============	LIMITING CAMERA PANNING
		
			if(Pan_Limit == true)
			{
				// Clamps the desired pan after all input and after alignment; the *_targ values
				// below are derived from these clamped values.
				H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
				H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
				H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
			}
		
			
		//==========	PERFORMING CAMERA PANNING CALCULATION RESULTS

			if(Smooth_Camera_Paning == true)
			{
				// H_math.Flow is called twice per axis per frame, with the last argument
				// alternating between SmoothPowerPanMin0 and one more, in a different order for
				// each axis.
				H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
				H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
				H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
				H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
				H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
				H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			}
			else
			{
				// Without smoothing the holder jumps straight to the desired position.
				PaningX_targ = PaningX;
				PaningY_targ = PaningY;
				PaningZ_targ = PaningZ;
			}
			
			
			
			// After Start the camera's parent is CamHolder; if the holder has no parent its world
			// position is set, otherwise its local position, matching how Start read the initial
			// values.
			if(this.transform.parent.parent == null)
			{
				Vector3 newPos = this.transform.parent.position;
				newPos.x = PaningX_targ;
		        newPos.y = PaningY_targ;
		        newPos.z = PaningZ_targ;		//Makes parent Y rotate work
		        this.transform.parent.position = newPos;
			}
			else
			{
				Vector3 newPos = this.transform.parent.localPosition;
				newPos.x = PaningX_targ;
		        newPos.y = PaningY_targ;
		        newPos.z = PaningZ_targ;		//Makes parent Y rotate work
		        this.transform.parent.localPosition = newPos;
			}
		        
			
			
			
		//==================	CONTROLINNG CAMERA ROTATION
			
			
			if(Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true)
			{
				// Takes the direction from the holder to the followed object; LookRotation's Euler
				// X becomes the pitch and its Euler Y becomes Rot_Z. This runs even when
				// LockCameraControl is true.
				Vector3 fallowRot = ( Rot_As_Fallow_object.position - this.transform.parent.position );
				Quaternion fallowQuat = Quaternion.LookRotation(fallowRot);
				
				Rot_X = fallowQuat.eulerAngles.x;
				Rot_Z = fallowQuat.eulerAngles.y;
			}
			
			//##################################
			//##################################

			//UNITED - MOUSE MOVE
			
			if(LockCameraControl == false)
			{
				//MOUSE
				if(Rot_By_MouseMove == true)
				{
	                if(Rot_By_MouseMove_lock_cursor == true)
	                {
	                    if(Cursor.lockState != CursorLockMode.Locked)
	                    {
	                        Cursor.lockState = CursorLockMode.Locked;
	                    }
	                }
                
					// Mouse axes are scaled by H_input.DivMultiplayer and 50 before Rot_Speed, and
					// unlike the other rotation inputs they are applied right here.
					float controlSpeedX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 50f;
					float controlSpeedY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 50f;
					
					// Without inversion, positive Mouse Y lowers Rot_X and positive Mouse X raises
					// Rot_Z.
					if(H_input.Invert_Y_axis == false)		Rot_X -= controlSpeedY * Rot_Speed;
					else									Rot_X += controlSpeedY * Rot_Speed;
					
					if(H_input.Invert_X_axis == false)		Rot_Z += controlSpeedX * Rot_Speed;
					else										Rot_Z -= controlSpeedX * Rot_Speed;
				}
	
				if(Rot_By_LMB_or_Finger == true)				//Rotate camera by picking and moving mouse.
				{
					// Same single-pointer rule as for panning.
					if(H_input.Moving[0] == true && H_input.Moving[1] == false)
					{
						if(H_input.Invert_Y_axis == false)		Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
						else										Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
						
						if(H_input.Invert_X_axis == false)	Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
						else									Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
					}
				}
					
				if(Rot_By_RMB_or_TwoFingers == true)
				{
					if(H_input.Moving[1] == true)
					{
						if(H_input.Invert_Y_axis == false)	Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
						else									Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
						
						if(H_input.Invert_X_axis == false)	Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
						else									Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
					}
				}
				
				
				// Keyboard, sticks and arrows share dX and dY, which are applied together further
				// down.
				float dX = 0, dY = 0;
				
				//KEYBOARD
				if(Rot_By_Keyboard == true)
				{
					if(Input.GetKey(Rot_key_Up))		dY = 1;
					if(Input.GetKey(Rot_key_Down))	dY = -1;
					if(Input.GetKey(Rot_key_Left))	dX = -1;
					if(Input.GetKey(Rot_key_Right))	dX = 1;
					
					if(dX != 0 && dY != 0)
					{
						dX *= 1/Mathf.Sqrt(2);
						dY *= 1/Mathf.Sqrt(2);
					}
				}
				
				//GAMEPAD - Stick
				if(Rot_By_Gamepad_LStick == true)
				{
					// Assigned, not added, so when left-stick rotation is enabled it replaces any
					// keyboard value each frame, even with the stick at rest.
					dX = -H_Gamepad.Input_LStick_X;
					dY =  H_Gamepad.Input_LStick_Y;
				}
				
				
				//GAMEPAD - RStick
				if(Rot_By_Gamepad_RStick == true && dX == 0 && dY == 0)
				{
					// The right stick is used only when everything before it left both axes at
					// zero.
					dX = -H_Gamepad.Input_RStick_X;
					dY =  H_Gamepad.Input_RStick_Y;
				}
				
					
				//GAMEPAD - ARROWS
				if(Rot_By_Gamepad_Arrows == true)
				{
					// Arrows overwrite per axis and get the same diagonal scaling as the keys.
					if(H_Gamepad.L_Up_KeyDowned == true)		dY = 1.0f;
					if(H_Gamepad.L_Down_KeyDowned == true)	dY = -1.0f;
					if(H_Gamepad.L_Left_KeyDowned == true)	dX = -1.0f;
					if(H_Gamepad.L_Right_KeyDowned == true)	dX = 1.0f;
					
					if(dX != 0 && dY != 0)
					{
						dX *= 1/Mathf.Sqrt(2);
						dY *= 1/Mathf.Sqrt(2);
					}
				}
					
					
				
				// These values are scaled only by Rot_Speed, not by the mouse factor.
				if(H_input.Invert_Y_axis == false)	Rot_X -= dY * Rot_Speed;
				else									Rot_X += dY * Rot_Speed;
				
				if(H_input.Invert_X_axis == false)	Rot_Z += dX * Rot_Speed;
				else									Rot_Z -= dX * Rot_Speed;
			}
			
			
			//##################################
			//##################################
			

			
			//Limit Rotation
			if(Rot_Limited_X == true)
			{
				// Brings the limit centre to zero or above, then moves Rot_X by whole turns to
				// within 180 of it before clamping. Example: direction -30 becomes 330 and Rot_X
				// 10 becomes 370; with a limit value of 45 the range is 285 to 375, so 370 stays.
				float FixRotValueLimitDir = Rot_Limit_X_direction;
				while(FixRotValueLimitDir < 0)				FixRotValueLimitDir += 360;		//+360*N
				
				while(Rot_X - FixRotValueLimitDir > 180)				Rot_X -= 360; //Work over zero degree
				while(FixRotValueLimitDir - Rot_X > 180)		Rot_X += 360;
				
				
				H_math.Limit(ref Rot_X, FixRotValueLimitDir - Rot_Limit_X_value, FixRotValueLimitDir + Rot_Limit_X_value);
				// Targ_Rot_X is clamped to the same range but is not shifted by whole turns first.
				H_math.Limit(ref Targ_Rot_X, FixRotValueLimitDir - Rot_Limit_X_value, FixRotValueLimitDir + Rot_Limit_X_value);
			}
			
			// Without a Z limit, Rot_Z is instead wrapped by a single 360 step when it leaves plus
			// or minus 180; for example, 190 becomes -170.
			if(Rot_Limited_Z == true)
			{
				float FixRotValueLimitDir = Rot_Limit_Z_direction;
				while(FixRotValueLimitDir < 0)				FixRotValueLimitDir += 360;		//+360*N
				
				while(Rot_Z - FixRotValueLimitDir > 180)				Rot_Z -= 360; //Work over zero degree
				while(FixRotValueLimitDir - Rot_Z > 180)		Rot_Z += 360;
				
				H_math.Limit(ref Rot_Z, FixRotValueLimitDir - Rot_Limit_Z_value, FixRotValueLimitDir + Rot_Limit_Z_value);
				H_math.Limit(ref Targ_Rot_Z, FixRotValueLimitDir - Rot_Limit_Z_value, FixRotValueLimitDir + Rot_Limit_Z_value);
			}
			else
			{
				//Fix Value to float point type
				if(Rot_Z > 180.0f)				Rot_Z -= 180 + 180;
				else if(Rot_Z < -180.0f)			Rot_Z += 180 + 180;
			}
			
			
			//==========	PERFORMING CAMERA ROTATION CALCULATION RESULTS

			if(Smooth_Camera_Rotation == true)
			{
				// With a Z limit, Rot_Z stays near the limit centre, so plain Flow is used;
				// without one, Rot_Z wraps at plus or minus 180 and the angular variant is used.
				// Each pass runs twice, as for panning.
				if(Rot_Limited_Z == true)
					H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+1);
				else
					H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			
				H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
				
				if(Rot_Limited_Z == true)
					H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+1);
				else
					H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
				
				H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0+0);
			}
			else
			{
				// Without smoothing the holder turns straight to Rot_X and Rot_Z.
				Targ_Rot_Z = Rot_Z;
				Targ_Rot_X = Rot_X;
			}
			
			
			// Same world-or-local choice as for position; Rot_Y, the roll read in Start, goes in
			// without smoothing.
			if(this.transform.parent.parent == null)
			{
				this.transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
			}
			else
			{
				this.transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
			}
			
			
	//==================	CONTROLINNG CAMERA ZOOM

		//KEYBOARD
			if(LockCameraControl == false)
			{
				// By default the zoom-in key lowers Zoom by 50 times Zoom_speed per frame, which
				// moves the camera closer since it sits at -Zoom; H_input.Invert_Zoom swaps the
				// keys.
				if(Zoom_By_Keyboard)
				{
					if(H_input.Invert_Zoom == false)
					{
						if(Input.GetKey(ZoomIn_key))		Zoom -= 50 * Zoom_speed;
						if(Input.GetKey(ZoomOut_key))		Zoom += 50 * Zoom_speed;
					}
					else
					{
						if(Input.GetKey(ZoomIn_key))		Zoom += 50 * Zoom_speed;
						if(Input.GetKey(ZoomOut_key))		Zoom -= 50 * Zoom_speed;
					}
				}
				
				
			//GAMEPAD
				if(Zoom_Gamepad_Arrows == true)
				{
					if(H_input.Invert_Zoom == false)
					{
						// Arrow up zooms in by 100 times Zoom_speed per frame unless
						// H_input.Invert_Zoom is set.
						if(H_Gamepad.L_Up_KeyDowned == true)		Zoom -= 100 * Zoom_speed;
						if(H_Gamepad.L_Down_KeyDowned == true)	Zoom += 100 * Zoom_speed;
					}
					else
					{
						if(H_Gamepad.L_Up_KeyDowned == true)		Zoom += 100 * Zoom_speed;
						if(H_Gamepad.L_Down_KeyDowned == true)	Zoom -= 100 * Zoom_speed;
					}
				}
				
				if(Zoom_Gamepad_Left_Stick == true)
				{
					// A positive stick Y raises Zoom by up to 200 times Zoom_speed per frame
					// unless inverted.
					if(H_input.Invert_Zoom == false)		Zoom += H_Gamepad.Input_LStick_Y * 200 * Zoom_speed;
					else										Zoom -= H_Gamepad.Input_LStick_Y * 200 * Zoom_speed;
				}
				
				if(Zoom_Gamepad_Right_Stick == true)
				{
					if(H_input.Invert_Zoom == false)		Zoom += H_Gamepad.Input_RStick_Y * 200 * Zoom_speed;
					else										Zoom -= H_Gamepad.Input_RStick_Y * 200 * Zoom_speed;
				}
				
				
				// Jumps to the farther end. Example: with min 2 and max 10, a Zoom of 3 gives
				// distances 7 and 1, so Zoom becomes 10; a Zoom of 9 gives 1 and 7, so it becomes
				// 2.
				if(Zoom_By_Doubletap_or_Click == true && H_input.DoubleClickTap == true)
				{
					//Distance between zoom_min and zoom is equal: zoom - zoom_min
					//Distance between zoom and zoom_max is equal: zoom_max - zoom
					float firstDist = Mathf.Abs(Zoom - Zoom_max);	//zoom_max - zoom
					float secndDist = Mathf.Abs(Zoom - Zoom_min);	//zoom - zoom_min
					
					if(firstDist > secndDist)
						Zoom = Zoom_max;
					else
						Zoom = Zoom_min;
				}
			}
			
			
			
		//==========	PERFORMING CAMERA ZOOM CALCULATION RESULTS
			
			H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
			
			// Zoom is clamped and then smoothed with the pan smoothing value on every frame,
			// whatever Smooth_Camera_Paning is set to.
			H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+1);
			H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0+0);
			
			Vector3 localPos = this.transform.localPosition;
			// The camera sits at -Zoom along the holder's local Z, with no rotation of its own,
			// so it faces the holder. Zoom is then the orbit distance, and the wobble Z offset is
			// added on top.
			localPos.z = -Zoom_targ + posOfsZ;
			// Only z is rewritten; x and y keep the wobble and shake nudges added earlier in this
			// frame.
			this.transform.localPosition = localPos;
			
	}
	
	
	//========================================================
	
	
	
	
	void Start ()
	{
        
	//Set Dep. GameObject
		//no deps (all assigned via inspector)
		
	//Set Values
		if(InitialCamera == true)
			CamHolder = new GameObject("<cb>");
		else
			CamHolder = new GameObject("End Point");
		
		// Places the holder Zoom units in front of the camera with the same rotation, so the
		// camera at local z of -Zoom stays where it was. Example: a camera at (0, 5, 0) facing +Z
		// with Zoom 10 puts the holder at (0, 5, 10).
		CamHolder.transform.position = this.transform.position + this.transform.forward*Zoom;
		CamHolder.transform.rotation = this.transform.rotation;
		// The holder takes over the camera's old parent, keeping the rig at the same place in the
		// hierarchy.
		if(this.transform.parent != null)		CamHolder.transform.parent = this.transform.parent;

		// Assigning parent keeps the world pose, so the local values are then zeroed explicitly;
		// Update later sets local z from Zoom_targ.
		this.transform.parent = CamHolder.transform;
		
		this.transform.localPosition = Vector3.zero;
		this.transform.localRotation = Quaternion.identity;
		
		
		
		//SET DEFAULTS
		
		if(CamHolder.transform.parent == null)
		{
			// Reads the starting angles and position from world or local values, the same choice
			// Update makes when writing them, so nothing jumps on the first frame.
			Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
			
			PaningY_targ = PaningY = CamHolder.transform.position.y;
			PaningX_targ = PaningX = CamHolder.transform.position.x;
			PaningZ_targ = PaningZ = CamHolder.transform.position.z;
		}
		else
		{
			Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
			
			PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
			PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
			PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
		}
		
		// Zoom is not clamped here; the first Update clamps it and then passes it to H_math.Flow
		// for Zoom_targ.
		Zoom_targ = Zoom;
		

		

	//Set initial staus
		if(InitialCamera == false)
		{
			// Cameras not marked as initial enable their Camera and any AudioListener.
			this.enabled = true;
			if(this.GetComponent<AudioListener>() != null)		this.GetComponent<AudioListener>().enabled = true;
			this.GetComponent<Camera>().enabled = true;
		}
		else
		{
			// The first initial camera to start claims the shared CurCamera, applies its cursor
			// choice through H_input and makes its Camera current.
			if(CurCamera == null)
			{
				CurCamera = this;
				GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
				
				if(CurCamera.Rot_By_MouseMove_lock_cursor == true)
				{
					H_input.Hide_Cursor();
				}
				else
				{
					H_input.Show_Cursor();
				}
                Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				// Later initial cameras turn off this script, so they take no input and do no
				// shaking, while their Camera and AudioListener stay enabled.
				this.enabled = false;
				if(this.GetComponent<AudioListener>() != null)		this.GetComponent<AudioListener>().enabled = true;
				this.GetComponent<Camera>().enabled = true;
			}
		}
	}
	
	
	
	//Outer functions
	//========================================
	//========================================


	public static void Camera_Shaking(float powerDefault20)
	{
		// Raises the current camera's shake level to the given value if that is larger, and never
		// lowers it or adds to it; Update then caps it at MaximalShakingAccumulation and lets it
		// decay. CurCamera must already be set by Start, or this throws a NullReferenceException.
		if(CurCamera.CamShk < powerDefault20)	CurCamera.CamShk = powerDefault20;	//Smoothly sets new max effect power
	}
	
	
	
}
