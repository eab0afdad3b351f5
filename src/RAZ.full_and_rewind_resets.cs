/*
 * Static routines on the RAZ class return the game's shared state to a starting point. They do
 * this by calling reset methods on many other classes and on the ActionsF action objects. Two full
 * reset entry points run a long fixed sequence. Their razNoFlashback and razKeepInventory flags
 * decide whether world, scanner, window and guide lists are also wiped, and whether the inventory
 * survives. A shorter entry point sends warriors through devirt calls, prunes VarG.virtliste and
 * resets towers and worlds without any flag. Helper sweeps walk Scanner.liste or
 * LyokoGuide.listeFMD, change scanner states or devirtualise entities, and clear the matching VarG
 * lists; small helpers dematerialise the three over vehicles with differing flags.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class RAZ : MonoBehaviour {
    /// <summary>
    /// Full reset that runs one fixed sequence. With the defaults (true, false) the inventory is
    /// wiped too. Passing razKeepInventory true leaves ButtonItem and InventoryManager alone.
    /// Passing razNoFlashback false skips every block guarded by that flag and recreates
    /// VarG.MV_lyoko instead of resetting towers, territories and worlds. Warriors are included in
    /// the entity sweep here, the superscanner call gets true as its first argument, and the game
    /// is left paused.
    /// </summary>
    public static void __BB_OBFUSCATOR_31(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        print("Indices array's length must be a multiple of 3 (mesh.tris)");

        restarting = false;

        GameScene.initEnd = true;
        ActionsF.razTimerReOpen();

        closeAllDirectly();
        // Inventory is reset only when the caller did not ask to keep it.
        if (!razKeepInventory)
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();

        }

        ActionsF.superscan.autoSuperscanner(true, false);
        VarG.fusionDnaTriggered = true;
        VarG.meduseFonction.RAZ(true);
        VarG.gardienFonction.RAZ(true);
        VarG.kolosseFonction.RAZ(true);
        VarG.kalamarFonction.RAZ(false);

        // Each unique creature in CreatureUnique.liste gets the same reset call; an empty list
        // simply does nothing.
        foreach (CreatureUnique cu in CreatureUnique.liste)
        {
            cu.__BB_OBFUSCATOR_59();

        }

        // Pause is switched on here, whereas the other full reset sets it to false at the same
        // point.
        VarG.modePause = true;
        LyokoGuide.verifContinuelleON = true;
        // Order of sweeps: scanners in states 1 or 7 whose warrior is not in devirt, then every
        // non-recyclable entity with warriors included and VarG.virtliste cleared, then scanners
        // in state 8 whose warrior is in devirt.
        __BB_OBFUSCATOR_128();
        __BB_OBFUSCATOR_101(false, false);
        frontiere();
        __BB_OBFUSCATOR_117();
        procedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz();
        ActionsF.satControl.__BB_OBFUSCATOR_41();

        ((ActionsF)ActionsF.transporteur).__BB_OBFUSCATOR_47();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.__BB_OBFUSCATOR_99();

        ((ActionsF)ActionsF.reseauElectrique).__BB_OBFUSCATOR_67();

        ActionsF.clonageLG.__BB_OBFUSCATOR_67();
        ActionsF.carthageTunnel.__BB_OBFUSCATOR_41();

        ActionsF.horloge.raz();
        ActionsF.camerasUsine.__BB_OBFUSCATOR_66();

        print("lorrizo");

        // This flag gates several groups below: the warrior utility reset, the scanner hard reset,
        // tower, territory and world resets, window resets, the scan card lists, and the phone,
        // factory and objective resets.
        if (razNoFlashback)
        {
            LyokoGuerrierUtilities.__BB_OBFUSCATOR_129();
        }

        print("BattleGuide recyclable");
        GaugeVirtualObject.razALL();
        print("territoire");

        BarreTransfert.raz(true);
        LyokoElement.razALL();

        if (razNoFlashback)
        {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();
        print("xana");

        EnergieFournisseur.__BB_OBFUSCATOR_82();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.__BB_OBFUSCATOR_10();
        Debug.Log("============================\n\t\t\t\tProfile results:\n============================\n");


        // With razNoFlashback true, towers, territories and all worlds are reset and maze
        // colliders rebuilt. Otherwise those resets are skipped and only VarG.MV_lyoko is
        // recreated.
        if (razNoFlashback)
        {
            Tour.razAllTours(false);
            Territoire.razAll();
            MondeVirtuel.razALL(true);
            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            VarG.MV_lyoko.recreer(false);
        }
        Camps.xana.__BB_OBFUSCATOR_39(true);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ((ActionsF)ActionsF.carthageCoreStatus).__BB_OBFUSCATOR_10();

        if (razNoFlashback)
        {
            Fenetre.razAll();
        }

        Debug.Log(" ");
        ActionsF.climSc.__BB_OBFUSCATOR_3();
        Debug.Log("NOTFOUND photo : ");
        ActionsF.connexionLyoko.__BB_OBFUSCATOR_1();
        EnergieNeeder.razALL();
        ActionsF.terminal.__BB_OBFUSCATOR_67();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback)
        {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.__BB_OBFUSCATOR_47();

        // In the razNoFlashback case allActionsLoaded ends true here; the other full reset sets it
        // to false at the same place.
        if (razNoFlashback)
        {
            ActionsF.allActionsLoaded = true;
            VarG.isFl = true;
            ((ActionsF)ActionsF.rvlp).__BB_OBFUSCATOR_41();
            PhoneGuide.razAll();
        }

        if (razNoFlashback)
        {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }

        CombatScene.razAll();
        print("Autres/CarteGraph");
        ActionsF.television.__BB_OBFUSCATOR_59();
        ActionsF.journalFranz.__BB_OBFUSCATOR_51();
        ((ActionsF)ActionsF.journalDecrypt).__BB_OBFUSCATOR_10();
        ActionsCombat.razAll();

        Fx_Vmap.razAll();

        CarthageAppearPointElement.razAll();
        RealWorldStage.instance.Raz();
        print("{0:00}:{1:00}:<size=25>{2:00}</size>");
        OptimizationManager.raz();
        restarting = false;
    }


    /// <summary>
    /// Clears scanners left in state 2 whose warrior is in devirt: each one goes back to state 0
    /// and its virtualisation bar is killed. The state test comes first, so getByName is only
    /// called for scanners in state 2. VarG.devirtliste is cleared whatever was found, even when no
    /// scanner matched.
    /// </summary>
    public static void __BB_OBFUSCATOR_35()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 2 && LyokoGuerrier.getByName(sc.id_int).isInDevirt())
            {
                sc.etat = 0;
                ActionsF.scanners.killBarreVirt(sc.id);
            }
        }
        VarG.devirtliste.Clear();

        // The transition object is only touched when its etat is non-zero.
        if (ActionsF.transition.etat != 0)
        ActionsF.transition.__BB_OBFUSCATOR_86();
    }

    /// <summary>
    /// Same sweep as the state 2 one but for scanners in state 3, ending with a different
    /// transition call.
    /// </summary>
    public static void __BB_OBFUSCATOR_21()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 3 && LyokoGuerrier.getByName(sc.id_int).isInDevirt())
            {
                sc.etat = 0;
                ActionsF.scanners.killBarreVirt(sc.id);
            }
        }
        VarG.devirtliste.Clear();

        if (ActionsF.transition.etat != 0)
            ActionsF.transition.__BB_OBFUSCATOR_28();
    }

    /// <summary>
    /// Dematerialises overwing and overbike with true and overboard with false. Each vehicle then
    /// gets a second call: fermer for overbike, and ActionsF methods for the other two.
    /// </summary>
    public static void __BB_OBFUSCATOR_7()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(false);
        ((ActionsF)ActionsF.overwing).__BB_OBFUSCATOR_108();
        ActionsF.overbike.fermer();
        ((ActionsF)ActionsF.overboard).__BB_OBFUSCATOR_34();
    }

    /// <summary>
    /// Resets scanners in state 1 or 2 whose warrior is not in devirt: the scanner is reset, its
    /// power animation is played with true and its bar is killed. Example: a scanner in state 2
    /// whose warrior is in devirt is skipped here; that is the case the state 2 sweep handles
    /// instead.
    /// </summary>
    public static void __BB_OBFUSCATOR_40()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 2)
            {
                if (!LyokoGuerrier.getByName(sc.id_int).isInDevirt())
                {
                    sc.raz();
                    ActionsF.scanners.animerscannerpower(sc.id, true);
                    ActionsF.scanners.killBarreVirt(sc.id);
                }
            }
        }
        // Both the pending scan list and the pending transfer list are emptied, whatever number of
        // scanners matched.
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();

        if (ActionsF.transition.etat != 0)
            ActionsF.transition.__BB_OBFUSCATOR_86();

        // Two messages are posted only while withoutMessages is false; each is built by a MSG
        // helper and shown in its own colour.
        if (!withoutMessages)
            MSG.__BB_OBFUSCATOR_72(MSG.__BB_OBFUSCATOR_127(" "), MSGcolor.red);

        if (!withoutMessages)
            MSG.__BB_OBFUSCATOR_103(MSG.__BB_OBFUSCATOR_1("blocMenu_"), MSGcolor.blue);
    }

    /// <summary>
    /// Opposite flag pattern to the first vehicle helper: overwing gets false and the other two
    /// true. The ActionsF calls used for overwing and overboard are swapped compared with that
    /// helper.
    /// </summary>
    public static void __BB_OBFUSCATOR_131()
    {
        ActionsF.overwing.dematerialiser(false);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);
        ((ActionsF)ActionsF.overwing).__BB_OBFUSCATOR_34();
        ActionsF.overbike.fermer();
        ((ActionsF)ActionsF.overboard).__BB_OBFUSCATOR_108();
    }

    /// <summary>
    /// Same sweep for scanners in state 6. Afterwards, if a transition is active, its case names
    /// are updated.
    /// </summary>
    public static void __BB_OBFUSCATOR_119()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 6 && LyokoGuerrier.getByName(sc.id_int).isInDevirt())
            {
                sc.etat = 0;
                ActionsF.scanners.killBarreVirt(sc.id);
            }
        }
        VarG.devirtliste.Clear();

        if (ActionsF.transition.etat != 0)
            ActionsF.transition.updateCasesNoms();
    }

    /// <summary>
    /// Second full reset with the same two flags and broadly the same order as the first. It leaves
    /// the game unpaused and passes false first to the superscanner. It runs the transfer and
    /// scanner-devirt helpers and calls the entity sweep with excludeLyokoWarriors true, so
    /// warriors are not passed to setInDevirt there. Several subsystems get different calls or
    /// flags than in the first: for example, gardienFonction gets false and kalamarFonction gets
    /// true.
    /// </summary>
    public static void __BB_OBFUSCATOR_104(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        print("dnaCorrectionAppear");

        restarting = false;

        GameScene.initEnd = true;
        ActionsF.razTimerReOpen();

        closeAllDirectly();
        if (!razKeepInventory)
        {
           
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        ActionsF.superscan.autoSuperscanner(false, false);
        VarG.fusionDnaTriggered = true;
        VarG.meduseFonction.RAZ(true);
        VarG.gardienFonction.RAZ(false);
        VarG.kolosseFonction.RAZ(true);
        VarG.kalamarFonction.RAZ(true);

        foreach (CreatureUnique cu in CreatureUnique.liste)
        {
            cu.__BB_OBFUSCATOR_25();
        }

        VarG.modePause = false;
        LyokoGuide.verifContinuelleON = true;
        transferts();
        // Warriors are skipped by this sweep. Because fromRVLP is false, VarG.virtliste is still
        // cleared at its end.
        __BB_OBFUSCATOR_101(true, false);
        frontiere();
        scanners_devirt();
        procedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.__BB_OBFUSCATOR_41();
        ActionsF.satControl.raz();

        ((ActionsF)ActionsF.transporteur).__BB_OBFUSCATOR_47();
        ActionsF.scanners.__BB_OBFUSCATOR_47();
        ((ActionsF)ActionsF.journalDecrypt).__BB_OBFUSCATOR_10();
        ActionsF.reseauElectrique.__BB_OBFUSCATOR_47();

        ((ActionsF)ActionsF.clonageLG).__BB_OBFUSCATOR_10();
        ActionsF.carthageTunnel.__BB_OBFUSCATOR_67();

        ActionsF.horloge.__BB_OBFUSCATOR_10();
        ActionsF.camerasUsine.__BB_OBFUSCATOR_87();

        Debug.Log(" ");

        if (razNoFlashback)
        {
            LyokoGuerrierUtilities.__BB_OBFUSCATOR_60();
        }

        print("inhibDejaDesactives");
        GaugeVirtualObject.razALL();
        print("codesADNrecupere");
        // BarreTransfert.raz gets false here, whereas the first full reset passes true.
        BarreTransfert.raz(false);

        LyokoElement.razALL();

        if (razNoFlashback)
        {
            Scanner.vraieRAZ_all();
        }

        ActionsComCarte.razLock();
        print("unnamedSeaVehicle");
        EnergieFournisseur.__BB_OBFUSCATOR_82();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.__BB_OBFUSCATOR_99();
        print("jeremif.");

        if (razNoFlashback)
        {
            Tour.razAllTours(false);
            Territoire.razAll();
            // Worlds are reset with false here, whereas the first full reset passes true.
            MondeVirtuel.razALL(false);
            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            VarG.MV_lyoko.recreer(false);
        }
        Camps.xana.__BB_OBFUSCATOR_39(true);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.__BB_OBFUSCATOR_41();

        if (razNoFlashback)
        {
            Fenetre.razAll();
        }

        print("carteGraphVirt_appearReverse");

        ActionsF.climSc.razClim();
        print("_MainTex2");

        ((ActionsF)ActionsF.connexionLyoko).__BB_OBFUSCATOR_67();

        EnergieNeeder.razALL();
        ActionsF.terminal.__BB_OBFUSCATOR_67();
        GameScene.gVirtData.raz();
        ActionsOvervehicule.razAll();
        LyokoGuide.razAll();

        if (razNoFlashback)
        {
            FCarteScannPrefab.razListe();
            ActionsCarteScann.razListe();
            ScannerObject.razListe();
        }

        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.__BB_OBFUSCATOR_67();

        if (razNoFlashback)
        {
            // With razNoFlashback true, allActionsLoaded ends false; with the flag false it keeps
            // whatever value it already had.
            ActionsF.allActionsLoaded = false;
            VarG.isFl = true;
            ActionsF.rvlp.__BB_OBFUSCATOR_1();
            PhoneGuide.razAll();
        }

        if (razNoFlashback)
        {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }

        CombatScene.razAll();
        print(" - dissolveDistanceMaxTotal:");
        ActionsF.television.__BB_OBFUSCATOR_59();
        ActionsF.journalFranz.__BB_OBFUSCATOR_83();
        ((ActionsF)ActionsF.journalDecrypt).__BB_OBFUSCATOR_10();
        ActionsCombat.razAll();

        Fx_Vmap.razAll();

        CarthageAppearPointElement.razAll();
        RealWorldStage.instance.Raz();

        print("_Exposure");
        OptimizationManager.raz();
        restarting = false;
    }

    /// <summary>
    /// Shorter reset that does not call the inventory, window, guide or scan card resets. It runs
    /// fastDnaErrorToLost on every warrior, then the entity sweep with warriors excluded and
    /// fromRVLP true. Next it calls setInDevirt(true, false, true, true) and then fastFrontToLost
    /// on each warrior, before resetting scanners and the remaining subsystems.
    /// </summary>
    public static void __BB_OBFUSCATOR_135()
    {
        print("_LumRangeMin");

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastDnaErrorToLost();
        }


        // Warriors are excluded and fromRVLP is true, so this sweep neither calls setInDevirt on
        // warriors nor clears VarG.virtliste; the loops that follow handle both.
        __BB_OBFUSCATOR_93(true, true);

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.setInDevirt(true, false, true, true);
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastFrontToLost();
        }


        // VarG.virtliste was not cleared above, so only warriors whose guide is missing,
        // recyclable or being destroyed are removed; the rest stay listed. The null test comes
        // first, so the other two properties are read only on a non-null guide.
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction)
                VarG.virtliste.Remove(lg.nom);
        }



        // Scanners in states 1 or 2 are reset only after all three warrior loops have run.
        __BB_OBFUSCATOR_40();
        BarreTransfert.raz(false);
        scanners_devirt();

        ActionsVirtualHeart.razAll();
        ((ActionsF)ActionsF.carthageCoreStatus).__BB_OBFUSCATOR_67();
        ActionsF.carthageTunnel.__BB_OBFUSCATOR_99();
        ActionsF.horloge.__BB_OBFUSCATOR_47();


        ActionsF.reboot.razFrom_Rvlp();
        Meteore.razALL();
        ActionsF.satControl.__BB_OBFUSCATOR_67();

        ((ActionsF)ActionsF.transporteur).__BB_OBFUSCATOR_10();

        // Unlike the full resets, towers and worlds are reset here unconditionally, with no flag
        // to skip them.
        Tour.razAllTours(false);
        Camps.xana.__BB_OBFUSCATOR_39(true);
        AttaqueTour.razListe();
        ActionsF.reseauElectrique.__BB_OBFUSCATOR_47();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        Supercalculateurs.razALL();
        ActionsF.terminal.__BB_OBFUSCATOR_41();
        GameScene.gVirtData.raz();
        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.__BB_OBFUSCATOR_41();
        ActionsF.television.__BB_OBFUSCATOR_37();

        LyokoElement.razALL();

        MondeVirtuel.razALL(false);
        MazeGenerator.Instance.ResetColliders();

        RealWorldStage.instance.Raz();

    }

    /// <summary>
    /// Dematerialises all three vehicles with false and calls fermer on each.
    /// </summary>
    public static void __BB_OBFUSCATOR_1()
    {
        ActionsF.overwing.dematerialiser(false);
        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(false);


        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();

    }

    /// <summary>
    /// Variant of the state 1/2 scanner reset. It matches states 1 or 7, plays the power animation
    /// with false, and ends with a different transition call and different messages. The first full
    /// reset runs it as its first sweep.
    /// </summary>
    public static void __BB_OBFUSCATOR_128()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 7)
            {
                if (!LyokoGuerrier.getByName(sc.id_int).isInDevirt())
                {
                    sc.raz();
                    ActionsF.scanners.animerscannerpower(sc.id, false);
                    ActionsF.scanners.killBarreVirt(sc.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();

        if (ActionsF.transition.etat != 0)
            ActionsF.transition.__BB_OBFUSCATOR_28();

        if (!withoutMessages)
            MSG.__BB_OBFUSCATOR_109(MSG.__BB_OBFUSCATOR_127("_Alpha"), MSGcolor.blue);

        if (!withoutMessages)
            MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_13("Shaders/Dissolve/SpriteColorDissolveBorderTextureSubtract"), MSGcolor.blue);
    }

    /// <summary>
    /// Dematerialises overwing and overbike with true and overboard with false. It then calls
    /// fermer on overwing and overboard and an ActionsF method on overbike.
    /// </summary>
    public static void __BB_OBFUSCATOR_122()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(false);


        ActionsF.overwing.fermer();
        ((ActionsF)ActionsF.overbike).__BB_OBFUSCATOR_108();
        ActionsF.overboard.fermer();
    }

    /// <summary>
    /// Walks LyokoGuide.listeFMD from index 1, so the entry at index 0 is never touched, and skips
    /// recyclable entries. For each remaining entry the first matching branch wins. One specially
    /// named entry only logs. A second named entry, nested in VarG.franz's guide while franz is
    /// virtualised and warriors are not excluded, only prints. A Lyoko warrior goes through
    /// setInDevirt(false, false, fromRVLP, false) unless excluded. Vehicles are devirtualised with
    /// true, and so are monsters, apart from the fromRVLP cases.
    /// </summary>
    public static void __BB_OBFUSCATOR_101(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 1; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (!LyokoGuide.listeFMD[i].recyclable)
            {
                if (LyokoGuide.listeFMD[i].nom == ": ")
                {
                    Debug.Log(" ");
                }
                else if (LyokoGuide.listeFMD[i].nom == "auto" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    print("_PosY");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Lyoko)
                {
                    // When warriors are excluded, a Lyoko entry still lands in this branch and
                    // does nothing. With excludeLyokoWarriors true the franz-nested test above
                    // also fails, so that entry is handled by its type like any other.
                    if (!excludeLyokoWarriors)
                    {
                        print("carthageCoreCardAppear" + LyokoGuide.listeFMD[i].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(false, false, fromRVLP, false);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(true);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
                {
                    // With fromRVLP true, a monster with the first name is spared while
                    // meduseFonction reports its power in use, and one with the second name is
                    // spared while gardienFonction has a warrior under control. With fromRVLP
                    // false neither test can pass, so every non-recyclable monster is
                    // devirtualised.
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "b" && VarG.meduseFonction.isUsingItsPower())
                    {
                        print("sps_dnaPortrait_");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "follower" && VarG.gardienFonction.LGunderControl != null)
                    {
                        print("Sprites/Default");
                    }
                    else
                        LyokoGuide.listeFMD[i].devirtualiser(true);
                }
            }
        }

        // Callers passing fromRVLP true keep VarG.virtliste as it is; the shorter reset prunes it
        // itself afterwards.
        if (!fromRVLP)
            VarG.virtliste.Clear();
    }
    /// <summary>
    /// Sweep for scanners in state 8 whose warrior is in devirt, following the same pattern as the
    /// other single-state sweeps.
    /// </summary>
    public static void __BB_OBFUSCATOR_117()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 8 && LyokoGuerrier.getByName(sc.id_int).isInDevirt())
            {
                sc.etat = 0;
                ActionsF.scanners.killBarreVirt(sc.id);
            }
        }
        VarG.devirtliste.Clear();

        if (ActionsF.transition.etat != 0)
            ActionsF.transition.__BB_OBFUSCATOR_99();
    }

    /// <summary>
    /// Counterpart of the entity sweep above, with the same branch order but different special
    /// names. Warriors go through setInDevirt(true, true, fromRVLP, false) and vehicles are
    /// devirtualised with false. The shorter reset calls it with both flags true, so in that call
    /// the warrior branches do nothing and virtliste is kept.
    /// </summary>
    public static void __BB_OBFUSCATOR_93(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 1; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (!LyokoGuide.listeFMD[i].recyclable)
            {
                if (LyokoGuide.listeFMD[i].nom == "scanCamAlphaAnim")
                {
                    Debug.Log(" has no com card to close");
                }
                else if (LyokoGuide.listeFMD[i].nom == "aelita" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    print("xana");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Lyoko)
                {
                    if (!excludeLyokoWarriors)
                    {
                        print("..." + LyokoGuide.listeFMD[i].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(true, true, fromRVLP, false);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(false);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
                {
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "\n energy: J,X,L,H: " && VarG.meduseFonction.isUsingItsPower())
                    {
                        print("2DxFX/Standard/WaterAndBackgroundDeluxe");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "inhibitors" && VarG.gardienFonction.LGunderControl != null)
                    {
                        print("_DistanceY");
                    }
                    else
                        LyokoGuide.listeFMD[i].devirtualiser(true);
                }
            }
        }
        if (!fromRVLP)
            VarG.virtliste.Clear();
    }

    /// <summary>
    /// Dematerialises all three vehicles with true, then calls fermer on overwing and an ActionsF
    /// method on overbike and overboard.
    /// </summary>
    public static void __BB_OBFUSCATOR_54()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);


        ActionsF.overwing.fermer();
        ((ActionsF)ActionsF.overbike).__BB_OBFUSCATOR_108();
        ((ActionsF)ActionsF.overboard).__BB_OBFUSCATOR_108();
    }

    /// <summary>
    /// Uses the same dematerialise flags as the earlier helper that passes false only to overwing.
    /// Here overboard gets the same ActionsF call as overwing rather than the other one.
    /// </summary>
    public static void __BB_OBFUSCATOR_108()
    {
        ActionsF.overwing.dematerialiser(false);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);
        ((ActionsF)ActionsF.overwing).__BB_OBFUSCATOR_34();
        ActionsF.overbike.fermer();
        ((ActionsF)ActionsF.overboard).__BB_OBFUSCATOR_34();
    }
}
