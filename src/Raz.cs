/*
 * Static routines that put the level back to a starting state by clearing shared VarG lists and
 * resetting scanners, virtual entities, vehicles, windows and procedures. Scanner resets walk
 * Scanner.liste and reset each scanner whose etat is in a method-specific set and whose warrior is
 * not devirtualising, then clear the scan and transfer lists, refresh the transition names and
 * post messages unless withoutMessages is set. Devirtualisation passes walk LyokoGuide.listeFMD,
 * skip recyclable entries and dispatch by name first, then by type. resolve and resolveSpawn chain
 * these passes with warrior state changes and many subsystem resets in a fixed order.
 * by_flashback, by_spawn, by_load and reset_diff wrap by_restart and set GameScene.initEnd.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class RAZ : MonoBehaviour
{
    /*RAZ for reseting all the level to it's start position*/

    public static bool withoutMessages = false;

    /*reset the level without devirtualise players (for flashback)*/
    public static void by_flashback()
    {
        // The first flag is false only here; by_spawn and by_load pass true and reset_diff passes
        // (true, false).
        by_restart(false, true);
        // Set after the restart call returns; by_load also ends with true, while by_spawn and
        // reset_diff end with false.
        GameScene.initEnd = true;
    }

    /// <summary>
    /// Resets scanners in etat 1 or 2 without the power animation. The warrior lookup result is
    /// used without a null check, so each scanner's id_int must name an existing warrior.
    /// </summary>
    public static void transferts()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 2)
            {
                // Scanners whose warrior is devirtualising are left as they are; razDevirtScanners
                // handles those in etat 4.
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
                {
                    sc.raz();
                    ActionsF.scanners.animerscannerpower(sc.id, false);
                    ActionsF.scanners.killBarreVirt(sc.id);
                }
            }
        }
        // Both lists are cleared even when no scanner matched, so every pending scan and transfer
        // entry is dropped.
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        // With transition etat 0 the case names are not refreshed.
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
        // Each message is gated on its own; setting withoutMessages to true silences all messages
        // posted by these reset methods.
        if (!withoutMessages) { MSG.affMultiple(MSG.getWord("razScanSave"), MSGcolor.blue); }
        if (!withoutMessages) { MSG.affMultiple(MSG.getWord("razScanProgress"), MSGcolor.blue); }
    }

    /// <summary>
    /// Calls terminer(false) on every procedure; CTchange and fermTourneliCacheTirTypeOnly have the
    /// same body.
    /// </summary>
    public static void fermerProcedures()
    {
        foreach (Procedure p in Procedure.liste)
        {
            p.terminer(false);
        }
    }

    /// <summary>
    /// Vehicle reset variants differ only in flags: here overwing and overbike get true and
    /// overboard false, then all three are closed. lw2resolve passes true to all three, lw_tooze
    /// passes false only to overbike, and lwcontcurr passes false to all three.
    /// </summary>
    public static void lwresolve()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(false);

        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    public static void lw2resolve()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);

        // Unlike the other variants, overwing is reduced here rather than closed.
        ActionsF.overwing.reduire();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    public static void lw_tooze()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(true);

        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    /// <summary>
    /// Starts at index 1, so the first window stays open; with three windows only indices 1 and 2
    /// are closed with fermer(false). The count is read once, so windows added during the loop are
    /// not visited.
    /// </summary>
    public static void vois_tooze()
    {
        for (int count = Fenetre.liste.Count, i = 1; i < count; i++)
        {
            Fenetre.liste[i].GetComponent<Fenetre>().fermer(false);
        }
    }

    /// <summary>
    /// Closes every window from index 0 with fermer(true); with three windows, indices 0, 1 and 2
    /// are closed.
    /// </summary>
    public static void cacherFenetres()
    {
        for (int count = Fenetre.liste.Count, i = 0; i < count; i++)
        {
            Fenetre.liste[i].GetComponent<Fenetre>().fermer(true);
        }
    }

    /// <summary>
    /// Matches scanners in etat 1 or 7, like transfer, but runs the power animation with true.
    /// resolve and resolveSpawn both call it.
    /// </summary>
    public static void video()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 7)
            {
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
                {
                    sc.raz();
                    ActionsF.scanners.animerscannerpower(sc.id, true);
                    ActionsF.scanners.killBarreVirt(sc.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) { MSG.aff(MSG.getWord("2D_doorUnlock"), MSGcolor.red); }
        if (!withoutMessages) { MSG.affs(MSG.getWordBrut("</color>"), MSGcolor.red); }
    }

    /// <summary>
    /// Clears devirtliste first, then devirtualises each non-recyclable entry. Name checks come
    /// before type checks, so an entry that matches a name is kept whatever its type. Entries that
    /// are not warriors, vehicles or monsters are left untouched.
    /// </summary>
    public static void devirtAll(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 0; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (LyokoGuide.listeFMD[i].recyclable == false)
            {
                // An entry with this name is only logged, never devirtualised.
                if (LyokoGuide.listeFMD[i].nom == "territoireVmap")
                {
                    Debug.Log(" mb");
                }
                else if (LyokoGuide.listeFMD[i].nom == "monterTourSuite direct: " && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    // This entry is kept only while franz is virtualised, the entry is nested in
                    // franz's guide and warriors are not excluded.
                    Debug.Log("_Alpha");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
                {
                    // With excludeLyokoWarriors, warriors still take this branch and do nothing,
                    // so they never reach the vehicle or monster branches.
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("infront" + LyokoGuide.listeFMD[i].nom);

                        // The fourth flag is false here; renDevirt passes true, and ordinateurZero
                        // passes false as the second flag.
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(true, true, fromRVLP, false);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(true);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
                {
                    // Only when fromRVLP is set, two named monsters are spared: the first while
                    // meduseFonction reports its power in use, the second while gardienFonction
                    // controls a guide. Without fromRVLP every monster is devirtualised.
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "aelita" && VarG.meduseFonction.isUsingItsPower()) {
                        Debug.Log("init");
                    }else if(fromRVLP && LyokoGuide.listeFMD[i].nom == "width and depth must be greater or equal to 1. Was " && VarG.gardienFonction.LGunderControl != null) {
                        Debug.Log("satcontrol");
                    }else{
                        LyokoGuide.listeFMD[i].devirtualiser(true);
                    }
                }
            }
        }
        // With fromRVLP the virtual list is kept; resolve relies on this and prunes it warrior by
        // warrior.
        if (!fromRVLP) VarG.virtliste.Clear();
    }

    /// <summary>
    /// Calls stopper(true) on every procedure, while fermerProcedures calls terminer(false).
    /// </summary>
    public static void fermTourneli()
    {
        foreach (Procedure p in Procedure.liste)
        {
            p.stopper(true);
        }
    }

    /// <summary>
    /// Matches scanners in etat 0 or 3 and runs the power animation with true.
    /// </summary>
    public static void ronxanainfected()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 0 || sc.etat == 3)
            {
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
                {
                    sc.raz();
                    ActionsF.scanners.animerscannerpower(sc.id, true);
                    ActionsF.scanners.killBarreVirt(sc.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) { MSG.affBas(MSG.getWordSafe("Unhandled exception during pathfinding. Terminating."), MSGcolor.blue); }
        if (!withoutMessages) { MSG.affs(MSG.getWord("xana"), MSGcolor.blue); }
    }

    /// <summary>
    /// Clears the frontier and lost lists; BattleZoneLostZoneCheck, TourRangeFail, origine,
    /// BattleZoneLostZoneRemove and BattleZoneLostZoneReset have the same body.
    /// </summary>
    public static void XanaAttack()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();

    }

    public static void BattleZoneLostZoneCheck()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Matches scanners in etat 1 or 5 without the power animation; its messages go to the bottom
    /// and the centre.
    /// </summary>
    public static void scanglob()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 5)
            {
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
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
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) { MSG.affBas(MSG.getWordSafe("ulrich"), MSGcolor.red); }
        if (!withoutMessages) { MSG.affCentre(MSG.getWordTexte("_MainTex2"), MSGcolor.red); }
    }

    /// <summary>
    /// Same dispatch as devirtAll, but the loop starts at index 1, so the entry at index 0 is never
    /// processed; with three entries only indices 1 and 2 are checked. Warriors get true as the
    /// fourth flag.
    /// </summary>
    public static void renDevirt(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 1; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (LyokoGuide.listeFMD[i].recyclable == false)
            {

                if (LyokoGuide.listeFMD[i].nom == " seconds\n============================")
                {
                    Debug.Log("dLight_moonlight");
                }
                else if (LyokoGuide.listeFMD[i].nom == "initTerminer" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log("Sprites/Default");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("<cb>" + LyokoGuide.listeFMD[i].nom);

                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(true, true, fromRVLP, true);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(true);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
                {
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "Light" && VarG.meduseFonction.isUsingItsPower()) {
                        Debug.Log(":00 : **************");
                    }else if(fromRVLP && LyokoGuide.listeFMD[i].nom == "inputExtraMeshes not set" && VarG.gardienFonction.LGunderControl != null) {
                        Debug.Log("'");
                    }else{
                        LyokoGuide.listeFMD[i].devirtualiser(true);
                    }
                }
            }
        }
        if (!fromRVLP) VarG.virtliste.Clear();
    }

    public static void CTchange()
    {
        foreach (Procedure p in Procedure.liste)
        {
            p.terminer(false);
        }
    }

    /// <summary>
    /// Restarts with both flags true and leaves initEnd false; by_load uses the same restart but
    /// sets initEnd true.
    /// </summary>
    public static void by_spawn()
    {
        by_restart(true, true);
        GameScene.initEnd = false;
    }

    public static void by_load()
    {
        by_restart(true, true);
        GameScene.initEnd = true;
    }

    /// <summary>
    /// Order matters: DNA errors become lost before devirtualisation, devirtAll runs with warriors
    /// excluded and the virtual list kept, and then each warrior is devirtualised on its own.
    /// </summary>
    public static void resolve()
    {
        Debug.Log("resolve");
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            n.fastDnaErrorToLost();
        }
        // excludeLyokoWarriors skips warriors so the next loop can devirtualise them with its own
        // flags; fromRVLP spares the two guarded monsters and keeps virtliste.
        devirtAll(true, true);
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            n.setInDevirt(true, true, false, false);
        }
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            // Runs after devirtualisation, so frontier states are converted once warriors are
            // already marked as devirtualising.
            n.fastFrontToLost();
        }
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            // Short-circuit order keeps GetGuide() from being dereferenced when it is null. A
            // warrior with no guide, or a recyclable guide, or one being destroyed, is removed
            // from virtliste; for the others this is the only removal.
            if (n.GetGuide() == null || n.GetGuide().recyclable || n.GetGuide().enDestruction)
            {
                VarG.virtliste.Remove(n.nom);
            }
        }
        // Resets scanners in etat 1 or 7 and posts messages unless withoutMessages is set.
        video();
        BarreTransfert.raz(true);
        // Runs after the transfer bar reset and returns etat 4 scanners of devirtualising warriors
        // to etat 0.
        razDevirtScanners();

        ActionsVirtualHeart.razAll();

        ActionsF.carthageCoreStatus.razChgt();

        // carthageTunnel.raz is called here and again after clonageLG.razChgt.
        ActionsF.carthageTunnel.raz();

        ActionsF.horloge.raz();

        ActionsF.reboot.razFrom_Rvlp();

        Meteore.razALL();

        ActionsF.satControl.raz();
        ActionsF.transporteur.razInit();

        Tour.razAllTours(true);
        Camps.xana.raz(false);
        AttaqueTour.razListe();

        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.razChgt();
        ActionsF.carthageTunnel.raz();

        Supercalculateurs.razALL();

        ActionsF.terminal.razChgt();

        GameScene.gVirtData.raz();

        DiffVirtManager.raz();

        ActionsF.xanaTerrestre.razVar();

        ActionsF.television.razAll();

        LyokoElement.razALL();
        // Passes true here; resolveSpawn passes false.
        MondeVirtuel.razALL(true);
        MazeGenerator.Instance.ResetColliders();

        RealWorldStage.instance.Raz();
    }

    /// <summary>
    /// Same skeleton as resolve, but devirtAll is called without fromRVLP, so it clears virtliste
    /// itself. Each warrior then gets setInDevirt(false, false, true, true). Most subsystems use a
    /// different reset variant from the one resolve uses.
    /// </summary>
    public static void resolveSpawn()
    {
        Debug.Log(": ");
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            n.fastDnaErrorToLost();
        }
        devirtAll(true, false);
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            n.setInDevirt(false, false, true, true);
        }
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            n.fastFrontToLost();
        }
        foreach (LyokoGuerrier n in LyokoGuerrier.liste)
        {
            if (n.GetGuide() == null || n.GetGuide().recyclable || n.GetGuide().enDestruction)
            {
                VarG.virtliste.Remove(n.nom);
            }
        }
        video();
        BarreTransfert.raz(true);
        razDevirtScanners();

        ActionsVirtualHeart.razAll();

        ActionsF.carthageCoreStatus.RAZ_t1();

        ActionsF.carthageTunnel.razEtat();

        ActionsF.horloge.razInit();

        ActionsF.reboot.razFrom_Rvlp();

        Meteore.razALL();

        ActionsF.satControl.raz();
        ActionsF.transporteur.razVar();

        Tour.razAllTours(true);
        // Passes true here, while resolve passes false.
        Camps.xana.raz(true);
        AttaqueTour.razListe();

        ActionsF.reseauElectrique.razChgt();
        ActionsF.clonageLG.raz();
        ActionsF.carthageTunnel.razVar();

        Supercalculateurs.razALL();

        ActionsF.terminal.razInit();

        GameScene.gVirtData.raz();

        DiffVirtManager.raz();

        ActionsF.xanaTerrestre.razEtat();

        ActionsF.television.razAll();

        LyokoElement.razALL();
        // Passes false here, while resolve passes true.
        MondeVirtuel.razALL(false);
        MazeGenerator.Instance.ResetColliders();

        RealWorldStage.instance.Raz();
    }

    /// <summary>
    /// Like devirtAll, from index 0, but warriors get false as the second flag of setInDevirt.
    /// </summary>
    public static void ordinateurZero(bool excludeLyokoWarriors = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 0; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (LyokoGuide.listeFMD[i].recyclable == false)
            {
                if (LyokoGuide.listeFMD[i].nom == "hololighterActivated") //pour ne pas le devirtualiser
                {
                    Debug.Log("obj_factory");
                }
                else if (LyokoGuide.listeFMD[i].nom == "______" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
                {
                    Debug.Log("FermeturePorteCoulissante");
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
                {
                    if (!excludeLyokoWarriors)
                    {
                        Debug.Log("Collection frequency" + LyokoGuide.listeFMD[i].nom);
                        LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(true, false, fromRVLP, false);
                    }
                }
                else if (LyokoGuide.listeFMD[i].isVehicule())
                {
                    LyokoGuide.listeFMD[i].devirtualiser(true);
                }
                else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
                {
                    // Under fromRVLP, the same two guarded monster cases as in devirtAll are
                    // spared.
                    if (fromRVLP && LyokoGuide.listeFMD[i].nom == "ulrich" && VarG.meduseFonction.isUsingItsPower()) {
                        Debug.Log("franz");
                    }else if(fromRVLP && LyokoGuide.listeFMD[i].nom == "/" && VarG.gardienFonction.LGunderControl != null) {
                        Debug.Log("franzVidCam_pause");
                    }else{
                        LyokoGuide.listeFMD[i].devirtualiser(true);
                    }
                }
            }
        }
        if(!fromRVLP) VarG.virtliste.Clear();
    }

    /// <summary>
    /// Every vehicle is dematerialised with false and then closed.
    /// </summary>
    public static void lwcontcurr()
    {
        ActionsF.overwing.dematerialiser(false);
        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(false);

        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    /// <summary>
    /// Both tests compare with 0, so only scanners in etat 0 match. Runs without the power
    /// animation.
    /// </summary>
    public static void ronxanaTowerOccuped()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 0 || sc.etat == 0)
            {
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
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
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) { MSG.affCentre(MSG.getWordSafe("createLyokoGuide"), MSGcolor.blue); }
        if (!withoutMessages) { MSG.aff(MSG.getWordMin("obj_city"), MSGcolor.red); }
    }

    public static void TourRangeFail()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    public static void origine()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Same scanner set as video, etat 1 or 7, but runs the power animation with false and posts
    /// different messages.
    /// </summary>
    public static void transfer()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 1 || sc.etat == 7)
            {
                if (!(LyokoGuerrier.getByName(sc.id_int).isInDevirt()))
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
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages) { MSG.aff(MSG.getWord(" gb"), MSGcolor.blue); }
        if (!withoutMessages) { MSG.affBas(MSG.getWordMaj("crd"), MSGcolor.blue); }
    }

    /// <summary>
    /// Calls initialiser on every procedure, the start-up counterpart of the terminer and stopper
    /// loops.
    /// </summary>
    public static void activerProcedures()
    {
        foreach (Procedure p in Procedure.liste)
        {
            p.initialiser();
        }
    }

    /// <summary>
    /// The only entry point that passes false as the second restart flag; initEnd ends false.
    /// </summary>
    public static void reset_diff()
    {
        by_restart(true, false);
        GameScene.initEnd = false;
    }


    public static void fermTourneliCacheTirTypeOnly()
    { 

        foreach (Procedure p in Procedure.liste)
        {
            p.terminer(false);
        }
    }

    public static void BattleZoneLostZoneRemove()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();

    }

    public static void BattleZoneLostZoneReset()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    /// <summary>
    /// Handles only scanners in etat 4 whose warrior is devirtualising, which are the scanners the
    /// other resets skip. The etat test runs first, so the warrior lookup is only made for etat 4.
    /// Such a scanner's etat is set directly to 0 instead of calling raz, and its bar is removed.
    /// </summary>
    public static void razDevirtScanners()
    {
        foreach (Scanner sc in Scanner.liste)
        {
            if (sc.etat == 4 && LyokoGuerrier.getByName(sc.id_int).isInDevirt())
            {
                sc.etat = 0;
                ActionsF.scanners.killBarreVirt(sc.id);
            }
        }
        // Cleared after the loop, even when no scanner matched.
        VarG.devirtliste.Clear();
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
    }

}
