/*
 * Keeps several Unity cameras in a scene with only one live at a time, and sets up each one around
 * a newly created holder object. In Awake each camera is re-parented under a holder placed Zoom
 * units along its forward axis, and the holder's starting rotation and position are copied into
 * paired current and target fields. The static CurCamera points at the live camera. The first
 * InitialCamera to wake claims it, and every other camera has its H_camera component, Camera and
 * AudioListener turned off; Switch_Camera later moves that role to a camera found by name.
 * Shake_Camera adds to the live camera's shake accumulator.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class H_camera : MonoBehaviour
{
    #region RELATED TO CAMERA ARRAY MANAGEMENT
    /// <summary>
    /// Chooses whether this camera may become the live one during Awake; cameras left false are
    /// switched off until Switch_Camera selects them.
    /// </summary>
    public bool InitialCamera = false;
    public bool LockCameraControl = false;
    /// <summary>
    /// The one camera currently live; Awake sets it, Switch_Camera replaces it, and Shake_Camera
    /// writes through it, so it must be non-null before a shake call.
    /// </summary>
    public static H_camera CurCamera;
    /// <summary>
    /// Pivot object created in Awake; the camera becomes its child, so moving or rotating the
    /// holder moves the camera.
    /// </summary>
    public GameObject CamHolder;
    public bool Smooth_Camera_Paning = false;
    public bool Smooth_Camera_Rotation = false;
    public bool InHand_Mode = false;
    public bool Pan_2D = false;
    public Transform Pan_As_Align_To_Object;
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
    public bool Pan_Limit = false;
    /// <summary>
    /// Pan limits default to a range of -1000 to 1000 on each axis.
    /// </summary>
    public Vector2 Pan_Limit_X_min_max = new Vector2(-1000.0f, 1000.0f);
    public Vector2 Pan_Limit_Y_min_max = new Vector2(-1000.0f, 1000.0f);
    public Vector2 Pan_Limit_Z_min_max = new Vector2(-1000.0f, 1000.0f);
    public Transform Rot_As_Fallow_object;
    public bool Rot_Limited_X = false;
    public float Rot_Limit_X_direction = 0.0f;
    public float Rot_Limit_X_value = 0.0f;
    public bool Rot_Limited_Z = false;
    public float Rot_Limit_Z_direction = 0.0f;
    public float Rot_Limit_Z_value = 0.0f;
    public bool Rot_By_MouseMove = false;
    public bool Rot_By_MouseMove_lock_cursor = false;
    public bool Rot_By_LMB_or_Finger = false;
    public bool Rot_By_RMB_or_TwoFingers = false;
    public bool Rot_By_Gamepad_Arrows = false;
    public bool Rot_By_Gamepad_LStick = false;
    public bool Rot_By_Gamepad_RStick = false;
    public bool Rot_By_Keyboard = false;
    public KeyCode Rot_key_Up = KeyCode.UpArrow;
    public KeyCode Rot_key_Down = KeyCode.DownArrow;
    public KeyCode Rot_key_Left = KeyCode.LeftArrow;
    public KeyCode Rot_key_Right = KeyCode.RightArrow;
    public bool Zoom_By_Keyboard = false;
    public bool Zoom_By_Doubletap_or_Click = false;
    public KeyCode ZoomIn_key = KeyCode.PageUp;
    public KeyCode ZoomOut_key = KeyCode.PageDown;
    public bool Zoom_Gamepad_Arrows = false;
    public bool Zoom_Gamepad_Left_Stick = false;
    public bool Zoom_Gamepad_Right_Stick = false;


    /// <summary>
    /// Awake runs once per camera before any Start, so holder creation and live-camera selection
    /// are finished before other scripts read CurCamera.
    /// </summary>
    void Awake()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject(" ");
        }
        else
        {
            CamHolder = new GameObject("_FOG_DODGE");
        }

        // The holder sits Zoom units ahead of the camera along its view direction; for example, a
        // camera at (0,10,0) facing +Z with Zoom 35 gives a holder at (0,10,35).
        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        // The holder takes over the camera's old parent so it stays in the same hierarchy branch
        // that the camera was in.
        if (transform.parent != null)
            CamHolder.transform.parent = transform.parent;
        transform.parent = CamHolder.transform;

        // Zeroing the local pose after re-parenting snaps the camera onto the holder's origin and
        // orientation.
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;

        // With no parent the world values are read; otherwise local ones are, so the stored
        // numbers are in the space the holder is actually placed in.
        if (CamHolder.transform.parent == null)
        {
            // Unity returns Euler angles from 0 to 360, so a holder pitched up by 10 degrees reads
            // 350 here; Rot_Z takes the yaw (Euler y) and Rot_Y the roll (Euler z).
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;

            // Each target field is assigned together with its current field, so the two start out
            // equal.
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

        // A camera not marked InitialCamera is fully silenced, which leaves at most one active
        // Camera and AudioListener.
        if (!InitialCamera)
        {
            enabled = false;

            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = false;
            }

            GetComponent<Camera>().enabled = false;
        }
        else
        {
            // Only the first InitialCamera to wake claims CurCamera. Unity does not define Awake
            // order across objects, so if several are marked, which one wins is not fixed.
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
                // The cursor setup follows the claiming camera's mouse-look option: the FPS
                // preparation when it locks the cursor, the default one otherwise.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    H_input.Prepare_For_FPS();
                }
                else
                {
                    H_input.Prepare_For_Default();
                }
                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                // A second InitialCamera is turned off in the same way as a non-initial one.
                enabled = false;

                if (GetComponent<AudioListener>() != null)
                {
                    GetComponent<AudioListener>().enabled = false;
                }
                GetComponent<Camera>().enabled = false;
            }
        }
    }
    /// <summary>
    /// Turns off the current camera first, so if the name is not found, or the object has no
    /// Camera, no camera is left live and CurCamera still points at the disabled one.
    /// </summary>
    public static void Switch_Camera(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
            {
                CurCamera.GetComponent<AudioListener>().enabled = false;
            }
        }
        // GameObject.Find searches active objects by name, so the target camera's GameObject must
        // be active even though its components are disabled.
        GameObject Tmp = GameObject.Find(CameraName);

        if (Tmp != null)
        {
            if (Tmp.GetComponent<Camera>() != null)
            {
                // The found object must also carry an H_camera, because CurCamera is taken from
                // that component.
                CurCamera = Tmp.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
                if (CurCamera.GetComponent<AudioListener>() != null)
                {
                    CurCamera.GetComponent<AudioListener>().enabled = true;
                }

                // Cursor lock and visibility are set again on every switch, so each camera applies
                // its own mouse-look option.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Hide_Cursor();
                }
                else
                {
                    H_input.Show_Cursor();
                    Cursor.lockState = CursorLockMode.None;
                }
                // A switched-to camera always gets Orthographic transparency sorting, whereas
                // Awake gives the first initial camera CustomAxis.
                Tmp.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
                Camera.SetupCurrent(Tmp.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// Repeats Awake's holder setup and live-camera selection, differing only in the holder names,
    /// the Orthographic sort mode and the _2 H_input preparation calls.
    /// </summary>
    void Init_Camera_Holder_2()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("left and right lists must have equal length");
        }
        else
        {
            CamHolder = new GameObject("SAVEplayerPREF");
        }

        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        if (transform.parent != null)
            CamHolder.transform.parent = transform.parent;
        transform.parent = CamHolder.transform;

        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;

        if (CamHolder.transform.parent == null)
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

        if (!InitialCamera)
        {
            enabled = false;

            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = false;
            }

            GetComponent<Camera>().enabled = false;
        }
        else
        {
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    H_input.Prepare_For_FPS_2();
                }
                else
                {
                    H_input.Prepare_For_Default_2();
                }
                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                enabled = false;

                if (GetComponent<AudioListener>() != null)
                {
                    GetComponent<AudioListener>().enabled = false;
                }
                GetComponent<Camera>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Same setup as Awake, with CustomAxis sorting and the _3 H_input preparation calls.
    /// </summary>
    void Init_Camera_Holder_3()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("_ClipUp");
        }
        else
        {
            CamHolder = new GameObject("koalamar");
        }

        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        if (transform.parent != null)
            CamHolder.transform.parent = transform.parent;
        transform.parent = CamHolder.transform;

        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;

        if (CamHolder.transform.parent == null)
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

        if (!InitialCamera)
        {
            enabled = false;

            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = false;
            }

            GetComponent<Camera>().enabled = false;
        }
        else
        {
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    H_input.Prepare_For_FPS_3();
                }
                else
                {
                    H_input.Prepare_For_Default_3();
                }
                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                enabled = false;

                if (GetComponent<AudioListener>() != null)
                {
                    GetComponent<AudioListener>().enabled = false;
                }
                GetComponent<Camera>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Same switching steps as Switch_Camera, but uses the _2 cursor show and hide calls in
    /// H_input.
    /// </summary>
    public static void Switch_Camera_2(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
            {
                CurCamera.GetComponent<AudioListener>().enabled = false;
            }
        }
        GameObject Tmp = GameObject.Find(CameraName);

        if (Tmp != null)
        {
            if (Tmp.GetComponent<Camera>() != null)
            {
                CurCamera = Tmp.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
                if (CurCamera.GetComponent<AudioListener>() != null)
                {
                    CurCamera.GetComponent<AudioListener>().enabled = true;
                }

                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Hide_Cursor_2();
                }
                else
                {
                    H_input.Show_Cursor_2();
                    Cursor.lockState = CursorLockMode.None;
                }
                Tmp.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic;
                Camera.SetupCurrent(Tmp.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// Same setup as Awake with Default sorting; for a cursor-locking camera it calls the same
    /// Prepare_For_FPS as Awake, and otherwise Prepare_For_Default_4.
    /// </summary>
    void Init_Camera_Holder_4()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("carthageSensorsEmptyNoLoop");
        }
        else
        {
            CamHolder = new GameObject("scanCamIlluminer");
        }

        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        if (transform.parent != null)
            CamHolder.transform.parent = transform.parent;
        transform.parent = CamHolder.transform;

        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;

        if (CamHolder.transform.parent == null)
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

        if (!InitialCamera)
        {
            enabled = false;

            if (GetComponent<AudioListener>() != null)
            {
                GetComponent<AudioListener>().enabled = false;
            }

            GetComponent<Camera>().enabled = false;
        }
        else
        {
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.Default;
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    H_input.Prepare_For_FPS();
                }
                else
                {
                    H_input.Prepare_For_Default_4();
                }

                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                enabled = false;

                if (GetComponent<AudioListener>() != null)
                {
                    GetComponent<AudioListener>().enabled = false;
                }

                GetComponent<Camera>().enabled = false;
            }
        }
    }
    #endregion



    #region PUBLIC VARIABLES
    /// <summary>
    /// Distance from the camera to its holder at setup, in world units; Zoom_targ is initialised
    /// from it in Awake.
    /// </summary>
    public float Zoom = 35.0f;
    public float Zoom_min = 0.0f; 
    #endregion



    #region PRIVATE VARIABLES
    /// <summary>
    /// Target counterpart of Zoom, set equal to it in Awake.
    /// </summary>
    private float Zoom_targ;

    /// <summary>
    /// Targets for the pan position, filled from the holder's starting position in Awake.
    /// </summary>
    private float PaningX_targ;
    private float PaningY_targ;
    private float PaningZ_targ;

    public float RegularCameraShakingPower = 0.0f;
    private float CalcValue = 0.0f;

    private float TARGposOfsX = 0.0f;
    private float TARGposOfsY = 0.0f;
    private float TARGposOfsZ = 0.0f;


    /// <summary>
    /// Current pan position, in world space when the holder has no parent and in the parent's local
    /// space otherwise.
    /// </summary>
    public float PaningX = 0.0f;
    public float PaningY = 0.0f;
    public float PaningZ = 0.0f;

    private float posOfsX = 0.0f;
    private float posOfsY = 0.0f;
    private float posOfsZ = 0.0f;

    /// <summary>
    /// Shake strength accumulated by Shake_Camera.
    /// </summary>
    private float CamShk = 0.0f;
    private float CamShkCnt = 0.0f;
    private float randYkeep = 0.0f;
    private float randXkeep = 0.0f;
    private float randZkeep = 0.0f;

    /// <summary>
    /// Holder pitch in degrees, read from Euler x in Awake.
    /// </summary>
    public float Rot_X = 0.0f;
    private float YrotOfs = 0.0f;

    /// <summary>
    /// Holder yaw in degrees, read from Euler y in Awake.
    /// </summary>
    public float Rot_Z = 0.0f;
    private float XrotOfs = 0.0f;

    /// <summary>
    /// Holder roll in degrees, read from Euler z in Awake; unlike the other two angles, it is given
    /// no target value there.
    /// </summary>
    public float Rot_Y = 0.0f;
    private float ZrotOfs = 0.0f;

    private float Targ_Rot_X = 0.0f;
    private float Targ_Rot_Z = 0.0f;
    private float Targ_Rot_Y = 0.0f; 
    #endregion
    #region static functions
    /// <summary>
    /// Adds power to the live camera's accumulator instead of replacing it, so two calls of 30 each
    /// leave CamShk 60 higher; CurCamera must already be set.
    /// </summary>
    static public void Shake_Camera(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    } 

    #endregion
}
