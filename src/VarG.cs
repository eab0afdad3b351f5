/*
 * Holds globally reachable game state as static fields of a MonoBehaviour: string keys in the
 * nested class l, path strings, a shared list of booleans, and references to function objects,
 * scanners, supercomputers, virtual worlds and territories. None of the static references is
 * assigned here, so each stays null until other code sets it, and every reader sees the same value
 * no matter which VarG instance or scene it comes from.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class VarG : MonoBehaviour
{
    /// <summary>
    /// Compile-time string constants; most values equal their own identifier, while the Camp
    /// entries hold short lowercase words and Langues_1 and Langues_2 hold the two-letter codes en
    /// and fr.
    /// </summary>
    public static class l
    {
        public const string Camp_1 = "xana";
        public const string Camp_2 = "lorrizo";
        public const string Camp_3 = "lyoko";
        public const string Camp_4 = "franz";
        public const string SuperCalculateur_France = "SuperCalculateur_France";
        public const string SuperCalculateur_Amazonie = "SuperCalculateur_Amazonie";
        public const string SuperCalculateur_NouveauMexique = "SuperCalculateur_NouveauMexique";
        public const string SuperCalculateur_Japon = "SuperCalculateur_Japon";
        public const string SuperCalculateur_Siberie = "SuperCalculateur_Siberie";
        public const string SuperCalculateur_StationSpatiale = "SuperCalculateur_StationSpatiale";
        public const string VehiculeTransport_1 = "VehiculeTransport_1";
        public const string VehiculeTransport_2 = "VehiculeTransport_2";
        public const string VehiculeTransport_3 = "VehiculeTransport_3";
        public const string VehiculeTransport_4 = "VehiculeTransport_4";
        public const string Passagers_1 = "Passagers_1";
        public const string Passagers_2 = "Passagers_2";
        public const string Passagers_3 = "Passagers_3";
        public const string Passagers_4 = "Passagers_4";
        public const string Passagers_5 = "Passagers_5";
        public const string Langues_1 = "en";
        public const string Langues_2 = "fr";
        public const string Langues_3 = "Langues_3";
        public const string Langues_4 = "Langues_4";
        public const string Langues_5 = "Langues_5";
        public const string Langues_6 = "Langues_6";
        public const string Sauvegarde = "Sauvegarde";
        public const string Screenshots = "Screenshots";
        public const string xml_sauvegarde = "xml_sauvegarde";
    }

    /// <summary>
    /// Starts null, so any code that reads it before something assigns it gets null and must run
    /// after that assignment.
    /// </summary>
    public static VarG instance = null;

    /// <summary>
    /// Unlike the static fields around it, this list belongs to each instance, so every VarG object
    /// owns a separate list that starts empty.
    /// </summary>
    public List<FlagSprite> flagSpriteList = new List<FlagSprite>();

    /// <summary>
    /// Unity does not serialize static fields, so these paths cannot be set from the Inspector and
    /// stay null until code assigns them.
    /// </summary>
    public static string savePath;
    public static string screenshotPath;
    public static string xmlPath;

    /// <summary>
    /// Created empty once, when the class is first used; because it is static, entries added to it
    /// last for the life of the app domain and are shared by all code.
    /// </summary>
    public static List<bool> lockedFileStatus = new List<bool>();

    // Main components
    public static GardienFonctions gardienFonction;
    public static MeduseFonctions meduseFonction;
    public static KalamarFonctions kalamarFonction;
    public static KolosseFonctions kolosseFonction;
    public static FranzFonctions franzFonction;

    public static Scanner scanner0;
    public static Scanner scanner1;
    public static Scanner scanner2;

    /// <summary>
    /// One Supercalculateurs reference for each SuperCalculateur key in l; only the names pair
    /// them, and nothing here links a field to its constant.
    /// </summary>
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
    /// <summary>
    /// Unlike the other five territories, reseau has no replika counterpart among the fields below.
    /// </summary>
    public static Territoire reseau;

    // Replika territories
    public static Territoire replika_montagne;
    public static Territoire replika_desert;
    public static Territoire replika_foret;
    public static Territoire replika_banquise;
    public static Territoire replika_carthage;
}
