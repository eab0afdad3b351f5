/*
 * Drives a camera whose parent object acts as a pivot: each Update moves the pivot (pan), turns it
 * (pitch and yaw) and sets the camera's own local z to the zoom distance. Mouse, touch, keyboard
 * and gamepad input, read through H_input and H_Gamepad, changes raw target values; optional
 * limits bound them, and H_math.Flow moves smoothed copies toward them, which are what reach the
 * transforms. Shake and in-hand jitter add per-frame deltas to the camera's own local position and
 * rotation. The static CurCamera, set by the two SetCurCamera methods, is the instance last
 * switched to and the one the shake methods write to.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{

    /// <summary>
    /// When true, Update skips all input-driven pan, rotation and zoom, but object following,
    /// limits, smoothing, shake and in-hand jitter still run.
    /// </summary>
    public bool LockCameraControl = false;

    /// <summary>
    /// Shared by all instances and set only by the SetCurCamera methods; the shake methods
    /// dereference it, so one of those methods must have run first.
    /// </summary>
    public static H_camera CurCamera;

    public bool Smooth_Camera_Paning = true;
    public bool Smooth_Camera_Rotation = true;
    /// <summary>
    /// Passed to H_math.Flow for pan and zoom smoothing, and SmoothPowerRotMin0 for rotation, as
    /// the third argument and as the fourth (sometimes plus 1).
    /// </summary>
    public int SmoothPowerPanMin0 = 3;
    public int SmoothPowerRotMin0 = 3;

    public bool InHand_Mode = false;
    /// <summary>
    /// Half-width of the random in-hand offset range: with 0.3 each axis target is picked in
    /// -0.3..0.3 every 0.1 to 0.35 seconds.
    /// </summary>
    public float InHand_Amplituda = 0.3f;

    /// <summary>
    /// Disables the outgoing camera, its controller script and listener, and gives control to the
    /// named one, whose controller, Camera and listener are enabled. Nothing changes for
    /// the new camera if no object with a Camera has that name.
    /// </summary>
    public static void SetCurCamera(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = false;
        }
        GameObject newcam = GameObject.Find(CameraName);
        // If the name is not found, the outgoing camera stays disabled and CurCamera still refers
        // to it.
        if (newcam != null && newcam.GetComponent<Camera>() != null)
        {
            CurCamera = newcam.GetComponent<H_camera>();
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = true;

            // The cursor lock and the H_input mode are chosen here from the incoming camera's
            // Rot_By_MouseMove_lock_cursor setting.
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                Cursor.lockState = CursorLockMode.Locked;
                H_input.SetFreeCursor_mode();
            }
            else
            {
                H_input.SetMobile_mode();
                Cursor.lockState = CursorLockMode.None;
            }
            newcam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;
            // Makes the incoming Camera Unity's current camera.
            Camera.SetupCurrent(newcam.GetComponent<Camera>());
        }
    }
    /// <summary>
    /// Same switch as SetCurCamera, with the default sort mode and cursor calls.
    /// </summary>
    public static void SetCurCamera_to_default(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = false;
        }
        GameObject newcam = GameObject.Find(CameraName);
        if (newcam != null && newcam.GetComponent<Camera>() != null)
        {
            CurCamera = newcam.GetComponent<H_camera>();
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = true;

            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                Cursor.lockState = CursorLockMode.Locked;
                H_input.SetLocked_cursor_mode();
            }
            else
            {
                H_input.SetOld_default_mode();
                Cursor.lockState = CursorLockMode.None;
            }
            // Differs from SetCurCamera only in this sort mode and in the two H_input mode calls
            // above.
            newcam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
            Camera.SetupCurrent(newcam.GetComponent<Camera>());
        }
    }

    /// <summary>
    /// Keeps the larger of the stored and requested shake rather than adding them: with CamShk at
    /// 0.1, a call with 0.25 sets 0.25, and a later call with 0.05 leaves it unchanged. Update then
    /// caps it at MaximalShakingAccumulation.
    /// </summary>
    public static void Camera_RegularShake_accumulate(float powerDefault20)
    {
        if (H_camera.CurCamera.CamShk < powerDefault20)
        {
            H_camera.CurCamera.CamShk = powerDefault20;
        }
    }
    /// <summary>
    /// Applies the same larger-value rule to the same CamShk field as the regular variant.
    /// </summary>
    public static void Camera_LimitedShake_accumulate(float powerDefault20)
    {
        if (H_camera.CurCamera.CamShk < powerDefault20)
        {
            H_camera.CurCamera.CamShk = powerDefault20;
        }
    }

    //Pan_As_Align_To_Object
    public Transform Pan_As_Align_To_Object = null;
    public float Pan_Speed = 0.4f;
    /// <summary>
    /// While true and an object is set, Update copies the object's position into the raw pan values
    /// every frame before input is applied.
    /// </summary>
    public bool Pan_As_Align_Active = true;
    public bool Pan_2D = false;
    public bool Pan_By_LMB_or_Finger = false;
    public bool Pan_By_RMB_or_TwoFingers = false;
    public bool Pan_By_Gamepad_Arrows = false;
    public bool Pan_By_Gamepad_LStick = false;
    public bool Pan_By_Gamepad_RStick = false;

    public bool Pan_By_Keyboard = false;
    public KeyCode Pan_key_Up = KeyCode.W;
    public KeyCode Pan_key_Down = KeyCode.S;
    public KeyCode Pan_key_Left = KeyCode.A;
    public KeyCode Pan_key_Right = KeyCode.D;

    public bool Pan_Limit = true;
    /// <summary>
    /// In each limit vector, x is the minimum and y the maximum, passed as such to H_math.Limit.
    /// </summary>
    public Vector2 Pan_Limit_X_min_max = new Vector2(-1000, 1000);
    public Vector2 Pan_Limit_Y_min_max = new Vector2(-1000, 1000);
    public Vector2 Pan_Limit_Z_min_max = new Vector2(-1000, 1000);

    public Transform Rot_As_Fallow_object = null;
    public float Rot_Speed = 1;
    public bool Rot_As_Fallow_Active = false;
    public bool Rot_Limited_X = false;
    /// <summary>
    /// Centre of the allowed pitch range in degrees; Rot_Limit_X_value is the half-width on each
    /// side, so 90 and 60 allow 30..150 in the shifted window Update uses.
    /// </summary>
    public float Rot_Limit_X_direction = 90;
    public float Rot_Limit_X_value = 60;
    public bool Rot_Limited_Z = false;
    public float Rot_Limit_Z_direction = 0;
    public float Rot_Limit_Z_value = 180;

    public bool Rot_By_MouseMove = false;
    /// <summary>
    /// Read both by the SetCurCamera methods and by Update, which re-locks the cursor every frame
    /// while mouse rotation is on.
    /// </summary>
    public bool Rot_By_MouseMove_lock_cursor = true;

    public bool Rot_By_LMB_or_Finger = false;
    public bool Rot_By_RMB_or_TwoFingers = false;
    public bool Rot_By_Gamepad_Arrows = false;
    public bool Rot_By_Gamepad_LStick = false;
    public bool Rot_By_Gamepad_RStick = false;

    public bool Rot_By_Keyboard = false;
    public KeyCode Rot_key_Up = KeyCode.W;
    public KeyCode Rot_key_Down = KeyCode.S;
    public KeyCode Rot_key_Left = KeyCode.A;
    public KeyCode Rot_key_Right = KeyCode.D;

    public bool Zoom_By_Keyboard = false;
    public bool Zoom_By_Doubletap_or_Click = false;
    public KeyCode ZoomIn_key = KeyCode.W;
    public KeyCode ZoomOut_key = KeyCode.S;

    public bool Zoom_Gamepad_Arrows = false;
    public bool Zoom_Gamepad_Left_Stick = false;
    public bool Zoom_Gamepad_Right_Stick = false;

    public float Zoom_speed = 1;
    /// <summary>
    /// Distance of the camera behind its pivot along local -z, bounded to Zoom_min..Zoom_max in
    /// every Update.
    /// </summary>
    public float Zoom = 10;
    public float Zoom_min = 2;
    public float Zoom_max = 100;
    private float Zoom_targ;
    public float MaximalShakingAccumulation = 0.3f;
    public float ShakingFalloffSpeed = 0.01f;
    public float ShakingAmplitude = 0.2f;
    public float ShakingFrequencyMin = 1;
    public float ShakingFrequencyMax = 5;

    /// <summary>
    /// A floor for shake power that, unlike CamShk, is never decayed: shake runs while either is
    /// above 0.0001.
    /// </summary>
    public float RegularCameraShakingPower = 0;
    /// <summary>
    /// Raw pan targets; the pivot receives the smoothed PaningX_targ, PaningY_targ and
    /// PaningZ_targ, in world space if the pivot has no parent, else in local space.
    /// </summary>
    public float PaningX = 0, PaningY = 0, PaningZ = 0;
    /// <summary>
    /// Rot_X is pitch and Rot_Z is yaw (Euler y); Rot_Y goes unsmoothed into the roll (Euler z)
    /// slot of the pivot rotation.
    /// </summary>
    public float Rot_X, Rot_Z, Rot_Y;
    private float PaningX_targ, PaningY_targ, PaningZ_targ;
    /// <summary>
    /// Countdown in seconds until the next in-hand target offsets are picked.
    /// </summary>
    private float CalcValue = 0;
    private float TARGposOfsX = 0, TARGposOfsY = 0, TARGposOfsZ = 0;
    private float posOfsX = 0, posOfsY = 0, posOfsZ = 0;
    /// <summary>
    /// Accumulated shake power, raised by the shake methods and decayed by ShakingFalloffSpeed per
    /// second.
    /// </summary>
    private float CamShk = 0;
    /// <summary>
    /// Counts down at 25 per second; new random shake rates are drawn when it passes zero.
    /// </summary>
    private float CamShkCnt = 0;
    /// <summary>
    /// Per-axis shake rates in degrees per second, held between draws.
    /// </summary>
    private float randYkeep = 0, randXkeep = 0, randZkeep = 0;
    private float YrotOfs = 0, XrotOfs = 0, ZrotOfs = 0;
    /// <summary>
    /// Smoothed pitch and yaw that are written to the pivot rotation.
    /// </summary>
    private float Targ_Rot_X, Targ_Rot_Z;

    void Update()
    {
        if (InHand_Mode)
        {
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                CalcValue = Random.Range(0.1f, 0.35f);

                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }
            // Only the change of the offset since last frame is added to localPosition, so other
            // writes to the position are kept; the z part is later overwritten by the zoom step,
            // which adds posOfsZ directly.
            float lx = posOfsX, ly = posOfsY, lz = posOfsZ;
            H_math.Flow(ref posOfsX, TARGposOfsX, 10, 5);
            H_math.Flow(ref posOfsY, TARGposOfsY, 20, 3);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 30, 4);
            lx -= posOfsX; ly -= posOfsY; lz -= posOfsZ;
            transform.localPosition += new Vector3(lx, ly, lz);
        }

        //camera shake
        float LastRotShkX = XrotOfs, LastRotShkY = YrotOfs, LastRotShkZ = ZrotOfs, APowCalced = CamShk;
        // Shake strength is the larger of the accumulated and the regular power.
        if (RegularCameraShakingPower > APowCalced) APowCalced = RegularCameraShakingPower;
        if (APowCalced > 0.0001f)
        {
            if (CamShk > MaximalShakingAccumulation) CamShk = MaximalShakingAccumulation;
            if (CamShk > 0.0001f)
            {
                // With the default cap of 0.3 and falloff of 0.01 per second, a full shake takes
                // about (0.3 - 0.01) / 0.01 = 29 seconds to clear.
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                // Once accumulated shake decays below 0.01 it is cleared to zero, so with a
                // nonzero falloff it settles at zero by itself.
                if (CamShk < 0.01f) CamShk = 0;
            }
            CamShkCnt -= 25 * Time.deltaTime;
            if (CamShkCnt < 0)
            {
                // With frequency 1..5 and a countdown rate of 25 per second, new rates are drawn
                // every 0.04 to 0.2 seconds.
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // With amplitude 0.2 and power 0.3, each rate falls in -0.12..0.12 degrees per
                // second.
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * APowCalced * 2f;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * APowCalced * 2f;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * APowCalced * 2f;
            }
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }
        // These run every frame, even without shake, so the offsets drift back toward zero after
        // shaking stops.
        H_math.Flow(ref XrotOfs, 0, 4, 7);
        H_math.Flow(ref YrotOfs, 0, 5, 0);
        H_math.Flow(ref ZrotOfs, 0, 5, 0);
        LastRotShkX -= XrotOfs;
        LastRotShkY -= YrotOfs;
        LastRotShkZ -= ZrotOfs;
        // As with in-hand jitter, only the per-frame change is applied; rotation deltas also nudge
        // the position, yaw into x, pitch into y and roll into z, the last of which the zoom step
        // overwrites.
        transform.localPosition += new Vector3(LastRotShkY * 0.17f, LastRotShkX * 0.4f, LastRotShkZ * 0.25f);
        Vector3 lerqa = transform.localRotation.eulerAngles;
        transform.localRotation = Quaternion.Euler(lerqa.x + LastRotShkX, lerqa.y + LastRotShkY, lerqa.z + LastRotShkZ);


        if (LockCameraControl == false)
        {
            // Planar pan directions are rotated by the current raw yaw so that drags and keys move
            // relative to the camera's facing.
            float ZrotSin = -H_math.GRADsin(Rot_Z);
            float ZrotCos = -H_math.GRADcos(Rot_Z);
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }
            if (Pan_By_LMB_or_Finger)
            {
                // Only a single pointer pans here; a second pointer hands the gesture to the
                // RMB/two-finger branch.
                if (H_input.Moving[0] && !H_input.Moving[1])
                {
                    if (Pan_2D)
                    {
                        PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                        PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                    }
                    else
                    {
                        PaningX += H_input.Frame_delta[0].y * Pan_Speed * ZrotSin + H_input.Frame_delta[0].x * Pan_Speed * ZrotCos;
                        PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * ZrotSin - H_input.Frame_delta[0].y * Pan_Speed * ZrotCos;
                    }
                }
            }
            if (Pan_By_RMB_or_TwoFingers)
            {
                if (H_input.Moving[1])
                {
                    if (Pan_2D)
                    {
                        PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                        PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                    }
                    else
                    {
                        PaningX += H_input.Frame_delta[1].y * Pan_Speed * ZrotSin + H_input.Frame_delta[1].x * Pan_Speed * ZrotCos;
                        PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * ZrotSin - H_input.Frame_delta[1].y * Pan_Speed * ZrotCos;
                    }
                }
            }
            if (Pan_By_Keyboard)
            {
                float PH1 = 0, PV1 = 0;
                // Later checks win when opposite keys are both held: Down overrides Up and Right
                // overrides Left.
                if (Input.GetKey(Pan_key_Up)) PV1 = 1;
                if (Input.GetKey(Pan_key_Down)) PV1 = -1;
                if (Input.GetKey(Pan_key_Left)) PH1 = -1;
                if (Input.GetKey(Pan_key_Right)) PH1 = 1;
                // Scaling both axes by 0.707, about 1/√2, keeps a diagonal move at length about 1,
                // the same as a straight one.
                if (PH1 != 0 && PV1 != 0)
                {
                    PV1 *= 0.707f;
                    PH1 *= 0.707f;
                }
                if (Pan_2D)
                {
                    PaningX += PH1 * Pan_Speed;
                    PaningY += PV1 * Pan_Speed;
                }
                else
                {
                    PaningX -= PV1 * Pan_Speed * ZrotSin + PH1 * Pan_Speed * ZrotCos;
                    PaningZ += PH1 * Pan_Speed * ZrotSin - PV1 * Pan_Speed * ZrotCos;
                }
            }
            float l_h1 = 0, l_v1 = 0;
            // Gamepad pan values: the left stick is scaled by 0.3, the right stick by 0.4 and used
            // only if the left gives exactly zero, and the arrows then replace either axis they
            // press.
            if (Pan_By_Gamepad_LStick)
            {
                l_h1 = H_Gamepad.Input_LStick_X * 0.3f;
                l_v1 = -H_Gamepad.Input_LStick_Y * 0.3f;
            }
            if (Pan_By_Gamepad_RStick && (l_h1 == 0 && l_v1 == 0))
            {
                l_h1 = H_Gamepad.Input_RStick_X * 0.4f;
                l_v1 = -H_Gamepad.Input_RStick_Y * 0.4f;
            }
            if (Pan_By_Gamepad_Arrows)
            {

                if (H_Gamepad.L_Up_KeyDowned) l_v1 = 1;
                if (H_Gamepad.L_Down_KeyDowned) l_v1 = -1;
                if (H_Gamepad.L_Left_KeyDowned) l_h1 = -1;
                if (H_Gamepad.L_Right_KeyDowned) l_h1 = 1;
                if (l_h1 != 0 && l_v1 != 0)
                {
                    l_v1 *= 0.707f;
                    l_h1 *= 0.707f;
                }
            }
            // Runs every frame the controls are unlocked; with no gamepad input both values are
            // zero and nothing moves.
            if (Pan_2D)
            {
                PaningX += l_h1 * Pan_Speed;
                PaningY += l_v1 * Pan_Speed;
            }
            else
            {
                PaningX -= l_v1 * Pan_Speed * ZrotSin + l_h1 * Pan_Speed * ZrotCos;
                PaningZ += l_h1 * Pan_Speed * ZrotSin - l_v1 * Pan_Speed * ZrotCos;
            }
        }


        // Applied even while controls are locked, so values set by object alignment are also
        // bounded.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        //smooth pan
        if (Smooth_Camera_Paning)
        {
            // The same Flow call is made twice per frame for each axis; changing that count
            // changes how fast the pivot follows.
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);

            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        }
        else
        { PaningX_targ = PaningX; PaningY_targ = PaningY; PaningZ_targ = PaningZ; }
        // The component must sit on a child of the pivot; the pivot's own parent decides world or
        // local placement.
        if (transform.parent.parent == null)
        {
            Vector3 vec = transform.parent.position;
            vec.x = PaningX_targ;
            vec.y = PaningY_targ;
            vec.z = PaningZ_targ;
            transform.parent.position = vec;
        }
        else
        {
            Vector3 vec = transform.parent.localPosition;
            vec.x = PaningX_targ;
            vec.y = PaningY_targ;
            vec.z = PaningZ_targ;
            transform.parent.localPosition = vec;
        }

        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // Pitch and yaw are taken from the direction from the pivot to the followed object,
            // replacing the raw values before input adds to them.
            Vector3 DirVec = Rot_As_Fallow_object.position - transform.parent.position;
            Quaternion DirVecRot = Quaternion.LookRotation(DirVec);
            Rot_X = DirVecRot.eulerAngles.x;
            Rot_Z = DirVecRot.eulerAngles.y;
        }
        if (LockCameraControl == false)
        {
            if (Rot_By_MouseMove)
            {
                if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
                    Cursor.lockState = CursorLockMode.Locked;
                // Mouse axes are scaled by H_input.DivMultiplayer before Rot_Speed is applied.
                Vector2 SdvigMouse = new Vector2(Input.GetAxis("Mouse X") * H_input.DivMultiplayer, Input.GetAxis("Mouse Y") * H_input.DivMultiplayer);
                if (H_input.Invert_Y_axis) Rot_X += SdvigMouse.y * Rot_Speed;
                else Rot_X -= SdvigMouse.y * Rot_Speed;
                if (H_input.Invert_X_axis) Rot_Z -= SdvigMouse.x * Rot_Speed;
                else Rot_Z += SdvigMouse.x * Rot_Speed;
            }
            if (Rot_By_LMB_or_Finger)
            {
                if (H_input.Moving[0] && !H_input.Moving[1])
                {
                    if (H_input.Invert_Y_axis) Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
                    else Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
                    if (H_input.Invert_X_axis) Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
                    else Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
                }
            }
            if (Rot_By_RMB_or_TwoFingers)
            {
                if (H_input.Moving[1])
                {
                    if (H_input.Invert_Y_axis) Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
                    else Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
                    if (H_input.Invert_X_axis) Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
                    else Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
                }
            }

            float l_h1 = 0, l_v1 = 0;
            if (Rot_By_Keyboard)
            {
                if (Input.GetKey(Rot_key_Up)) l_v1 = 1;
                if (Input.GetKey(Rot_key_Down)) l_v1 = -1;
                if (Input.GetKey(Rot_key_Left)) l_h1 = -1;
                if (Input.GetKey(Rot_key_Right)) l_h1 = 1;
                if (l_h1 != 0 && l_v1 != 0)
                {
                    l_v1 *= 0.707f;
                    l_h1 *= 0.707f;
                }
            }
            // When the left stick is enabled its scaled value replaces any keyboard value, even
            // with the stick at rest.
            if (Rot_By_Gamepad_LStick)
            {
                l_h1 = -H_Gamepad.Input_LStick_X * 1.5f;
                l_v1 = H_Gamepad.Input_LStick_Y * 0.6f;
            }
            // The right stick is read only when nothing earlier set either value.
            if (Rot_By_Gamepad_RStick && (l_h1 == 0 && l_v1 == 0))
            {
                l_h1 = -H_Gamepad.Input_RStick_X * 1.5f;
                l_v1 = H_Gamepad.Input_RStick_Y * 0.55f;
            }
            if (Rot_By_Gamepad_Arrows)
            {

                // Arrow values differ per direction; a diagonal press is scaled by 0.707 as above.
                if (H_Gamepad.L_Up_KeyDowned) l_v1 = 0.55f;
                if (H_Gamepad.L_Down_KeyDowned) l_v1 = -0.6f;
                if (H_Gamepad.L_Left_KeyDowned) l_h1 = -1.45f;
                if (H_Gamepad.L_Right_KeyDowned) l_h1 = 1.45f;
                if (l_h1 != 0 && l_v1 != 0)
                {
                    l_v1 *= 0.707f;
                    l_h1 *= 0.707f;
                }
            }
            // Keyboard and gamepad values are applied here once, after all sources have been
            // combined.
            if (H_input.Invert_Y_axis) Rot_X += l_v1 * Rot_Speed;
            else Rot_X -= l_v1 * Rot_Speed;
            if (H_input.Invert_X_axis) Rot_Z -= l_h1 * Rot_Speed;
            else Rot_Z += l_h1 * Rot_Speed;
        }

        if (Rot_Limited_X)
        {
            // The centre is moved to 360 or above and Rot_X is shifted by 360 steps into a window
            // ending 180 below it. Example: centre 90, half-width 60, Rot_X 30: the centre becomes
            // 450, Rot_X becomes 390, and the bounds are 390..510, so Rot_X sits on the lower
            // bound.
            float LimRot_X = Rot_Limit_X_direction;
            while (LimRot_X < 360) LimRot_X += +360;
            while (Rot_X > 180) Rot_X -= 360;
            while (LimRot_X - Rot_X > 180) Rot_X += 360;
            H_math.Limit(ref Rot_X, LimRot_X - Rot_Limit_X_value, LimRot_X + Rot_Limit_X_value);
            // The smoothed pitch is bounded to the same shifted window, so the Flow after it
            // compares values from one range.
            H_math.Limit(ref Targ_Rot_X, LimRot_X - Rot_Limit_X_value, LimRot_X + Rot_Limit_X_value);
        }
        
        if (Rot_Limited_Z)
        {
            // With the defaults (centre 0, half-width 180) the window is 180..540, a full circle.
            float LimRot_Z = Rot_Limit_Z_direction;
            while (LimRot_Z < 360) LimRot_Z += +360;
            while (Rot_Z > 180) Rot_Z -= 360;
            while (LimRot_Z - Rot_Z > 180) Rot_Z += 360;
            H_math.Limit(ref Rot_Z, LimRot_Z - Rot_Limit_Z_value, LimRot_Z + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, LimRot_Z - Rot_Limit_Z_value, LimRot_Z + Rot_Limit_Z_value);
        }
        else
        {
            // One 360 step keeps unlimited yaw near -180..180; the smoothing below then uses
            // AngularFlow_GRAD instead of Flow.
            if (Rot_Z > 180) Rot_Z -= 360;
            else
                if (Rot_Z < -180) Rot_Z += 360;
        }
        //smooths
        if (Smooth_Camera_Rotation)
        {
            if (Rot_Limited_Z)
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            else
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            // Two passes per frame, with the +1 on the fourth argument switching between yaw and
            // pitch from one pass to the next.
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);


            if (Rot_Limited_Z)
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            else
                H_math.AngularFlow_GRAD(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }

        

        if (transform.parent.parent == null)
        {
            // Pitch and yaw are smoothed; Rot_Y is used as set.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }


        if (LockCameraControl == false)
        {
            if (Zoom_By_Keyboard)
            {
                if (H_input.Invert_Zoom)
                {
                    // Keyboard and arrow zoom change by a fixed step each frame held, 0.2 or 0.35
                    // times Zoom_speed, not scaled by frame time.
                    if (Input.GetKey(ZoomIn_key)) Zoom += Zoom_speed * 0.2f;
                    if (Input.GetKey(ZoomOut_key)) Zoom -= Zoom_speed * 0.2f;
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key)) Zoom -= Zoom_speed * 0.2f;
                    if (Input.GetKey(ZoomOut_key)) Zoom += Zoom_speed * 0.2f;
                }
            }
            if (Zoom_Gamepad_Arrows)
            {

                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned) Zoom += Zoom_speed * 0.35f;
                    if (H_Gamepad.L_Down_KeyDowned) Zoom -= Zoom_speed * 0.35f;
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned) Zoom -= Zoom_speed * 0.35f;
                    if (H_Gamepad.L_Down_KeyDowned) Zoom += Zoom_speed * 0.35f;
                }
            }
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                    Zoom -= H_Gamepad.Input_LStick_Y * Zoom_speed * 0.35f;
                else
                    Zoom += H_Gamepad.Input_LStick_Y * Zoom_speed * 0.35f;
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                    Zoom -= H_Gamepad.Input_RStick_Y * Zoom_speed * 0.35f;
                else
                    Zoom += H_Gamepad.Input_RStick_Y * Zoom_speed * 0.35f;
            }
            if (Zoom_By_Doubletap_or_Click)
                if (H_input.DoubleClickTap)
                {
                    // Jumps to whichever end is farther away: with min 2 and max 100, Zoom 10
                    // gives d1 90 and d2 8, so Zoom becomes 100; Zoom 60 gives d1 40 and d2 58, so
                    // Zoom becomes 2.
                    float d1 = Mathf.Abs(Zoom - Zoom_max);
                    float d2 = Mathf.Abs(Zoom - Zoom_min);
                    if (d1 > d2) Zoom = Zoom_max;
                    else
                        Zoom = Zoom_min;
                }

        }
        // Bounded every frame, also while controls are locked, then smoothed with the pan
        // smoothing power.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        Vector3 Zoomiki = transform.localPosition;
        // Places the camera Zoom_targ units behind the pivot along local -z, replacing any z
        // change made earlier this frame and adding the in-hand z offset back.
        Zoomiki.z = -Zoom_targ + posOfsZ;
        transform.localPosition = Zoomiki;
    }


}
