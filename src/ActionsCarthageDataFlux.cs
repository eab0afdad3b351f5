/*
 * Fills a window's progress bar in timer steps while a Carthage interface user is set. At full, it
 * restores warriors whose DNA is missing, grants the mater codes once and moves the user back from
 * the interface. Losing the user mid-fill interrupts the fill and closes the window.
 */
using UnityEngine;

public class ActionsCarthageDataFlux : ActionsF
{
	public FCarthageDataFluxPrefab graph;

	public MainTimer T_Intervale = new MainTimer(0.05f);

	public float tauxChargement;

    public ActionsCarthageDataFlux(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

	public override void initialisation (FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageDataFluxPrefab>();
	}

	public override void onOpenStarted () {
		tauxChargement = 0f;
		graph.fillBar.fillAmount = 0f;
		MSG.aff("connexionInterface", MSGcolor.blue);
		T_Intervale.Start();
	}

	/// <summary>
	/// The rate stays zero until opening finishes, so the bar cannot grow while the window opens.
	/// </summary>
	public override void onOpenFinished () {tauxChargement = 0.005f;}

	public override void onCloseStarted () {Interrompre(true);}

	public override void UpdateTimersFast () {
	if(T_Intervale.incrementReach()){
	if(LyokoElement.carthageInterfaceUser != null && T_Intervale.IsRunning()){

// At 0.005 per step and time scale 1, the bar fills in 200 steps, or in 100 steps when the doubled
// branch applies.
if(VarG.aelita.isVirt() && LyokoElement.carthageInterfaceUser == VarG.aelita.GetGuide()){graph.fillBar.fillAmount+=tauxChargement*2f*Time.timeScale;}
else{graph.fillBar.fillAmount+=tauxChargement*Time.timeScale;}


			if (graph.fillBar.fillAmount>=1f){
				graph.fillBar.fillAmount = 1f;
				T_Intervale.Stop();
				MSG.aff("terminerInterface", MSGcolor.blue);
				foreach(LyokoGuerrier L in LyokoGuerrier.liste)
				{
					//reset dna case
					if(L.dna_getState() == DnaModes.manquant)
					{
						L.dnaEC_repairFinished(true);MSG.affMultiple(MSG.getWord("codesADNvol")+" "+L.nom+" "+MSG.getWord("codesADNrecupere"),MSGcolor.blue);
					}
				}
				// The flag guard keeps the transition texts and message from repeating on later
				// fills.
				if(!VarG.carthage.materCodesObtenus)
				{VarG.carthage.materCodesObtenus = true;ActionsF.transition.UpdateTextesCases();MSG.aff("materCodesObtained", MSGcolor.blue);}
				LyokoElement.carthageInterfaceUser.reculer_interface(false);
			}


	}else{
Interrompre(false);
	}
	}
}

	public void Interrompre (bool fromClose = false) {
		if(T_Intervale.IsRunning()){
			T_Intervale.Stop();
			MSG.aff("interruptionInterface", MSGcolor.red);
			// When the close is already under way, fermer and the anomaly run are skipped.
			if(!fromClose){
				ActionsAnomalie.executionMultiple("interruptionInterface");
				fermer();
			}
		}
	}
}
