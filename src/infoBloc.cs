/*
 * MonoBehaviour subclass with an empty body, declaring no state or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class infoBloc : MonoBehaviour {
	
}
