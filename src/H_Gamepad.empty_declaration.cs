using UnityEngine;

public partial class H_Gamepad : MonoBehaviour {

}
