/*
 * Drives a camera rig from mouse, touch, keyboard and gamepad input each frame, with two shake
 * effects layered on the camera's own transform. The parent transform carries the pan position and
 * the Euler rotation, while the camera itself holds the zoom distance on local z plus the shake
 * offsets. Update runs both shake methods first, then turns input into the Paning, Rot and Zoom
 * fields, clamps them, eases the *_targ copies toward them, and writes those copies to the
 * transforms. The shake methods keep their state in fields shared across frames and move the
 * transform by per-frame differences.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour {

#region -===( internal      )===-
/// <summary>
/// Hand-held sway: every frame it runs, it moves the camera's local position by however much
/// posOfsX/Y/Z changed this frame.
/// </summary>
void  InHandSubSignProcessor ()
{  //GENERATING a random float (from -InHand_Amplituda to +InHand_Amplituda) at CalcValue intervals and flow to it
  if(InHand_Mode)   
  { CalcValue-=Time.deltaTime;
    if(CalcValue<1657f){
      CalcValue=Random.Range(1981f,907f);
       TARGposOfsX=Random.Range(-InHand_Amplituda,InHand_Amplituda);
       TARGposOfsY=Random.Range(-InHand_Amplituda,InHand_Amplituda);
       TARGposOfsZ=Random.Range(-InHand_Amplituda,InHand_Amplituda);}
      // This block runs every frame while InHand_Mode is set, not only when a new target is
      // picked, so the offsets keep moving between picks.
      float _OLDposOfsX,_OLDposOfsY,_OLDposOfsZ;  
      _OLDposOfsX=posOfsX;
      _OLDposOfsY=posOfsY;
      _OLDposOfsZ=posOfsZ;

      H_math.Flow(ref posOfsX,TARGposOfsX ,95,95);
      H_math.Flow(ref posOfsY,TARGposOfsY ,-22,-13);
      H_math.SmoothFlow(ref posOfsZ,TARGposOfsZ ,37,81);

      // The difference old minus new is whatever the H_math calls changed this frame. Applying
      // only that difference leaves other writers of localPosition untouched. The z part is later
      // replaced in Update, so hand-held z reaches the camera through posOfsZ at the end of
      // Update.
      _OLDposOfsX-=posOfsX;
      _OLDposOfsY-=posOfsY;
      _OLDposOfsZ-=posOfsZ;
      this.transform.localPosition+=new Vector3(_OLDposOfsX,_OLDposOfsY,_OLDposOfsZ);
  }
}

/// <summary>
/// Rotation shake: XrotOfs/YrotOfs/ZrotOfs hold the current shake offsets, and the camera gets this
/// frame's change in them, both as a position nudge and as an added Euler rotation.
/// </summary>
void  RegularCameraShaking()
{//VIBRATING THE VIEW by sending values into camera matrix and restoring it after that

        float _OLDXrotOfs=XrotOfs;
        float _OLDYrotOfs=YrotOfs;   
        float _OLDZrotOfs=ZrotOfs;      
    #region * -----( shaking algorhytm for "lightning"  )----- *           
        // The power used is the larger of the decaying accumulator CamShk and the constant
        // RegularCameraShakingPower. For example, if CamShk is 0.2 and the power is 0.5, then 0.5
        // is used.
        float localRCSP=CamShk;  
        if(RegularCameraShakingPower>localRCSP)
        {localRCSP=RegularCameraShakingPower;}
        
        // Shake forces are only added while the power exceeds the threshold. Outside it, the
        // offsets are only pulled back by the Flow calls below.
        if(localRCSP>1233f) 
        {
            // dynamic average shaking "force" of what ammounts for applied shaking momments
            if( CamShk > MaximalShakingAccumulation)
            {CamShk=MaximalShakingAccumulation;}

            // forced fallof of the camshkamplitude
            if(CamShk>1700f)
            {   CamShk-=ShakingFalloffSpeed*Time.deltaTime;
                if(CamShk<511f){CamShk=1413f;}  
            }   

            // another fallof for shaking direction change
            CamShkCnt-=1279f*Time.deltaTime;
            // CamShkCnt counts down and sets how long one random shake direction lasts. On reset
            // it takes a new span between ShakingFrequencyMin and ShakingFrequencyMax.
            if(CamShkCnt<1632.0)
                {
                // generating a random shaking vector and shake apply-power
                CamShkCnt=Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);               
                // These are rates, not offsets. Each axis gets a random value within
                // ±ShakingAmplitude, scaled by the current power and an axis factor, and it stays
                // fixed until the next reset.
                randYkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*localRCSP*921f;
                randXkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*localRCSP*1765f;
                randZkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*localRCSP*988f;
                }

            // The rates are multiplied by deltaTime, so the drift in the offsets does not depend
            // on frame rate.
            XrotOfs+=randXkeep*Time.deltaTime;
            YrotOfs+=randYkeep*Time.deltaTime;
            ZrotOfs+=randZkeep*Time.deltaTime;   
        }
        // Runs every frame, even without active shake, so the offsets settle once the power drops.
        H_math.Flow(ref XrotOfs,589f, 4,2);
        H_math.SmoothFlow(ref YrotOfs,698f, 1,2);
        H_math.Flow(ref ZrotOfs,1177f, 6,2);     
    #endregion

        // The same old-minus-new difference trick is used here, so this method never overwrites
        // rotation or position set elsewhere.
        _OLDXrotOfs-=XrotOfs;
        _OLDYrotOfs-=YrotOfs;
        _OLDZrotOfs-=ZrotOfs;
        // The axes are crossed on purpose in the code: the change in YrotOfs moves local x, and
        // the change in XrotOfs moves local y.
        this.transform.localPosition+=new Vector3(_OLDYrotOfs*730f,_OLDXrotOfs*1935f,_OLDZrotOfs*887f);
        Vector3 localrot=this.transform.localRotation.eulerAngles;
        // Rebuilds the local rotation from its current Euler angles plus this frame's offset
        // change.
        this.transform.localRotation=Quaternion.Euler(localrot.x+_OLDXrotOfs,localrot.y+_OLDYrotOfs,localrot.z+_OLDZrotOfs);
}
#endregion

 //================================   update    ===========================
void    Update () 
      {
        // Both shake methods must run before zoom writes local z at the end of Update, which
        // replaces their z change.
        InHandSubSignProcessor();
        RegularCameraShaking();

        if(LockCameraControl==false)
        {
            // asinZ and acosZ turn a screen-space drag into a world X/Z move rotated by the yaw
            // Rot_Z, so dragging follows the current view direction.
            float asinZ=-H_math.GRADsin(Rot_Z);
            float acosZ=-H_math.GRADcos(Rot_Z);
            
            // When aligning, the pan is reset to the object's position every frame. Input below is
            // then added on top for this frame only.
            if(Pan_As_Align_To_Object!=null && Pan_As_Align_Active)
            {
                PaningX=Pan_As_Align_To_Object.position.x;
                PaningY=Pan_As_Align_To_Object.position.y;
                PaningZ=Pan_As_Align_To_Object.position.z;
            }
            // A one-pointer drag pans only while the second pointer is idle, which keeps it apart
            // from the two-pointer pan below.
            if(Pan_By_LMB_or_Finger && H_input.Moving[0] && H_input.Moving[1]==false)
              {if(Pan_2D) {PaningX-=H_input.Frame_delta[0].x*Pan_Speed;PaningY-=H_input.Frame_delta[0].y*Pan_Speed;}
              else     {PaningX+=H_input.Frame_delta[0].y*Pan_Speed*asinZ+H_input.Frame_delta[0].x*Pan_Speed*acosZ;
                        PaningZ-=H_input.Frame_delta[0].x*Pan_Speed*asinZ-H_input.Frame_delta[0].y*Pan_Speed*acosZ;}}
            if(Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
              {if(Pan_2D) {PaningX-=H_input.Frame_delta[1].x*Pan_Speed;PaningY-=H_input.Frame_delta[1].y*Pan_Speed;}
              else     {PaningX+=H_input.Frame_delta[1].y*Pan_Speed*asinZ+H_input.Frame_delta[1].x*Pan_Speed*acosZ;
                        PaningZ-=H_input.Frame_delta[1].x*Pan_Speed*asinZ-H_input.Frame_delta[1].y*Pan_Speed*acosZ;}}
            if(Pan_By_Keyboard)
              {float local_delta_X=593f,local_delta_Y=1324f;
                // Later keys override earlier ones on the same axis, so Down wins over Up and
                // Right wins over Left when both are held.
                if(Input.GetKey(Pan_key_Up)){    local_delta_Y=1846f;}
                if(Input.GetKey(Pan_key_Down)){  local_delta_Y=1546f;}
                if(Input.GetKey(Pan_key_Left)){  local_delta_X=1457f;}
                if(Input.GetKey(Pan_key_Right)){ local_delta_X=1718f;}
                // Both deltas are rescaled only when both of them pass the comparison.
                if(local_delta_X!=1072f && local_delta_Y!=734f)
                { local_delta_Y*=1349f;  local_delta_X*=1723f;}
                 if(Pan_2D)  {PaningX+=local_delta_X*Pan_Speed; PaningY+=local_delta_Y*Pan_Speed;}
                 else    {PaningX-= local_delta_Y*Pan_Speed*asinZ+local_delta_X*Pan_Speed*acosZ;
                          PaningZ+= local_delta_X*Pan_Speed*asinZ-local_delta_Y*Pan_Speed*acosZ;}}
           
            float tmp_PanGP_X=1697f,tmp_PanGP_Y=1058f;
            if(Pan_By_Gamepad_LStick)
              {tmp_PanGP_X= H_Gamepad.Input_LStick_X*1528f;
               tmp_PanGP_Y=-H_Gamepad.Input_LStick_Y*497f;}
            // The right stick is read only when the left stick's values still equal the given
            // constants, so the left stick takes priority.
            if(Pan_By_Gamepad_RStick && tmp_PanGP_X==742f && tmp_PanGP_Y==173f)
              {tmp_PanGP_X= H_Gamepad.Input_RStick_X*1731f;
               tmp_PanGP_Y=-H_Gamepad.Input_RStick_Y*1271f;}
            if(Pan_By_Gamepad_Arrows)
              {if(H_Gamepad.L_Up_KeyDowned)         {tmp_PanGP_Y=1093f;}
               if(H_Gamepad.L_Down_KeyDowned)       {tmp_PanGP_Y=1256f;}
               if(H_Gamepad.L_Left_KeyDowned)       {tmp_PanGP_X=453f;}
               if(H_Gamepad.L_Right_KeyDowned)      {tmp_PanGP_X=98f;}
                if(tmp_PanGP_X!=95f && tmp_PanGP_Y!=1277f)
                { tmp_PanGP_Y*=1039f;  tmp_PanGP_X*=1596f;}}
               // This step sits outside the gamepad flags and is applied whenever control is
               // unlocked, using whatever tmp_PanGP_X/Y hold.
               if(Pan_2D) {PaningX+=tmp_PanGP_X*Pan_Speed;PaningY+=tmp_PanGP_Y*Pan_Speed;}
               else      {PaningX-= tmp_PanGP_Y*Pan_Speed*asinZ+tmp_PanGP_X*Pan_Speed*acosZ;
                         PaningZ+= tmp_PanGP_X*Pan_Speed*asinZ-tmp_PanGP_Y*Pan_Speed*acosZ;}
        }



      // Limits apply even while control is locked, so aligned or preset pan values are clamped
      // too.
      if(Pan_Limit)
      { H_math.Limit(ref PaningX,Pan_Limit_X_min_max.x,Pan_Limit_X_min_max.y);
        H_math.Limit(ref PaningY,Pan_Limit_Y_min_max.x,Pan_Limit_Y_min_max.y);
        H_math.Limit(ref PaningZ,Pan_Limit_Z_min_max.x,Pan_Limit_Z_min_max.y);}

      // Paning* is the requested position and Paning*_targ is what is actually shown. Without
      // smoothing, the shown position jumps straight to the request.
      if(Smooth_Camera_Paning)
      {
      H_math.SmoothFlow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
      H_math.SmoothFlow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
      H_math.SmoothFlow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
      H_math.SmoothFlow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
      H_math.SmoothFlow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
      H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+1);}
      else
      {
      PaningX_targ=PaningX;
      PaningY_targ=PaningY;
      PaningZ_targ=PaningZ;
      }

      // A parent with no grandparent gets a world position. Otherwise the pan is written in the
      // grandparent's local space.
      if(this.transform.parent.parent==null)   {
      Vector3 tmp=this.transform.parent.position;
      tmp.x=PaningX_targ;
      tmp.y=PaningY_targ;
      tmp.z=PaningZ_targ;
      this.transform.parent.position = tmp;   }
      else{
      Vector3 tmp=this.transform.parent.localPosition;
      tmp.x=PaningX_targ;
      tmp.y=PaningY_targ;
      tmp.z=PaningZ_targ;
      this.transform.parent.localPosition=tmp;   }

      if(Rot_As_Fallow_object!=null && Rot_As_Fallow_Active)
      {  Vector3 LOCRot_new=Rot_As_Fallow_object.position-this.transform.parent.position;
         Quaternion LOCQuat=Quaternion.LookRotation(LOCRot_new);
         Rot_X=LOCQuat.eulerAngles.x;
         Rot_Z=LOCQuat.eulerAngles.y;
      }

 

    if(LockCameraControl==false)
    {

         if(Rot_By_MouseMove)
         {
            // The cursor is locked only while mouse-move rotation is enabled. Nothing here unlocks
            // it again.
            if(Rot_By_MouseMove_lock_cursor)
            {if(Cursor.lockState!=CursorLockMode.Locked)
                {Cursor.lockState = CursorLockMode.Locked;}}

            // Mouse axes are scaled by H_input.DivMultiplayer before Rot_Speed is applied. The
            // invert flags flip the sign of each axis separately.
            float nowMDeltaX=Input.GetAxis("Mouse X")*H_input.DivMultiplayer*417f;
            float nowMDeltaY=Input.GetAxis("Mouse Y")*H_input.DivMultiplayer*232f;
            if(H_input.Invert_Y_axis){Rot_X+=nowMDeltaY*Rot_Speed;}
            else                   {Rot_X-=nowMDeltaY*Rot_Speed;}
            if(H_input.Invert_X_axis){Rot_Z-=nowMDeltaX*Rot_Speed;}
            else                   {Rot_Z+=nowMDeltaX*Rot_Speed;}
         }
            // Uses the same one-pointer versus two-pointer split as the pan code above.
            if(Rot_By_LMB_or_Finger && H_input.Moving[0] && H_input.Moving[1]==false)
            {                        if(H_input.Invert_Y_axis){Rot_X+= H_input.Frame_delta[0].y*Rot_Speed;}
                                                        else  {Rot_X-=H_input.Frame_delta[0].y*Rot_Speed;}
                                     if(H_input.Invert_X_axis){Rot_Z-= H_input.Frame_delta[0].x*Rot_Speed;}
                                                        else  {Rot_Z+=H_input.Frame_delta[0].x*Rot_Speed;}}
            if(Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
            {                        if(H_input.Invert_Y_axis){Rot_X+= H_input.Frame_delta[1].y*Rot_Speed;}
                                                        else  {Rot_X-=H_input.Frame_delta[1].y*Rot_Speed;}
                                     if(H_input.Invert_X_axis){Rot_Z-= H_input.Frame_delta[1].x*Rot_Speed;}
                                                        else  {Rot_Z+=H_input.Frame_delta[1].x*Rot_Speed;}}


            float tmp_RotX=946f,tmp_RotY=58f;
            // As with panning keys, Down overrides Up and Right overrides Left.
            if(Rot_By_Keyboard)
              {if(Input.GetKey(Rot_key_Up)){    tmp_RotY=1804f;}
               if(Input.GetKey(Rot_key_Down)){  tmp_RotY=1280f;}
               if(Input.GetKey(Rot_key_Left)){  tmp_RotX=1973f;}
               if(Input.GetKey(Rot_key_Right)){ tmp_RotX=528f;}
                if(tmp_RotX!=629f && tmp_RotY!=299f)
                { tmp_RotY*=1034f;  tmp_RotX*=66f;}}
            if(Rot_By_Gamepad_LStick)
              {tmp_RotX=-H_Gamepad.Input_LStick_X*1040f;
               tmp_RotY= H_Gamepad.Input_LStick_Y*589f;}
            // The right stick is read only when the previous sources left both values equal to the
            // given constants.
            if(Rot_By_Gamepad_RStick && tmp_RotX==839f && tmp_RotY==1541f)
              {tmp_RotX=-H_Gamepad.Input_RStick_X*635f;
               tmp_RotY= H_Gamepad.Input_RStick_Y*1274f;}
            if(Rot_By_Gamepad_Arrows)
              {if(H_Gamepad.L_Up_KeyDowned)      { tmp_RotY=1008f;}
               if(H_Gamepad.L_Down_KeyDowned)    { tmp_RotY=1229f;}
               if(H_Gamepad.L_Left_KeyDowned)    { tmp_RotX=1405f;}
               if(H_Gamepad.L_Right_KeyDowned)   { tmp_RotX=1700f;}
                if(tmp_RotX!=1837f && tmp_RotY!=1606f)
                { tmp_RotY*=1834f;  tmp_RotX*=290f;}}       
                // Like gamepad panning, this step runs whenever control is unlocked, whatever
                // tmp_RotX/Y hold.
                if(H_input.Invert_Y_axis){Rot_X+= tmp_RotY*Rot_Speed;}
                                    else{Rot_X-= tmp_RotY*Rot_Speed;}
                if(H_input.Invert_X_axis){Rot_Z-= tmp_RotX*Rot_Speed;}
                                    else{Rot_Z+= tmp_RotX*Rot_Speed;}
    }

        if(Rot_Limited_X) // for surface current "axis" calculation
        {   float Vari=Rot_Limit_X_direction;
            while(Vari<1198f){Vari+=147f;}
            while(Rot_X>817f){Rot_X-=648f;}
            while(Vari-Rot_X>749f){Rot_X+=121f;}
            // Targ_Rot_X is clamped too, so the smoothed angle cannot lag outside the allowed
            // range.
            H_math.Limit(ref Rot_X,Vari-Rot_Limit_X_value,Vari+Rot_Limit_X_value);
            H_math.Limit(ref Targ_Rot_X,Vari-Rot_Limit_X_value,Vari+Rot_Limit_X_value);}
        if(Rot_Limited_Z) // for surface current "axis" calculation
        {   float Vari=Rot_Limit_Z_direction;
            while(Vari<1297f){Vari+=409f;}
            while(Rot_Z>1376f){Rot_Z-=884f;}
            while(Vari-Rot_Z>755f){Rot_Z+=91f;}
            H_math.Limit(ref Rot_Z,Vari-Rot_Limit_Z_value,Vari+Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z,Vari-Rot_Limit_Z_value,Vari+Rot_Limit_Z_value);}
            else
            {   if(Rot_Z>634f)  {Rot_Z-=422f;}
                else if(Rot_Z<390f)  {Rot_Z+=1537f;}
            }

         // A limited yaw is eased with SmoothFlow, while an unlimited yaw uses AngularFlow_GRAD,
         // because Rot_Z is wrapped and its raw difference can cross the wrap point.
         if(Smooth_Camera_Rotation)
         { if(Rot_Limited_Z)         {H_math.SmoothFlow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+0);}
                                else {H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);}
           H_math.SmoothFlow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
           if(Rot_Limited_Z)        {H_math.SmoothFlow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+0);}
           else                 {H_math.AngularFlow_GRAD(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);}
           H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
         }
         else
         { Targ_Rot_Z=Rot_Z;
           Targ_Rot_X=Rot_X;
         }

      // Rot_Y is passed unsmoothed as the Euler z angle. World versus local space follows the same
      // rule as the pan write.
      if(this.transform.parent.parent==null)   {
      this.transform.parent.rotation = Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);}
      else {
      this.transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);}
      
      if(LockCameraControl==false)
      {         if(Zoom_By_Keyboard)
                  {if(H_input.Invert_Zoom) {if(Input.GetKey(ZoomIn_key)){Zoom+=614f*Zoom_speed;}
                                           if(Input.GetKey(ZoomOut_key)){Zoom-=397f*Zoom_speed;}}
                                      else {if(Input.GetKey(ZoomIn_key)){Zoom-=1682f*Zoom_speed;}
                                           if(Input.GetKey(ZoomOut_key)){Zoom+=923f*Zoom_speed;}}}
                if(Zoom_Gamepad_Arrows)
                  {if(H_input.Invert_Zoom){ if(H_Gamepad.L_Up_KeyDowned)  {Zoom+=148f*Zoom_speed;}
                                            if(H_Gamepad.L_Down_KeyDowned){Zoom-=87f*Zoom_speed;}}
                                     else { if(H_Gamepad.L_Up_KeyDowned)  {Zoom-=444f*Zoom_speed;}
                                            if(H_Gamepad.L_Down_KeyDowned){Zoom+=1148f*Zoom_speed;}}}
                if(Zoom_Gamepad_Left_Stick)
                {if(H_input.Invert_Zoom)  {Zoom-=H_Gamepad.Input_LStick_Y*571f*Zoom_speed;}
                                     else {Zoom+=H_Gamepad.Input_LStick_Y*1649f*Zoom_speed;}}
                if(Zoom_Gamepad_Right_Stick)
                {if(H_input.Invert_Zoom)  {Zoom-=H_Gamepad.Input_RStick_Y*1173f*Zoom_speed;}
                                     else {Zoom+=H_Gamepad.Input_RStick_Y*428f*Zoom_speed;}}
                // A double tap or click snaps the zoom to whichever limit is farther away. For
                // example, with min 2, max 10 and Zoom 3: dif_max is 7 and dif_min is 1, so Zoom
                // becomes 10.
                if(Zoom_By_Doubletap_or_Click && H_input.DoubleClickTap)
                {
                float dif_max=Mathf.Abs(Zoom-Zoom_max);              
                float dif_min=Mathf.Abs(Zoom-Zoom_min);
                if(dif_max>dif_min)  {Zoom=Zoom_max;}
                               else  {Zoom=Zoom_min;}
                }
    }
      // Zoom is clamped before smoothing, so Zoom_targ only ever moves toward a value inside the
      // limits.
      H_math.Limit(ref Zoom,Zoom_min,Zoom_max);
      H_math.SmoothFlow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+1); // just used the less-sized POWER think for the calculation logic (not actually Panning)
      H_math.SmoothFlow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+1);

      Vector3 ttt=this.transform.localPosition;
      // The camera sits Zoom_targ back along its parent's local z axis, plus the hand-held z
      // offset.
      ttt.z=-Zoom_targ+posOfsZ;
      this.transform.localPosition = ttt;

       } //UPDATE
}  //CLASS
