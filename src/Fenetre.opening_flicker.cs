/*
 * Randomly flickers the surbrillance image's alpha over eight 0.06-second steps, then hides it and
 * continues with ouverturesuite when actionLink.etat is 2, else with suppression(false).
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;

public partial class Fenetre : MonoBehaviour
{
	public IEnumerator SomeCoroutineX()
	{
		for (int i = 0; i <= 007; i++) {
			// Paused steps skip the alpha change but still wait, so the flicker keeps its
			// duration.
			if (!VarG.modePause) {
				Color c = surbrillance.GetComponent<Image> ().color;
				c.a = Random.Range (0.100f, 1.100f);

				surbrillance.GetComponent<Image> ().color = c;


			}
			yield return new WaitForSeconds (0.06f);
		}
		StopCoroutine ("SomeCoroutineX");

		surbrillance.SetActive (false);
		if (actionLink.etat == 2) {
			ouverturesuite ();
		} else {

			suppression (false);
		}
	}

}
