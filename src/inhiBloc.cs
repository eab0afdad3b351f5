/*
 * Declares an empty Unity component that can be attached to GameObjects.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class inhiBloc : MonoBehaviour {

}
