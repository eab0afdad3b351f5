/*
 * Holds energy display blocks and a text field for the energy window. SwitchDisplayValues plays a
 * beep, then shows or hides the names list on blocEnergieUse and overblock.
 */
using UnityEngine;
using UnityEngine.UI;


public class FEnergieStatPrefab :  FContentPrefab {

	public BlocEnergie blocEnergie0;
	public BlocEnergie blocEnergie1;
	public BlocEnergie blocEnergie2;

	public BlocEnergie blocEnergieUse;

	public OverBlockEnergie overblock;

	public Text txtDisplay;

	void Start () {
	}

	public void SwitchDisplayValues(){
		ActionsF.energieStat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
		// Each block is toggled against its own current state, so if the two lists are ever out of
		// step, they stay out of step.
		blocEnergieUse.affEnergieNames (!blocEnergieUse.nomsLISTE.activeSelf);
		overblock.affEnergieNames (!overblock.nomsLISTE.activeSelf);
	}
}
