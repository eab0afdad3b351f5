/*
 * Static routines on the partial RAZ MonoBehaviour that reset game state across many subsystems,
 * through static lists, singletons and the ActionsF action objects. Three close-all variants share
 * one skeleton: reset timers and windows, optionally clear the inventory, reset creatures, clear
 * scanner and devirtualisation lists, then reset subsystems in a fixed order. In each variant,
 * razNoFlashback gates the heavier resets of warriors, scanners, world, windows and guides.
 * InitViaLoading and LoadingToInit wrap two of the variants and then overwrite GameScene.initEnd.
 * The two AddAndDevirtualise methods push every warrior through lost-state transitions before
 * partial subsystem resets, and the vehicle helpers dematerialise, open or close the three
 * over-vehicles in set combinations.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class RAZ : MonoBehaviour {

/// <summary>
/// Empties devirtliste, then devirtualises every non-recyclable guide in LyokoGuide.listeFMD
/// according to its name and type. excludeLyokoWarriors spares Normal-type warriors, and fromRVLP
/// enables two name-based exceptions and keeps virtliste.
/// </summary>
public static void ClearDevirtualisedCharacters(bool excludeLyokoWarriors = false, bool fromRVLP = false)
	{
		VarG.devirtliste.Clear ();
		// The index starts at 1, so the entry at index 0 is never examined or devirtualised.
		for (int j = 1; j < LyokoGuide.listeFMD.Count; j++) {
                if (!LyokoGuide.listeFMD [j].recyclable)
                {
                    // The branches are tested in order and only the first match runs, so a guide
                    // whose name matches is only logged and never reaches the type checks below.
                    if (LyokoGuide.listeFMD [j].nom == "Speed")
					{
						Debug.Log("hololighter_activation");
					}
					else if (LyokoGuide.listeFMD [j].nom == "Recast graph must be marked as dynamic to enable graph updates"
							&& VarG.franz.isVirt ()
							&& LyokoGuide.listeFMD [j].nestedIN == VarG.franz.GetGuide ()
							&& !excludeLyokoWarriors)

					{
						Debug.Log("shortcut7");
					}
					else if (LyokoGuide.listeFMD [j].lgType == LgTypes.Normal)
					{
						if(!excludeLyokoWarriors)
						{
							Debug.Log ("normal"+LyokoGuide.listeFMD [j].nom);
							// The warrior is looked up by the guide's name, and fromRVLP is passed
							// through as the third argument. This is the only call in the loop
							// that forwards the caller's flag.
							LyokoGuerrier.getByName (LyokoGuide.listeFMD [j].nom).setInDevirt (true, false, fromRVLP, true);
						}
					}
					else if (LyokoGuide.listeFMD [j].isVehicule ())
					{
						// Vehicle guides are devirtualised with true, while LyokoGuerrier-type
						// guides below get false.
						LyokoGuide.listeFMD [j].devirtualiser (true);
					}
					else if (LyokoGuide.listeFMD [j].lgType == LgTypes.LyokoGuerrier)
					{
						// Both exceptions require fromRVLP, so when it is false every
						// LyokoGuerrier-type guide falls through to devirtualiser(false).
						if (fromRVLP && LyokoGuide.listeFMD [j].nom == " (erodeIterations+erosionFirstTag > 31)" && VarG.meduseFonction.isUsingItsPower ())
						{
							Debug.Log("_Value1");
						}
						else if (fromRVLP && LyokoGuide.listeFMD [j].nom == "SelectionBox component must be placed on a canvas in Screen Space Overlay mode." && VarG.gardienFonction.LGunderControl != null) 
						{
							Debug.Log("elevator2D_unlocking");
						}
						else
						{
							LyokoGuide.listeFMD [j].devirtualiser (false);
						}
					}
                }
		}
		// Callers that pass fromRVLP true keep virtliste intact; all other callers lose it here.
		if (!fromRVLP)
		{
			VarG.virtliste.Clear();
		}
	}

	/// <summary>
	/// Resets scanners whose warrior is not in devirt, clears the scan and transfer lists,
	/// refreshes an active transition and shows messages unless withoutMessages is set.
	/// </summary>
	public static void ResetDevirtualMovingObjects()
	{
		foreach (Scanner sc in Scanner.liste)
		{
			if(sc.etat == EtatScann.indetermine || sc.etat == EtatScann.indetermine)
			{
				// A scanner whose warrior is in devirt keeps its state; only the others are reset,
				// re-animated and lose their virtualisation bar.
				if(!LyokoGuerrier.getByName(sc.id_int).isInDevirt())
				{
					sc.raz ();
					ActionsF.scanners.animerscannerpower(sc.id, true);
					ActionsF.scanners.killBarreVirt(sc.id);
				}
			}
			
		}
		// Both lists are emptied even for scanners that were skipped above.
		VarG.scannliste.Clear ();
		VarG.transfertliste.Clear ();

	    // Case names are refreshed only while a transition is running.
	    if (ActionsF.transition.etat != StatusTransition.inactif)
		{
			ActionsF.transition.updateCasesNoms();
		}
		if(!withoutMessages)
		MSG.showMessage (MSG.stringIntitulle("_Alpha"), MSGcolor.blue);
		
        if (!withoutMessages)
		    MSG.showNotification(MSG.getWord("UI Extensions/UIMultiply"), MSGcolor.blue);

    }

	/// <summary>
	/// Runs the via-loading close with razNoFlashback false, which recreates MV_lyoko instead of
	/// running the heavy resets, and keeps the inventory. It then sets initEnd to true, overriding
	/// the false set inside.
	/// </summary>
	public static void InitViaLoading()
	{
		FlashbackCloseAllViaLoading (false, true);
		GameScene.initEnd = true;
	}

	/// <summary>
	/// Runs the full FlashbackCloseAll while keeping the inventory, then sets initEnd to false,
	/// overriding the true it set.
	/// </summary>
	public static void LoadingToInit()
	{
		FlashbackCloseAll (true, true);
		GameScene.initEnd = false;
	}

	/// <summary>
	/// Clears the same two lists as ResetElementalBridgeReceptors.
	/// </summary>
	public static void ClearListsAboutLyokoKidnapping()
	{
		VarG.frontiereliste.Clear ();
		VarG.perdusliste.Clear ();
	}

	/// <summary>
	/// Only overboard is dematerialised with true. Overwing and overboard are reached through
	/// ActionsF casts to use Open and Close.
	/// </summary>
	public static void ClearVehiculesButOverwing()
	{
		ActionsF.overwing.dematerialiser(false);
		ActionsF.overbike.dematerialiser(false);
		ActionsF.overboard.dematerialiser(true);
		((ActionsF)ActionsF.overwing).Open ();
		ActionsF.overbike.fermer ();
		((ActionsF)ActionsF.overboard).Close ();
	}

	/// <summary>
	/// Dematerialises all three over-vehicles with true, then closes each with fermer.
	/// </summary>
	public static void overvehicules()
	{
		ActionsF.overwing.dematerialiser (true);
		ActionsF.overbike.dematerialiser (true);
		ActionsF.overboard.dematerialiser (true);
		ActionsF.overwing.fermer ();
		ActionsF.overbike.fermer ();
		ActionsF.overboard.fermer ();
		
	}

	/// <summary>
	/// Uses the same dematerialise pattern as ClearVehiculesButOverwing and differs only in opening
	/// overboard instead of closing it.
	/// </summary>
	public static void ClearVehiculesButOverwingAndBike()
	{
		ActionsF.overwing.dematerialiser (false);
		ActionsF.overbike.dematerialiser(false);
		ActionsF.overboard.dematerialiser(true);
		((ActionsF)ActionsF.overwing).Open ();
		ActionsF.overbike.fermer();
		((ActionsF)ActionsF.overboard).Open ();
	}

	/// <summary>
	/// Moves every warrior from DNA-error to lost, clears devirtualised characters, puts every
	/// warrior in devirt and moves frontier warriors to lost. It then drops warriors without a live
	/// guide from virtliste and resets the related subsystems.
	/// </summary>
	public static void AddAndDevirtualiseLyokoWarriorsOnGuide()
	{
		Debug.Log("WAIT ENDED ");
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.fastDnaErrorToLost();
		}
		// With both flags false, Normal warriors are devirtualised and virtliste is cleared here
		// as well.
		ClearDevirtualisedCharacters (false, false);
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.setInDevirt (true, false, false, true);
		}
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.fastFrontToLost ();
		}
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The null test comes first, so recyclable and enDestruction are read only when a
			// guide exists. A guide that is missing, recyclable or being destroyed removes the
			// warrior's name.
			if(lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction)
			{
				VarG.virtliste.Remove(lg.nom);
			}
			
		}

		transferts ();
		BarreTransfert.raz(false);
		scanners_devirt ();
		ActionsVirtualHeart.razAll();
		ActionsF.carthageCoreStatus.reset ();
		ActionsF.carthageTunnel.raz ();
		((ActionsF)ActionsF.horloge).reset ();
		ActionsF.reboot.razFrom_Rvlp();
		Meteore.razALL ();
		ActionsF.satControl.restore ();
		ActionsF.transporteur.clear ();
		Tour.razAllTours(false);
		Camps.xana.resetXana (false);
		AttaqueTour.razListe ();
		ActionsF.reseauElectrique.abort ();
		((ActionsF)ActionsF.clonageLG).reset ();
		ActionsF.carthageTunnel.stop ();
		Supercalculateurs.razALL ();
		ActionsF.terminal.raz ();
		GameScene.gVirtData.raz ();
		DiffVirtManager.raz ();
		ActionsF.xanaTerrestre.clear ();
		ActionsF.television.razAll();
		LyokoElement.razALL ();
		MondeVirtuel.razALL (true);
		MazeGenerator.Instance.ResetColliders ();

		RealWorldStage.instance.Raz();
	}

	public static void ResetElementalBridgeReceptors()
	{
		VarG.frontiereliste.Clear ();
		VarG.perdusliste.Clear ();
	}

	/// <summary>
	/// Full close: razKeepInventory true skips the inventory reset, and razNoFlashback false skips
	/// the heavy warrior, scanner, world, window and guide resets. With razNoFlashback false, only
	/// MV_lyoko is recreated.
	/// </summary>
	public static void FlashbackCloseAll(bool razNoFlashback = true, bool razKeepInventory = false)
	{
		Debug.Log ("Closing");
		// restarting stays true for the whole sequence and is cleared only by the last line.
		restarting = true;
		GameScene.initEnd = true;
		ActionsF.razTimerReOpen();
		closeAllDirectly ();

		if (!razKeepInventory)
		{
			ButtonItem.RAZ();
			InventoryManager.RAZ();
		}

		ActionsF.superscan.autoSuperscanner (false, false);
		VarG.fusionDnaTriggered = false;
		VarG.meduseFonction.RAZ (false);
		VarG.gardienFonction.RAZ (true);
		VarG.kolosseFonction.RAZ (false);
		VarG.kalamarFonction.RAZ (true);

		foreach(CreatureUnique cu in CreatureUnique.liste)
		{
			cu.reset();
		}

		// The pause stays on after this method returns; the BugFixer variant sets it false
		// instead.
		VarG.modePause = true;
		LyokoGuide.verifContinuelleON = false;

		// ResetDevirtualMovingObjects runs before ClearDevirtualisedCharacters, so scanners are
		// judged on warrior devirt state before Normal warriors are put into devirt.
		ResetDevirtualMovingObjects ();
		ClearDevirtualisedCharacters (false, false);
		scanners_devirt ();
		ClearListsAboutLyokoKidnapping();
		procedures ();
		
		Tour.desactiverAll ();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;

		ActionsComCarte.deleteAll();
		Meteore.razALL ();
		ActionsF.liaison.reset ();
		ActionsF.satControl.stop ();
		((ActionsF)ActionsF.transporteur).abort ();
		ActionsF.scanners.restore ();
		ActionsF.journalDecrypt.clear ();
		ActionsF.reseauElectrique.stop ();
		((ActionsF)ActionsF.clonageLG).abort ();
		ActionsF.carthageTunnel.reset ();
		ActionsF.horloge.restore ();
		ActionsF.camerasUsine.debrouillageALL();
		Debug.Log("missing");
		// With razNoFlashback false, warrior utilities and scanner data survive the close.
		if (razNoFlashback)
		{
			LyokoGuerrierUtilities.RAZ ();
		}
		Debug.Log("x");
		GaugeVirtualObject.razALL ();
		Debug.Log("%");

		BarreTransfert.raz(false);
		LyokoElement.razALL ();
		if (razNoFlashback)
		{
			Scanner.vraieRAZ_all();
		}
		ActionsComCarte.razLock ();
		Debug.Log("block");

		EnergieFournisseur.razALL ();
		Supercalculateurs.razALL ();
		ActionsF.energieTransfert.restore ();
		Debug.Log("en");

		// Either the whole world, territories and maze colliders are reset, or only MV_lyoko is
		// recreated with true.
		if (razNoFlashback)
		{
			Tour.razAllTours(false);
			Territoire.razAll();
			MondeVirtuel.razALL (false);
			MazeGenerator.Instance.ResetColliders ();
		}
		else
		{
			VarG.MV_lyoko.recreer (true);
		}

		Camps.xana.resetXana (false);
		AttaqueTour.razListe ();
		ActionsResolve.razAll();
		ActionsPictureViewer.razAll ();
		ActionsAnomalie.razAll();
		ActionsVirtualHeart.razAll();
		ActionsF.carthageCoreStatus.raz ();

		if (razNoFlashback)
		{
			Fenetre.razAll ();
		}
		Debug.Log("hololighter_desactivation");
		ActionsF.climSc.razClim();
		Debug.Log("bone head non selectionn� pour le player");
		ActionsF.connexionLyoko.shutdown ();
		EnergieNeeder.razALL ();
		ActionsF.terminal.raz ();
		GameScene.gVirtData.raz ();
		ActionsOvervehicule.razAll ();
		LyokoGuide.razAll ();
		if (razNoFlashback)
		{
			FCarteScannPrefab.razListe();
			ActionsCarteScann.razListe();
			ScannerObject.razListe ();
		}

		DiffVirtManager.raz ();
		ActionsF.xanaTerrestre.clear ();
		// allActionsLoaded and isFl are set true only on the heavy path; the BugFixer variant sets
		// them false.
		if (razNoFlashback)
		{
			ActionsF.allActionsLoaded = true;
			VarG.isFl = true;
			ActionsF.rvlp.stop();
			PhoneGuide.razAll ();
		}

		if (razNoFlashback)
		{
			FactoryGuide.razAll ();
			RealObjectif.razAll ();
		}

		CombatScene.razAll ();
		
		Debug.Log("lightFlicker");
		ActionsF.television.stop ();
		ActionsF.journalFranz.razAll();
		ActionsF.journalDecrypt.shutdown ();
		ActionsCombat.razAll ();
		Fx_Vmap.razAll ();
		CarthageAppearPointElement.reset ();
		RealWorldStage.instance.Raz();
		Debug.Log("\n");
		OptimizationManager.raz ();
		restarting = false;
	}

	

	/// <summary>
	/// Same skeleton as FlashbackCloseAll, but restarting is false from the start and the Kolosse,
	/// Kalamar and unique creatures get ResetSoft. Pause ends up off, and warrior utilities get
	/// RAZSoft.
	/// </summary>
	public static void FlashbackCloseAllBugFixer(bool razNoFlashback = true, bool razKeepInventory = false)
	{
		Debug.Log ("Path Failed : ");
		restarting = false;
		GameScene.initEnd = true;
		ActionsF.razTimerReOpen();
		closeAllDirectly ();
		if (!razKeepInventory)
		{
			ButtonItem.RAZ();
			InventoryManager.RAZ();
		}

		ActionsF.superscan.autoSuperscanner(false, true);
		VarG.fusionDnaTriggered = false;
		VarG.meduseFonction.RAZ (false);
		VarG.gardienFonction.RAZ (true);
		VarG.kolosseFonction.ResetSoft (true);
		VarG.kalamarFonction.ResetSoft (true);
		foreach(CreatureUnique cu in CreatureUnique.liste)
		{
			cu.ResetSoft ();
		}

		VarG.modePause = false;
		LyokoGuide.verifContinuelleON = false;
		ResetDevirtualMovingObjects ();
		// fromRVLP true keeps virtliste and enables the two name-based exceptions in
		// ClearDevirtualisedCharacters.
		ClearDevirtualisedCharacters (false, true);
		scanners_devirt ();
		ClearListsAboutLyokoKidnapping ();
		procedures ();
		Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;

		ActionsComCarte.deleteAll();
		Meteore.razALL ();
		ActionsF.liaison.abort ();
		ActionsF.satControl.clear ();
		ActionsF.transporteur.raz ();
		ActionsF.scanners.clear ();
		ActionsF.journalDecrypt.raz ();
		ActionsF.reseauElectrique.abort ();
		ActionsF.clonageLG.stop ();
		ActionsF.carthageTunnel.stop ();
		ActionsF.horloge.clear ();
		ActionsF.camerasUsine.debrouillageALL();
		Debug.Log(" ");
		if (razNoFlashback)
		{
			LyokoGuerrierUtilities.RAZSoft ();
		}
		Debug.Log("PhoneHoverBipping");
		GaugeVirtualObject.razALL ();
		Debug.Log("Sprites/Default");
		
		BarreTransfert.raz(false);
		LyokoElement.razALL ();
		if (razNoFlashback)
		{
			Scanner.vraieRAZ_all ();
		}
		ActionsComCarte.razLock();
		Debug.Log("IFSCL");
		EnergieFournisseur.razALL ();
		Supercalculateurs.razALL ();
		ActionsF.energieTransfert.restore ();
		Debug.Log("_FogParams");
		if (razNoFlashback)
		{
			Tour.razAllTours (false);
			Territoire.razAll();
			MondeVirtuel.razALL (false);
			MazeGenerator.Instance.ResetColliders ();
		}
		else
		{
			VarG.MV_lyoko.recreer (true);
		}
		Camps.xana.resetXana (false);
		AttaqueTour.razListe ();
		ActionsResolve.razAll();
		ActionsPictureViewer.razAll ();
		ActionsAnomalie.razAll();
		ActionsVirtualHeart.razAll ();
		ActionsF.carthageCoreStatus.reset ();
		if (razNoFlashback)
		{
			Fenetre.razAll();
		}
		Debug.Log("_Value3");
		ActionsF.climSc.razClim();
		Debug.Log(" : factoryGuide created AT");
		ActionsF.connexionLyoko.abort ();
		EnergieNeeder.razALL ();
		ActionsF.terminal.raz ();
		GameScene.gVirtData.raz ();
		ActionsOvervehicule.razAll();
		LyokoGuide.razAll ();

		if (razNoFlashback)
		{
			FCarteScannPrefab.razListe();
			ActionsCarteScann.razListe ();
			ScannerObject.razListe ();
		}
		DiffVirtManager.raz();
		ActionsF.xanaTerrestre.shutdown ();

		// These flags end up false here, the opposite of FlashbackCloseAll.
		if (razNoFlashback)
		{
			ActionsF.allActionsLoaded = false;
			VarG.isFl = false;
			ActionsF.rvlp.restore();
			PhoneGuide.razAll ();
		}
		if (razNoFlashback)
		{
			FactoryGuide.razAll ();
			RealObjectif.razAll ();
		}
		CombatScene.razAll ();
		Debug.Log("ez");
		ActionsF.television.razAll();
		ActionsF.journalFranz.razAll();
		ActionsF.journalDecrypt.clear ();
		ActionsCombat.razAll();
		Fx_Vmap.razAll ();
		CarthageAppearPointElement.RAZ ();
		RealWorldStage.instance.Raz();
		Debug.Log("Do not link a path to itself! The Universe would crumble and it would be your fault!! If you want to loop a path, just toggle the loop option...");
		OptimizationManager.raz ();
		restarting = false;
	}

	/// <summary>
	/// Only overbike is dematerialised with true; overbike and overboard are then opened through
	/// ActionsF casts.
	/// </summary>
	public static void ClearOtherVehicule()
	{
		ActionsF.overwing.dematerialiser(false);
		ActionsF.overbike.dematerialiser(true);
		ActionsF.overboard.dematerialiser(false);
		ActionsF.overwing.fermer();
		((ActionsF)ActionsF.overbike).Open ();
		((ActionsF)ActionsF.overboard).Open ();
	}

	/// <summary>
	/// Via-loading close: initEnd is set false, and Normal warriors are left out of
	/// devirtualisation. Mission mode ends on, and the heavy path resets towers and the world with
	/// true.
	/// </summary>
	public static void FlashbackCloseAllViaLoading(bool razNoFlashback = true, bool razKeepInventory = false)
	{
		Debug.Log ("ascenseurDome_ToPrimary");
		restarting = true;
		GameScene.initEnd = false;
		ActionsF.razTimerReOpen();
		closeAllDirectly ();
		if (!razKeepInventory)
		{
			ButtonItem.RAZ();
			InventoryManager.RAZ ();
		}
		ActionsF.superscan.autoSuperscanner (false, false);
		VarG.fusionDnaTriggered = false;
		VarG.meduseFonction.RAZ (false);
		VarG.gardienFonction.Reinit (false);
		VarG.kolosseFonction.ResetSoft (false);
		VarG.kalamarFonction.Reinit (true);
		foreach(CreatureUnique cu in CreatureUnique.liste)
		{
			cu.RAZBuff ();
		}
		VarG.modePause = true;
		LyokoGuide.verifContinuelleON = false;
		ResetDevirtualMovingObjects ();
		// excludeLyokoWarriors true skips Normal warriors and the franz name branch, while
		// virtliste is still cleared.
		ClearDevirtualisedCharacters (true, false);
		scanners_devirt ();
		// scanners_devirt runs twice, and the frontier and lost lists are not cleared here, unlike
		// in the other two close variants.
		scanners_devirt();
		procedures ();
		Tour.desactiverAll ();
        MissionGestion.deleteAll();
        // ModeMission is left true, whereas both other close variants set it false.
        VarG.ModeMission = true;

		ActionsComCarte.deleteAll();
		Meteore.razALL ();
		ActionsF.liaison.restore ();
		ActionsF.satControl.raz ();
		((ActionsF)ActionsF.transporteur).abort ();
		ActionsF.scanners.restore ();
		ActionsF.journalDecrypt.clear ();
		ActionsF.reseauElectrique.stop ();
		((ActionsF)ActionsF.clonageLG).shutdown ();
		ActionsF.carthageTunnel.raz ();
		ActionsF.horloge.clear ();
		ActionsF.camerasUsine.Open ();
		Debug.Log("<color=#B93E41FF>");
		if (razNoFlashback)
		{
			LyokoGuerrierUtilities.RAZSoft ();
		}
		Debug.Log("_Alpha");
		GaugeVirtualObject.razALL ();
		Debug.Log("blue");

		BarreTransfert.raz(false);
		LyokoElement.razALL ();
		if (razNoFlashback)
		{
			Scanner.vraieRAZ_all ();
		}
		ActionsComCarte.razLock();

		Debug.Log(" ");
		EnergieFournisseur.razALL ();
		Supercalculateurs.razALL ();
		ActionsF.energieTransfert.stop ();
		Debug.Log("_NoiseAmount");

		if (razNoFlashback)
		{
			Tour.razAllTours (true);
			Territoire.razAll ();
			MondeVirtuel.razALL (true);
			MazeGenerator.Instance.ResetColliders ();
		}
		else
		{
			VarG.MV_lyoko.recreer (true);
		}
		Camps.xana.resetXana (false);
		AttaqueTour.razListe ();
		ActionsResolve.razAll();
		ActionsPictureViewer.razAll();
		ActionsAnomalie.razAll();
		ActionsVirtualHeart.razAll();
		ActionsF.carthageCoreStatus.stop ();
		if (razNoFlashback)
		{
			Fenetre.razAll();
		}
		Debug.Log("clonageWindow_idleStart");
		ActionsF.climSc.razClim();
		Debug.Log("_DistanceY");
		((ActionsF)ActionsF.connexionLyoko).reset ();
		EnergieNeeder.razALL ();
		ActionsF.terminal.raz ();
		GameScene.gVirtData.raz ();
		ActionsOvervehicule.razAll();
		LyokoGuide.razAll ();

		if (razNoFlashback)
		{
			FCarteScannPrefab.razListe();
			ActionsCarteScann.razListe();
			ScannerObject.razListe ();
		}
		DiffVirtManager.raz ();
		ActionsF.xanaTerrestre.clear ();

		if (razNoFlashback)
		{
			ActionsF.allActionsLoaded = true;
			VarG.isFl = true;
			ActionsF.rvlp.clear ();
			PhoneGuide.razAll ();
		}
		if (razNoFlashback)
		{
			FactoryGuide.razAll ();
			RealObjectif.razAll ();
		}

		CombatScene.razAll ();

		Debug.Log(" : ");

		ActionsF.television.razAll();
		ActionsF.journalFranz.razAll ();
		ActionsF.journalDecrypt.raz ();
		ActionsCombat.razAll();
		Fx_Vmap.razAll ();
		CarthageAppearPointElement.RAZ ();

		RealWorldStage.instance.Raz ();

		Debug.Log("_Alpha");
		OptimizationManager.raz ();
		restarting = false;
	}

	/// <summary>
	/// Dematerialises all three over-vehicles with true and closes them, with overwing closed
	/// through the ActionsF cast.
	/// </summary>
	public static void ClearOtherVehicules()
	{
		ActionsF.overwing.dematerialiser(true);
		ActionsF.overbike.dematerialiser(true);
		ActionsF.overboard.dematerialiser(true);
		((ActionsF)ActionsF.overwing).Close ();
		ActionsF.overbike.fermer ();
		ActionsF.overboard.fermer();
	}

	/// <summary>
	/// Restarts through by_restart(true, false), then marks the init as ended.
	/// </summary>
	public static void InitViaRestart()
	{
		by_restart (true, false);
		GameScene.initEnd = true;
	}

	/// <summary>
	/// Frontier version of AddAndDevirtualiseLyokoWarriorsOnGuide. It spares Normal warriors in
	/// ClearDevirtualisedCharacters, calls setInDevirt with different flags, and resets towers and
	/// Xana with true.
	/// </summary>
	public static void AddAndDevirtualiseLyokoWarriorsFromFrontier()
	{
		Debug.Log ("agrandImpo");
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.fastDnaErrorToLost();
		}
		ClearDevirtualisedCharacters (true, false);
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.setInDevirt (false, true, false, false);
		}
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.fastFrontToLost ();
		}
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction)
			{
				VarG.virtliste.Remove(lg.nom);
			}
		}

		// Here the moving objects are reset after the warrior loops, so scanners are judged on the
		// devirt state just set by setInDevirt.
		ResetDevirtualMovingObjects ();
		BarreTransfert.raz(false);
		scanners_devirt ();
		ActionsVirtualHeart.razAll();
		((ActionsF)ActionsF.carthageCoreStatus).shutdown ();
		ActionsF.carthageTunnel.restore ();
		((ActionsF)ActionsF.horloge).reset ();
		ActionsF.reboot.razFrom_Rvlp();
		Meteore.razALL ();
		ActionsF.satControl.clear ();
		ActionsF.transporteur.stop ();
		Tour.razAllTours (true);
		Camps.xana.raz (true);
		AttaqueTour.razListe ();
		((ActionsF)ActionsF.reseauElectrique).reset ();
		ActionsF.clonageLG.clear ();
		ActionsF.carthageTunnel.restore ();
		Supercalculateurs.razALL ();
		ActionsF.terminal.reset ();
		GameScene.gVirtData.raz ();
		DiffVirtManager.raz ();
		ActionsF.xanaTerrestre.shutdown ();
		ActionsF.television.razAll();
		LyokoElement.razALL ();
		MondeVirtuel.razALL (false);
		MazeGenerator.Instance.ResetColliders ();
		RealWorldStage.instance.Raz();
	}

}
