/*
 * On wake, sets this object's Image color to the alphaZero value.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FondInterface : MonoBehaviour {

	public GameObject barres;
	public Color32 alphaZero;
	private void Awake()
	{
		// Requires an Image on the same GameObject.
		GetComponent<Image>().color = alphaZero;
	}
}
