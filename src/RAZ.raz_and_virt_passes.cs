/*
 * Walks the scene's virtual objects and resets the game, either fully or partly. The four passes
 * (devirt, virt1, virt2, devirt2) each scan LyokoGuide.listeFMD, skip recyclable guides, and
 * dispatch by kind: warriors go through setInDevirt, vehicles and monsters through devirtualiser,
 * each pass with its own boolean flags. raz and raz_virt run a long, ordered chain of subsystem
 * resets between setting restarting to true and back to false, and branch on razNoFlashback and
 * razKeepInventory. transReduceFrontiere and by_rvlp reset warriors in separate whole-list phases,
 * then reset a narrower set of subsystems. All of these share static state such as
 * VarG.devirtliste, VarG.virtliste, Scanner.liste and LyokoGuerrier.liste.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class RAZ : MonoBehaviour
{

    //fromRVLP : pour distinguer RAZ fait par RVLP qui fait déjà l'importation de "vehicule" de celle faite par espaceSimu
    public static void devirt(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        // Each pass starts from an empty VarG.devirtliste, so nothing from an earlier pass carries
        // over into this one.
        VarG.devirtliste.Clear();

        for (int t = 0; t < LyokoGuide.listeFMD.Count; t++)
        {

            // Recyclable guides are skipped entirely. A non-recyclable guide that is not a
            // warrior, vehicle or monster matches no branch below and is left untouched.
            if (!LyokoGuide.listeFMD [t].recyclable)
            {
                // The name tests come before the type tests, so a guide with this exact nom is
                // only logged, even if it is a warrior, vehicle or monster.
                if (LyokoGuide.listeFMD [t].nom == "clue_1")
                {
                    Debug.Log(")");
                }
                else if (LyokoGuide.listeFMD [t].nom == "Decreased quality" && VarG.franz.isVirt() && LyokoGuide.listeFMD [t].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    // Reached only when VarG.franz isVirt, this guide's nestedIN is franz's own
                    // guide, and warriors are not excluded. That guide is logged and left
                    // virtualised.
                    Debug.Log("_Offset");
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.LyokoGuerrier)
                {
                    // With excludeLyokoWarriors true, warrior guides are skipped here. raz uses
                    // this so that warriors are not marked through setInDevirt by this pass.
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("TOUR_Etape2_5" + LyokoGuide.listeFMD [t].nom);
                        // The guide's nom must resolve through getByName, because the result is
                        // used directly. In this pass the flags are (true, false, fromRVLP, true),
                        // unlike the (true, true, fromRVLP, false) used by virt1 and virt2.
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD [t].nom).setInDevirt(true, false, fromRVLP, true);
                    }
                    
                } else if (LyokoGuide.listeFMD [t].isVehicule ())
                {
                    // In devirt, vehicles and monsters both get devirtualiser(false).
                    LyokoGuide.listeFMD [t].devirtualiser(false);
                    
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.Monstre)
                {
                    // Two monsters are exempt, and only when fromRVLP is true. The first is exempt
                    // while VarG.meduseFonction is using its power, the second while
                    // VarG.gardienFonction controls a guide. Called from raz (fromRVLP false),
                    // every monster is devirtualised.
                    if (fromRVLP && LyokoGuide.listeFMD [t].nom == "analyzeDNA" && VarG.meduseFonction.isUsingItsPower())
                    {
                        Debug.Log("_SharpenParameters");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[t].nom == "descendreVehiculeWasInTour" && VarG.gardienFonction.LGunderControl!=null)
                    {
                        Debug.Log("3D_sectorCarthage");
                    }
                    else
                    {
                        LyokoGuide.listeFMD [t].devirtualiser(false);
                    }
                }
                
            }
        }

        // RVLP callers keep VarG.virtliste. by_rvlp and transReduceFrontiere then remove entries
        // from it one by one instead of clearing it.
        if (!fromRVLP)//devirt RAZ
        {
            VarG.virtliste.Clear();
        }

    }


    /// <summary>
    /// Same walk and exemptions as devirt, but warriors get (true, true, fromRVLP, false), and both
    /// vehicles and monsters get devirtualiser(true).
    /// </summary>
    public static void virt1(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int t = 0; t < LyokoGuide.listeFMD.Count; t++)
        {

            if (!LyokoGuide.listeFMD [t].recyclable)
            {
                if (LyokoGuide.listeFMD [t].nom == "_MainTex2")
                {
                    Debug.Log("callMove");
                }
                else if (LyokoGuide.listeFMD [t].nom == "changementTerritoirepart1 tour vers :" && VarG.franz.isVirt() && LyokoGuide.listeFMD [t].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log("FOV");
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.LyokoGuerrier)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("0.0" + LyokoGuide.listeFMD [t].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD [t].nom).setInDevirt(true, true, fromRVLP, false);
                    }

                } else if (LyokoGuide.listeFMD [t].isVehicule ())
                {
                    LyokoGuide.listeFMD [t].devirtualiser(true);
                    
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.Monstre)
                {                    
                    // raz_virt calls this pass with fromRVLP true, so these two monster exemptions
                    // apply there.
                    if (fromRVLP && LyokoGuide.listeFMD [t].nom == "TryGarageAttack" && VarG.meduseFonction.isUsingItsPower())
                    {
                        Debug.Log("poleSud");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[t].nom == "BuiltinStack" && VarG.gardienFonction.LGunderControl != null)
                    {
                        Debug.Log("envoyerVisuel_unstableUnconscious");
                    }
                    else
                    {
                       LyokoGuide.listeFMD [t].devirtualiser(true);
                    }
                }
            }
        }

        if (!fromRVLP)//devirt RAZ
        {
            VarG.virtliste.Clear();
        }
    }

    /// <summary>
    /// Differs from virt1 only in the monster branch: vehicles get devirtualiser(true) while
    /// monsters get devirtualiser(false).
    /// </summary>
    public static void virt2(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int t = 0; t < LyokoGuide.listeFMD.Count; t++)
        {

            if (!LyokoGuide.listeFMD [t].recyclable)
            {
                if (LyokoGuide.listeFMD [t].nom == "Textures/Dissolve/Burn")
                {
                    Debug.Log("_S");
                }
                else if (LyokoGuide.listeFMD [t].nom == "tour" && VarG.franz.isVirt() && LyokoGuide.listeFMD [t].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log("Mouse ScrollWheel");
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.LyokoGuerrier)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("left" + LyokoGuide.listeFMD [t].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD [t].nom).setInDevirt(true, true, fromRVLP, false);
                    }

                } else if (LyokoGuide.listeFMD [t].isVehicule ())
                {
                    LyokoGuide.listeFMD [t].devirtualiser(true);
                    
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.Monstre)
                {
                    if (fromRVLP && LyokoGuide.listeFMD [t].nom == "clone_polymorphe" && VarG.meduseFonction.isUsingItsPower())
                    {
                        Debug.Log("adesactiver");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[t].nom == "milly" && VarG.gardienFonction.LGunderControl != null)
                    {
                        Debug.Log("franz");
                    }
                    else
                    {
                        LyokoGuide.listeFMD [t].devirtualiser(false);
                    }
                }
            }
        }

        if (!fromRVLP)//devirt RAZ
        {
            VarG.virtliste.Clear();
        }
    }

    /// <summary>
    /// Restarts scanners whose warrior is not in devirt. It then empties the scan and transfer
    /// lists, and may send two messages.
    /// </summary>
    public static void scanners_virtDevirt()
    {

        foreach (Scanner s in Scanner.liste)
        {
            // Only scanners in etat 0 or 5 are considered. The warrior is looked up by the
            // scanner's id_int, while the animation and the bar removal use s.id.
            if (s.etat == 0 || s.etat == 5)
            {
                if (!LyokoGuerrier.getByName(s.id_int).isInDevirt())
                {
                    s.raz();
                    ActionsF.scanners.animerscannerpower(s.id, true);
                    ActionsF.scanners.killBarreVirt(s.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        // Case names are refreshed only when a transition is active (etat not 0).
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }

        // withoutMessages is a static of this partial class. When it is true, both the blue
        // message and the red alert are suppressed.
        if (!withoutMessages)
        {
            MSG.envoyer(MSG.trad("_Speed"), MSGcolor.blue);
        }

        if (!withoutMessages)
        {
            MSG.envoyerAlerte(MSG.trad("dw_0"), MSGcolor.red);
        }
    }

    /// <summary>
    /// Ends every running Procedure by calling terminer(true).
    /// </summary>
    public static void fermerfenetres()
    {

        foreach (Procedure p in Procedure.liste)
        {
            p.terminer(true);
        }
    }

    public static void closeAllDirectly()
    {
        // The bound t is read once before the loop, so windows added to Fenetre.liste during the
        // loop are not visited.
        for (int t = Fenetre.liste.Count, i = 0; i < t; i++)
        {
            Fenetre.liste [i].GetComponent<Fenetre>().suppression(true);
        }
    }

    /// <summary>
    /// Full out-of-virtual reset. razNoFlashback true adds the deeper resets (warriors, scanners,
    /// towers, territories, worlds, windows, phone, factory, objectives). razKeepInventory true
    /// skips the item and inventory resets.
    /// </summary>
    public static void raz(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        Debug.Log(" ");
        // restarting stays true for the whole reset and is set back to false only on the last
        // line, as raz_virt does, so code that checks it sees false once everything below has run.
        restarting = true;
        GameScene.initEnd = true;
        ActionsF.razTimerReOpen();
        // Windows are closed early, before the subsystems behind them are reset.
        closeAllDirectly();

        //items

        if (!razKeepInventory)
        {
            // Skipped when razKeepInventory is true, so items survive a reset that keeps the
            // inventory.
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }


        // raz_virt passes the opposite flags (false, true) here, and also the opposite
        // fusionDnaTriggered value.
        ActionsF.superscan.autoSuperscanner(true, false);
        VarG.fusionDnaTriggered = false;
        VarG.meduseFonction.RAZ(false);
        VarG.gardienFonction.RAZ(true);
        VarG.kolosseFonction.RAZ(false);
        VarG.kalamarFonction.RAZ(false);


        foreach (CreatureUnique cu in CreatureUnique.liste)
        {
            cu.initCU();
        }

        // The game is left paused, and the continuous guide check is switched on. raz_virt
        // switches it off instead.
        VarG.modePause = true;

        LyokoGuide.verifContinuelleON = true;

        // The order matters. scanners_virtDevirt tests isInDevirt before devirt runs, and
        // scanners_resetInVirt tests it after devirt, so the two scanner steps see different
        // warrior states.
        scanners_virtDevirt();

        // Warriors are excluded and fromRVLP is false. So every monster and vehicle gets
        // devirtualiser(false), and VarG.virtliste is cleared at the end of the pass.
        devirt(true, false);
        scanners_resetInVirt();
        frontiere();
        fermerfenetres();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.razAction();
        ActionsF.satControl.raz();
        ActionsF.transporteur.raz();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz();
        ActionsF.camerasUsine.raz();
        Debug.Log("_Speed");

        if (razNoFlashback)
        {
            // Only a no-flashback reset clears this extra warrior state.
            LyokoGuerrierUtilities.razNoFlashback();
        }
        Debug.Log("lyoko");
        GaugeVirtualObject.razALL();
        Debug.Log("z");
        BarreTransfert.raz(false);
        LyokoElement.razALL();
        if (razNoFlashback)
        {
            Scanner.vraieRAZ_all();
        }
        ActionsComCarte.razLock();
        Debug.Log("odd");
        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();
        Debug.Log("_2dxFX_FireTXT");


        if (razNoFlashback)
        {
            // A no-flashback reset rebuilds towers, territories, worlds and maze colliders.
            // Otherwise only VarG.MV_lyoko is recreated.
            Tour.razAllTours(true);
            Territoire.razAll();
            MondeVirtuel.razALL(false);
            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            VarG.MV_lyoko.recreer(false);
        }
        Camps.xana.razXana(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razStatus();

        if (razNoFlashback)
        {
            Fenetre.razAll();
        }
        Debug.Log(" ");
        ActionsF.climSc.raz();
        Debug.Log("resolveMix");
        ActionsF.connexionLyoko.raz();
        EnergieNeeder.razALL();
        ActionsF.terminal.razTerminal();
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
        ActionsF.xanaTerrestre.razEtat();
        if (razNoFlashback)
        {
            // Only with razNoFlashback are allActionsLoaded and isFl set to true and rvlp and the
            // phone reset. raz_virt sets allActionsLoaded to false here.
            ActionsF.allActionsLoaded = true;
            VarG.isFl = true;
            ActionsF.rvlp.raz();
            PhoneGuide.razAll();
        }
        if (razNoFlashback)
        {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();
        Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType ");
        ActionsF.television.razAll();
        ActionsF.journalFranz.raz();
        ActionsF.journalDecrypt.raz();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.raz();
        RealWorldStage.instance.Raz();
        Debug.Log("tunneldef");
        OptimizationManager.raz();
        // This marks the end of the reset and is the counterpart of the true set at the top.
        restarting = false;

    }

    /// <summary>
    /// Each over-vehicle is dematerialised before its window is closed.
    /// </summary>
    public static void devirt_overVehicule()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);
        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    //raz une fois virtualisé
    public static void raz_virt(bool razNoFlashback = true, bool razKeepInventory = false)
    {
        // Counterpart of raz used while virtualised. It follows the same ordered chain and the
        // same restarting bracket, but uses the raz_virt variants of most subsystems.
        Debug.Log("lyoko");
        restarting = true;
        GameScene.initEnd = true;
        ActionsF.razTimerReOpen();
        closeAllDirectly();

        //items
        if (!razKeepInventory)
        {
            ButtonItem.RAZ();
            InventoryManager.RAZ();
        }

        // The superscanner flags and fusionDnaTriggered are the reverse of those in raz. Meduse
        // and kolosse are reset with true.
        ActionsF.superscan.autoSuperscanner(false, true);
        VarG.fusionDnaTriggered = true;
        VarG.meduseFonction.RAZ(true);
        VarG.gardienFonction.RAZ(true);
        VarG.kolosseFonction.RAZ(true);
        VarG.kalamarFonction.RAZ(false);


        foreach (CreatureUnique cu in CreatureUnique.liste)
        {
            // Unique creatures get razCompteur here instead of the initCU used by raz.
            cu.razCompteur();
        }

        VarG.modePause = true;

        // Unlike raz, the continuous guide check is turned off here.
        LyokoGuide.verifContinuelleON = false;

        razOvervehicules();

        // Instead of scanners_virtDevirt followed by devirt, this runs virt1 with warriors
        // included and fromRVLP true. That keeps VarG.virtliste and enables the two monster
        // exemptions. frontiere and devirtAll come next, and scanners_resetInVirt only after them.
        virt1(false, true);
        frontiere();
        devirtAll();
        scanners_resetInVirt();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        // Mission mode ends up true after this reset, whereas raz sets it to false.
        VarG.ModeMission = true;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.liaison.raz_virt();
        ActionsF.satControl.raz_virt();
        ActionsF.transporteur.raz_virt();
        ActionsF.scanners.razActionAuto();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz_virt();
        ActionsF.clonageLG.raz_virt();
        ActionsF.carthageTunnel.raz_virt();
        ActionsF.horloge.raz_virt();
        ActionsF.camerasUsine.raz_virt();
        Debug.Log("bloc");
        if (razNoFlashback)
        {
            LyokoGuerrierUtilities.razNoFlashback_virt();
        }
        Debug.Log("cbVertanim");
        GaugeVirtualObject.razALL();
        Debug.Log("_SampleScale");
        BarreTransfert.raz(false);
        LyokoElement.razALL();
        if (razNoFlashback)
        {
            Scanner.vraieRAZ_all();
        }
        ActionsComCarte.razLock();
        Debug.Log(": ");
        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();
        Debug.Log("AutoMove");
        if (razNoFlashback)
        {
            Tour.razAllTours(false);
            Territoire.razAll();
            MondeVirtuel.razALL(false);
            MazeGenerator.Instance.ResetColliders();
        }
        else
        {
            VarG.MV_lyoko.recreer(false);
        }
        // Uses Camps.xana.raz(false) where raz calls razXana(false).
        Camps.xana.raz(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsPictureViewer.razAll();
        ActionsAnomalie.razAll();
        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.razStatus_virt();

        if (razNoFlashback)
        {
            Fenetre.razAll();
        }
        Debug.Log(" ");
        ActionsF.climSc.raz_virt();
        Debug.Log("obj_ScannerSortie_");
        ActionsF.connexionLyoko.raz();
        EnergieNeeder.razALL();
        ActionsF.terminal.razTerminal();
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
        ActionsF.xanaTerrestre.raz_virt();
        if (razNoFlashback)
        {
            // Leaves allActionsLoaded false, the reverse of raz.
            ActionsF.allActionsLoaded = false;
            VarG.isFl = true;
            ActionsF.rvlp.raz_virt();
            PhoneGuide.razAll();
        }
        if (razNoFlashback)
        {
            FactoryGuide.razAll();
            RealObjectif.razAll();
        }
        CombatScene.razAll();
        Debug.Log("replika");
        ActionsF.television.razAll();
        ActionsF.journalFranz.raz_virt();
        ActionsF.journalDecrypt.raz();
        ActionsCombat.razAll();
        Fx_Vmap.razAll();
        CarthageAppearPointElement.raz_virt();
        RealWorldStage.instance.Raz();
        Debug.Log("clone");
        OptimizationManager.raz();
        restarting = false;
    }

    /// <summary>
    /// Partial reset that keeps the broader game running. Each warrior phase below runs over the
    /// whole of LyokoGuerrier.liste before the next phase starts.
    /// </summary>
    public static void transReduceFrontiere()
    {
        Debug.Log("<color=cyan>----------transReduceFrontiere------------</color>");

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastDnaErrorToLost();
        }

        // With fromRVLP false, devirt2 empties VarG.virtliste. With warriors excluded, it
        // devirtualises vehicles and monsters with true.
        devirt2(true, false);

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // Every warrior, whatever its state, is then passed (false, false, true, false).
            lg.setInDevirt(false, false, true, false);
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastFrontToLost();
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // A warrior whose guide is null, recyclable or being destroyed is removed from
            // VarG.virtliste by name.
            if (lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction)
            {
                VarG.virtliste.Remove(lg.nom);
            }
        }
        // transferts runs before BarreTransfert.raz(true), and both run before the scanner reset.
        transferts();
        BarreTransfert.raz(true);
        scanners_resetInVirt();

        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz();

        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz();
        ActionsF.reboot.razFrom_Rvlp();
        Meteore.razALL();
        // Satellite control, the transporter and the terminal get razActionAuto here, where
        // by_rvlp uses their raz.
        ActionsF.satControl.razActionAuto();
        ActionsF.transporteur.razActionAuto();
        Tour.razAllTours(true);
        Camps.xana.raz(true);
        AttaqueTour.razListe();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        Supercalculateurs.razALL();
        ActionsF.terminal.razActionAuto();
        GameScene.gVirtData.raz();
        DiffVirtManager.raz();


        ActionsF.xanaTerrestre.razEtat();

        ActionsF.television.razAll();

        LyokoElement.razALL();
        MondeVirtuel.razALL(false);
        MazeGenerator.Instance.ResetColliders();
        RealWorldStage.instance.Raz();

    }

    /// <summary>
    /// Warriors get (false, false, fromRVLP, false), and vehicles and monsters both get
    /// devirtualiser(true).
    /// </summary>
    public static void devirt2(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int t = 0; t < LyokoGuide.listeFMD.Count; t++)
        {

            if (!LyokoGuide.listeFMD [t].recyclable)
            {
                if (LyokoGuide.listeFMD [t].nom == "NameTag")
                {
                    Debug.Log("_Distortion");
                }
                else if (LyokoGuide.listeFMD [t].nom == "ERREUR - référence {0} non trouvée" && VarG.franz.isVirt() && LyokoGuide.listeFMD [t].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log(": ");
                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.LyokoGuerrier)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("FactoryGuide " + LyokoGuide.listeFMD [t].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD [t].nom).setInDevirt(false, false, fromRVLP, false);
                    }

                } else if (LyokoGuide.listeFMD [t].isVehicule ())
                {
                    LyokoGuide.listeFMD [t].devirtualiser(true);

                }
                else if (LyokoGuide.listeFMD [t].lgType == LgTypes.Monstre)
                {
                    if (fromRVLP && LyokoGuide.listeFMD [t].nom == "xanat" && VarG.meduseFonction.isUsingItsPower())
                    {
                        Debug.Log("Name");
                    }
                    else if (fromRVLP && LyokoGuide.listeFMD[t].nom == " " && VarG.gardienFonction.LGunderControl != null)
                    {
                        Debug.Log("targetRandomError, on n'a pas d'ennemi à cibler!");
                    }
                    else
                    {
                        LyokoGuide.listeFMD [t].devirtualiser(true);
                    }
                }
            }
        }

        if (!fromRVLP)//devirt RAZ
        {
            VarG.virtliste.Clear();
        }
    }

    /// <summary>
    /// Identical to devirt_overVehicule, except that the overboard is dematerialised with false.
    /// </summary>
    public static void devirt_overVehicule2()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(false);
        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    /// <summary>
    /// A scanner in etat 3 whose warrior is in devirt goes back to etat 0 and loses its
    /// virtualisation bar. That is why callers run this after a pass has set devirt states.
    /// </summary>
    public static void scanners_resetInVirt()
    {
        foreach (Scanner s in Scanner.liste)
        {
            if (s.etat == 3 && LyokoGuerrier.getByName(s.id_int).isInDevirt())
            {
                s.etat = 0;
                ActionsF.scanners.killBarreVirt(s.id);
            }
        }
        // VarG.devirtliste is emptied once more after the scanner walk.
        VarG.devirtliste.Clear();
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
    }

    /// <summary>
    /// Reset run for RVLP. It follows the same warrior phases as transReduceFrontiere, but calls
    /// virt(true, true) and scanners_devirt.
    /// </summary>
    public static void by_rvlp()
    {
        Debug.Log("RAZbyRVLP");

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastDnaErrorToLost();
        }

        // Both flags are true: warriors are excluded, and fromRVLP keeps VarG.virtliste for the
        // pruning loop below.
        virt(true, true);

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.setInDevirt(false, false, true, false);
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.fastFrontToLost();
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.GetGuide() == null || lg.GetGuide().recyclable || lg.GetGuide().enDestruction)
            {
                VarG.virtliste.Remove(lg.nom);
            }
        }
        transferts();
        BarreTransfert.raz(true);
        scanners_devirt();

        ActionsVirtualHeart.razAll();
        ActionsF.carthageCoreStatus.raz();

        ActionsF.carthageTunnel.raz();
        ActionsF.horloge.raz();
        ActionsF.reboot.razFrom_Rvlp();
        Meteore.razALL();
        // This path uses the full raz of satellite control, the transporter, the terminal and
        // xanaTerrestre.
        ActionsF.satControl.raz();
        ActionsF.transporteur.raz();
        Tour.razAllTours(true);
        Camps.xana.raz(true);
        AttaqueTour.razListe();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.raz();
        Supercalculateurs.razALL();
        ActionsF.terminal.raz();
        GameScene.gVirtData.raz();
        DiffVirtManager.raz();

        ActionsF.xanaTerrestre.raz();

        ActionsF.television.razAll();

        LyokoElement.razALL();
        // The virtual worlds are reset with true here, unlike the false used by every other caller
        // in this class.
        MondeVirtuel.razALL(true);
        MazeGenerator.Instance.ResetColliders();
        RealWorldStage.instance.Raz();
    }
}
