/*
 * Drives a scan card's interface: a static list of live instances, jumps between animator states,
 * one-shot interface sounds, and end-of-animation callbacks that update a shared
 * ActionsCarteScann. Each instance adds itself to liste in Start, and again in initDechargement or
 * initChoixBase. Those init methods also set whether CarteDechargement is flagged as an unloading
 * card and whether CarteChoixBase's animator runs. The sound methods play clips from the
 * BanqueSonore singleton on its interface source. The onScanEnded and resetScanEnded methods
 * toggle refActionsCarteScan.scanEnded, while the onEndDevirt and onEndDisappear methods act only
 * when refActionsCarteScan.typeDevirtSansTransition is true.
 */
using UnityEngine;
using System.Collections.Generic;


public class FCarteScannPrefab : FContentPrefab {

	/// <summary>
	/// Static, so one list is shared by every instance. List.Add appends without checking, so Start
	/// and each init method add another entry for the same instance.
	/// </summary>
	public static List<FCarteScannPrefab> liste = new List<FCarteScannPrefab>();

	public CarteGraph CarteChoixBase;
	public CarteGraph CarteDechargement;

	public Animator anim;

	public GameObject sbbarre;

	public Animator sbCharge;

	public ActionsCarteScann refActionsCarteScan;




	// Use this for initialization
	void Start () {
		liste.Add(this);
		CarteDechargement.isCarteDechargement = true;

		// Start leaves the unloading flag set and the choice animator stopped until an init method
		// changes them.
		CarteChoixBase.anim.enabled = false;

	}

	/// <summary>
	/// Differs from Start only in turning CarteChoixBase's animator on.
	/// </summary>
	public void initDechargement ()
	{
		liste.Add (this);
		CarteDechargement.isCarteDechargement = true;
		CarteChoixBase.anim.enabled = true;
	}


	


	/// <summary>
	/// The only method here that sets isCarteDechargement to false.
	/// </summary>
	public void initChoixBase ()
	{
		liste.Add(this);
		CarteDechargement.isCarteDechargement = false;

		CarteChoixBase.anim.enabled = false;
	}



	/// <summary>
	/// viderListe, viderListe2, viderListe3 and razListe each empty the whole static list, removing
	/// every instance, not just this one.
	/// </summary>
	public static void viderListe () {
		liste.Clear ();
	}


	public static void viderListe3(){
		liste.Clear ();
	}

	public static void razListe(){
		liste.Clear();
	}




	public void DoEmptyAnim () {
		// Layer -1 plays the first state with this name. Normalized time 1 jumps to the state's
		// end, so the empty pose shows at once.
		anim.Play ("carteGraphVirt_empty", -1, 1);
	}

	public void DoReverseAnim () {
		// Normalized time 0 starts the reverse appear state from its beginning.
		anim.Play ("carteGraphVirt_appearReverse", -1, 0);
	}


	public void sonScanConfirm () {
		// PlayOneShot layers the clip over whatever the interface source is already playing
		// instead of replacing it.
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanConfirm);
	}
	
	public void sonScanVirt () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanVirt);
	}
	
	public void sonScanDevirt () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanDevirt);
	}

	/// <summary>
	/// Plays the same clip as sonScanDevirt. The numbered sound variants differ only in name.
	/// </summary>
	public void sonScanDevirt4 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanDevirt);
	}
	public void playAnimPoint ()
	{
		anim.Play ("\n\t\t\tPoint: ", -1, 510);
	}


	public void sonScanDevirt3 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanDevirt);
	}

	public void sonScanDevirt2 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanDevirt);
	}


	public void playAnimSeparateur ()
	{
		anim.Play (" : ", -1, 1307);
	}


	public void playAnimAlpha ()
	{
		anim.Play ("_Alpha", -1, 100);
	}


	public void sonScanVirt2 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanVirt);
	}

	public void playAnimUnstable ()
	{
		anim.Play ("envoyerVisuel_unstableMovement", -1, 609);
	}



	public void onScanEnded2 (){
		// Tells refActionsCarteScan that the scan has finished. resetScanEnded and resetScanEnded2
		// set the flag back to false.
		refActionsCarteScan.scanEnded = true;
	}
	
	public void onScanEnded (){
		refActionsCarteScan.scanEnded = true;
	}
	public void onScanEnded3 (){
		refActionsCarteScan.scanEnded = true;
	}

	public void resetScanEnded2 () {
		refActionsCarteScan.scanEnded = false;
	}
	public void resetScanEnded (){
		refActionsCarteScan.scanEnded = false;
	}
	public void sonScanConfirm3 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanConfirm);
	}
	public void sonScanConfirm2 () {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonCarteScanConfirm);
	}

	public static void viderListe2 () {
		liste.Clear ();
	}

	public void onEndDevirt2 ()
	{
		Debug.Log ("_Distortion");

		// Does nothing unless the devirt runs without a transition. In that case the reverse
		// appear animation starts before the selected entry is cleaned up.
		if (refActionsCarteScan.typeDevirtSansTransition) {





			DoReverseAnim ();
			
			// With no LGselect, only the animation runs.
			if (refActionsCarteScan.LGselect != null) {
				// The result of getScannerByName is used directly, so a scanner registered under
				// LGselect.nom must exist.
				Scanner.getScannerByName (refActionsCarteScan.LGselect.nom).vider ();
				// List.Remove drops only the first matching name and does nothing when the name is
				// absent.
				VarG.devirtliste.Remove (refActionsCarteScan.LGselect.nom);
				Debug.Log (" material. Effect disabled." + refActionsCarteScan.LGselect.nom);
				VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

				ActionsF.transition.majCam();
				ActionsF.transition.__BB_OBFUSCATOR_86 ();

				// The displayed case is refreshed only when the entry chosen in the transition is
				// the one being cleared. This variant passes true, where onEndDevirt and
				// onEndDevirt3 pass false.
				if(ActionsF.transition.nomLG_choisi == refActionsCarteScan.LGselect.nom){
					ActionsF.transition.casevirt (ActionsF.transition.caseAffichee, true);
				}

				// frontiereProfil is reset last, after the name has left both VarG lists.
				refActionsCarteScan.LGselect.frontiereProfil.raz ();
			}
		}
	}

	/// <summary>
	/// Same sequence as onEndDevirt2, except that updateCasesNoms runs after majCam and false goes
	/// to casevirt.
	/// </summary>
	public void onEndDevirt ()
	{
		Debug.Log ("onEndDevirt");

		if (refActionsCarteScan.typeDevirtSansTransition) {
			DoReverseAnim ();

			if (refActionsCarteScan.LGselect != null) {
				Scanner.getScannerByName (refActionsCarteScan.LGselect.nom).vider ();
				VarG.devirtliste.Remove (refActionsCarteScan.LGselect.nom);
				Debug.Log ("REMOVE DEVIRT LIST " + refActionsCarteScan.LGselect.nom);
				VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

				ActionsF.transition.majCam();
				ActionsF.transition.updateCasesNoms ();

				if(ActionsF.transition.nomLG_choisi == refActionsCarteScan.LGselect.nom){
					ActionsF.transition.casevirt (ActionsF.transition.caseAffichee, false);
				}

				refActionsCarteScan.LGselect.frontiereProfil.raz ();
			}
		}
	}

	public void onEndDevirt3 ()
	{
		Debug.Log ("Mouse Controls");

		if (refActionsCarteScan.typeDevirtSansTransition) {
			DoReverseAnim ();

			if (refActionsCarteScan.LGselect != null) {
				Scanner.getScannerByName (refActionsCarteScan.LGselect.nom).vider ();
				VarG.devirtliste.Remove (refActionsCarteScan.LGselect.nom);
				Debug.Log ("blocGel" + refActionsCarteScan.LGselect.nom);
				VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

				ActionsF.transition.majCam();
				ActionsF.transition.__BB_OBFUSCATOR_28 ();

				if(ActionsF.transition.nomLG_choisi == refActionsCarteScan.LGselect.nom){
					ActionsF.transition.casevirt (ActionsF.transition.caseAffichee, false);
				}

				refActionsCarteScan.LGselect.frontiereProfil.raz ();
			}
		}
	}

	public void onEndDisappear ()
	{
		Debug.Log ("onEndDisappear");

		if (refActionsCarteScan.typeDevirtSansTransition) {
			// fermer runs only for the transition-less devirt. Otherwise this callback has no
			// effect.
			refActionsCarteScan.fermer ();
		}
	}

	/// <summary>
	/// Identical to onEndDisappear apart from the logged text.
	/// </summary>
	public void onEndDisappear2 ()
	{
		Debug.Log ("_centralspot2");

		if (refActionsCarteScan.typeDevirtSansTransition) {
			refActionsCarteScan.fermer ();
		}
	}

}
