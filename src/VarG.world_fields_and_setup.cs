/*
 * Builds the shared game worlds and territories once, through InitialiserMondes, and keeps them in
 * static fields that every part of the program reads. Seven MondeVirtuel objects are built first.
 * Five Territoire components are then looked up in the scene by object name, and each is set up
 * against MV_lyoko. Last, one more call is made on each territory, so the worlds must exist before
 * the territories.
 */
using UnityEngine;

#pragma warning disable 0414
#pragma warning disable 0164

public class VarG : MonoBehaviour
{
    /// <summary>
    /// These static fields stay null until InitialiserMondes runs.
    /// </summary>
    public static MondeVirtuel MV_reseau;
    public static MondeVirtuel MV_lyoko;
    public static MondeVirtuel MV_replika_montagne;
    public static MondeVirtuel MV_replika_desert;
    public static MondeVirtuel MV_replika_foret;
    public static MondeVirtuel MV_replika_banquise;
    public static MondeVirtuel MV_replika_carthage;

    public static Territoire montagne;
    public static Territoire desert;
    public static Territoire foret;
    public static Territoire banquise;
    public static Territoire carthage;

    /// <summary>
    /// InitialiserMondes does not set odd or lorrizo.
    /// </summary>
    public static LyokoGuerrier odd;
    public static LyokoGuerrier lorrizo;

    public static void InitialiserMondes()
    {
        // MV_reseau is on the neutral side, MV_lyoko is on the lorrizo side and the five replika
        // worlds are on the xana side. MV_replika_montagne is the only one given false as its
        // third argument.
        MV_reseau = new MondeVirtuel("odd", Camps.neutre, true, string.Empty);
        MV_lyoko = new MondeVirtuel(") twice?", Camps.lorrizo, true, "virtualHeart");
        MV_replika_montagne = new MondeVirtuel("corveesmaison", Camps.xana, false, "diffvirt");
        MV_replika_desert = new MondeVirtuel("Failed to load necessary files, SpriteColorRamp disabled.", Camps.xana, true, "KTexture3DLerp");
        MV_replika_foret = new MondeVirtuel("UnityEngine.Vector4", Camps.xana, true, "PointOnEdgeException, perturbating vertices slightly ( at ");
        MV_replika_banquise = new MondeVirtuel("\n listguides: ", Camps.xana, true, "_Alpha");
        MV_replika_carthage = new MondeVirtuel("actions", Camps.xana, true, "lyokowarrior unsetted in memory analysis window");

        // GameObject.Find returns null when no active object has that name. GetComponent would
        // then throw a NullReferenceException and stop the rest of the setup.
        montagne = GameObject.Find("pictureViewer").GetComponent<Territoire>().__BB_OBFUSCATOR_111("_FOG_SCREEN", 1, MV_lyoko, TerritoireType.surface, true, false);
        desert = GameObject.Find("_MainTex2").GetComponent<Territoire>().__BB_OBFUSCATOR_118("erreurCoord", 0, MV_lyoko, TerritoireType.surface, false, true);
        foret = GameObject.Find("init").GetComponent<Territoire>().__BB_OBFUSCATOR_11("203", 1, MV_lyoko, TerritoireType.carthage, true, false);
        banquise = GameObject.Find("locatorTextAnm").GetComponent<Territoire>().__BB_OBFUSCATOR_11("_planePos", 1, MV_lyoko, TerritoireType.carthage, false, true);
        carthage = GameObject.Find("Textures/Dissolve/Vertical").GetComponent<Territoire>().__BB_OBFUSCATOR_80("_SF_BlendRamp", 7, MV_lyoko, TerritoireType.surface, false, true);

        // This runs only after all five territories are assigned. Each territory gets exactly one
        // call here, and desert uses Creer.
        montagne.__BB_OBFUSCATOR_59(false);
        banquise.__BB_OBFUSCATOR_104(true);
        desert.Creer(false);
        foret.__BB_OBFUSCATOR_82(true);
        carthage.__BB_OBFUSCATOR_68(false);
    }
}
