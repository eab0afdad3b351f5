/*
 * Two static routines fill shared static fields with virtual worlds and territories. Each one
 * builds seven MondeVirtuel objects, then finds five scene objects by name. It runs a setup call
 * on each object's Territoire component with MV_lyoko, stores the returned Territoire, and then
 * calls one method on each stored territory. Both routines write the same fields, so whichever
 * runs last decides what every reader of VarG sees.
 */
using UnityEngine;

/// <summary>
/// All members are static, so every VarG component shares these values and code can read them
/// without an instance.
/// </summary>
public class VarG : MonoBehaviour
{

    /// <summary>
    /// Each InitialiserMondes call replaces these, and they stay null until one of the calls runs.
    /// </summary>
    public static MondeVirtuel MV_reseau;
    public static MondeVirtuel MV_lyoko;
    public static MondeVirtuel MV_replika_montagne;
    public static MondeVirtuel MV_replika_desert;
    public static MondeVirtuel MV_replika_foret;
    public static MondeVirtuel MV_replika_banquise;
    public static MondeVirtuel MV_replika_carthage;

    /// <summary>
    /// Each field holds the value that a Territoire setup call returns, which need not be the
    /// component found in the scene.
    /// </summary>
    public static Territoire montagne;
    public static Territoire desert;
    public static Territoire foret;
    public static Territoire banquise;
    public static Territoire carthage;

    public static LyokoGuerrier lorrizo;
    public static Overvehicule overwing;

    /// <summary>
    /// MV_lyoko must be assigned before the territory block, because every territory setup below
    /// receives it.
    /// </summary>
    public static void InitialiserMondesA()
    {
        // The network world is neutral and the only one given an empty suffix. The Lyoko world
        // belongs to lorrizo and all replika worlds belong to xana.
        MV_reseau = new MondeVirtuel("mesh.verts", Camps.neutre, false, string.Empty);
        MV_lyoko = new MondeVirtuel("saveGameName ", Camps.lorrizo, false, "_Alpha");
        MV_replika_montagne = new MondeVirtuel("The agent is already added to another simulation", Camps.xana, true, "z");
        MV_replika_desert = new MondeVirtuel("BattleGuide recyclable", Camps.xana, true, "shortcut3");
        MV_replika_foret = new MondeVirtuel("monter", Camps.xana, false, "RTCam_LG_virtComplete");
        MV_replika_banquise = new MondeVirtuel(": ", Camps.xana, false, "\n");
        MV_replika_carthage = new MondeVirtuel("connexionInterface", Camps.xana, false, "_Color");



        // GameObject.Find returns null when no active object has that name, and GetComponent then
        // throws, so every named object must exist and be active when this runs.
        montagne = GameObject.Find("_RampIdx").GetComponent<Territoire>().preparer("AP_PV_AnimBitmap_32", 1, MV_lyoko, TerritoireType.carthage, true, true);
        desert = GameObject.Find("rampant").GetComponent<Territoire>().initialisation("s5", 0, MV_lyoko, TerritoireType.carthage, true, true);
        foret = GameObject.Find("_DistanceX").GetComponent<Territoire>().configurer(" / objectifAlternatif ", 0, MV_lyoko, TerritoireType.carthage, false, false);
        banquise = GameObject.Find("99,99").GetComponent<Territoire>().parametrer("audio", 3, MV_lyoko, TerritoireType.surface, false, false);
        carthage = GameObject.Find("_Distortion").GetComponent<Territoire>().charger("symbole_clone", 5, MV_lyoko, TerritoireType.surface, true, true);
        // These calls run only after all five territories are assigned, and each acts on the
        // object that its setup call returned.
        montagne.activer(false);
        banquise.afficher(true);
        desert.rafraichir(false);
        foret.verrouiller(false);
        carthage.Creer(true);
    }
    /// <summary>
    /// Overwrites the same twelve world and territory fields as InitialiserMondesA with different
    /// arguments, and leaves lorrizo and overwing unchanged.
    /// </summary>
    public static void InitialiserMondesB()
    {
        MV_reseau = new MondeVirtuel("keyboardInput_Down", Camps.neutre, false, string.Empty);
        MV_lyoko = new MondeVirtuel("$", Camps.lorrizo, false, "</size>");
        MV_replika_montagne = new MondeVirtuel("_Distortion", Camps.xana, false, "en");
        MV_replika_desert = new MondeVirtuel("_CustomToneCurve", Camps.xana, true, "Light");
        MV_replika_foret = new MondeVirtuel("http://www.faq-site.example/help/faq.cl", Camps.xana, true, "Triple Buffering Off");
        MV_replika_banquise = new MondeVirtuel("_Alpha", Camps.xana, true, "lost");
        MV_replika_carthage = new MondeVirtuel("unknow", Camps.xana, true, ")");

        // As in InitialiserMondesA, every territory is tied to MV_lyoko and none to a replika
        // world, and only the TerritoireType and the flags differ.
        montagne = GameObject.Find("tile1 does not contain any nodes").GetComponent<Territoire>().configurer("_OffsetX", 1, MV_lyoko, TerritoireType.surface, true, true);
        desert = GameObject.Find("Ulrich").GetComponent<Territoire>().definir("overwing", 0, MV_lyoko, TerritoireType.carthage, false, true);
        foret = GameObject.Find("Sprites/Default").GetComponent<Territoire>().charger("lorrizo", 8, MV_lyoko, TerritoireType.surface, false, false);
        banquise = GameObject.Find("blocInElevator").GetComponent<Territoire>().parametrer(" taux actuel : ", 6, MV_lyoko, TerritoireType.carthage, true, true);
        carthage = GameObject.Find(" ").GetComponent<Territoire>().initialisation("_Alpha", 0, MV_lyoko, TerritoireType.surface, true, true);
        // Unlike InitialiserMondesA, this routine calls Creer on two territories and calls
        // rafraichir on none.
        montagne.activer(true);
        banquise.Creer(false);
        desert.Creer(true);
        foret.afficher(true);
        carthage.verrouiller(true);
    }
}
