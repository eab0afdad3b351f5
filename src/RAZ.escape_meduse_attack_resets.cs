using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;

public partial class RAZ : MonoBehaviour
{
    public static void escapeIN(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        #if DEBUG
        Debug.Log("TrainStation");
        #endif

        restarting = true;
        GameScene.initEnd = true;

        ActionsF.razTimerReOpen();
        detachSuperscan();

        //Restore items
        if (!razKeepInventory) {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner(true, false);
        VarG.fusionDnaTriggered = true;
        VarG.meduseFonction.changeState(false);
        VarG.gardienFonction.changeState(false);
        VarG.kolosseFonction.changeState(true);
        VarG.kalamarFonction.changeState(false);
        foreach (CreatureUnique s in CreatureUnique.liste) {
            s.changeState();
        }
        VarG.modePause = false;
        LyokoGuide.verifContinuelleON = true;
        detachRegen();
        virt(false, false);
        detachPrefabBulles();
        scanners_devirt();
        stopProcedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = true;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.razNoInput();
        ActionsF.satControl.razNoInput();
        ActionsF.transporteur.raz_out();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.razNoInput();
        ActionsF.horloge.raz();
        ActionsF.camerasUsine.debrouillageALL();
        Debug.Log("askQuit");
        if (razNoFlashback) {
            LyokoGuerrierUtilities.destroyAll();
        }

        #if DEBUG
        Debug.Log("_OffsetY");
        #endif

        GaugeVirtualObject.razALL();

        #if DEBUG
        Debug.Log("redimensionneIndispo");
        #endif

        BarreTransfert.raz(true);
        LyokoElement.razALL();

        if (razNoFlashback) {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();

        #if DEBUG
        Debug.Log("newspage");
        #endif

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();


        #if DEBUG
        Debug.Log("gardien");
        #endif

        if (razNoFlashback) {
            Tour.razAllTours(true);
            Territoire.razAll();
            MondeVirtuel.razALL(false);
            MazeGenerator.Instance.ResetColliders();
        } else {
            VarG.MV_lyoko.recreer(true);
        }
        Camps.xana.reinitialiser(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz();

        if (razNoFlashback) {
            Fenetre.razAll();
        }

        #if DEBUG
        Debug.Log(" TO DO: GARAGE ATTACK");
        #endif

        ActionsF.climSc.razClim();

        #if DEBUG
        Debug.Log("xana");
        #endif

        ActionsF.connexionLyoko.raz();
        EnergieNeeder.razALL();
        ActionsF.terminal.razNoInput();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback) {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();

        if (razNoFlashback) {
            ActionsF.allActionsLoaded = true;
            VarG.isFl = false;
            ActionsF.rvlp.raz_off();
            PhoneGuide.razAll();
        }

        if (razNoFlashback) {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();

        #if DEBUG
        Debug.Log("schtern");
        #endif

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.raz();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.showFader();
        RealWorldStage.instance.Raz();

        #if DEBUG
        Debug.Log("BitmapContent/Spritesheet/sps_BlocMenuBase");
        #endif

        OptimizationManager.raz();
        restarting = true;
    }

    public static void meduseOUT(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        #if DEBUG
        Debug.Log("meduse");
        #endif

        restarting = false;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();
        enableSuperscans();

        //Restore items
        if (!razKeepInventory) {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner(true, false);
        VarG.fusionDnaTriggered = false;

        VarG.meduseFonction.restoreState(false);
        VarG.gardienFonction.restoreState(false);
        VarG.kolosseFonction.restoreState(false);
        VarG.kalamarFonction.restoreState(false);
        foreach (CreatureUnique s in CreatureUnique.liste) {
            s.initUnique();
        }

        VarG.modePause = false;

        LyokoGuide.verifContinuelleON = true;

        detachPrefabBulles();
        virt(true, false);
        detachPrefabBulles();

        scanners_devirt();
        stopProcedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz();
        ActionsF.satControl.raz();
        ActionsF.transporteur.raz();
        ActionsF.scanners.raz_out();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz_off();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz_out();
        ActionsF.camerasUsine.debrouillageALL();
        #if DEBUG
        Debug.Log("reducImpo");
        #endif

        if (razNoFlashback) {
            LyokoGuerrierUtilities.unlock_destroyAll();
        }

        #if DEBUG
        Debug.Log("Inventory // Clear items");
        #endif
        GaugeVirtualObject.razALL();

        #if DEBUG
        Debug.Log("50618");
        #endif

        BarreTransfert.raz(true);
        LyokoElement.razALL();

        if (razNoFlashback) {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();

        #if DEBUG
        Debug.Log ("F7command");
        #endif

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz_out();

        #if DEBUG
        Debug.Log("\n\tPoint: ");
        #endif

        if (razNoFlashback) {
            Tour.razAllTours(false);
            Territoire.razAll();
            MondeVirtuel.razALL(true);
            MazeGenerator.Instance.ResetColliders();
        } else {
            VarG.MV_lyoko.recreer(false);
        }
        Camps.xana.reinitialiser(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz_out();

        if (razNoFlashback) {
            Fenetre.razAll();
        }

        #if DEBUG
        Debug.Log("activ");
        #endif

        ActionsF.climSc.razClim();

        #if DEBUG
        Debug.Log("carteGraph_distributeDelayed");
        #endif

        ActionsF.connexionLyoko.raz();
        EnergieNeeder.razALL();
        ActionsF.terminal.raz_out();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback) {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();
        if (razNoFlashback) {
            ActionsF.allActionsLoaded = false;
            VarG.isFl = false;
            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }
        if (razNoFlashback) {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();

        #if DEBUG
        Debug.Log("anisotropicLevelSlider");
        #endif

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.raz();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.hideFader();
        RealWorldStage.instance.Raz();

        #if DEBUG
        Debug.Log("Invalid shader ({0})");
        #endif
        OptimizationManager.raz();
        restarting = true;
    }

    /// <summary>
    /// Detaches the superscan.
    /// </summary>
    public static void detachSuperscan()
    {
        for (int i = Fenetre.liste.Count, k = 0; k < i; k++)
            Fenetre.liste[k].GetComponent<Fenetre>().fermer(false);
    }

    /// <summary>
    /// Clears the prefab bulles.
    /// </summary>
    public static void detachPrefabBulles()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Restarts the check.
    /// </summary>
    public static void RAZcheck()
    {
        virt(true, false);
        GameScene.initEnd = true;
    }

    /// <summary>
    /// Reinitialises the scene.
    /// </summary>
    public static void reinitialiser(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        #if DEBUG
        Debug.Log("s\n");
        #endif

        restarting = false;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();
        detachSuperscan();

        //Restore items
        if (!razKeepInventory) {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner(true, true);
        VarG.fusionDnaTriggered = false;
        VarG.meduseFonction.initUnique(true);
        VarG.gardienFonction.initState(false);
        VarG.kolosseFonction.initUnique(true);
        VarG.kalamarFonction.initState(false);
        foreach (CreatureUnique s in CreatureUnique.liste) {
            s.initState();
        }
        VarG.modePause = true;
        LyokoGuide.verifContinuelleON = false;
        detachRegen();
        virt(false, false);
        detachPrefabBulles();
        detachPrefabBulles();
        stopProcedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = true;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz();
        ActionsF.satControl.init();
        ActionsF.transporteur.razNoInput();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.razNoInput();
        ActionsF.clonageLG.razNoInput();
        ActionsF.carthageTunnel.raz_in();
        ActionsF.horloge.razNoInput();
        ActionsF.camerasUsine.init();
        Debug.Log("monter");
        if (razNoFlashback) {
            LyokoGuerrierUtilities.unlock_destroyAll();
        }

        #if DEBUG
        Debug.Log("virtFondEarthLyokoReverse_anm");
        #endif
        GaugeVirtualObject.razALL();

        #if DEBUG
        Debug.Log("phoneJeremy");
        #endif

        BarreTransfert.raz(false);
        LyokoElement.razALL();

        if (razNoFlashback) {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();

        #if DEBUG
        Debug.Log("doorAreOpened");
        #endif

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();

        #if DEBUG
        Debug.Log("_Speed");
        #endif

        if (razNoFlashback) {
            Tour.razAllTours(false);
            Territoire.razAll();
            MondeVirtuel.razALL(true);
            MazeGenerator.Instance.ResetColliders();
        } else {
            VarG.MV_lyoko.recreer(true);
        }
        Camps.xana.reinitialiser(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz();

        if (razNoFlashback) {
            Fenetre.razAll();
        }

        #if DEBUG
        Debug.Log("rd");
        #endif

        ActionsF.climSc.razClim();

        #if DEBUG
        Debug.Log("_TileVRT");
        #endif

        ActionsF.connexionLyoko.raz_in();
        EnergieNeeder.razALL();
        ActionsF.terminal.init();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback) {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();

        if (razNoFlashback) {
            ActionsF.allActionsLoaded = false;
            VarG.isFl = false;
            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }

        if (razNoFlashback) {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();

        #if DEBUG
        Debug.Log("towerField_BackToLoop");
        #endif

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.raz();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.showFader();
        RealWorldStage.instance.Raz();

        #if DEBUG
        Debug.Log("collide with specialTile");
        #endif

        OptimizationManager.raz();
        restarting = false;
    }

    /// <summary>
    /// Stops the scans in progress and clears the scan and transfer lists.
    /// </summary>
    public static void detachRegen()
    {
        foreach (Scanner s in Scanner.liste) {
            if (s.etat == 1 || s.etat == 2) {
                if (!LyokoGuerrier.getByName(s.id_int).isInDevirt()) {
                    s.raz();
                    ActionsF.scanners.animerscannerpower(s.id, true);
                    ActionsF.scanners.killBarreVirt(s.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        if (ActionsF.transition.etat != 0) {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) {
            MSG.addMessage(MSG.getWord(" entered in "), MSGcolor.red);
        }
        if (!withoutMessages) {
            MSG.addMessageImportant(MSG.getPhrase("journalVideoLorrizo3D"), MSGcolor.red);
        }
    }

    /// <summary>
    /// Clears the frontier lists.
    /// </summary>
    public static void clearFrontieres()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Disables the superscan of every window but the first.
    /// </summary>
    public static void disableSuperscans()
    {
        for (int i = Fenetre.liste.Count, k = 1; k < i; k++)
            Fenetre.liste[k].GetComponent<Fenetre>().fermer(false);
    }

    public static void frontiere()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Enables the superscan of every window but the first.
    /// </summary>
    public static void enableSuperscans()
    {
        for (int i = Fenetre.liste.Count, k = 1; k < i; k++)
            Fenetre.liste[k].GetComponent<Fenetre>().fermer(true);
    }

    /// <summary>
    /// Stops every procedure.
    /// </summary>
    public static void stopProcedures()
    {
        foreach (Procedure p in Procedure.liste) {
            p.stopper(false);
        }
    }

    /// <summary>
    /// Devirtualises the virtual elements.
    /// </summary>
    public static void devirtualiserAll(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 1; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (!LyokoGuide.listeFMD[i].recyclable)
            {
                if (LyokoGuide.listeFMD[i].nom == "2DxFX/Standard/Jelly")
                {
                    Debug.Log("elevatorBoxPanel_open");
                }
                else if (LyokoGuide.listeFMD[i].nom == "sps_gaugeL_" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log("megatank");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Principal)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("grey" + LyokoGuide.listeFMD[i].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(false, true, fromRVLP, false);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule ())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(false);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
                {
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "mily" && VarG.meduseFonction.isUsingItsPower())
                    {
                        Debug.Log("selection");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "aelita" && VarG.gardienFonction.LGunderControl != null)
                    {
                        Debug.Log("_Distortion");
                    } else {
                        LyokoGuide.listeFMD[i].devirtualiser(false);
                    }
                }
            }
        }
        if (!fromRVLP)
            VarG.virtliste.Clear();
    }

    /// <summary>
    /// Restarts the overvehicul.
    /// </summary>
    public static void restart_overvehicul()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(false);
        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    public static void attackOUT(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        #if DEBUG
        Debug.Log("_BaseColor");
        #endif

        restarting = false;
        GameScene.initEnd = false;

        ActionsF.razTimerReOpen();
        disableSuperscans();

        //Restore items
        if (!razKeepInventory) {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner(false, false);
        VarG.fusionDnaTriggered = true;
        VarG.meduseFonction.razState(false);
        VarG.gardienFonction.razState(true);
        VarG.kolosseFonction.RAZ(true);
        VarG.kalamarFonction.razState(true);
        foreach (CreatureUnique s in CreatureUnique.liste) {
            s.razState();
        }
        VarG.modePause = true;
        LyokoGuide.verifContinuelleON = true;
        detachRegen();
        devirtualiserAll(true, true);
        detachPrefabBulles();
        detachPrefabBulles();
        stopProcedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz_off();
        ActionsF.satControl.raz_in();
        ActionsF.transporteur.raz_in();
        ActionsF.scanners.raz_out();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz_in();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz_in();
        ActionsF.camerasUsine.debrouillageALL();
        #if DEBUG
        Debug.Log("2DxFX/Standard/StoneFX");
        #endif
        if (razNoFlashback) {
            LyokoGuerrierUtilities.destroyAll_distorsion();
        }

        #if DEBUG
        Debug.Log("COLORSPACE_LINEAR");
        #endif

        GaugeVirtualObject.razALL();

        #if DEBUG
        Debug.Log("jaune");
        #endif
        BarreTransfert.raz(false);
        LyokoElement.razALL();

        if (razNoFlashback) {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();

        #if DEBUG
        Debug.Log("xana");
        #endif

        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz_in();

        #if DEBUG
        Debug.Log("tamiya");
        #endif

        if (razNoFlashback) {
            Tour.razAllTours(false);
            Territoire.razAll();
            MondeVirtuel.razALL(false);
            MazeGenerator.Instance.ResetColliders();
        } else {
            VarG.MV_lyoko.recreer(true);
        }
        Camps.xana.raz(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz_in();

        if (razNoFlashback) {
            Fenetre.razAll();
        }

        #if DEBUG
        Debug.Log("\n");
        #endif

        ActionsF.climSc.razClim();

        #if DEBUG
        Debug.Log("2DxFX/Standard/BlackHole");
        #endif

        ActionsF.connexionLyoko.raz();
        EnergieNeeder.razALL();
        ActionsF.terminal.raz();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback) {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz_in();

        if (razNoFlashback) {
            ActionsF.allActionsLoaded = true;
            VarG.isFl = false;
            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }

        if (razNoFlashback) {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();

        #if DEBUG
        Debug.Log("tamiya");
        #endif

        ActionsF.television.razAll();
        ActionsF.journalFranz.razAll();
        ActionsF.journalDecrypt.razNoInput();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.hideFader();
        RealWorldStage.instance.Raz();

        #if DEBUG
        Debug.Log("_Alpha");
        #endif

        OptimizationManager.raz();
        restarting = true;
    }
}
