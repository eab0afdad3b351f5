/*
 * Holds gamepad input state as public static fields: three bool flags for each button or
 * direction, plus an X and Y float for each of two sticks. Because the fields are static, scripts
 * read and write the same values without a reference to a component, and every H_Gamepad instance
 * shares them. The class declares no methods, so a value changes only when code outside it assigns
 * it. Until then, bools read false and floats read 0.
 */
using UnityEngine;

public class H_Gamepad :  MonoBehaviour {

	#region Déclaration Variables

	#region Flèches Gauches + Haut/Bas/gauches/Droite
	/// <summary>
	/// Each control's three flags are separate fields, so nothing here stops more than one of them
	/// from being true at once.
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
	#endregion // Flèches gauches

	#region L1 + L2
	public static bool L1_KeyDown;
	public static bool L1_KeyDowned;
	public static bool L1_KeyUp;

	public static bool L2_KeyDown;
	public static bool L2_KeyDowned;
	public static bool L2_KeyUp;
	#endregion // L1 + L2
	#region Flèches droites + Haut/Bas/Gauches/Droite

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
	#endregion // Flèches droites

	#region R1 + R2
	public static bool R1_KeyDown;
	public static bool R1_KeyDowned;
	public static bool R1_KeyUp;

	public static bool R2_KeyDown;
	public static bool R2_KeyDowned;
	public static bool R2_KeyUp;
	#endregion // R1 + R2

	#region Select + Start + LStick + RSTICK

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
	/// Each axis has its own field, so X and Y are set independently, and each reads 0 until
	/// assigned.
	/// </summary>
	public static float Input_LStick_X; //Axis X Only
	public static float Input_LStick_Y; //Axis Y Only
	
	public static bool RStick_KeyDown;
	public static bool RStick_KeyDowned;
	public static bool RStick_KeyUp;

	/// <summary>
	/// Same layout as the left stick pair.
	/// </summary>
	public static float Input_RStick_X; //Axis X Only
	public static float Input_RStick_Y; //Axis Y Only
	#endregion // Select + Start + LStick + RStick
	#endregion
}
