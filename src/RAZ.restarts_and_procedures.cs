/*
 * Static restart routines that put the game's shared state back to a starting position. Four
 * restart variants run the same long, ordered sequence. Each first sets the static restarting flag
 * and GameScene.initEnd, reopens timers, closes scripts and optionally clears the inventory. Each
 * then clears virtualisation, transfer, frontier, scanner and procedure state before calling a
 * reset on each subsystem. Per subsystem, each variant picks a lighter or heavier reset method.
 * razNoFlashback gates the rebuild of warriors, scanners, world, windows and guides.
 * by_rvlpRestart is a narrower reset that uses devirtualiser_all with fromRVLP set, so
 * VarG.virtliste is kept and pruned by hand.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class RAZ : MonoBehaviour
{
    /// <summary>
    /// Lightest full restart: it keeps pause off and continuous guide checking on, and it resets
    /// each subsystem through its Fast, Soft, Light, Partiel or Silent method wherever one is
    /// called.
    /// </summary>
    public static void by_fastRestart(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        
        Debug.Log("\n");
        
        // Of the four variants, only this one sets initEnd to true. restarting is lowered again
        // only on the last line, and no try/finally wraps the sequence, so it is lowered only if
        // every call in between returns.
        restarting = true;
        GameScene.initEnd = true;

        // Each variant starts with the timer reopen and the script close, before any subsystem
        // reset.
        ActionsF.razTimerReOpen();

        // Uses close_all_scripts_directly below, while by_restart and by_stoppedFastRestart call
        // closeAllDirectly instead.
        close_all_scripts_directly();

        // With razKeepInventory true, both the button items and the inventory manager keep their
        // contents through the restart.
        if( !razKeepInventory )
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner( false, true );

        // The fast path clears the DNA fusion trigger, like every other variant.
        VarG.fusionDnaTriggered = false;

        // Each variant resets the same four creature functions, but through a different method
        // with its own flags. Here each is razFast(true), by_restart uses RAZ(false), and the two
        // stopped variants pass true only for meduse and kalamar.
        VarG.meduseFonction.razFast( true );
        VarG.gardienFonction.razFast( true );
        VarG.kolosseFonction.razFast( true );
        VarG.kalamarFonction.razFast( true );

        // Does nothing when CreatureUnique.liste is empty; each variant calls its own per-creature
        // reset here.
        foreach( CreatureUnique c in CreatureUnique.liste )
        {
            c.razCompteurFast();
        }
        
        VarG.modePause = false;

        LyokoGuide.verifContinuelleON = true;
        
        // Order matters for scanners_devirt, which reads each scanner's warrior devirt state after
        // transfers and virt have run, then clears VarG.devirtliste itself.
        transferts();
        virt( true, false );
        frontiere_clear();
        scanners_devirt();
        procedures();


        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.razSoft();
        ActionsF.satControl.razSoftNoPause();
        ActionsF.transporteur.razLight();
        ActionsF.scanners.razSoft();
        ActionsF.journalDecrypt.razPartiel();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.razSilent();
        ActionsF.carthageTunnel.razSilent();
        ActionsF.horloge.razLight();
        ActionsF.camerasUsine.debrouillageALL();


        Debug.Log("obj_factory");
        // Without razNoFlashback, the warrior utilities and the scanners are left as they are.
        if( razNoFlashback ){ LyokoGuerrierUtilities.razFast(); }
        
        Debug.Log("fb");

        GaugeVirtualObject.razALL();
        
        Debug.Log("recyclable");

        // by_fastRestart, by_restart and by_fastRestartStopped pass true here;
        // by_stoppedFastRestart and by_rvlpRestart pass false.
        BarreTransfert.raz( true );
        LyokoElement.razALL();

        if( razNoFlashback ){ Scanner.vraieRAZ_all(); }

        ActionsComCarte.razLock();

        Debug.Log("AP_PV_AnimBitmap_");

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();

        Debug.Log("lorrizo");
        // Without razNoFlashback, towers, territories and the colliders are not reset, and only
        // VarG.MV_lyoko is rebuilt, with recreer(false). Only by_restart passes true to recreer.
        if( razNoFlashback )
        {
            Tour.razAllTours( false );
            Territoire.razAll();
            MondeVirtuel.razALL( false );
            
            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            MondeVirtuel MV_LYOKO = VarG.MV_lyoko;
            MV_LYOKO.recreer(false);
        }
        // XANA is reset with razFast(false) here. The other variants use raz(true), raz(false) or
        // razFast(true).
        Camps.xana.razFast(false);
        AttaqueTour.razListe();

        ActionsResolve.razAll();

        ActionsPictureViewer.razAll();


        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razSoftNoPause();

        // Windows are reset only on the no-flashback path.
        if( razNoFlashback ){ Fenetre.razAll(); }

        Debug.Log(" does not exist!");


        ActionsF.climSc.razClim();


        Debug.Log("tooMuchDamages");



        ActionsF.connexionLyoko.razPause();

        EnergieNeeder.razALL();
        ActionsF.terminal.raz();

        GameScene.gVirtData.raz();

        ActionsOvervehicule.razAll();

        LyokoGuide.razAll();

        // The scanner-map prefab list, its actions list and the scanner object list are cleared
        // together, in each variant, only when razNoFlashback is set.
        if( razNoFlashback ) {

            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.razSilent();


        // allActionsLoaded is set true in both fast-restart variants without stopped-mode names,
        // and false in by_restart and by_fastRestartStopped.
        if( razNoFlashback ) {
            ActionsF.allActionsLoaded = true;
            VarG.isFl = false;
            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }

        if( razNoFlashback )
        {
            FactoryGuide.razAll();

            RealObjectif.razAll();
        }

        CombatScene.razAll();



        Debug.Log("crbTXT_idle");



        ActionsF.television.razAll();


        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.razLight();
        ActionsCombat.razAll();

        Fx_Vmap.razAll();
        CarthageAppearPointElement.razAllFast();

        // The real-world stage is reset through its static instance, so that instance must exist
        // when a restart runs.
        RealWorldStage.instance.Raz();

        Debug.Log("tour");
        OptimizationManager.raz();

        // Lowered here to end the restart window that was opened at the start.
        restarting = false;
    }

    /// <summary>
    /// Stops every procedure in Procedure.liste by calling stopper(true); an empty list leaves
    /// nothing to do.
    /// </summary>
    public static void procedures_restart()
    {
        foreach( Procedure p in Procedure.liste )
        {
            p.stopper( true );
        }
    }
    
    /// <summary>
    /// Restart into a stopped state. restarting is set false from the start rather than raised,
    /// initEnd is false and pause stays off.
    /// </summary>
    public static void by_stoppedFastRestart(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        
        Debug.Log("adnOff");
        restarting = false;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();
        
        closeAllDirectly();

        if( !razKeepInventory )
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        // The flags passed here are the reverse of the ones used by by_fastRestart and by_restart.
        ActionsF.superscan.autoSuperscanner( true, false );

        VarG.fusionDnaTriggered = false;

        // Only meduse and kalamar get true here, the same split used by by_fastRestartStopped with
        // razSoft.
        VarG.meduseFonction.razStopped( true );
        VarG.gardienFonction.razStopped( false );
        VarG.kolosseFonction.razStopped( false );
        VarG.kalamarFonction.razStopped( true );

        foreach( CreatureUnique c in CreatureUnique.liste )
        {
            c.razStopped();
        }

        VarG.modePause = false;

        LyokoGuide.verifContinuelleON = true;

        transferts();
        // Passes false as the first virt argument, the same as by_restart; by_fastRestart passes
        // true, and by_fastRestartStopped passes true twice.
        virt( false, false );
        frontiere_clear();
        scanners_devirt();
        procedures();

        Tour.desactiverAll();
        MissionGestion.deleteAll();
        // Mission mode is turned off here, as in every other variant.
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.razPause();
        ActionsF.satControl.raz();
        ActionsF.transporteur.razSoftNoPause();
        ActionsF.scanners.razSoftNoPause();
        ActionsF.journalDecrypt.razLight();
        ActionsF.reseauElectrique.razPartiel();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.razPartiel();
        ActionsF.horloge.razSoft();
        ActionsF.camerasUsine.debrouillageALL();

        Debug.Log("inconnu");

        // This variant uses the full LyokoGuerrierUtilities.raz, as by_restart does, instead of
        // razFast or razTousSoft.
        if( razNoFlashback ){ LyokoGuerrierUtilities.raz(); }

        Debug.Log("attaque coeur empêchée: pas assez de chances: ");
        
        GaugeVirtualObject.razALL();

        Debug.Log("Escape");

        BarreTransfert.raz( false );
        LyokoElement.razALL();

        if( razNoFlashback ){ Scanner.vraieRAZ_all(); }

        ActionsComCarte.razLock();

        Debug.Log(" ");

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.razSilent();
        
        Debug.Log("_HueSatCon");
        if( razNoFlashback ) {
            // Towers are reset with true here, as in by_fastRestartStopped and by_rvlpRestart;
            // by_fastRestart and by_restart pass false.
            Tour.razAllTours( true );
            Territoire.razAll();
            MondeVirtuel.razALL( false );

            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            MondeVirtuel MV_LYOKO = VarG.MV_lyoko;
            MV_LYOKO.recreer(false);
        }
        // XANA gets a full raz(true) even in this stopped variant.
        Camps.xana.raz(true);
        AttaqueTour.razListe();
        
        ActionsResolve.razAll();

        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razPartiel();

        if( razNoFlashback ){ Fenetre.razAll(); }

        Debug.Log("<color=cyan>");
        
        ActionsF.climSc.razClim();

        Debug.Log("cercleAnimGros2");
        
        ActionsF.connexionLyoko.razLight();

        EnergieNeeder.razALL();
        ActionsF.terminal.razLight();

        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();

        LyokoGuide.razAll();

        if( razNoFlashback )
        {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();

            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.razSoft();


        if( razNoFlashback )
        {
            ActionsF.allActionsLoaded = true;
            VarG.isFl = false;

            // The return-to-the-past subsystem gets the no-pause soft reset here, while the other
            // variants use raz or razPartiel.
            ActionsF.rvlp.razSoftNoPause();
            PhoneGuide.razAll();
        }

        if( razNoFlashback )
        {
            FactoryGuide.razAll();
            
            RealObjectif.razAll();
        }

        CombatScene.razAll();

        Debug.Log("\nPath Number ");

        ActionsF.television.razAll();
        ActionsF.journalFranz.razSoftNoPause();
        ActionsF.journalDecrypt.razPause();

        ActionsCombat.razAll();

        Fx_Vmap.razAll();
        // Each variant calls a different appear-point reset: Fast, Stopped, Soft or the full
        // razAll.
        CarthageAppearPointElement.razAllStopped();

        RealWorldStage.instance.Raz();

        Debug.Log(" (");

        OptimizationManager.raz();

        restarting = false;
    }

    /// <summary>
    /// Suspends every procedure in Procedure.liste through suspendre(true); procedures_resume is
    /// the matching call.
    /// </summary>
    public static void procedures_pause()
    {
        foreach( Procedure p in Procedure.liste )
        {
            p.suspendre( true );
        }
    }

    /// <summary>
    /// Partial reset that clears virtual-world state without touching inventory, missions or the
    /// restart flags. Warriors go through a fixed sequence of calls: first the DNA-error step, then
    /// devirtualiser_all, then setInDevirt, then the frontier step.
    /// </summary>
    public static void by_rvlpRestart()
    {
        Debug.Log("(singleton) ");

        foreach( LyokoGuerrier lg in LyokoGuerrier.liste )
        {
            lg.fastDnaErrorToLost();
        }

        // excludeLyokoWarriors=true leaves warriors to the two loops around this call.
        // fromRVLP=true keeps VarG.virtliste, which the pruning loop below then edits.
        devirtualiser_all( true, true );

        foreach( LyokoGuerrier lg in LyokoGuerrier.liste )
        {
            // Each warrior is put into devirt with fromRVLP false, although devirtualiser_all was
            // called with fromRVLP true.
            lg.setInDevirt( false, true, false, false );
        }

        foreach( LyokoGuerrier lg in LyokoGuerrier.liste )
        {
            lg.fastFrontToLost();
        }

        // Drops from VarG.virtliste each warrior whose guide is null, recyclable or being
        // destroyed. The null test is first, so the two member reads run only on a non-null guide.
        foreach( LyokoGuerrier lg in LyokoGuerrier.liste )
        {
            if( lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction )
            {
                VarG.virtliste.Remove( lg.nom );
            }
        }

        transferts();
        BarreTransfert.raz( false );
        scanners_devirt();

        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razPartiel();
        // The tunnel gets razPause here and then a full raz further down; both calls run.
        ActionsF.carthageTunnel.razPause();
        ActionsF.horloge.razSilent();
        ActionsF.reboot.razFrom_Rvlp();
        Meteore.razALL();
        ActionsF.satControl.razSoftNoPause();
        ActionsF.transporteur.raz();
        Tour.razAllTours( true );
        Camps.xana.raz( true );
        AttaqueTour.razListe();
        ActionsF.reseauElectrique.razSoft();
        ActionsF.clonageLG.razPartiel();
        ActionsF.carthageTunnel.raz();
        Supercalculateurs.razALL();
        ActionsF.terminal.razPartiel();
        GameScene.gVirtData.raz();
        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.razSoftNoPause();
        ActionsF.television.razAll();
        LyokoElement.razALL();
        // Unlike the restart variants, the world, towers and colliders are reset here with no
        // razNoFlashback choice.
        MondeVirtuel.razALL( false );
        MazeGenerator.Instance.ResetColliders();
        RealWorldStage.instance.Raz();
    }

    /// <summary>
    /// Devirtualises the guide entries in LyokoGuide.listeFMD by kind, after first emptying
    /// VarG.devirtliste. Recyclable entries are skipped. Warriors go through setInDevirt, vehicles
    /// and monsters through devirtualiser(false), and entries of any other kind are left alone.
    /// </summary>
    public static void devirtualiser_all( bool excludeLyokoWarriors = false, bool fromRVLP = false )
    {
        VarG.devirtliste.Clear();

        // Every index is visited, and the loop does nothing when the list is empty.
        for( int i = 0; i < LyokoGuide.listeFMD.Count; i++ )
        {
            var fmd = LyokoGuide.listeFMD[i];

            if( fmd.recyclable )
            {
                continue;
            }

            // An entry with this name is only logged and never devirtualised, whatever its type.
            if( fmd.nom == "memoryBrainGaugeIdle" )
            {
                Debug.Log("x");
            }
            else if( fmd.nom == "A*Pathfinding" && VarG.franz.isVirt() && fmd.nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors )
            {
                // This exception applies only while warriors are included. With
                // excludeLyokoWarriors true, as by_rvlpRestart passes, the condition fails and the
                // entry falls through to the type branches below.
                Debug.Log("xanaMeteore");
            }
            else if( fmd.lgType == LgTypes.LyokoGuerrier )
            {
                if( !excludeLyokoWarriors )
                {
                    Debug.Log("_WaveTimeY" + fmd.nom);
                    // The warrior is fetched by name and its result is used directly; fromRVLP is
                    // passed through as the third argument.
                    LyokoGuerrier.getByName( fmd.nom ).setInDevirt( false, true, fromRVLP, true );
                }
            }
            else if( fmd.isVehicule() )
            {
                fmd.devirtualiser( false );
            }
            else if( fmd.lgType == LgTypes.Monstre )
            {
                // Two named monsters are spared only on the RVLP path, and only while their
                // creature function reports that it is active. Otherwise they are devirtualised
                // like the rest.
                if( fromRVLP && fmd.nom == "_OffsetX" && VarG.meduseFonction.isUsingItsPower() )
                {
                    Debug.Log(" : ");
                }
                else if( fromRVLP && fmd.nom == "_MainTex2" && VarG.gardienFonction.LGunderControl != null )
                {
                    Debug.Log("299");
                }
                else
                {
                    fmd.devirtualiser( false );
                }
            }
        }

        // With fromRVLP false the whole virtualised list is emptied. With true it is kept, so the
        // caller must prune it itself, as by_rvlpRestart does.
        if( !fromRVLP )
        {
            VarG.virtliste.Clear();
        }
    }

    /// <summary>
    /// Resumes each procedure in Procedure.liste through reprendre(true).
    /// </summary>
    public static void procedures_resume()
    {
        foreach( Procedure p in Procedure.liste )
        {
            p.reprendre( true );
        }
    }

    /// <summary>
    /// Empties the frontier list and the lost list; frontiere_reset does the same two clears.
    /// </summary>
    public static void frontiere_clear()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Full restart: every subsystem gets its full raz. Pause is turned on, and this is the only
    /// variant that turns continuous guide checking off.
    /// </summary>
    public static void by_restart( bool razNoFlashback = true, bool razKeepInventory = false )
    {
        Debug.Log("-----------------------RAZ CALL-----------------------");
        restarting = true;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();

        closeAllDirectly();

        if( !razKeepInventory )
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner( false, true );

        VarG.fusionDnaTriggered = false;

        VarG.meduseFonction.RAZ( false );
        VarG.gardienFonction.RAZ( false );
        VarG.kolosseFonction.RAZ( false );
        VarG.kalamarFonction.RAZ( false );

        foreach( CreatureUnique c in CreatureUnique.liste )
        {
            c.razCompteur();
        }

        VarG.modePause = true;

        LyokoGuide.verifContinuelleON = false;

        transferts();
        virt( false, false );
        // Calls frontiere rather than frontiere_clear, unlike the other variants.
        frontiere();
        scanners_devirt();
        procedures();

        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz();
        ActionsF.satControl.raz();
        ActionsF.transporteur.raz();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz();
        ActionsF.camerasUsine.debrouillageALL();

        Debug.Log("<color=orange>RAZ_STEP_0</color>");

        if( razNoFlashback ){ LyokoGuerrierUtilities.raz(); }

        Debug.Log("<color=orange>RAZ_STEP_1</color>");

        GaugeVirtualObject.razALL();

        Debug.Log("<color=orange>RAZ_STEP_2</color>");

        BarreTransfert.raz( true );
        LyokoElement.razALL();

        if( razNoFlashback ){ Scanner.vraieRAZ_all(); }

        ActionsComCarte.razLock();

        Debug.Log("<color=orange>RAZ_STEP_3</color>");

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();

        Debug.Log("<color=orange>RAZ_STEP_4</color>");

        if( razNoFlashback )
        {
            Tour.razAllTours( false );
            Territoire.razAll();
            MondeVirtuel.razALL( false );

            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            MondeVirtuel MV_LYOKO = VarG.MV_lyoko;
            // On the flashback path this is the only variant that rebuilds the world with
            // recreer(true).
            MV_LYOKO.recreer(true);
        }

        Camps.xana.raz(false);
        AttaqueTour.razListe();

        ActionsResolve.razAll();

        ActionsPictureViewer.razAll();

        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz();

        if( razNoFlashback ){ Fenetre.razAll(); }

        Debug.Log("<color=orange>RAZ_dernièreEtapeXX</color>");

        ActionsF.climSc.razClim();

        Debug.Log("<color=green>RAZ_dernièreEtape</color>");

        ActionsF.connexionLyoko.raz();

        EnergieNeeder.razALL();
        ActionsF.terminal.raz();

        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();

        LyokoGuide.razAll();

        if( razNoFlashback )
        {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();

            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();

        if( razNoFlashback )
        {
            // allActionsLoaded is left false here, and isFl is also false.
            ActionsF.allActionsLoaded = false;
            VarG.isFl = false;

            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }

        if( razNoFlashback )
        {
            FactoryGuide.razAll();

            RealObjectif.razAll();
        }

        CombatScene.razAll();

        Debug.Log("suiteRAZ");

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.raz();

        ActionsCombat.razAll();

        Fx_Vmap.razAll();
        CarthageAppearPointElement.razAll();

        RealWorldStage.instance.Raz();

        Debug.Log("suiteRAZ344");
        OptimizationManager.raz();

        restarting = false;
    }


    /// <summary>
    /// Ends virtualisation on scanners whose warrior is in devirt. A scanner at etat 2 is set to
    /// etat 1 and its virt bar is killed through the scanner's id, while the warrior is looked up
    /// by id_int. Then VarG.devirtliste is cleared.
    /// </summary>
    public static void scanners_devirt()
    {
        foreach( Scanner p in Scanner.liste )
        {
            if( p.etat == 2 && LyokoGuerrier.getByName(p.id_int).isInDevirt() )
            {
                p.etat = 1;
                ActionsF.scanners.killBarreVirt( p.id );
            }
        }
        VarG.devirtliste.Clear();



        // Names in the transition cases are refreshed only when the transition's etat is non-zero.
        if( ActionsF.transition.etat != 0 )
        {
            ActionsF.transition.updateCasesNoms();
        }
    }


    /// <summary>
    /// Each over-vehicle is dematerialised before any of them is closed; the overbike alone gets
    /// false.
    /// </summary>
    public static void close_all_scripts_directly()
    {
        ActionsF.overwing.dematerialiser( true );
        ActionsF.overbike.dematerialiser( false );
        
        ActionsF.overboard.dematerialiser( true );
        
        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }


    /// <summary>
    /// Soft stopped reset: restarting starts false and is set to false again on the last line, so the
    /// game is not left flagged as restarting.
    /// </summary>
    public static void by_fastRestartStopped( bool razNoFlashback = true, bool razKeepInventory = false )
    {
        Debug.Log("obj_factory");
        // initEnd is false here, as in every variant except by_fastRestart.
        restarting = false;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();
         
        close_all_scripts_directly();

        if( !razKeepInventory )
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        // The only variant that passes true for both superscanner arguments.
        ActionsF.superscan.autoSuperscanner( true, true );

        
        VarG.fusionDnaTriggered = false;

        VarG.meduseFonction.razSoft( true );
        VarG.gardienFonction.razSoft( false );
        VarG.kolosseFonction.razSoft( false );
        VarG.kalamarFonction.razSoft( true );
        
        foreach( CreatureUnique c in CreatureUnique.liste )
        {
            // Creatures get razPourEntry here instead of a counter reset.
            c.razPourEntry();
        }

        VarG.modePause = true;

        LyokoGuide.verifContinuelleON = true;

        transferts();


        // The only variant that passes true for both virt arguments; it also uses frontiere_reset
        // on the next line.
        virt( true, true );
        frontiere_reset();
        scanners_devirt();
        procedures();

        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.razSoft();
        ActionsF.satControl.razPause();
        ActionsF.transporteur.razPartiel();
        ActionsF.scanners.razSoftNoPause();
        ActionsF.journalDecrypt.razPartiel();
        ActionsF.reseauElectrique.razSilent();
        ActionsF.clonageLG.razSoftNoPause();
        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.razSoft();
        ActionsF.camerasUsine.debrouillageALL();

        Debug.Log("controlDown");

        if( razNoFlashback ){ LyokoGuerrierUtilities.razTousSoft(); }

        Debug.Log("objectifAlternatif To NULL");

        GaugeVirtualObject.razALL();

        Debug.Log("dnaAnalysisProblem");

        BarreTransfert.raz( true );
        LyokoElement.razALL();

        if( razNoFlashback ){ Scanner.vraieRAZ_all(); }

        ActionsComCarte.razLock();

        Debug.Log("_ColorR");
        
        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.razLight();

        Debug.Log("_WaveTimeX");

        if( razNoFlashback )
        {
            Tour.razAllTours( true );
            Territoire.razAll();
            // On the no-flashback path, this is the only variant that passes true to
            // MondeVirtuel.razALL.
            MondeVirtuel.razALL( true );

            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            MondeVirtuel MV_LYOKO = VarG.MV_lyoko;
            MV_LYOKO.recreer(false);
        }

        Camps.xana.razFast(true);
        AttaqueTour.razListe();

        ActionsResolve.razAll();

        ActionsPictureViewer.razAll();
        
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razSoftNoPause();

        if( razNoFlashback ){ Fenetre.razAll(); }


        Debug.Log("aelita non détruite dans RVLP parce que dans bulle Hopper");

        // The climate gets razLight here, while every other variant calls razClim.
        ActionsF.climSc.razLight();

        Debug.Log("A renderer or a collider should be attached to the GameObject");

        ActionsF.connexionLyoko.razSoft();

        EnergieNeeder.razALL();
        ActionsF.terminal.razSoftNoPause();

        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();

        LyokoGuide.razAll();

        if( razNoFlashback )
        {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();

            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.razLight();

        if( razNoFlashback )
        {
            ActionsF.allActionsLoaded = false;
            // The only place in this class that sets isFl to true, and it only runs when
            // razNoFlashback is set.
            VarG.isFl = true;

            ActionsF.rvlp.razPartiel();
            PhoneGuide.razAll();
        }

        if( razNoFlashback )
        {
            FactoryGuide.razAll();

            RealObjectif.razAll();
        }

        CombatScene.razAll();
        
        Debug.Log("decryptage");

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.razPause();

        ActionsCombat.razAll();

        Fx_Vmap.razAll();
        CarthageAppearPointElement.razAllSoft();
        
        RealWorldStage.instance.Raz();

        Debug.Log("CRDManager_TargetOverV ");
        OptimizationManager.raz();
        // Left false when this method returns, like every other variant.
        restarting = false;
    }

    /// <summary>
    /// Performs the same two clears as frontiere_clear; by_fastRestartStopped calls this one.
    /// </summary>
    public static void frontiere_reset()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }
}
