/*
 * Sets up shared static state for the partial VarG class. Two routines each rebuild the seven
 * virtual worlds and then the five territories, three routines replace the three scanners and set
 * jeuRestart, and four routines end the application. The world and territory fields are static and
 * overwritten in place, so whichever setup routine runs last decides what every reader sees. Each
 * territory is given MV_lyoko, so the worlds must be built before the territory lines run.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using Pathfinding;

public partial class VarG : MonoBehaviour                                           //Variables de style globale
{
    /// <summary>
    /// The steps must stay in order. initialisation reads MV_lyoko, so the worlds come first. Creer
    /// is called only after all five territories are initialised, and in its own order, with
    /// banquise before desert.
    /// </summary>
    public static void InitialiserMondes()
    {
        /*--------- Mondes virtuel ---------*/
        MV_reseau = new MondeVirtuel("_Colors", Camps.neutre, false, string.Empty); //Listes monde virtuel
        // Only the first world is neutral with no password; the Lyoko world is on Lorrizo's side
        // and every replika world is on XANA's side.
        MV_lyoko = new MondeVirtuel("Combined mesh", Camps.lorrizo, false, "xana");
        MV_replika_montagne = new MondeVirtuel("end is NaN", Camps.xana, false, "FXtargetAnm");
        MV_replika_desert = new MondeVirtuel("]", Camps.xana, false, "inconnu");
        MV_replika_foret = new MondeVirtuel("_Distortion", Camps.xana, true, "rttpDangers");
        MV_replika_banquise = new MondeVirtuel("Light", Camps.xana, true, ": ");
        MV_replika_carthage = new MondeVirtuel("MenuScene", Camps.xana, true, "cryptosmasher");
        //--TERRAIN
        montagne = GameObject.Find("\n").GetComponent<Territoire>().initialisation("Playing", 1, VarG.MV_lyoko, TerritoireType.surface, true, true); //Método que gestiona a creación e a asignación 
        // GameObject.Find returns null when no object has the given name, and the chained
        // GetComponent then throws, so a missing scene object stops the rest of this setup.
        desert = GameObject.Find("visuelAelitaImpo").GetComponent<Territoire>().initialisation("obj_scanners", 0, VarG.MV_lyoko, TerritoireType.surface, false, false);
        foret = GameObject.Find("_repair").GetComponent<Territoire>().initialisation("codesADNvolSuite", 6, VarG.MV_lyoko, TerritoireType.surface, true, false);
        banquise = GameObject.Find("00").GetComponent<Territoire>().initialisation("carthageTunnel", 7, VarG.MV_lyoko, TerritoireType.surface, true, true);
        carthage = GameObject.Find("Invalid Guid format : ").GetComponent<Territoire>().initialisation("green_1", 4, VarG.MV_lyoko, TerritoireType.surface, false, false);
        //--Génération
        montagne.Creer(true);
        banquise.Creer(true);
        desert.Creer(false);
        foret.Creer(true);
        carthage.Creer(true);

        /*----------------------------------*/        
    }

    /// <summary>
    /// Replaces the three scanners with new instances built from 1, 0 and 7 and clears jeuRestart.
    /// lancerJeu and OnGameInit_Part2 pass other arguments and set the flag to true.
    /// </summary>
    public static void fermerJeu()
    {
        scanner0 = new Scanner(1);
        scanner1 = new Scanner(0);
        scanner2 = new Scanner(7);

        jeuRestart = false;
    }

    public static void Quitter()
    {
        // Application.Quit is ignored while running inside the Unity editor, so this only ends a
        // built player.
        Application.Quit();
    }

    /// <summary>
    /// Same shape as InitialiserMondes but with other values. Here three territories use
    /// TerritoireType.carthage, and desert is the only one created with true.
    /// </summary>
    public static void InitialiserMondesAlternatifs()
    {
        MV_reseau = new MondeVirtuel(" ", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel("\n", Camps.lorrizo, false, "{0:00}:{1:00}:<size=25>{2:00}</size>");
        MV_replika_montagne = new MondeVirtuel("_Distortion", Camps.xana, true, " // new AP for ");
        MV_replika_desert = new MondeVirtuel("_Bloom_Threshold", Camps.xana, false, "franz");
        MV_replika_foret = new MondeVirtuel("Light", Camps.xana, false, "resolve");
        MV_replika_banquise = new MondeVirtuel("_TimeX", Camps.xana, false, "inversClim");
        MV_replika_carthage = new MondeVirtuel("marabounta", Camps.xana, true, "Sprites/Default");
        montagne = GameObject.Find("Exception while updating graphs:\n").GetComponent<Territoire>().initialisation("_S", 0, VarG.MV_lyoko, TerritoireType.carthage, false, true);
        desert = GameObject.Find("_FOG_BLEND").GetComponent<Territoire>().initialisation("_Distortion", 0, VarG.MV_lyoko, TerritoireType.surface, false, false);
        foret = GameObject.Find("satinfo").GetComponent<Territoire>().initialisation("_Saturation", 0, VarG.MV_lyoko, TerritoireType.carthage, false, true);
        banquise = GameObject.Find("_Vignette_Settings").GetComponent<Territoire>().initialisation("materCode", 0, VarG.MV_lyoko, TerritoireType.carthage, false, false);
        carthage = GameObject.Find("fr").GetComponent<Territoire>().initialisation("blocageInfoBase", 5, VarG.MV_lyoko, TerritoireType.surface, false, true);
        montagne.Creer(false);
        banquise.Creer(false);
        desert.Creer(true);
        foret.Creer(false);
        carthage.Creer(false);
    }

    /// <summary>
    /// Same single call as Quitter, QuitterApplication and QuitterPartie.
    /// </summary>
    public static void QuitterJeu()
    {
        Application.Quit();
    }

    public static void QuitterApplication()
    {
        Application.Quit();
    }

    /// <summary>
    /// Builds the scanners from 1, 1 and 2 and sets jeuRestart to true. OnGameInit_Part2 differs
    /// only in passing 0 to scanner0.
    /// </summary>
    public static void lancerJeu()
    {
        scanner0 = new Scanner(1);
        scanner1 = new Scanner(1);
        scanner2 = new Scanner(2);

        jeuRestart = true;
    }

    public static void QuitterPartie()
    {
        Application.Quit();
    }

    public static void OnGameInit_Part2()
    {
        scanner0 = new Scanner(0);
        scanner1 = new Scanner(1);
        scanner2 = new Scanner(2);

        jeuRestart = true;
    }
}
