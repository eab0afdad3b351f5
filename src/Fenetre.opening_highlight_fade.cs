/*
 * Coroutine that waits for the running tween, fades the inner highlight to transparent over 0.4
 * seconds, hides it, then marks the linked action opened.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;

public partial class Fenetre : MonoBehaviour {

	private System.Collections.IEnumerator carteGraphVirt_appearDevirt() {
		yield return myTween.WaitForCompletion();
		
		myTween = surbrillanceInterne.GetComponent<Image>().DOFade(0, 0.4f);
		
		yield return myTween.WaitForCompletion();

		surbrillanceInterne.SetActive(false);
		// Only the "coeur virtuel" window turns follow updates back on here.
		if (nf == "coeur virtuel") {
			this.deactivateFollowMAJ = false;
		}
		actionLink.etat = 1;
		actionLink.onOpenFinished();
		
		StopCoroutine("SomeCoroutine");
	}
}
