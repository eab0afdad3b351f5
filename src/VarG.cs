using System.Collections.Generic;
using UnityEngine;

public partial class VarG : MonoBehaviour
{
    /// <summary>
    /// Null until something assigns it. Because it is static, the value is shared by every VarG and
    /// outlives any single component.
    /// </summary>
    public static VarG instance = null;

    /// <summary>
    /// These paths stay null until assigned, so code that builds file names from them must run
    /// after assignment.
    /// </summary>
    public static string savePath;
    public static string screenshotPath;
    public static string xmlPath;

    /// <summary>
    /// Starts empty, so indexing it before entries are added throws ArgumentOutOfRangeException.
    /// Being static, one list is shared by every VarG component.
    /// </summary>
    public static List<bool> lockedFileStatus = new List<bool>();

    // Main components
    public static GardienFonctions gardienFonction;
    public static MeduseFonctions meduseFonction;
    public static KalamarFonctions kalamarFonction;
    public static KolosseFonctions kolosseFonction;
    public static FranzFonctions franzFonction;

    /// <summary>
    /// Each scanner has its own field rather than sitting in a list, so adding a scanner means
    /// adding a field.
    /// </summary>
    public static Scanner scanner0;
    public static Scanner scanner1;
    public static Scanner scanner2;

    public static Supercalculateurs scFrance;
    public static Supercalculateurs scAmazonie;
    public static Supercalculateurs scNouveauMexique;
    public static Supercalculateurs scJapon;
    public static Supercalculateurs scSiberie;
    public static Supercalculateurs scStationSpatiale;

    // Main virtual worlds
    public static MondeVirtuel MV_reseau;
    public static MondeVirtuel MV_lyoko;

    // Replika worlds
    public static MondeVirtuel MV_replika_montagne;
    public static MondeVirtuel MV_replika_desert;
    public static MondeVirtuel MV_replika_foret;
    public static MondeVirtuel MV_replika_banquise;
    public static MondeVirtuel MV_replika_carthage;

    // Main territories
    public static Territoire montagne;
    public static Territoire desert;
    public static Territoire foret;
    public static Territoire banquise;
    public static Territoire carthage;
    public static Territoire reseau;

    // Replika territories
    public static Territoire replika_montagne;
    public static Territoire replika_desert;
    public static Territoire replika_foret;
    public static Territoire replika_banquise;
    public static Territoire replika_carthage;
}
