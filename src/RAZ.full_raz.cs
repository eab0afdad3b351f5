/*
 * Resets the game's state in one static call, fullRAZ, which calls the reset methods of many
 * subsystems in a fixed order and raises the shared restarting flag while it runs.
 * razKeepInventory skips the item-button and inventory resets. razNoFlashback controls several
 * steps: stopping flashback operations, scanner use, rebuilding towers, territories, virtual
 * worlds and the maze, and resetting windows and guides. When razNoFlashback is false, the virtual
 * world is refreshed instead of rebuilt.
 */
using UnityEngine;

using CodeStage.AntiCheat.ObscuredTypes;

public partial class RAZ:MonoBehaviour
{
	/// <summary>
	/// Raised at the start of fullRAZ and lowered only as its last step, so a true value means a
	/// full reset is running.
	/// </summary>
	public static bool restarting = false;

	/// <summary>
	/// With no arguments, this does the widest reset. Flashback-related state is reset and the
	/// inventory is cleared.
	/// </summary>
	public static void fullRAZ(bool razNoFlashback=true, bool razKeepInventory=false){
		Debug.Log("clone_polymorphe");
		// Raised before any reset step, so a reset that throws partway leaves it true.
		restarting = true;
		// initEnd is cleared together with restarting, before any subsystem is touched.
		GameScene.initEnd = false;
		ActionsF.RAZbool();
		closeAllDirectly();
		if(!razKeepInventory){
			ButtonItem.partialRAZ();
			InventoryManager.RAZ();
		}
		ActionsF.superscan.reinitializeScanners(true,false);
		VarG.fusionDnaTriggered=false;
		VarG.meduseFonction.restaurer(false);
		VarG.gardienFonction.disableGuardRevive(true);
		VarG.kolosseFonction.disableKoloredDamageHit(true);
		VarG.kalamarFonction.kalamarRegenStore(false);
		foreach(CreatureUnique f in CreatureUnique.liste){
			f.reinit();
		}
		// Pause mode and the guide's continual check are switched on before the transfer, scanner
		// and digitalisation steps below.
		VarG.modePause = true;
		LyokoGuide.verifContinuelleON = true;

		transferts();

		xenoScanners(true,true);

		transfertLinks();

		scanners_devirt();

		restoreDigitalisation();

		Tour.RAZall();

		MissionGestion.deleteAll ();
		VarG.ModeMission = false;

		ActionsComCarte.PurgeWormhole();

		Meteore.disableMeteoreAll();

		ActionsF.liaison.RAZ();

		ActionsF.satControl.PurgeAll();

		ActionsF.transporteur.reset();

		ActionsF.scanners.raz();

		ActionsF.journalDecrypt.RAZ();
		((ActionsF)ActionsF.reseauElectrique).RAZ();
		ActionsF.clonageLG.RAZ();
		ActionsF.carthageTunnel.RAZ();
		ActionsF.horloge.razLove();
		ActionsF.camerasUsine.debrouillageALL();

		Debug.Log ("============================\n\t\t\t\tProfile results:\n============================\n");

		// Each razNoFlashback check sits at its own place in the sequence, so each gated step
		// keeps its order relative to the ungated resets around it.
		if(razNoFlashback){
			LyokoGuerrierUtilities.stopAllFlashbackOperations();
		}
		Debug.Log ("2DxFX/Standard/EnergyBar");
		GaugeVirtualObject.raz();
		Debug.Log ("init");
		BarreTransfert.raz(false);

		LyokoElement.razALL();

		if(razNoFlashback){
			Scanner.scannerUse();
		}

		ActionsComCarte.deleteAllConnectorLine();
		Debug.Log ("tarentule");
		EnergieFournisseur.razAll();
		Supercalculateurs.razALL();
		ActionsF.energieTransfert.raz();
		Debug.Log ("purpleBarAnim");

		if(razNoFlashback){
			Tour.resetTowers(true);
			Territoire.razAll();
			MondeVirtuel.RAZall(true);
			MazeGenerator.Instance.reassigneMaze();
		}else{
			VarG.MV_lyoko.refresh(false);
		}

		Camps.xana.razMisCrea(true);

		AttaqueTour.resetCurrentAttackStatus();

		ActionsResolve.razAll();

		ActionsPictureViewer.razAll();

		ActionsAnomalie.razAll();

		ActionsVirtualHeart.razAll();

		ActionsF.carthageCoreStatus.reset();

		if(razNoFlashback){
			Fenetre.razAll();
		}

		Debug.Log ("nextRegenPass");
		ActionsF.climSc.scanComplete();
		Debug.Log ("O");
		ActionsF.connexionLyoko.RAZ();
		EnergieNeeder.prepareSENGenerationStats();
		ActionsF.terminal.scanComplete();
		GameScene.gVirtData.raz();
		ActionsOvervehicule.desactivateOvercalculator();
		LyokoGuide.razAll();

		if(razNoFlashback){
			FCarteScannPrefab.scanComplete();
			ActionsCarteScann.scanComplete();
			ScannerObject.eraseAllAppears();
		}

		DiffVirtManager.raz();

		ActionsF.xanaTerrestre.RAZ();

		if(razNoFlashback){
			// A full reset marks actions as not loaded and sets VarG.isFl to true.
			ActionsF.allActionsLoaded=false;
			VarG.isFl = true;
			ActionsF.rvlp.RAZ();
			PhoneGuide.razAll();
		}

		if(razNoFlashback){
			FactoryGuide.razAll();
			RealObjectif.razAll();
		}

		CombatScene.razALL();

		Debug.Log ("obj_Forest");
		ActionsF.television.raz();
		ActionsF.journalFranz.razCombatPass();
		// journalDecrypt is reached twice, through RAZ earlier and raz here, and both calls run on
		// every reset.
		ActionsF.journalDecrypt.raz();
		ActionsCombat.razAll();
		Fx_Vmap.clearALL();
		CarthageAppearPointElement.raz();
		RealWorldStage.instance.RAZ();
		Debug.Log ("kadic");
		OptimizationManager.raz();
		// Lowered last, after OptimizationManager.raz, so it also marks the end of every reset step.
		restarting = false;
	}
}
