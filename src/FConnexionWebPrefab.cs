/*
 * Holds Button and Text arrays for web connection content, adding no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FConnexionWebPrefab : FContentPrefab {

	public Button[] buttons;
	public Text[] textButtons;
}
