/*
 * Declares a MonoBehaviour component with no members of its own defined.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;



public class clipMENUMISSIONS : MonoBehaviour {

}
