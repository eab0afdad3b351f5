/*
 * Drives an orbit-style camera rig. The camera is a child of a holder object: LateUpdate moves and
 * turns the holder from pan and rotation values, sets the camera's local z from the zoom value,
 * and adds hand-held wobble and shake offsets to the camera itself. Pointer deltas from H_input,
 * keyboard keys and H_Gamepad adjust the raw values (PaningX/Y/Z, Rot_X, Rot_Z, Zoom), which are
 * clamped and then smoothed into the *_targ values that are actually applied. Create_Camera_Holder
 * or Build_Camera_Holder must run before LateUpdate, because LateUpdate reads transform.parent
 * unguarded. The static CurCamera field records which rig is active, and the Activate methods
 * switch it by object name after disabling the previous rig.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
	//***********************************************************************************************
	void LateUpdate()
	{
		// Hand-held wobble: every 0.2–0.7 s a new random target offset within ±InHand_Amplituda is
		// drawn per axis, and the posOfs values are passed through H_math.Flow against those
		// targets.
		if(InHand_Mode)
		{
			CalcValue -= Time.deltaTime;
			if(CalcValue < 0f)
			{
				CalcValue = Random.Range(0.2f, 0.7f);
				TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			// Only the change in offset is applied (previous minus new), so the wobble adds to
			// whatever else moved localPosition this frame instead of overwriting it. Example:
			// posOfsX going from 0.10 to 0.12 adds −0.02 to x. The z part is replaced by the zoom
			// write at the end, which adds posOfsZ directly.
			float prevOfsX = posOfsX;
			float prevOfsY = posOfsY;
			float prevOfsZ = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, 99, 100);
			H_math.Flow(ref posOfsY, TARGposOfsY, 99, 100);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, 99, 100);
			prevOfsX -= posOfsX;
			prevOfsY -= posOfsY;
			prevOfsZ -= posOfsZ;
			transform.localPosition += new Vector3(prevOfsX, prevOfsY, prevOfsZ);
		}

		//* shaking
		float prevRotOfsX = XrotOfs;
		float prevRotOfsY = YrotOfs;
		float prevRotOfsZ = ZrotOfs;
		// Shake strength is the larger of the accumulated CamShk and the constant
		// RegularCameraShakingPower, so a regular shake continues after CamShk has decayed.
		float shakePower = CamShk;
		if(RegularCameraShakingPower > shakePower)		shakePower = RegularCameraShakingPower;
		if(shakePower > 0f)
		{
			// CamShk is capped at MaximalShakingAccumulation, then drops by ShakingFalloffSpeed
			// per second and stops at zero.
			if(CamShk > MaximalShakingAccumulation)		CamShk = MaximalShakingAccumulation;
			if(CamShk > 0f)
			{
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 0f)		CamShk = 0f;
			}
			// The timer runs down at 8 units per second, so a value r drawn from the frequency
			// range lasts r/8 seconds; for example 2 gives 0.25 s before new random rates are
			// drawn.
			CamShkCnt -= 8f * Time.deltaTime;
			if(CamShkCnt < 0)
			{
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				// These are rates per second, scaled by shakePower·0.3; they are added each frame
				// until the next draw.
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * shakePower * 0.3f;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * shakePower * 0.3f;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * shakePower * 0.3f;
			}
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		// Rotation offsets always go through Flow toward zero, even without shake, so they settle
		// once shakePower reaches 0.
		H_math.Flow(ref XrotOfs, 0f, 4, 5);
		H_math.Flow(ref YrotOfs, 0f, 4, 5);
		H_math.Flow(ref ZrotOfs, 0f, 4, 5);
		// As with the wobble, only this frame's change is applied. The X and Y changes are swapped
		// into position y and x at 1/100 scale; for example XrotOfs going from 0 to 0.5 gives −0.5
		// on the x rotation and −0.005 on local y.
		prevRotOfsX -= XrotOfs;
		prevRotOfsY -= YrotOfs;
		prevRotOfsZ -= ZrotOfs;
		transform.localPosition += new Vector3(prevRotOfsY * 0.01f, prevRotOfsX * 0.01f, prevRotOfsZ * 0.01f);
		Vector3 euler = transform.localRotation.eulerAngles;
		transform.localRotation = Quaternion.Euler(euler.x + prevRotOfsX, euler.y + prevRotOfsY, euler.z + prevRotOfsZ);

		//* paning
		if(!LockCameraControl)
		{
			// Negated sine and cosine of the yaw Rot_Z turn a screen-space drag into world X/Z, so
			// 3D panning follows the camera's heading.
			float dirSin = -H_math.GRADsin(Rot_Z);
			float dirCos = -H_math.GRADcos(Rot_Z);
			// Aligning sets the pan position to the object every frame; input deltas below are
			// added on top for this frame only.
			if(Pan_As_Align_To_Object != null && Pan_As_Align_Active)
			{
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}
			// Single-pointer panning is skipped while the second pointer is moving, so a
			// two-finger gesture does not also pan through pointer 0.
			if(Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if(Pan_2D)
				{
					PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[0].y * Pan_Speed * dirSin + H_input.Frame_delta[0].x * Pan_Speed * dirCos;
					PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * dirSin - H_input.Frame_delta[0].y * Pan_Speed * dirCos;
				}
			}
			if(Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if(Pan_2D)
				{
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[1].y * Pan_Speed * dirSin + H_input.Frame_delta[1].x * Pan_Speed * dirCos;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * dirSin - H_input.Frame_delta[1].y * Pan_Speed * dirCos;
				}
			}
			if(Pan_By_Keyboard)
			{
				float keyPanX = 0f;
				float keyPanY = 0f;
				// Fixed step per frame, not scaled by deltaTime. When opposite keys are both held,
				// the later check wins (Down over Up, Right over Left). Diagonal steps are cut to
				// 0.015 each, so the combined move stays near the single-key 0.02.
				if(Input.GetKey(Pan_key_Up))		keyPanY = 0.02f;
				if(Input.GetKey(Pan_key_Down))		keyPanY = -0.02f;
				if(Input.GetKey(Pan_key_Left))		keyPanX = -0.02f;
				if(Input.GetKey(Pan_key_Right))		keyPanX = 0.02f;
				if(keyPanX != 0f && keyPanY != 0f)
				{
					keyPanY *= 0.75f;
					keyPanX *= 0.75f;
				}
				if(Pan_2D)
				{
					PaningX += keyPanX * Pan_Speed;
					PaningY += keyPanY * Pan_Speed;
				}
				else
				{
					PaningX -= keyPanY * Pan_Speed * dirSin + keyPanX * Pan_Speed * dirCos;
					PaningZ += keyPanX * Pan_Speed * dirSin - keyPanY * Pan_Speed * dirCos;
				}
			}
			float padPanX = 0f;
			float padPanY = 0f;
			// The right stick is used only when the left stick gave exactly zero, and pressed
			// arrow buttons then override their axis. With no source enabled both values stay 0
			// and the pan below adds nothing.
			if(Pan_By_Gamepad_LStick)
			{
				padPanX = H_Gamepad.Input_LStick_X * 0.025f;
				padPanY = -H_Gamepad.Input_LStick_Y * 0.025f;
			}
			if(Pan_By_Gamepad_RStick && padPanX == 0f && padPanY == 0f)
			{
				padPanX = H_Gamepad.Input_RStick_X * 0.025f;
				padPanY = -H_Gamepad.Input_RStick_Y * 0.025f;
			}
			if(Pan_By_Gamepad_Arrows)
			{
				if(H_Gamepad.L_Up_KeyDowned)		padPanY = 0.02f;
				if(H_Gamepad.L_Down_KeyDowned)		padPanY = -0.02f;
				if(H_Gamepad.L_Left_KeyDowned)		padPanX = -0.02f;
				if(H_Gamepad.L_Right_KeyDowned)		padPanX = 0.02f;
				if(padPanX != 0f && padPanY != 0f)
				{
					padPanY *= 0.75f;
					padPanX *= 0.75f;
				}
			}
			if(Pan_2D)
			{
				PaningX += padPanX * Pan_Speed;
				PaningY += padPanY * Pan_Speed;
			}
			else
			{
				PaningX -= padPanY * Pan_Speed * dirSin + padPanX * Pan_Speed * dirCos;
				PaningZ += padPanX * Pan_Speed * dirSin - padPanY * Pan_Speed * dirCos;
			}
		}
		// Clamping runs even while LockCameraControl is set, so an aligned object outside the
		// limits is not followed past them.
		if(Pan_Limit)
		{
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}
		// Smoothing is applied twice per frame toward the raw pan; without smoothing the applied
		// value takes the raw value at once.
		if(Smooth_Camera_Paning)
		{
			for(int pass = 0; pass < 2; pass++)
			{
				H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
				H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
				H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			}
		}
		else
		{
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}
		// The holder is written in world space when it has no parent and in local space otherwise,
		// matching how the holder setup seeded the pan values.
		if(transform.parent.parent == null)
		{
			Vector3 holderPos = transform.parent.position;
			holderPos.x = PaningX_targ;
			holderPos.y = PaningY_targ;
			holderPos.z = PaningZ_targ;
			transform.parent.position = holderPos;
		}
		else
		{
			Vector3 holderPos = transform.parent.localPosition;
			holderPos.x = PaningX_targ;
			holderPos.y = PaningY_targ;
			holderPos.z = PaningZ_targ;
			transform.parent.localPosition = holderPos;
		}

		//* rotation
		if(Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
		{
			// Follow mode aims from the holder to the object: LookRotation's pitch goes to Rot_X
			// and its yaw to Rot_Z, replacing the earlier values before input is added.
			Vector3 lookDir = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion lookRot = Quaternion.LookRotation(lookDir);
			Rot_X = lookRot.eulerAngles.x;
			Rot_Z = lookRot.eulerAngles.y;
		}
		if(!LockCameraControl)
		{
			if(Rot_By_MouseMove)
			{
				if(Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)		Cursor.lockState = CursorLockMode.Locked;
				// Mouse axes are scaled by H_input.DivMultiplayer and 20 before Rot_Speed, and
				// this path runs every frame without needing a button.
				float mouseX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 20f;
				float mouseY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 20f;
				if(H_input.Invert_Y_axis)		Rot_X += mouseY * Rot_Speed;
				else							Rot_X -= mouseY * Rot_Speed;
				if(H_input.Invert_X_axis)		Rot_Z -= mouseX * Rot_Speed;
				else							Rot_Z += mouseX * Rot_Speed;
			}
			if(Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
			{
				if(H_input.Invert_Y_axis)		Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
				else							Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
				if(H_input.Invert_X_axis)		Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
				else							Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
			}
			if(Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if(H_input.Invert_Y_axis)		Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				else							Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
				if(H_input.Invert_X_axis)		Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
				else							Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
			}
			float rotInputZ = 0f;
			float rotInputX = 0f;
			if(Rot_By_Keyboard)
			{
				if(Input.GetKey(Rot_key_Up))		rotInputX = -0.015f;
				if(Input.GetKey(Rot_key_Down))		rotInputX = 0.015f;
				if(Input.GetKey(Rot_key_Left))		rotInputZ = 0.015f;
				if(Input.GetKey(Rot_key_Right))		rotInputZ = -0.015f;
				if(rotInputZ != 0f && rotInputX != 0f)
				{
					rotInputX *= 0.75f;
					rotInputZ *= 0.75f;
				}
			}
			// An enabled left stick overwrites any keyboard rotation, even at rest, because it
			// sets both values. The right stick is read only when both are still zero, and arrows
			// override per axis.
			if(Rot_By_Gamepad_LStick)
			{
				rotInputZ = -H_Gamepad.Input_LStick_X * 0.015f;
				rotInputX = H_Gamepad.Input_LStick_Y * 0.015f;
			}
			if(Rot_By_Gamepad_RStick && rotInputZ == 0f && rotInputX == 0f)
			{
				rotInputZ = -H_Gamepad.Input_RStick_X * 0.015f;
				rotInputX = H_Gamepad.Input_RStick_Y * 0.015f;
			}
			if(Rot_By_Gamepad_Arrows)
			{
				if(H_Gamepad.L_Up_KeyDowned)		rotInputX = -0.015f;
				if(H_Gamepad.L_Down_KeyDowned)		rotInputX = 0.015f;
				if(H_Gamepad.L_Left_KeyDowned)		rotInputZ = 0.015f;
				if(H_Gamepad.L_Right_KeyDowned)		rotInputZ = -0.015f;
				if(rotInputZ != 0f && rotInputX != 0f)
				{
					rotInputX *= 0.75f;
					rotInputZ *= 0.75f;
				}
			}
			if(H_input.Invert_Y_axis)		Rot_X += rotInputX * Rot_Speed;
			else							Rot_X -= rotInputX * Rot_Speed;
			if(H_input.Invert_X_axis)		Rot_Z -= rotInputZ * Rot_Speed;
			else							Rot_Z += rotInputZ * Rot_Speed;
		}
		if(Rot_Limited_X)
		{
			// Raises the window centre to at least 360 and shifts Rot_X to within 180 below it, so
			// the clamp works on one continuous range. Example: direction 0 gives centre 360;
			// Rot_X 10 becomes 370 and stays inside ±30 (330–390), while Rot_X 300 stays 300 and
			// is clamped to 330. Targ_Rot_X is clamped to the same window.
			float limitDirX = Rot_Limit_X_direction;
			while(limitDirX < 360f)				limitDirX += 360f;
			while(Rot_X > 360f)					Rot_X -= 360f;
			while(limitDirX - Rot_X > 180f)		Rot_X += 360f;
			H_math.Limit(ref Rot_X, limitDirX - Rot_Limit_X_value, limitDirX + Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X, limitDirX - Rot_Limit_X_value, limitDirX + Rot_Limit_X_value);
		}
		if(Rot_Limited_Z)
		{
			float limitDirZ = Rot_Limit_Z_direction;
			while(limitDirZ < 360f)				limitDirZ += 360f;
			while(Rot_Z > 360f)					Rot_Z -= 360f;
			while(limitDirZ - Rot_Z > 180f)		Rot_Z += 360f;
			H_math.Limit(ref Rot_Z, limitDirZ - Rot_Limit_Z_value, limitDirZ + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, limitDirZ - Rot_Limit_Z_value, limitDirZ + Rot_Limit_Z_value);
		}
		else if(Rot_Z > 360f)		Rot_Z -= 360f;
		else if(Rot_Z < 0f)			Rot_Z += 360f;
		if(Smooth_Camera_Rotation)
		{
			for(int pass = 0; pass < 2; pass++)
			{
				// Limited yaw lies in one continuous window, so plain Flow is used; unlimited yaw
				// wraps, so the angular variant is used. Pitch always uses plain Flow.
				if(Rot_Limited_Z)	H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
				else				H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
				H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}
		// Rot_Z is applied as the Euler y (yaw) and Rot_Y as the roll. World or local space again
		// depends on whether the holder has a parent.
		if(transform.parent.parent == null)		transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		else									transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);

		//* zoom
		if(!LockCameraControl)
		{
			// Keyboard and arrow zoom steps are per frame, not scaled by deltaTime; Invert_Zoom
			// swaps the direction for every zoom source.
			if(Zoom_By_Keyboard)
			{
				if(H_input.Invert_Zoom)
				{
					if(Input.GetKey(ZoomIn_key))		Zoom += 0.03f * Zoom_speed;
					if(Input.GetKey(ZoomOut_key))		Zoom -= 0.03f * Zoom_speed;
				}
				else
				{
					if(Input.GetKey(ZoomIn_key))		Zoom -= 0.03f * Zoom_speed;
					if(Input.GetKey(ZoomOut_key))		Zoom += 0.03f * Zoom_speed;
				}
			}
			// The same left-pad arrows also pan and rotate when those options are on, so one press
			// can drive several of them at once.
			if(Zoom_Gamepad_Arrows)
			{
				if(H_input.Invert_Zoom)
				{
					if(H_Gamepad.L_Up_KeyDowned)		Zoom += 0.03f * Zoom_speed;
					if(H_Gamepad.L_Down_KeyDowned)		Zoom -= 0.03f * Zoom_speed;
				}
				else
				{
					if(H_Gamepad.L_Up_KeyDowned)		Zoom -= 0.03f * Zoom_speed;
					if(H_Gamepad.L_Down_KeyDowned)		Zoom += 0.03f * Zoom_speed;
				}
			}
			if(Zoom_Gamepad_Left_Stick)
			{
				if(H_input.Invert_Zoom)		Zoom -= H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
				else						Zoom += H_Gamepad.Input_LStick_Y * 0.04f * Zoom_speed;
			}
			if(Zoom_Gamepad_Right_Stick)
			{
				if(H_input.Invert_Zoom)		Zoom -= H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
				else						Zoom += H_Gamepad.Input_RStick_Y * 0.04f * Zoom_speed;
			}
			// A double tap snaps to the limit farther from the current zoom, and ties go to
			// Zoom_min. Example: with range 2–10 and Zoom 3, the distances are 7 and 1, so Zoom
			// becomes 10.
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
			{
				float distToMax = Mathf.Abs(Zoom - Zoom_max);
				float distToMin = Mathf.Abs(Zoom - Zoom_min);
				if(distToMax > distToMin)	Zoom = Zoom_max;
				else						Zoom = Zoom_min;
			}
		}
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
		// Zoom uses the pan smoothing power, applied twice per frame; the clamp above runs even
		// while control is locked.
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		Vector3 camPos = transform.localPosition;
		// The camera sits Zoom_targ behind the holder along its local z, plus the hand-held z
		// offset.
		camPos.z = -Zoom_targ + posOfsZ;
		transform.localPosition = camPos;
	}
	//***********************************************************************************************
	void Create_Camera_Holder()
	{
		// Inserts a holder between the camera and its former parent. The holder is placed Zoom
		// units ahead of the camera, so once LateUpdate sets local z to −Zoom, the camera returns
		// to its starting spot, now circling the holder.
		if(InitialCamera)	CamHolder = new GameObject("william");
		else				CamHolder = new GameObject("xana");
		CamHolder.transform.position = transform.position + transform.forward * Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)		CamHolder.transform.parent = transform.parent;
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
		// Raw and smoothed values are seeded from the holder in the same space LateUpdate writes
		// them, with targets equal to the raw values so the first frame does not glide. Euler y
		// becomes Rot_Z and Euler z becomes Rot_Y.
		if(CamHolder.transform.parent == null)
		{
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
		Zoom_targ = Zoom;
		// Only an InitialCamera that finds no CurCamera yet becomes current; every other rig
		// disables its script, its Camera and any AudioListener. A Camera component on this object
		// is required.
		if(!InitialCamera)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)			GetComponent<AudioListener>().enabled = false;
			GetComponent<Camera>().enabled = false;
		}
		else if(CurCamera == null)
		{
			CurCamera = this;
			GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			if(CurCamera.Rot_By_MouseMove_lock_cursor)		H_input.Hide_Cursor();
			else											H_input.Unlock_Cursor();
			Camera.SetupCurrent(GetComponent<Camera>());
		}
		else
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)			GetComponent<AudioListener>().enabled = false;
			GetComponent<Camera>().enabled = false;
		}
	}
	//* cur camera
	//***********************************************************************************************
	public static void Activate_Camera (string CameraName)
	{
		// Disables the current rig before looking up the new one. If no active object with that
		// name and a Camera exists, nothing is enabled and CurCamera still refers to the disabled
		// rig.
		if(CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = false;
		}
		GameObject obj = GameObject.Find(CameraName);
		if(obj != null)		if(obj.GetComponent<Camera>() != null)
		{
			// The found object is expected to carry H_camera too, since its fields are read right
			// after.
			CurCamera = obj.GetComponent<H_camera>();
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = true;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = true;
			
			// Cursor state follows the newly active rig's lock setting; here the non-locking
			// branch calls H_input.Toggle_Cursor.
			if(CurCamera.Rot_By_MouseMove_lock_cursor
      )		
      {
        Cursor.lockState = CursorLockMode.Locked;
        H_input.Hide_Cursor();
      }
			else	
      {
        H_input.Toggle_Cursor();
        Cursor.lockState = CursorLockMode.None;
      }
			
			
			// Each activation sets orthographic transparency sorting and makes this Camera current
			// through Camera.SetupCurrent.
			obj.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			Camera.SetupCurrent(obj.GetComponent<Camera>());
		}
	}
	//***********************************************************************************************
	public static void Activate_Camera_Holder(string CameraName)
	{
		// Same switching steps as Activate_Camera, except the non-locking branch calls
		// H_input.Show_Cursor.
		if(CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = false;
		}
		GameObject obj = GameObject.Find(CameraName);
		if(obj != null)		if(obj.GetComponent<Camera>() != null)
		{
			CurCamera = obj.GetComponent<H_camera>();
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = true;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = true;
			
			if(CurCamera.Rot_By_MouseMove_lock_cursor
      )		
      {
        Cursor.lockState = CursorLockMode.Locked;
        H_input.Hide_Cursor();
      }
			else
      {
        H_input.Show_Cursor();
        Cursor.lockState = CursorLockMode.None;
      }
			
			
			obj.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			Camera.SetupCurrent(obj.GetComponent<Camera>());
		}
	}
	//***********************************************************************************************
	public static void Deliging_Camera(string CameraName)
  {
		// Same switching steps again, except the locking branch calls H_input.Lock_Cursor rather
		// than Hide_Cursor.
		if(CurCamera != null)
		{
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = false;
		}
		GameObject obj = GameObject.Find(CameraName);
		if(obj != null)		if(obj.GetComponent<Camera>() != null)
		{
			CurCamera = obj.GetComponent<H_camera>();
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = true;
			if(CurCamera.GetComponent<AudioListener>() != null)			CurCamera.GetComponent<AudioListener>().enabled = true;
			
			if(CurCamera.Rot_By_MouseMove_lock_cursor
      )		
      {
        Cursor.lockState = CursorLockMode.Locked;
        H_input.Lock_Cursor();
      }
			else
      {                 
        H_input.Toggle_Cursor();
        Cursor.lockState = CursorLockMode.None;
      }
			
			
			obj.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
			Camera.SetupCurrent(obj.GetComponent<Camera>());
		}
	}
	//***********************************************************************************************
	void Build_Camera_Holder()
	{
		// Same holder setup as Create_Camera_Holder, with different names.
		if(InitialCamera)	CamHolder = new GameObject("color_");
		else				CamHolder = new GameObject(": ");
		CamHolder.transform.position = transform.position + transform.forward * Zoom;
		CamHolder.transform.rotation = transform.rotation;
		if(transform.parent != null)		CamHolder.transform.parent = transform.parent;
		transform.parent = CamHolder.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
		if(CamHolder.transform.parent == null)
		{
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
		Zoom_targ = Zoom;
		if(!InitialCamera)
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)			GetComponent<AudioListener>().enabled = false;
			GetComponent<Camera>().enabled = false;
		}
		else if(CurCamera == null)
		{
			CurCamera = this;
			// Unlike Create_Camera_Holder, the first initial camera here keeps the Default
			// transparency sort mode and calls H_input.Lock_Cursor when cursor locking is set.
			GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
			if(CurCamera.Rot_By_MouseMove_lock_cursor)		H_input.Lock_Cursor();
			else											H_input.Unlock_Cursor();
			Camera.SetupCurrent(GetComponent<Camera>());
		}
		else
		{
			enabled = false;
			if(GetComponent<AudioListener>() != null)			GetComponent<AudioListener>().enabled = false;
			GetComponent<Camera>().enabled = false;
		}
	}
	//***********************************************************************************************
}
