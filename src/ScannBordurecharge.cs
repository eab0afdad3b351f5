/*
 * Declares an empty MonoBehaviour component that holds no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScannBordurecharge : MonoBehaviour {
	
}
