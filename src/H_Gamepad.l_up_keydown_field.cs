using UnityEngine;

//The aim of this script is to clean the Input.GetKey and Input.GetAxis script
//the use of Input.GetKeys has been removed and we use variables 
//the variable name always show the button pressed


public partial class H_Gamepad : MonoBehaviour {

	/// <summary>
	/// Static, so every script reads one shared flag without needing an instance reference.
	/// </summary>
	public static bool L_Up_KeyDown;

}
