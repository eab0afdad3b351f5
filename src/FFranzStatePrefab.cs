/*
 * Routes button presses from a window to other objects. Each locate button plays a beep on
 * logicAction's window audio source, calls Execution on ActionsF.carteVirtuelle when IsOpen
 * returns false, then passes the result of CRDManager.c for a fixed key string to locstart.
 * Calendar buttons come as a plain and an _xml variant that call the same logicAction method, with
 * one set for the calendar and an HC-suffixed set for a second one. Close handlers all end in
 * logicAction.fermer.
 */
using UnityEngine;
using UnityEngine.UI;

public class FFranzStatePrefab : FContentPrefab {

	public Image hpBar;
	public Image hpEnergy;

	/// <summary>
	/// Steps run in a fixed order: the beep plays first, Execution runs only when IsOpen reports
	/// false, and locstart runs either way, so a press while the map is open relocates without
	/// calling Execution again.
	/// </summary>
	public void BTN_locateGH() {
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("carteGH_"));
	}

	public void BTN_locateHW() {
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("carteHW_"));
	}

	public void BTN_locatePlage() {
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		// The key here is carteGraph, while the GH, HW and GU buttons use keys ending in an
		// underscore.
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("carteGraph"));
	}

	public void BTN_locateGU() {
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("carteGU_"));
	}

	// n'enclenche plus l'anim
	public void BTN_unlocateHomeCalendar(){
		logicAction.fermer ();
	}

	// n'enclenche plus l'anim
	public void BTN_unlocateHomeHC(){
		logicAction.fermer ();
	}
	
	/// <summary>
	/// Has the same effect as the two unlocate handlers above, since all three only call
	/// logicAction.fermer.
	/// </summary>
	public void CloseFromAnim() {
		logicAction.fermer ();
	}

	// SELECT EVENT // UP
	public void BTN_miniCalendar_goUp(){
		// The plain and _xml variants are interchangeable because both call AfficheMoisPrecedent,
		// so either can be wired to a button with the same result.
		logicAction.AfficheMoisPrecedent (); 
	}

	// UP  /  SELECT MONTH
	public void BTN_miniCalendar_goUp_xml(){
		logicAction.AfficheMoisPrecedent (); 
	}

	// SELECT EVENT // DOWN
	public void BTN_miniCalendar_goDown(){
		logicAction.AfficheMoisSuivant (); 
	}

	// DOWN  /  SELECT MONTH
	public void BTN_miniCalendar_goDown_xml(){
		logicAction.AfficheMoisSuivant (); 
	}

	// +1  /  VALIDATE EVENT
	public void BTN_addEvent_xml (){
		// Adding has only an _xml variant, while navigation and deletion each have two handlers
		// calling the same method.
		logicAction.AjouteEvenementSurMois (); 
	}

	// DELETE EVENT OF DAYS SELECTED
	public void BTN_deleteEvents(){
		logicAction.SupprimeEvenements (); 
	}

	// DELETE EVENT OF DAYS SELECTED
	public void BTN_deleteEvents_xml(){
		logicAction.SupprimeEvenements (); 
	}



	// SELECT EVENT  // UP
	public void BTN_miniCalendarHC_goUp(){
		// Mirrors the calendar handlers above but calls the HC-suffixed logicAction methods
		// instead.
		logicAction.AfficheMoisPrecedentHC(); 
	}

	// UP  /  SELECT MONTH
	public void BTN_miniCalendarHC_goUp_xml(){
		logicAction.AfficheMoisPrecedentHC(); 
	}

	// SELECT EVENT  // DOWN
	public void BTN_miniCalendarHC_goDown(){
		logicAction.AfficheMoisSuivantHC(); 
	}

	// DOWN  /  SELECT MONTH
	public void BTN_miniCalendarHC_goDown_xml(){
		logicAction.AfficheMoisSuivantHC(); 
	}

	// +1  /  VALIDATE EVENT
	public void BTN_addEventHC_xml (){
		logicAction.AjouteEvenementSurMoisHC(); 
	}

	// DELETE EVENT OF DAYS SELECTED
	public void BTN_deleteEventsHC(){
		logicAction.SupprimeEvenementsHC(); 
	}

	// DELETE EVENT OF DAYS SELECTED
	public void BTN_deleteEventsHC_xml(){
		logicAction.SupprimeEvenementsHC(); 
	}



	public void BTN_locateAntenneSud (){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("VG506"));
	}

	public void BTN_locateZoomScannerSalle (){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("zoom"));
	}

	/// <summary>
	/// The only locate button that passes false to both IsOpen and Execution.
	/// </summary>
	public void BTN_locateHopper() {
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (false))
			ActionsF.carteVirtuelle.Execution (false);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("franz"));
	}

	public void BTN_locateCalcout(){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (true);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("Event"));
	}

	public void BTN_locateCarefour(){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		// Here the IsOpen check passes true while Execution receives false, and the Tower and
		// Sector buttons below follow the same pattern.
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (false);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("whect_map"));
	}

	public void BTN_locateTower(){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (false);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("curieux submaps copy"));
	}

	public void BTN_locateSector(){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLocateBip);
		if (!ActionsF.carteVirtuelle.IsOpen (true))
			ActionsF.carteVirtuelle.Execution (false);
		ActionsF.carteVirtuelle.locstart (CRDManager.c ("tourTypeSecteurLyoko"));
	}
}
