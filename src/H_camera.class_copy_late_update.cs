/*
 * Drives a camera rig each frame: this object is the camera, and it controls the position and
 * rotation of its parent pivot. Mouse, touch, keyboard and gamepad input (read through H_input and
 * H_Gamepad) moves pan and rotation targets. Those targets may be limited, then trailed by
 * smoothed copies, and the copies are written to the parent. Zoom becomes the camera's local z
 * distance. A hand-sway layer and a shake layer nudge the camera's own local position and rotation
 * by per-frame deltas. LockCameraControl skips only the input sections, and the static PreToSet
 * switches the active camera by name, recording it in CurCamera.
 */
using UnityEngine;

public class H_camera : MonoBehaviour {
	/// <summary>
	/// When true, every input-reading block is skipped, but following, limits, smoothing and
	/// placement still run, so the rig keeps settling toward its last targets.
	/// </summary>
	public bool LockCameraControl=false;

	/// <summary>
	/// Shared by all instances and set only by PreToSet, which also uses it to turn off the
	/// previously active camera.
	/// </summary>
	public static H_camera CurCamera=null;


	public bool Smooth_Camera_Paning=true;
	public bool Smooth_Camera_Rotation=true;
	/// <summary>
	/// Passed as the rate arguments to H_math.Flow for pan and zoom smoothing; SmoothPowerRotMin0
	/// plays the same part for rotation.
	/// </summary>
	public int SmoothPowerPanMin0=250;
	public int SmoothPowerRotMin0=50;
		
	
	public bool InHand_Mode=false;
	public float InHand_Amplituda=0.5f;


	public bool Pan_2D=false;


	public Transform Pan_As_Align_To_Object=null;
	public bool Pan_As_Align_Active=true;


	public float Pan_Speed=0.08f;

	
	public bool Pan_By_LMB_or_Finger=true;
	public bool Pan_By_RMB_or_TwoFingers=true;
	public bool Pan_By_Gamepad_Arrows=true;
	public bool Pan_By_Gamepad_LStick=true;
	public bool Pan_By_Gamepad_RStick=true;
	public bool Pan_By_Keyboard=true;
	public KeyCode Pan_key_Up=KeyCode.W;
	public KeyCode Pan_key_Down=KeyCode.S;
	public KeyCode Pan_key_Left=KeyCode.A;
	public KeyCode Pan_key_Right=KeyCode.D;


	public bool Pan_Limit=true;
	public Vector2 Pan_Limit_X_min_max=new Vector2(-2,2);
	public Vector2 Pan_Limit_Y_min_max=new Vector2(-2,2);
	public Vector2 Pan_Limit_Z_min_max=new Vector2(-3,6);



	public Transform Rot_As_Fallow_object=null;
	public bool Rot_As_Fallow_Active=true;

	public bool Rot_Limited_X=true;
	public float Rot_Limit_X_direction=-20;
	public float Rot_Limit_X_value=30;

	public bool Rot_Limited_Z=false;
	public float Rot_Limit_Z_direction=0;
	public float Rot_Limit_Z_value=90;

	public float Rot_Speed=0.35f;


	public bool Rot_By_MouseMove=true;
	public bool Rot_By_MouseMove_lock_cursor=true;
	public bool Rot_By_LMB_or_Finger=false;
	public bool Rot_By_RMB_or_TwoFingers=false;
	public bool Rot_By_Gamepad_Arrows=false;
	public bool Rot_By_Gamepad_LStick=false;
	public bool Rot_By_Gamepad_RStick=false;
	public bool Rot_By_Keyboard=false;
	public KeyCode Rot_key_Up=KeyCode.UpArrow;
	public KeyCode Rot_key_Down=KeyCode.DownArrow;
	public KeyCode Rot_key_Left=KeyCode.LeftArrow;
	public KeyCode Rot_key_Right=KeyCode.RightArrow;



	public bool Zoom_By_Keyboard=false;
	public bool Zoom_By_Doubletap_or_Click=false;
	
	public KeyCode ZoomIn_key=KeyCode.Q;
	public KeyCode ZoomOut_key=KeyCode.Z;
	
	public bool Zoom_Gamepad_Arrows=false;
	public bool Zoom_Gamepad_Left_Stick=false;
	public bool Zoom_Gamepad_Right_Stick=false;
	public float Zoom_speed=0.25f;
	
	/// <summary>
	/// Target distance behind the pivot; Zoom_targ trails it and is used negated as local z. With
	/// the defaults min and max are both 5, so zoom stays at 5 until they are spread apart.
	/// </summary>
	public float Zoom=5;
	public float Zoom_min=5;
	public float Zoom_max=5;
	
	float Zoom_targ=5;

	
	public float MaximalShakingAccumulation=2;
	public float ShakingFalloffSpeed=0.6f;
	public float ShakingAmplitude=0.3f;
	public float ShakingFrequencyMin=0.17f;
	public float ShakingFrequencyMax=0.35f;

	/// <summary>
	/// A floor for shaking strength: the shake uses whichever is larger of this and the decaying
	/// accumulated value, so a nonzero value keeps the camera shaking steadily.
	/// </summary>
	public float RegularCameraShakingPower=0;

	/// <summary>
	/// Pan and rotation targets that input writes; Rot_Z is used as the Euler y angle (yaw), Rot_X
	/// as pitch, and Rot_Y as roll applied without smoothing.
	/// </summary>
	public float PaningX;public float PaningY;public float PaningZ;
	public float Rot_X;public float Rot_Z;public float Rot_Y;
	
	/// <summary>
	/// Smoothed copies that trail PaningX/Y/Z and are what actually get written to the parent's
	/// position.
	/// </summary>
	float PaningX_targ;float PaningY_targ;float PaningZ_targ;
	/// <summary>
	/// Countdown in seconds until the next hand-sway target is picked.
	/// </summary>
	float CalcValue=0;
	
	
	/// <summary>
	/// Random sway target; posOfs trails it, and only the change in posOfs each frame is added to
	/// the camera's local position.
	/// </summary>
	float TARGposOfsX=0;
	float TARGposOfsY=0;
	float TARGposOfsZ=0;
	
	float posOfsX=0;
	float posOfsY=0;
	float posOfsZ=0;
		
	
	/// <summary>
	/// CamShk is the accumulated shake strength, CamShkCnt the countdown to new random shake
	/// speeds, the rand*keep values those speeds, and the *rotOfs values the running shake offsets.
	/// </summary>
	float CamShk=0;
	float CamShkCnt=0;
	float randYkeep=0;
	float randXkeep=0;
	float randZkeep=0;
	float YrotOfs=0;
	float XrotOfs=0;
	float ZrotOfs=0;
	
	
	
	/// <summary>
	/// Smoothed pitch and yaw that trail Rot_X and Rot_Z and are written to the parent's rotation.
	/// </summary>
	float Targ_Rot_X;float Targ_Rot_Z;

	
	void LateUpdate(){
		//*************************************THE HAND SIMULANT
		
		if(InHand_Mode){
			CalcValue-=Time.deltaTime;
			// Every 2 to 5 seconds a new sway target is drawn within plus or minus
			// InHand_Amplituda on each axis.
			if(CalcValue<0){CalcValue=Random.Range(2.0f,5.0f);TARGposOfsX=Random.Range(-InHand_Amplituda,InHand_Amplituda);TARGposOfsY=Random.Range(-InHand_Amplituda,InHand_Amplituda);TARGposOfsZ=Random.Range(-InHand_Amplituda,InHand_Amplituda);}
			
			// The offset is applied as a delta (old minus new) rather than assigned, so it adds
			// onto other local-position changes this frame instead of overwriting them.
			float CalcValX=posOfsX;
			float CalcValY=posOfsY;
			float CalcValZ=posOfsZ;
			
			H_math.Flow(ref posOfsX,TARGposOfsX,6,5);
			H_math.Flow(ref posOfsY,TARGposOfsY,6,4);
			H_math.Flow(ref posOfsZ,TARGposOfsZ,6,5);
			
			CalcValX=CalcValX-posOfsX;
			CalcValY=CalcValY-posOfsY;
			CalcValZ=CalcValZ-posOfsZ;
	
			transform.localPosition+=new Vector3(CalcValX,CalcValY,CalcValZ);
		}
		
		//**************************************THE CAMERA SHAKING
		float BACK_CAM_XofsRot=XrotOfs;
		float BACK_CAM_YofsRot=YrotOfs;
		float BACK_CAM_ZofsRot=ZrotOfs;
		
		float TotalShakingPower=CamShk;if(RegularCameraShakingPower>TotalShakingPower){TotalShakingPower=RegularCameraShakingPower;}
		if(TotalShakingPower>0.001f){
			// Accumulated shake is capped at MaximalShakingAccumulation, decays while above 0.001
			// and is cleared to zero once below 0.01.
			if(CamShk>MaximalShakingAccumulation){CamShk=MaximalShakingAccumulation;}
			if(CamShk>0.001f){CamShk-=ShakingFalloffSpeed*Time.deltaTime;if(CamShk<0.01f){CamShk=0;}}
			
			
			// The countdown drops by 100 per second while new values are drawn from 0.17 to 0.35
			// by default, so at 60 frames per second (about 1.67 per frame) fresh random shake
			// speeds are picked every frame.
			CamShkCnt-=Time.deltaTime*100;
			
			if(CamShkCnt<0){
				CamShkCnt=Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
				
				// Speeds scale with the current shaking power and are integrated into the rotation
				// offsets over deltaTime below.
				randYkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*TotalShakingPower*1;
				randXkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*TotalShakingPower*0.9f;
				randZkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*TotalShakingPower*0.9f;
			}
			
			XrotOfs+=randXkeep*Time.deltaTime;
			YrotOfs+=randYkeep*Time.deltaTime;
			ZrotOfs+=randZkeep*Time.deltaTime;
		}
		// These run even with no shaking, pulling the offsets back toward zero so the camera
		// returns to rest after a shake ends.
		H_math.Flow(ref XrotOfs,0,3,4);
		H_math.Flow(ref YrotOfs,0,8,9);
		H_math.Flow(ref ZrotOfs,0,2,3);
		
		// Same delta pattern as the sway: the old offsets were kept, the offsets advanced, and
		// only the difference is applied to position and rotation.
		BACK_CAM_XofsRot=BACK_CAM_XofsRot-XrotOfs;
		BACK_CAM_YofsRot=BACK_CAM_YofsRot-YrotOfs;
		BACK_CAM_ZofsRot=BACK_CAM_ZofsRot-ZrotOfs;
		
		
		// The shake deltas also nudge local position: the yaw delta moves x, the pitch delta y and
		// the roll delta z.
		transform.localPosition+=new Vector3(BACK_CAM_YofsRot*0.4f,BACK_CAM_XofsRot*0.3f,BACK_CAM_ZofsRot*0.1f);
		
		
		Vector3 v3rot=transform.localRotation.eulerAngles;
		// Adds the deltas to the current local Euler angles, so shake rotation accumulates with
		// the camera's existing rotation rather than replacing it.
		transform.localRotation=Quaternion.Euler(v3rot.x+BACK_CAM_XofsRot,v3rot.y+BACK_CAM_YofsRot,v3rot.z+BACK_CAM_ZofsRot);
				
		//**************************************END of SHAKING
		
		
		
		if(!LockCameraControl){
			// Negated sine and cosine of the yaw turn drags and key directions into world X/Z
			// movement that follows where the camera faces. An active alignment object then resets
			// the pan target to its position every frame, so input below only shifts it for the
			// current frame.
			float ALPHAsin=-H_math.GRADsin(Rot_Z);
			float BETAcos=-H_math.GRADcos(Rot_Z);

			//********переменные для положения
			if(Pan_As_Align_To_Object!=null && Pan_As_Align_Active){PaningX=Pan_As_Align_To_Object.position.x; PaningY=Pan_As_Align_To_Object.position.y; PaningZ=Pan_As_Align_To_Object.position.z;}
			
			
			//*************************************Pan Using Mouse
			if(Pan_By_LMB_or_Finger && (H_input.Moving[0]==true) && (H_input.Moving[1]==false)){
				// The first pointer pans only while the second is not moving, so a two-finger
				// gesture goes to the next block alone. In 2D mode the drag moves X/Y opposite to
				// the pointer; otherwise it moves X/Z rotated by the yaw.
				if(Pan_2D){PaningX-=H_input.Frame_delta[0].x*Pan_Speed;PaningY-=H_input.Frame_delta[0].y*Pan_Speed;}
				else{PaningX+=H_input.Frame_delta[0].y*Pan_Speed*ALPHAsin+H_input.Frame_delta[0].x*Pan_Speed*BETAcos;
				    PaningZ-=H_input.Frame_delta[0].x*Pan_Speed*ALPHAsin-H_input.Frame_delta[0].y*Pan_Speed*BETAcos;}
			}
			
			
			if(Pan_By_RMB_or_TwoFingers && (H_input.Moving[1])){
				if(Pan_2D){PaningX-=H_input.Frame_delta[1].x*Pan_Speed;PaningY-=H_input.Frame_delta[1].y*Pan_Speed;}
				else{PaningX+=H_input.Frame_delta[1].y*Pan_Speed*ALPHAsin+H_input.Frame_delta[1].x*Pan_Speed*BETAcos; 
				    PaningZ-=H_input.Frame_delta[1].x*Pan_Speed*ALPHAsin-H_input.Frame_delta[1].y*Pan_Speed*BETAcos;}
			}
			
			//***************************************Pan Using Keyboard
			if(Pan_By_Keyboard){
				float keyPowerX=0;float keyPowerY=0;
				if(Input.GetKey(Pan_key_Up)){keyPowerY=1;}
				if(Input.GetKey(Pan_key_Down)){keyPowerY=-1;}
				if(Input.GetKey(Pan_key_Left)){keyPowerX=-1;}
				if(Input.GetKey(Pan_key_Right)){keyPowerX=1;}
				// Diagonals are scaled by 0.707 so their length stays about 1 (0.707² + 0.707² ≈
				// 1) instead of 1.41.
				if(keyPowerX!=0 && keyPowerY!=0){
					keyPowerY*=0.707f;keyPowerX*=0.707f;
				}
				if(Pan_2D){
					PaningX+=keyPowerX*Pan_Speed;
					PaningY+=keyPowerY*Pan_Speed;
				}
				else{
					PaningX-=keyPowerY*Pan_Speed*ALPHAsin+keyPowerX*Pan_Speed*BETAcos;
					PaningZ+=keyPowerX*Pan_Speed*ALPHAsin-keyPowerY*Pan_Speed*BETAcos;
				}
			}
			
			//***************************************Pan Using Gamepad
			float Xcross=0;float Ycross=0;
			// The right stick is read only when the left stick gave no movement; arrow buttons
			// then override whichever axis they press.
			if(Pan_By_Gamepad_LStick){Xcross=H_Gamepad.Input_LStick_X*80;Ycross=-H_Gamepad.Input_LStick_Y*120;}
			if(Pan_By_Gamepad_RStick && Xcross==0 && Ycross==0){Xcross=H_Gamepad.Input_RStick_X*147;Ycross=-H_Gamepad.Input_RStick_Y*235;}
			if(Pan_By_Gamepad_Arrows){
				if(H_Gamepad.L_Up_KeyDowned){Ycross=25.5f;}
				if(H_Gamepad.L_Down_KeyDowned){Ycross=-25.5f;}
				if(H_Gamepad.L_Left_KeyDowned){Xcross=-27.4f;}
				if(H_Gamepad.L_Right_KeyDowned){Xcross=27.4f;}
				if(Xcross!=0 && Ycross!=0){
					Ycross*=0.707f;Xcross*=0.707f;
				}
			}
			if(Pan_2D){
				PaningX+=Xcross*Pan_Speed;
				PaningY+=Ycross*Pan_Speed;
			}
			else{
				PaningX-=Ycross*Pan_Speed*ALPHAsin+Xcross*Pan_Speed*BETAcos;
				PaningZ+=Xcross*Pan_Speed*ALPHAsin-Ycross*Pan_Speed*BETAcos;
			}
		}
		// Each axis goes to H_math.Limit with the x and y of its Vector2 as bounds before
		// smoothing, so the smoothed position only chases bounded targets.
		if(Pan_Limit){
			H_math.Limit(ref PaningX,Pan_Limit_X_min_max.x,Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY,Pan_Limit_Y_min_max.x,Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ,Pan_Limit_Z_min_max.x,Pan_Limit_Z_min_max.y);
		}
		if(Smooth_Camera_Paning){
			// Flow runs twice per axis per frame, with the last argument differing by one between
			// passes; with smoothing off the targets are copied straight through.
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0+0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0+0,SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0+0,SmoothPowerPanMin0+0);
			
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0+0,SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0+0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0+0,SmoothPowerPanMin0+0);

		}
		else{PaningX_targ=PaningX;PaningY_targ=PaningY;PaningZ_targ=PaningZ;}
		
		// transform.parent must exist. A top-level pivot gets a world position and a nested one a
		// local position, so pan values are in the grandparent's space when there is one.
		if(transform.parent.parent==null){
			Vector3 v3temp=transform.parent.position;
			v3temp.x=PaningX_targ;v3temp.y=PaningY_targ;v3temp.z=PaningZ_targ;
			transform.parent.position=v3temp;}
		else{
			Vector3 v3temp=transform.parent.localPosition;
			v3temp.x=PaningX_targ;v3temp.y=PaningY_targ;v3temp.z=PaningZ_targ;
			transform.parent.localPosition=v3temp;
		}
		
		//***************Rotation from Align to obj
		if(Rot_As_Fallow_object!=null && Rot_As_Fallow_Active){
			// Pitch and yaw come from the direction from the pivot to the followed object;
			// rotation input below still adds on top within this frame.
			Vector3 vectorFROM=Rot_As_Fallow_object.position-transform.parent.position;
			Quaternion nuthin=Quaternion.LookRotation(vectorFROM);
			Rot_X=nuthin.eulerAngles.x;Rot_Z=nuthin.eulerAngles.y;
		}
		//*********************************
		
		
		
		
		//**************Rot*******************************
		if(!LockCameraControl){
			if(Rot_By_MouseMove){
				if(Rot_By_MouseMove_lock_cursor){
					// The cursor is switched to Locked whenever it is not locked already.
					if(Cursor.lockState!=CursorLockMode.Locked){Cursor.lockState=CursorLockMode.Locked;}
				}
				
				// Mouse-look needs no button held, is scaled by H_input.DivMultiplayer, and is
				// weighted 220 horizontally against 120 vertically.
				float RotXagument=Input.GetAxis("Mouse X")*H_input.DivMultiplayer*220;
				float RotYagument=Input.GetAxis("Mouse Y")*H_input.DivMultiplayer*120;
				
				if(H_input.Invert_Y_axis){Rot_X+=RotYagument*Rot_Speed;}
				else{Rot_X-=RotYagument*Rot_Speed;}
				
				if(H_input.Invert_X_axis){Rot_Z-=RotXagument*Rot_Speed;}
				else{Rot_Z+=RotXagument*Rot_Speed;}
			}
			
			
			//*************************************Rot Using Mouse
			if(Rot_By_LMB_or_Finger && (H_input.Moving[0]==true) && (H_input.Moving[1]==false)){
				if(H_input.Invert_Y_axis){Rot_X+=H_input.Frame_delta[0].y*Rot_Speed;}
				else{Rot_X-=H_input.Frame_delta[0].y*Rot_Speed;}
				
				if(H_input.Invert_X_axis){Rot_Z-=H_input.Frame_delta[0].x*Rot_Speed;}
				else{Rot_Z+=H_input.Frame_delta[0].x*Rot_Speed;}
			}
			
			
			if(Rot_By_RMB_or_TwoFingers && (H_input.Moving[1])){
				if(H_input.Invert_Y_axis){Rot_X+=H_input.Frame_delta[1].y*Rot_Speed;}
				else{Rot_X-=H_input.Frame_delta[1].y*Rot_Speed;}
				
				if(H_input.Invert_X_axis){Rot_Z-=H_input.Frame_delta[1].x*Rot_Speed;}
				else{Rot_Z+=H_input.Frame_delta[1].x*Rot_Speed;}
			}
				
			//***************************************Rot Using Keyboard
			
			float keyPowerZ=0;float keyPowerX=0;
			// Keyboard values are only a starting point: an enabled left stick overwrites both,
			// the right stick fills in only when both are still zero, and gamepad arrows overwrite
			// per axis.
			if(Rot_By_Keyboard){
				if(Input.GetKey(Rot_key_Up)){keyPowerX=1;}
				if(Input.GetKey(Rot_key_Down)){keyPowerX=-1;}
				if(Input.GetKey(Rot_key_Left)){keyPowerZ=-1;}
				if(Input.GetKey(Rot_key_Right)){keyPowerZ=1;}
				if(keyPowerZ!=0 && keyPowerX!=0){
					keyPowerX*=0.9f;keyPowerZ*=0.85f;
				}

			}
			
			//***************************************Rot Using Gamepad
			
		
			if(Rot_By_Gamepad_LStick){
				keyPowerZ=-H_Gamepad.Input_LStick_X*5;keyPowerX=H_Gamepad.Input_LStick_Y*3;
			}
			if(Rot_By_Gamepad_RStick && keyPowerZ==0 && keyPowerX==0){
				keyPowerZ=-H_Gamepad.Input_RStick_X*2;keyPowerX=H_Gamepad.Input_RStick_Y*0.9f;
			}
			if(Rot_By_Gamepad_Arrows){
				if(H_Gamepad.L_Up_KeyDowned){keyPowerX=4.3f;}
				if(H_Gamepad.L_Down_KeyDowned){keyPowerX=3.6f;}
				if(H_Gamepad.L_Left_KeyDowned){keyPowerZ=0.8f;}
				if(H_Gamepad.L_Right_KeyDowned){keyPowerZ=0.7f;}
				if(keyPowerZ!=0 && keyPowerX!=0){
					keyPowerX*=0.9f;keyPowerZ*=0.85f;
				}
			}
			
				
			
			// Applied once per frame without deltaTime, so key and stick rotation speed follows
			// the frame rate.
			if(H_input.Invert_Y_axis){Rot_X+=keyPowerX*Rot_Speed;}
			else{Rot_X-=keyPowerX*Rot_Speed;}
			if(H_input.Invert_X_axis){Rot_Z-=keyPowerZ*Rot_Speed;}
			else{Rot_Z+=keyPowerZ*Rot_Speed;}
			
	
		}
		
		
		//****************Rot_limits****************

		if(Rot_Limited_X){
			// Example with defaults: direction -20 becomes 340, and the range is 310 to 370. A
			// pitch of 10 is 330 below 340, so it becomes 370, which is allowed; a pitch of 0
			// becomes 360.
			float ALPHAangle=Rot_Limit_X_direction;
			while(ALPHAangle<0){ALPHAangle+=360;}
			while((Rot_X-ALPHAangle)>180){Rot_X-=360;}
			while((ALPHAangle-Rot_X)>180){Rot_X+=360;}
			H_math.Limit(ref Rot_X,ALPHAangle-Rot_Limit_X_value,ALPHAangle+Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X,ALPHAangle-Rot_Limit_X_value,ALPHAangle+Rot_Limit_X_value);
		}
		
		if(Rot_Limited_Z){
			float BETAangle=Rot_Limit_Z_direction;
			while(BETAangle<0){BETAangle+=360;}
			// Yaw is first brought to 180 or less, then raised while more than 180 below the
			// direction. Example: direction 0, value 90, yaw 270 becomes -90, the lower edge of
			// -90 to 90.
			while(Rot_Z>180){Rot_Z-=360;}
			while((BETAangle-Rot_Z)>180){Rot_Z+=360;}
			H_math.Limit(ref Rot_Z,BETAangle-Rot_Limit_Z_value,BETAangle+Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z,BETAangle-Rot_Limit_Z_value,BETAangle+Rot_Limit_Z_value);
		}
		else{
			// A single correction per frame keeps free yaw within 0 to 360 as long as it changes
			// by less than 360 per frame.
			if(Rot_Z>360){Rot_Z-=360;}
			if(Rot_Z<0){Rot_Z+=360;}
		}
		
		//*********************************************
		if(Smooth_Camera_Rotation){
			// Limited yaw stays in one contiguous range and uses Flow; free yaw wraps between 0
			// and 360, so it goes through AngularFlow_GRAD instead.
			if(Rot_Limited_Z){
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0+0,SmoothPowerRotMin0+1);
			}
			else{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0+0,SmoothPowerRotMin0+0);
			}
			H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0+0,SmoothPowerRotMin0+1);
			
			if(Rot_Limited_Z){
				H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0+0,SmoothPowerRotMin0+0);
			}
			else{
				H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0+0,SmoothPowerRotMin0+1);
			}
			
			
			H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0+0,SmoothPowerRotMin0+0);
		}
		else{Targ_Rot_Z=Rot_Z;Targ_Rot_X=Rot_X;}
		if(transform.parent.parent==null){
		// Roll comes straight from Rot_Y, unsmoothed and not changed by input here.
		transform.parent.rotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);}
		else{transform.parent.localRotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);}
		
		if(!LockCameraControl){
			// Zoom steps are fixed amounts per frame scaled by Zoom_speed, with different sizes
			// for in, out and each inversion setting.
			if(Zoom_By_Keyboard){
				if(H_input.Invert_Zoom){
					if(Input.GetKey(ZoomIn_key)){Zoom+=0.2f*Zoom_speed;}
					if(Input.GetKey(ZoomOut_key)){Zoom-=0.1f*Zoom_speed;}
				}
				else{
					if(Input.GetKey(ZoomIn_key)){Zoom-=0.25f*Zoom_speed;}
					if(Input.GetKey(ZoomOut_key)){Zoom+=0.45f*Zoom_speed;}
				}
			}
			if(Zoom_Gamepad_Arrows){
				if(H_input.Invert_Zoom){
					if(H_Gamepad.L_Up_KeyDowned){Zoom+=0.4f*Zoom_speed;}
					if(H_Gamepad.L_Down_KeyDowned){Zoom-=0.05f*Zoom_speed;}
				}
				else{
					if(H_Gamepad.L_Up_KeyDowned){Zoom-=0.35f*Zoom_speed;}
					if(H_Gamepad.L_Down_KeyDowned){Zoom+=0.2f*Zoom_speed;}
				}
			}
			
			if(Zoom_Gamepad_Left_Stick){
				if(H_input.Invert_Zoom){
					Zoom-=H_Gamepad.Input_LStick_Y*0.5f*Zoom_speed;
				}
				else{
					Zoom+=H_Gamepad.Input_LStick_Y*0.5f*Zoom_speed;
				}
			}
			
			if(Zoom_Gamepad_Right_Stick){
				if(H_input.Invert_Zoom){
					Zoom-=H_Gamepad.Input_RStick_Y*0.33f*Zoom_speed;
				}
				else{
					Zoom+=H_Gamepad.Input_RStick_Y*0.2f*Zoom_speed;
				}
			}
			
			
			// A double click or tap jumps to whichever end of the zoom range is farther. Example:
			// min 2, max 10, Zoom 3: the distance of 7 to max beats 1 to min, so Zoom becomes 10.
			if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap){
				float ALPHAdistToMax=Mathf.Abs(Zoom-Zoom_max);
				float BETAdistToMIN=Mathf.Abs(Zoom-Zoom_min);
				
				if(ALPHAdistToMax>BETAdistToMIN){Zoom=Zoom_max;}
				else{Zoom=Zoom_min;}
			}
		}
		// Limiting and smoothing run even when control is locked, so a Zoom value set from outside
		// still eases in.
		H_math.Limit(ref Zoom,Zoom_min,Zoom_max);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0+0,SmoothPowerPanMin0+0);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0+0,SmoothPowerPanMin0+1);
		// Overwriting local z replaces the z changes that sway and shake added earlier this frame,
		// and posOfsZ is added here directly instead.
		Vector3 vv=transform.localPosition;vv.z=-Zoom_targ+posOfsZ;
		transform.localPosition=vv;
		
		//*******************************************************
		
	}

	
	
	
	/// <summary>
	/// Switches the active camera by GameObject name. If the name is not found or the object has no
	/// Camera, the old camera stays disabled and CurCamera keeps pointing to it.
	/// </summary>
	public static void PreToSet(string CameraName){
		// The previous camera's script, Camera component and AudioListener are turned off.
		if(CurCamera!=null){CurCamera.enabled=false;CurCamera.GetComponent<Camera>().enabled=false;
			if(CurCamera.GetComponent<AudioListener>()!=null){CurCamera.GetComponent<AudioListener>().enabled=false;}
		}
		GameObject GO=GameObject.Find(CameraName);
		if(GO!=null){
			if(GO.GetComponent<Camera>()!=null){
				CurCamera=GO.GetComponent<H_camera>();
				
				// On the newly chosen object the script, Camera component and AudioListener are
				// turned on.
				CurCamera.enabled=true;CurCamera.GetComponent<Camera>().enabled=true;
				if(CurCamera.GetComponent<AudioListener>()!=null){CurCamera.GetComponent<AudioListener>().enabled=true;}
				
				// A camera that locks the cursor for mouse-look gets it locked and mouse input
				// active. Otherwise mouse input is turned off and the cursor unlocked.
				if(CurCamera.Rot_By_MouseMove_lock_cursor){
					Cursor.lockState=CursorLockMode.Locked;
					H_input.MouseActivate();
				}
				else{
					H_input.MouseDeactivate();
					Cursor.lockState=CursorLockMode.None;
				}
				// The new camera sorts transparent objects orthographically and is made Unity's
				// current camera.
				GO.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
				Camera.SetupCurrent(GO.GetComponent<Camera>());
			}
		}
	}
	
}
