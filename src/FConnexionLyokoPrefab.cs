/*
 * Drives the connection animation through the shared ActionsF.connexionLyoko object: the button
 * forwards on/off to it, and coroutineTimer advances its index every half second, completing one
 * carreau per tick, then calls animConnexionFinished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class FConnexionLyokoPrefab : FContentPrefab {

	[HideInInspector]
	public GameObject grille;
	[HideInInspector]
	public Camera camGrille;
	public CarreauxSept carreaux;
	public Toile toile;

	public void Awake () {
	}

	public void callConnexionButton (bool onOFF) {
		ActionsF.connexionLyoko.connexion (onOFF);
	}

	public IEnumerator coroutineTimer () {
		// Loops until index exceeds nbCarreaux + 5, e.g. from index 0 with nbCarreaux 7 that is 13
		// advancing ticks; while paused, ticks wait without advancing.
		for (; ActionsF.connexionLyoko.index <= ActionsF.connexionLyoko.nbCarreaux + 5;) {
			if (!VarG.modePause) {
				carreaux.CompleteCarreau(ActionsF.connexionLyoko.index);
				if (ActionsF.connexionLyoko.isVisible ()) {
					
				}
				ActionsF.connexionLyoko.index++;
			}
			yield return new WaitForSeconds (1/2f);
		}
		StopCoroutine ("coroutineTimer");
		ActionsF.connexionLyoko.animConnexionFinished();
		yield return null;
	}
}
