/*
 * Holds UI references for a content prefab; Start switches off the sbchargeXana animator, and
 * callClosure calls fermer on the static ActionsF.xanaTerrestre, not on an instance field.
 */
using UnityEngine;
using UnityEngine.UI;

public class FXanaTerrestrePrefab : FContentPrefab
{
	public Animator anim;

	public Image sbcharge;

	public GameObject sbbarre;

	public Text TXT;

	public Text crbSec;

	public Text crbMSec;

	public Text objectif;

	public Animator sbchargeXana;

	public Text tooMuch;

	public FXanaTerrestrePrefab()
	{
	}

	public void Start()
	{
		sbchargeXana.enabled = false;
	}

	public void callClosure()
	{
		ActionsF.xanaTerrestre.fermer();
	}
}
