/*
 * Holds gamepad state in static fields. Each button or direction has three boolean flags, with the
 * suffixes KeyDown, KeyDowned and KeyUp. The left and right sticks also each have a float X and Y
 * value. Because the fields are static, any script can read them through the class name without a
 * component reference. They start as false and 0 until something assigns them.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class H_Gamepad : MonoBehaviour
{
  

    public static bool L_Up_KeyDowned;
    public static bool L_Up_KeyUp;
    public static bool L_Down_KeyDown;
    public static bool L_Down_KeyDowned;
    public static bool L_Down_KeyUp;
    public static bool L_Left_KeyDown;
    public static bool L_Left_KeyDowned;
    public static bool L_Left_KeyUp;
    public static bool L_Right_KeyDown;
    public static bool L_Right_KeyDowned;
    public static bool L_Right_KeyUp;
    /// <summary>
    /// Shoulder buttons L1 and L2 use the same three-flag pattern, each flag a separate static
    /// field rather than one combined state.
    /// </summary>
    public static bool L1_KeyDown;
    public static bool L1_KeyDowned;
    public static bool L1_KeyUp;
    public static bool L2_KeyDown;
    public static bool L2_KeyDowned;
    public static bool L2_KeyUp;
    public static bool R_Up_KeyDown;
    public static bool R_Up_KeyDowned;
    public static bool R_Up_KeyUp;
    public static bool R_Down_KeyDown;
    public static bool R_Down_KeyDowned;
    public static bool R_Down_KeyUp;
    public static bool R_Left_KeyDown;
    public static bool R_Left_KeyDowned;
    public static bool R_Left_KeyUp;
    public static bool R_Right_KeyDown;
    public static bool R_Right_KeyDowned;
    public static bool R_Right_KeyUp;
    public static bool R1_KeyDown;
    public static bool R1_KeyDowned;
    public static bool R1_KeyUp;
    public static bool R2_KeyDown;
    public static bool R2_KeyDowned;
    public static bool R2_KeyUp;
    public static bool Select_KeyDown;
    public static bool Select_KeyDowned;
    public static bool Select_KeyUp;
    public static bool Start_KeyDown;
    public static bool Start_KeyDowned;
    public static bool Start_KeyUp;
    /// <summary>
    /// Left stick click flags, kept separate from the stick's axis values just below.
    /// </summary>
    public static bool LStick_KeyDown;
    public static bool LStick_KeyDowned;
    public static bool LStick_KeyUp;



    public static float Input_LStick_X;
    public static float Input_LStick_Y;
    public static bool RStick_KeyDown;
    public static bool RStick_KeyDowned;
    public static bool RStick_KeyUp;




    /// <summary>
    /// Right stick axes, matching the left stick's X and Y; both default to 0.
    /// </summary>
    public static float Input_RStick_X;
    public static float Input_RStick_Y;
}
