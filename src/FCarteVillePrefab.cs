/*
 * Holds references for a city map view and forwards four parameterless calls to
 * ActionsF.carteVille, one for each map display, so editor-bound events can switch between them.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class FCarteVillePrefab : FContentPrefab {

	public CanvasGroup rawLocator;

	public Transform phoneBar;

	public List<GameObject> portraits_GraphListe = new List<GameObject>();
	public List<GameObject> portraitPosList = new List<GameObject>();


	public RawImage rawCityMap, rawCityMapFree, rawGyroMap;

	public void callKadic(){ ActionsF.carteVille.afficher_Kadic(); }

	public void callDistrict(){ ActionsF.carteVille.afficher_District(); }

	public void callPowerplant(){ ActionsF.carteVille.afficher_Powerplant(); }

	public void callGlobal(){ ActionsF.carteVille.afficher_Global(); }
}
