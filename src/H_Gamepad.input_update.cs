/*
 * Every frame this copies the gamepad's stick axes, d-pad and buttons into public static fields
 * that other code can poll. Each control gets three flags: KeyDown is true only on the frame a
 * press starts, KeyDowned is true while the control is held, and KeyUp is true only on the frame
 * it is released. Face, shoulder, stick and menu buttons take these flags straight from Unity's
 * per-frame key queries. The d-pad arrives as two axes, so its edges are worked out by hand from
 * the previous frame's held flag.
 */
using UnityEngine;

public partial class H_Gamepad : MonoBehaviour
{
    public static bool L_Up_KeyDowned, L_Up_KeyUp, L_Down_KeyDown, L_Down_KeyDowned, L_Down_KeyUp, L_Left_KeyDown, L_Left_KeyDowned, L_Left_KeyUp, L_Right_KeyDown, L_Right_KeyDowned, L_Right_KeyUp, L1_KeyDown, L1_KeyDowned, L1_KeyUp, L2_KeyDown, L2_KeyDowned, L2_KeyUp, R_Up_KeyDown, R_Up_KeyDowned, R_Up_KeyUp, R_Down_KeyDown, R_Down_KeyDowned, R_Down_KeyUp, R_Left_KeyDown, R_Left_KeyDowned, R_Left_KeyUp, R_Right_KeyDown, R_Right_KeyDowned, R_Right_KeyUp, R1_KeyDown, R1_KeyDowned, R1_KeyUp, R2_KeyDown, R2_KeyDowned, R2_KeyUp, Select_KeyDown, Select_KeyDowned, Select_KeyUp, Start_KeyDown, Start_KeyDowned, Start_KeyUp;
    public static float Input_LStick_X, Input_LStick_Y, Input_RStick_X, Input_RStick_Y;
    public static bool LStick_KeyDown, LStick_KeyDowned, LStick_KeyUp, RStick_KeyDown, RStick_KeyDowned, RStick_KeyUp;
    public static bool L_Up_KeyDown;
    /// <summary>
    /// Scripts whose Update runs before this one in a frame still see the previous frame's values.
    /// </summary>
    private void Update()
    {
        Input_LStick_X = Input.GetAxis("Stick1_X");
        Input_LStick_Y = Input.GetAxis("Stick1_Y");
        Input_RStick_X = Input.GetAxis("Stick2_X");
        Input_RStick_Y = Input.GetAxis("Stick2_Y");
        // The d-pad is read as axes, so Unity provides no press or release events for it.
        float dpadX = Input.GetAxis("Joystick_X");
        float dpadY = Input.GetAxis("Joystick_Y");
        // KeyDown and KeyUp must be computed before KeyDowned is overwritten, because both read
        // last frame's held state. For example, if dpadY was 0 and is now 1, KeyDown becomes true
        // and KeyDowned becomes true; on the next frame at 1, KeyDown is false; when dpadY returns
        // to 0, KeyUp becomes true.
        L_Up_KeyDown = (!L_Up_KeyDowned && dpadY > 0);
        // KeyUp needs the axis at exactly 0. If the axis jumps straight from positive to negative,
        // KeyDowned clears but KeyUp stays false.
        L_Up_KeyUp = (L_Up_KeyDowned && dpadY == 0);
        L_Up_KeyDowned = (dpadY > 0);
        L_Down_KeyDown = (!L_Down_KeyDowned && dpadY < 0);
        L_Down_KeyUp = (L_Down_KeyDowned && dpadY == 0);
        L_Down_KeyDowned = (dpadY < 0);
        L_Left_KeyDown = (!L_Left_KeyDowned && dpadX < 0);
        L_Left_KeyUp = (L_Left_KeyDowned && dpadX == 0);
        L_Left_KeyDowned = (dpadX < 0);
        L_Right_KeyDown = (!L_Right_KeyDowned && dpadX > 0);
        L_Right_KeyUp = (L_Right_KeyDowned && dpadX == 0);
        L_Right_KeyDowned = (dpadX > 0);
        // From here on each button reads Unity's own edge queries, so the order of these lines
        // does not matter.
        L1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton4);
        L1_KeyDowned = Input.GetKey(KeyCode.JoystickButton4);
        L1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton4);
        L2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton6);
        L2_KeyDowned = Input.GetKey(KeyCode.JoystickButton6);
        L2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton6);
        LStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton10);
        LStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton10);
        LStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton10);
        R_Up_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton0);
        R_Up_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton0);
        R_Up_KeyDowned = Input.GetKey(KeyCode.JoystickButton0);
        R_Down_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton2);
        R_Down_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton2);
        R_Down_KeyDowned = Input.GetKey(KeyCode.JoystickButton2);
        R_Left_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton3);
        R_Left_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton3);
        R_Left_KeyDowned = Input.GetKey(KeyCode.JoystickButton3);
        R_Right_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton1);
        R_Right_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton1);
        R_Right_KeyDowned = Input.GetKey(KeyCode.JoystickButton1);
        R1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton5);
        R1_KeyDowned = Input.GetKey(KeyCode.JoystickButton5);
        R1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton5);
        R2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton7);
        R2_KeyDowned = Input.GetKey(KeyCode.JoystickButton7);
        R2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton7);
        RStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton11);
        RStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton11);
        RStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton11);
        Select_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton8);
        Select_KeyDowned = Input.GetKey(KeyCode.JoystickButton8);
        Select_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton8);
        Start_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton9);
        Start_KeyDowned = Input.GetKey(KeyCode.JoystickButton9);
        Start_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton9);
    }
}
