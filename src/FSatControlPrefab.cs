using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Satellite control window: the password panel, the satellites' map positions and the target
/// cross with its two lines.
/// </summary>
public class FSatControlPrefab : FContentPrefab
{
	public CanvasGroup passwordEnsemble;
	public List<Transform> CrdSats;
	public GameObject cross;
	public GameObject cible;
	public GameObject cibleLigneH;
	public GameObject cibleLigneV;
	public GameObject satCadreSelection;
	public Text VGtext;

	public void callClicBTN(int num){
		ActionsF.satControl.clicBTN(num);
	}

	public void callTrySelectSat(string a){
		ActionsF.satControl.trySelectSat(a);
	}
}
