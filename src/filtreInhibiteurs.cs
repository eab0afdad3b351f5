/*
 * Unity component type; its body adds nothing to what MonoBehaviour provides.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class filtreInhibiteurs : MonoBehaviour {


}
