/*
 * Gamepad input state is kept as public static fields on a MonoBehaviour: three bool flags per
 * button or direction, and two float axes per stick. The class declares no methods, so other code
 * must write and read these values.
 */
using UnityEngine;

/// <summary>
/// Because every field is static, all instances of this component share one set of values, and
/// callers can read them with no component reference. Unity does not serialize static fields, so
/// none of them show in the Inspector.
/// </summary>
public class H_Gamepad : MonoBehaviour {

	/// <summary>
	/// Each control gets the same three flags, KeyDown, KeyDowned and KeyUp, and each one starts
	/// false.
	/// </summary>
	public static bool L_Up_KeyDown;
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

	public static bool LStick_KeyDown;
	public static bool LStick_KeyDowned;
	public static bool LStick_KeyUp;
	/// <summary>
	/// The stick axes start at 0f and keep their last assigned value until written again.
	/// </summary>
	public static float Input_LStick_X;
	public static float Input_LStick_Y;
	
	public static bool RStick_KeyDown;
	public static bool RStick_KeyDowned;
	public static bool RStick_KeyUp;
	/// <summary>
	/// The right stick's axes follow the same pattern as the left stick's.
	/// </summary>
	public static float Input_RStick_X;
	public static float Input_RStick_Y;
}
