/*
 * Unity component class whose body declares no fields, properties or methods.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class inhiClef : MonoBehaviour {


}
