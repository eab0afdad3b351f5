/*
 * Unity component class that declares no fields or methods beyond MonoBehaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;



public class clipMENU : MonoBehaviour {

}
