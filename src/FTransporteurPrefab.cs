using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class FTransporteurPrefab : FContentPrefab
{
	public GameObject preview;
	public GameObject dot;

	public Image line;

	public Text lwNamesField;
	public Text transferStepsField;
	public Animator ideogrammesAnimator;
	public AudioSource loopAudioSource;

	private void Start()
	{
	}

	/// <summary>
	/// Shows the line for two seconds, then hides it and calls
	/// ActionsF.transporteur.Arrivage(false). It must be run through StartCoroutine.
	/// </summary>
	public IEnumerator MoveDot()
	{
		line.enabled = true;
		yield return new WaitForSeconds(2f);
		StopCoroutine(MoveDot());
		line.enabled = false;
		ActionsF.transporteur.Arrivage(false);
	}

	public IEnumerator WaitToClose()
	{
		yield return new WaitForSeconds(2f);
		StopCoroutine(WaitToClose());
		// The check happens after the delay, so a transporteur that becomes active during the wait
		// stays open.
		if (!ActionsF.transporteur.actif)
		{
			ActionsF.transporteur.fermer();
		}
	}

	public IEnumerator WaitOnField()
	{
		// Hides the line before the two-second pause that precedes Depart.
		line.enabled = false;
		yield return new WaitForSeconds(2f);
		StopCoroutine(WaitOnField());
		ActionsF.transporteur.Depart();
	}
}
