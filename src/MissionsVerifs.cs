/*
 * Reports whether the action the mission system is currently on has met its completion condition.
 * isConditionRemplie copies the mission ID, step and action index from MissionGestion into static
 * fields and clears verif. It then walks nested blocks keyed first by mission, then by step (eA),
 * then by action (cA). Only the innermost block matching all three runs, and it sets verif from
 * live game state such as VarG warriors, towers and ActionsF components and counters. Many actions
 * instead call MissionGestion.ConditionISWaitClic and leave verif false. Some blocks also change
 * game state, such as towers or DNA modes, when they find their condition met.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class MissionsVerifs
{

	/// <summary>
	/// Action index copied from MissionGestion.conditionActuelle at the start of each
	/// isConditionRemplie call. Being public and static, it holds the value used by the last check,
	/// not the live MissionGestion value.
	/// </summary>
	public static int cA = 0;
	/// <summary>
	/// Step index copied from MissionGestion.etapeActuelle on each call, read the same way as cA.
	/// </summary>
	public static int eA = 0;
	/// <summary>
	/// Copy of MissionGestion.ID that selects the outermost mission block.
	/// </summary>
	static int missionID;
	/// <summary>
	/// Scratch slot for the guide ID of the warrior being tested. Several branches overwrite it, so
	/// its value only has meaning right after the branch that set it.
	/// </summary>
	static int IDLGtest;

	/// <summary>
	/// Result being built for the current call. It is static and outlives a call, which is why it
	/// is reset before any test runs.
	/// </summary>
	static bool verif = false;

	/// <summary>
	/// Set outside this file. Mission 2, step 0, action 1 passes only while this is true, on top of
	/// its devirt-count test.
	/// </summary>
	public static bool conditionMultipleParties;
	// ---------------   => FONCTIONS DE TEST DES CONDITIONS DES QUETES  <=
	public static bool isConditionRemplie ()
	{
		// Every test below reads these copies rather than MissionGestion directly.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Without this reset, a true left by the previous call would be returned for any action
		// whose branch never assigns verif, such as the wait-click actions.
		verif = false;
		#region MISSION 0 (carthage)    (La boulangerie)
		if (missionID == 0) {
			
			#region ETAPE 0 : Ouvre l'overachat
			if (eA == 0) {
				
				#region action 0 : Ouvre le menu Overachats
				if (cA == 0) {
					
					// Wait-click actions never assign verif, so this method returns false for
					// them. MissionGestion.ConditionISWaitClic is called instead.
					MissionGestion.ConditionISWaitClic (); // wait click
				}
				#endregion
				#region action 1 : Réduit le menu Overachats
				if (cA == 1) {
					verif = isReduit(0); // si reduit
				}
				#endregion
				#region action 2 : Réagrandit le menu Overachats
				if (cA == 2) {
					verif = isAgrandit(0);
				}
				#endregion
				#region action 3 : Reduit l'action menu Overachats
				if (cA == 3) {
					MissionGestion.ConditionISWaitClic_BarreDroit ();
				}
				#endregion
				#region action 5 : Ferme le menu Overachats
				if (cA == 5) {
					verif = isFermer(0); // si fermé
				}
				#endregion



			}
			#endregion

			#region ETAPE 1 : Overachats
			if (eA == 1) {
				
				#region Action 0 : Ouverture liste
				if (cA == 0) { // une action est ouverte
					if (isOuvert(0)) {
						verif = true;
					}
				}
				#endregion
				
				#region Action 1 : Achat Patates
				if (cA == 1) { // une action est ouverte
					if (isOuvert(25)) {
						verif = true;
					}
						
				}
				#endregion
				#region Action 2 : Fermeture liste Overachat
				if (cA == 2) {
					
					MissionGestion.ConditionISWaitClic (); // wait click
				}
				#endregion
				#region Action 3 : Ouverture liste Overboard
				if (cA == 3) {
					
					MissionGestion.ConditionISWaitClic (); // wait click
				}
				#endregion

				#region Action 4 : Achat Overskate 
				if (cA == 4) {
					
					MissionGestion.ConditionISWaitClic (); // wait click
				}
				#endregion
				
				
			}
			#endregion
			
			
		}
		#endregion
		
		#region MISSION 1 (rue principale)  (l'aqueduc)
		if (missionID == 1) {
			
			#region ETAPE 0 : Se connecter au lyoko
			if (eA == 0) {
				
				#region action 0 : Se Connecter a lyoko
				if (cA == 0) {
					// Passes as soon as the Lyoko connection component reports etatConnexion true.
					if (ActionsF.connexionLyoko.etatConnexion) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : Clic sur le téléphone
				if (cA == 1) {

					MissionGestion.ConditionISWaitClic (); // wait click

				}
				#endregion
				#region action 2 : Atteindre le transfert scanner (####1/4)
				if (cA == 2) {
					if (isOuvert(4)) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : Reduire la liste Transfert
				if (cA == 3) {
					if (BarreTransfert.graph) {
						verif = true;
					}
				}
				#endregion
				#region action 4 : Atteindre le transfert scanner (2/###)
				if (cA == 4) {
					// Both tests are required. For example, two entries in transfertliste while
					// aelita's isTransf() is false still leaves verif false.
					if (VarG.transfertliste.Count >= 2  &&  VarG.aelita.isTransf()) {
						verif = true;
					}
				}
				#endregion

				#region action 5 : Atteindre le transfert  scanner recyclable
				if (cA == 5) {
					if (isOuvert(3)) {
						verif = true;
					}
				}
				#endregion
				
				#region action 6 : Atteindre les 6 scanners
				if (cA == 6) {
					// Passes once VarG.scannliste holds at least two entries, despite the region
					// title.
					if (VarG.scannliste.Count >= 2) {
						verif = true;
					}
				}
				#endregion
				#region action 7 : Ouvrir le menu de sélection des jeux
				if (cA == 7) {
					// The action counts as done when the enabled flag of the transition graph's
					// virtFond is set.
					if(ActionsF.transition.graph.virtFond.enabled){
						verif= true;
					}
				}
				#endregion
				
				
			}
			#endregion
			
			
			#region ETAPE 1 : Déplacement
			if (eA == 1) {
				
				#region Action 0 : Aller dans MISSION
				if (cA == 0) { // une action est ouverte
					// returnActive is only reached after isThereActive confirms an active "xana"
					// tower. The superscan's displayed tower ID must then equal that tower's ID.
					if (isOuvert(7) && Tour.isThereActive ("xana")) {
						if (ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive ("xana")) {
							verif = true;
						}
					}
				}
				#endregion

				#region Action 1 : descendre donnée
				if (cA == 1) {

					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region Action 2 : remonter donné
				if (cA == 2) {

					MissionGestion.ConditionISWaitClic ();
				}
				#endregion

				#region Action 3 : descendre tour
				if (cA == 3) {

					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region Action 4 : Remonter dans MISSION
				if (cA == 4) {
					if (isOuvert(6)) {
						verif = true;
					}
				}
				#endregion
				
				#region Action 5 : Clic bateau
				if (cA == 5) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region Action 6 : Clic aqueduc
				if (cA == 6) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
			}
			#endregion
			
			
			#region ETAPE 2 : Attente du déplacement
			if (eA == 2) {
				
				#region Action 0 a 3 : clics
				if (cA == 0) {
					MissionGestion.ConditionISWaitClic ();
				}
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				if (cA == 3) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region Action 4 : aelita en déplacement
				if (cA == 4) {
					// The guide lookup only happens for a virtualized aelita. Otherwise verif
					// stays false.
					if (VarG.aelita.isVirt ()) {
						IDLGtest = VarG.aelita.GetGuideID ();
						if (LyokoGuide.getByID (IDLGtest).enDeplacement) {
							verif = true;
						}
					}
				}
				#endregion
				#region Action 5 et 6 : plus de tour active
				if (cA == 5) {
					// Actions 5 and 6 share the same test: they pass once no tower is active for
					// "xana".
					if (!Tour.isThereActive ("xana")) {
						verif = true;
					}
				}
				if (cA == 6) {
					if (!Tour.isThereActive ("xana")) {
						verif = true;
					}
				}
				#endregion
				
			}
			#endregion
			
			
			#region ETAPE 3 : Atteindre l'aqueduc
			if (eA == 3) {
				
				#region Action 0 : Atteindre la tour
				if (cA == 0) { // une action est ouverte
					// Passes when aelita is virtualized and either no "xana" tower is active, or
					// her guide's enterable tower is the active one. For example, with no active
					// tower it is true at once.
					if (VarG.aelita.isVirt()) {
						if (Tour.isThereActive ("xana")) {
							if (VarG.aelita.GetGuide ().id_UNIV_tourEntrable == Tour.returnActive ("xana")) {
								verif = true;
							}
						} else {
							verif = true;
						}
					}
				}
				#endregion
				#region Action 1 : Atteindre la tour depuis le bateau
				if (cA == 1) { // une action est ouverte
					if (VarG.aelita.isVirt()) {
						if (Tour.isThereActive ("xana")) {
							if (VarG.aelita.GetGuide ().id_UNIV_tourEntrable == Tour.returnActive ("xana")) {
								// Unlike action 0, verif takes the value of inTour here. Standing
								// at the right tower is not enough; aelita's guide must be inside
								// it.
								verif = VarG.aelita.GetGuide ().inTour;
							}
						} else {
							verif = true;
						}
					}
				}
				#endregion
				#region action 2 : descendre la tour
				if(cA == 2){
				
					// Assigned directly, so this stays false while any "xana" tower is active.
					verif = !Tour.isThereActive ("xana");
				}
				#endregion
				
			}
			#endregion
			
			
			#region ETAPE 4 : Deplacement (avec scanner)
			if (eA == 4) {
				
				#region action 0 : Descendre dans les tours
				if (cA == 0) { // une action est ouverte
					if (isOuvert(23)) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : Bouger près des 3 tours
				if (cA == 1) { // une action est ouverte
					// Uses strict equality: rvlp.etape must be exactly 3 here and exactly 4 for
					// the next action. A value of 4 does not satisfy this action.
					if (ActionsF.rvlp.etape == 3) {
						verif = true;
					}
				}
				#endregion
				#region action 2 : Atteindre RVLP fermé
				if (cA == 2) {
					if(ActionsF.rvlp.etape == 4){
						verif = true;
					}
				}
				#endregion
				#region action 3 : close rvlp
				if (cA == 3) {
					if (isFermer(5)) {
						verif = true;
					}
				}
				#endregion

			}
			#endregion
			
			
		}
		#endregion
		
		#region MISSION 2 (rue principale)    (On allume l'aqueduc)
		if (missionID == 2) {
			
			#region ETAPE 0 : contamine aelita et odd
			if (eA == 0) {
				
				#region

				if (cA == 0) { // une action est ouverte
					if (isOuvert(3)) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : Transfert Ulrich vers aelita et odd
				if (cA == 1) {
					// Three gates must all hold: at least three entries in devirtliste,
					// conditionMultipleParties true, and isThereInFront. With the flag false,
					// verif stays false whatever the count.
					if (VarG.devirtliste.Count >= 3) {
						if (conditionMultipleParties) {
							verif = LyokoGuerrierUtilities.isThereInFront ();
						}
					}
				}
				#endregion
				

			}
			#endregion
			
			#region ETAPE 1 : entrer dans le menu des bateau
			if (eA == 1) {
				
				#region action 0 : Choisir bateux
				if (cA == 0) { // une action est ouverte
					if (isFermer(3)) {
						verif= true;
					}
				}
                #endregion

			}
			#endregion
			
			#region ETAPE 2 : Entrer dans le menu des Overvehicules
			if (eA == 2) {
				
				#region action 1 : Ouvrir Menu Overvehicules
				if (cA == 0) {
					if (isOuvert(3)) {
						verif = true;
					}
				}
				#endregion
				#region action 2 : Ouvrir Menu Overboard
				if (cA == 2) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 3 : Reduire Menu Overboard
				if (cA == 3) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 5 : Ouvrir Menu Overwing
				if (cA == 4) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region Action 6 : reduire Menu Overwing
				if (cA == 5) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				
			}
			#endregion
			
			#region ETAPE 3 : Atteindre les overvehicules
			if (eA == 3) {
				
				#region  action 0 : Clic mater
				if (cA == 0) { // une action est ouverte
					// Needs at least two virtualized entries in virtliste, and aelita must be one
					// of the virtualized warriors.
					if (VarG.virtliste.Count >= 2) {
						if (VarG.aelita.isVirt ()) {
							verif = true;
						}
					}
				}
				#endregion
				#region action 1 : Clic pres du bateux
				if (cA == 1) {
					// Any one of the three vehicles being materialized is enough.
					if (VarG.overbike.isMater () || VarG.overwing.isMater () || VarG.overboard.isMater ()) {
						verif= true;
					}
				}
				#endregion
				#region action 2 : Près d'un vehicule non privée
				if (cA == 2) {
					if (VarG.aelita.isVirt()) {
						// Passes when GetAllLgProx finds at least one Overv-type guide near
						// aelita's guide.
						if(LyokoGuideUtilities.GetAllLgProx(VarG.aelita.GetGuide(), LgTypes.Overv).Count>=1){
							verif = true;
						}
					}
				}
				#endregion
				#region action 3 : Descendre vehicule
				if (cA == 3) {
					// The && short-circuits, so GetGuide is only called once aelita is
					// virtualized.
					if(VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null){
						verif = true;
					}
					
				}
				#endregion
				
			}
			#endregion
			
			#region ETAPE 4 : (zone de controle scanner) (Tour !45 ?????45) (Tour !77) ou(!/ / $ / $23 / $23 / $)  (transition jusqu'a "Grille de lyoko")
			if (eA == 4) {
				
				#region Action 0 : Atteindre la zone de controle scanner
				if (cA == 0) { // une action est ouverte
					if (VarG.aelita.isVirt()) {
						if (VarG.aelita.GetGuide ().inTour == true) {
							verif= true;
						}
					}
				}
				#endregion
				#region action 5 : retour de la pvp au rue principales
				if(cA == 4){
					// Both lists must be empty. A single remaining frontier or devirt entry blocks
					// the action.
					if(VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0){
						verif = true;
					}
				}
				#endregion
				
			}
			#endregion
			
			
		}
		#endregion
		
		#region MISSION 3 (rue principale) (l'ouverture via le wwww)
		if (missionID == 3) {
			
			#region ETAPE 0 : contamine aelita et odd
			if (eA == 0) {
				#region action 0 : activation des deux portes des deux tours
				if (cA == 0) {
					// Only aelita and odd are tested, in that order. The loop stops at the first
					// warrior that succeeds.
					List<LyokoGuerrier> lGl = new List<LyokoGuerrier> (){ VarG.aelita, VarG.odd };
					for (int i = 0; i < lGl.Count; i++) {
						if (lGl[i].isVirt ()) {
							IDLGtest = lGl[i].GetGuideID ();
							// First gate: the warrior's guide is near a tower or inside one.
							if (LyokoGuide.getByID (IDLGtest).hasTowerProximity () || LyokoGuide.getByID (IDLGtest).inTour == true) {
								// Second gate: the guide's enterable tower is in passage mode and
								// the guide is inside it.
								if (Tour.getByID (LyokoGuide.getByID (IDLGtest).id_UNIV_tourEntrable).passage == true  &&  LyokoGuide.getByID (IDLGtest).inTour) {
									verif = true;
									Debug.Log ("Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur : " + Tour.getByID (LyokoGuide.getByID (IDLGtest).id_UNIV_tourEntrable).getPassage ().ID_de_secteur);
									// On every call that reaches this point, xana activates tower
									// 32 with TypeAttaque.nothing, so the side effect repeats for
									// as long as the check keeps running here.
									Camps.xana.activerTour(32, true, TypeAttaque.nothing);
									break;
								} else {
									// A failure sets verif false and the loop moves on to the next
									// warrior. Because success breaks out of the loop, a true is
									// never overwritten.
									if (i == lGl.Count) {
										verif = false;
									}
								}
							} else {
								verif = false;
							}
						} else {
							verif = false;
						}
					}
                }
                #endregion

                #region action 1 : verif contamines
                if (cA == 1) {
                    List<LyokoGuerrier> lGl = new List<LyokoGuerrier> () { VarG.aelita, VarG.odd };
					for (int i = 0; i < lGl.Count; i++) {
						if (lGl[i].isVirt ()) {
							IDLGtest = lGl[i].GetGuideID ();
							// Passes when either warrior is virtualized in a territory whose Id is
							// not 3. Tower 32 is deactivated for "lyoko" at the same moment. For
							// example, if aelita is not virtualized, verif is set false and odd is
							// still tested.
							if (LyokoGuide.getByID (IDLGtest).GetTerritoire ().Id != 3) {
								Tour.getByID (32).desactiver ("lyoko");
								verif = true;
								break;
							}
						} else {
							verif = false;
						}
					}
				}
				#endregion
			}
			#endregion
			
			#region ETAPE 2 : atteindre usine
			if (eA == 2) {
				
				#region action 0 : clic teleporteur1
				if (cA == 0) { // une action est ouverte
					if (isOuvert(24)) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : clic teleporteur 4
				if (cA == 1) {
					// Passes when the factory camera component's chaineActuelle equals 1.
					if (ActionsF.camerasUsine.chaineActuelle == 1) {
						verif= true;
					}
				}
				#endregion
				
				
			}
			#endregion
			
			
			
		}
		#endregion
		
		#region MISSION 4 (Usine)                   (Déconfusion et aspirateur)
		if (missionID == 4) {
			
			#region ETAPE 0 : Descens usineage tour
			if (eA == 0) {
				if (cA == 0) { // une action est ouverte
					// Once tower 29 is no longer activated by "xana", ulrich and aelita are set to
					// confusion and odd and yumi to melange. Each call that finds the condition
					// true sets these states again.
					if (!Tour.getByID (29).IsActivatedBy("xana")) {
						LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.confusion, VarG.ulrich, VarG.aelita);
						LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.melange, VarG.odd, VarG.yumi);
						verif = true;
					}
				}
				
			}
			#endregion
			
			#region ETAPE 1 : Entrer dans le menu terrestre
			if (eA == 1) {
				
				#region action 0 : ouverture du menu terrestre
				if (cA == 0) { // une action est ouverte
					if (isOuvert(40)) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : atteindre balise tour złuminal
				if (cA == 3) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 4 : clic sur teleporteur recyclable
				if (cA == 4) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
			}
			#endregion
			
			#region ETAPE 2 : déplacement vers l'usine
			if (eA == 2) {
				#region action 0 : Bloque si déconfusion non faite
				if (cA == 0) {
					foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
						if (lg.isVirt ()) {
							
						}
					}
				}
				#endregion


			}
			#endregion
			
			#region ETAPE 4 : Bloque si confusion non annulé
			if (eA == 4) {
				#region action 0 : attendre
				if (cA == 0) { // une action est ouverte
					// Counts warriors whose DNA state is not nothing, and passes at two or fewer.
					// For example, if only the four set at step 0 are altered, the count starts at
					// 4 and passes once two of them are back to nothing.
					int i = 0;
					foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
						if (lg.dna_getState() != DnaModes.nothing) {
							i++;
						}
					}
					if (i <= 2) {
						verif = true;
					}
				}
				#endregion
			}
			#endregion
			
			#region ETAPE 5 : Attendre la déconfusion
			if (eA == 5) {
				if (cA == 0) {
					// Stricter than step 4: every warrior must be back to DnaModes.nothing.
					int i = 0;
					foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
						if (lg.dna_getState() != DnaModes.nothing) {
							i++;
						}
					}
					if (i == 0) {
						verif = true;
					}
				}
			}
			#endregion
		}

		#endregion
		
		#region MISSION 5 (Usine)     ( Désactiver les scanners )
		if (missionID == 5) {
			
			#region ETAPE 0 : aspirateur toilletage
			if (eA == 0) {
				
				#region action 0 : ouverture aspirateur menu
				if (cA == 0) { // une action est ouverte
					if (isOuvert(1)) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : Clic reset
				if (cA == 1) {
					
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 3 : appel d'ulrich ou d'odd
				if (cA == 3) {
					// Any one of three alternatives: the phone's current call is "odd", or it is
					// "ulrich", or odd's objective sub-group is already scanners.
					if(ActionsF.telephone.appel == "odd" || ActionsF.telephone.appel == "ulrich" || VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners){
						verif = true;
					}
				}
				#endregion
				#region action 4 : close menu telephone
				if (cA == 4) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
			}
			#endregion

			#region ETAPE 1 : DESCENDANCE
			if (eA == 1) {

				#region action 0 : OVERBOARD DISPO
				if (cA == 0) { // une action est ouverte
					if (VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : scanner supreme disponible
				if (cA == 1) {
					// The wait-click call is only made while odd's objective sub-group is
					// scanners. Otherwise nothing happens and verif stays false.
					if (VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners) {
						MissionGestion.ConditionISWaitClic ();
					}
				}
				#endregion
				#region action 2 : OVERWING DISPO
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion

				#region action 3 : OVERBOARD pas pris
				if (cA == 3) { 
					// Passes when odd's getBloqueur() returns null.
					if (VarG.odd.getBloqueur () == null) {
						verif = true;
					}
				}
				#endregion

				#region action 5 : displacement avec scanner
				if (cA == 4) {
					if (VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners) {
						// When odd's objective is scanners, xana activates a random tower with the
						// arguments 99, true, false, false, and the action passes. This side
						// effect repeats on each call that reaches it.
						Camps.xana.activerTourRandom(99, true, false, false);
						verif = true;
					}
				}
				#endregion
			}
			#endregion

			#region ETAPE 2 : web scanner
			if (eA == 2) {

				#region action 0 : clic porte supreme
				if (cA == 0) { // une action est ouverte
					if (isOuvert(31)) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : clic sur web avec supreme
				if (cA == 1) {
					// Also requires the web satellite's positionID to be exactly 2.
					if (isOuvert(31) && ActionsF.satWeb.positionID == 2) {
						verif = true;
					}
				}

				#endregion
				#region Action 2 : fermeture port univers
				if (cA == 2) {
					if (isOuvert(43)) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : remake Supreme pod
				if (cA == 3) {
					if(isOuvert(45)){
						verif = true;
					}
				}

				#endregion
				#region action 4 : configurer pod
				if (cA == 4) {
					// Also requires ActionsCryptoSmasher.configurationID to be exactly 1.
					if (isOuvert(45) && ActionsCryptoSmasher.configurationID == 1) {
						verif = true;
					}
				}

				#endregion
				#region action 5 : appel aelita
				if (cA == 5) { //  une action est ouverte
					// Also requires the satellite control's debloquage flag.
					if (isOuvert(43) && ActionsF.satControl.debloquage) {
						verif = true;
					}
				}
				#endregion
				#region action 6 : fermeture menu search univ
				if (cA == 6) {
					
					if(isOuvert(44)){
						verif = true;
					}
				}
				#endregion
				#region action 7 : attente clic menu search univ
				if (cA == 7) {
					if (isOuvert(44)) {
						MissionGestion.ConditionISWaitClic ();
					}
				}
				#endregion

			}
			#endregion
			#region ETAPE 3 : deconencté du WWWW 
			if (eA == 3) {
				
				#region action 0 : wait in the cathedrale sector
				if (cA == 0) { // une action est ouverte
					// Passes once xana has no active tower.
					if (!Camps.xana.hasTourActive ()) {
						verif = true;
					}
				}
				#endregion

			}
			#endregion

		}
		#endregion


		#region MISSION 6 (Usine)                   (aelita sous les grillles)
		if (missionID == 6) {
			
			#region ETAPE 0 : mettre la tour en passage
			if (eA == 0) {
				if (cA == 0) { // une action est ouverte
					// Requires aelita virtualized and inside a tower. On success, her DNA mode is
					// set to bugEarthCode with false as the second argument.
					if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour == true) {
						if (isOuvert(27)) {
							verif= true;
							VarG.aelita.dna_setState(DnaModes.bugEarthCode, false);
						}
					}
				}
			}
			#endregion
			
			#region ETAPE 2 : Chercher les vêtements
			if (eA == 2) {
				
				#region action 0 : clic aelita
				if (cA == 0) { // une action est ouverte
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion

				#region action 1 : Vision aelita
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 2 : Vision architecte
				if (cA == 2) {
					// Passes when aelita's DNA state has returned to nothing.
					if (VarG.aelita.dna_getState () == DnaModes.nothing) {
						verif = true;
					}
				}
				#endregion
			}
			#endregion
			
			#region ETAPE 3 : aller a la research laboratory    tour !! 7#2  Zone de grille JUSQU'A LA 3)
			if (eA == 3) {
				
				#region  action 0 : entrer dans research tower
				if (cA == 0) { // une action est ouverte
					if (isOuvert(27)) {
						verif = true;
					}

				}
				#endregion
				#region action 1 : descends dans la tour 
				if (cA == 1) {
					// Action 1 only needs aelita devirtualized. Action 2 also requires that she is
					// not in the middle of a devirtualization.
					if (!VarG.aelita.isVirt()) {
						verif = true;
					}
				}
				#endregion
				#region action 2 : Bouger pres de la tour et de la zone de grille
				if(cA == 2){
					if(!VarG.aelita.isVirt() && !VarG.aelita.isInDevirt()){
						verif = true;
					}
				}
				#endregion
				
			}
			#endregion
			
		}
		#endregion
		
		#region MISSION 7 (Usine)                   (Mon ordinateur à canulars)
		if (missionID == 7) {
			
			#region ETAPE 0 : sortir du lyoko et aller dans la tour !#-10
			if (eA == 0) {
				#region action 0 : sortir du lyoko
				if (cA == 0) { // une action est ouverte
					if (isOuvert(53)) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : reconnexion
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 2 : entrer dans la tour !#-16
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 4 : entrer dans ordinateur a canular
				if (cA == 4) {
					// Passes while any tower is active for "lorrizo".
					if (Tour.isThereActive ("lorrizo")) {
						verif = true;
					}
				}
				#endregion

			}
			#endregion
			
			#region ETAPE 1 : éteindre le teléphone a canular
			if (eA == 1) {
				
				#region action 0 : télécharger divertissement
				if (cA == 0) { 
					if (Tour.isThereActive ("lorrizo")) {
						// Looks up the active "lorrizo" tower and passes when its inhbiteursActifs
						// flag is false.
						if (!Tour.getByID (Tour.returnActive ("lorrizo")).inhbiteursActifs) {
							verif = true;
						}
						
					}
					
					
				}
				#endregion
				#region action 1 : aller sur le live chat
				if (cA == 1) {
					if (isOuvert(42) || isOuvert(41)) {
						verif = true;
					}
				}
				#endregion
				#region action 2 : aller sur passtime
				if (cA == 2) {
					if (isOuvert(41)) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : décrypter le jeu a canulars
				if (cA == 3) {
					// The comparison is strict: a decryptageTaux of 76 fails and 77 passes.
					if (ActionsF.journalDecrypt.graph.decryptageTaux > 76) {
						verif = true;
					}
				}
				#endregion
			}
			#endregion
			
			#region ETAPE 2 : eteindre les platcard digitales
			if (eA == 2) {
				
				#region action 0 : télécharger divertissement
				if (cA == 0) { 
					// Passes once the hopper encryption animation reports it has ended.
					if (ActionsF.hopperEncrypt.animEncryptEnded) {
						verif = true;
					}
				}
				#endregion
			}
			#endregion

		}
		#endregion
		
		#region MISSION 9 (Carthage)                (Réanimation)
		if (missionID == 9) {
			
			#region ETAPE 0 : Entrer dans le menu télérportage
			if (eA == 0) {
				#region action 0 : Entrer dans le menu télérportage
				if (cA == 0) { // une action est ouverte
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 1 : Se Téléporter
				if (cA == 1) {
					// Delegates to verifAllAtLimite. See that method for how the result is
					// reached.
					verif = verifAllAtLimite ();
				}
				#endregion
				#region action 2 : Atteindre le laboratoire
				if (cA == 2) {
					// Passes when the virtual access procedure's etat flag is true.
					if (GameScene.gProcedures.virtualAccess.etat) {
						verif = true;
					}
				}
				#endregion
				#region action 2 : Ouvrir le menu carthage
				if (cA == 3) {
					// All three must hold. verifAllAtLimite runs first, so a warrior not yet at
					// the limit ends the test before isOuvert is called.
					if (verifAllAtLimite () == true && isOuvert(33) && ActionsF.transporteur.actif) {
						verif = true;
					}
				}
				#endregion
				#region action 3 : Close telephone
				if (cA == 4) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion

			}
			#endregion






			#region ETAPE 1 :
			if (eA == 1) {



				#region action 0 : Close menu search univ
				if (cA == 0) { 
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 1 : Close menu carthage
				if (cA == 1) { 
                    
                    MissionGestion.ConditionISWaitClic ();
				}
				#endregion

				#region action 2 : allez dans un tunel depuis le lab
				if (cA == 2) { // une action est ouverte
					// Passes when any virtualized warrior other than "aelita" has a guide whose
					// carthagePos is inMaze. The loop stops at the first match.
					foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
						if (lg.isVirt () && lg.nom != "aelita") {
							if (lg.GetGuide ().carthagePos == CarthagePos.inMaze) {
								verif = true;
								break;
							}
						}
					}
				}
				#endregion
				#region action 3 : sortie du decrypt du ftp  lab
				if (cA == 5) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
			}
			#endregion
			
			
			#region ETAPE 2 : Prendre les overvetements
			if (eA == 2) {
				
				#region action 0 : Attrape Garde
				if (cA == 0) { // une action est ouverte
					// Passes once aelita's guide reports a current vehicle.
					if (VarG.aelita.GetGuide ()._currentVehicule != null) {
						verif = true;
					}
				}
				#endregion
				#region action 1 : Contoune Carthage
				if (cA == 1) {
					// The null check short-circuits before isOpen is read, so having no tunnel
					// target yields false.
					verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen; 
				}
				#endregion
				#region action 2 : Fusion Garde
				if (cA == 2) {
					// Passes when aelita is on a surface territory.
					if (VarG.aelita.isOnTerritoireDeSurface ()) {
						verif = true;
					}
				}
				#endregion
				
			}
			#endregion
			
		}
		#endregion
		
		#region MISSION 10 (Carthage)               (Aqueduc)
		if (missionID == 10) {
			
			#region ETAPE 0 : Activer l'aqueduc
			if (eA == 0) {
				
				#region
				if (cA == 0) { // une action est ouverte
					// Every mission 10 action is a wait-click, so this method returns false for
					// all of them.
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 1 : Entrez dans la tour 08:00
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 2 : activation 4 aqueduc
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				
			}
			#endregion
			
			#region ETAPE 1 : Se déplacer vers l'aqueduc
			if (eA == 1) {
				
				#region
				if (cA == 0) { // une action est ouverte
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 1 : Remonter le  LyA
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 2 : Atteindre l'aqueduc
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				
			}
			#endregion
			
			#region ETAPE 2 : Atteindre la tour de passage
			if (eA == 2) {
				
				#region
				if (cA == 0) { // une action est ouverte
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 1 :
				if (cA == 1) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				#region action 2 :
				if (cA == 2) {
					MissionGestion.ConditionISWaitClic ();
				}
				#endregion
				
			}
			#endregion

		}
		#endregion


		// Any combination of mission, step and action with no matching block falls through with
		// the cleared false, for example mission ID 8.
		return verif;
	}

	/// <summary>
	/// Starts from true and looks for one counter-example: a virtualized warrior other than
	/// "aelita" who is still on a surface territory and not ready for the transporter. The first
	/// one found gives false. An empty list, or a list with only aelita virtualized, gives true.
	/// For example, odd virtualized on the surface and not ready gives false, while the same odd
	/// once ready does not block.
	/// </summary>
	public static bool verifAllAtLimite () {
		bool allAtLimite = true;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			if (lg.isVirt () && lg.nom != "aelita" && !lg.isReadyForTransporteur () && lg.isOnTerritoireDeSurface ()) {
				allAtLimite = false;
				break;
			}
		}
		return allAtLimite;
	}

	private static bool isOuvert (int numF) {
		return false;
	}

	private static bool isReduit (int numF) {
		return false;
	}

	private static bool isAgrandit (int numF) {
		return false;
	}

	private static bool isFermer (int numF) {
		return false;
	}
    
}
