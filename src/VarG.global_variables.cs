/*
 * Holds game-wide state as static fields of a partial MonoBehaviour, so every field is shared by
 * all instances and keeps its value across scene loads. No method here reads or writes them: each
 * starts at its initializer and changes only through other code. Fields typed ObscuredBool,
 * ObscuredInt or ObscuredString come from the CodeStage anti-cheat library. They keep their value
 * encoded in memory and convert implicitly to and from the plain type, so assigning a plain
 * literal like false works.
 */
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class VarG : MonoBehaviour
{
    #region LES MONDES VIRTUELS


    /// <summary>
    /// All three flags start false; code that checks them needs no null test, since ObscuredBool is
    /// a struct.
    /// </summary>
    public static ObscuredBool debugMode = false;
    public static ObscuredBool isBetaMode = false;
    public static ObscuredBool isEarlyMode = false;
    
    public static ObscuredString immusroomcode = "ROOM_CODE_PLACEHOLDER";
    #endregion

    #region VARIABLES GLOBALES
    public static bool useInterfaceCam = true;
    public static string followTxtVersion = string.Empty;
    public static bool cipherEasterEgg = false;
    public static string langage = "en";
    public static string gameType_Untranslated = "customgame";
    /// <summary>
    /// Starts empty, like the other string lists below; entries only appear once other code adds
    /// them.
    /// </summary>
    public static List<string> langagesListe = new List<string>();
    public static bool initDebugMer = false;
    public static bool jeuRestart = false;
    public static bool ModeMission = false;
    public static bool premieraffMENU = false;
    public static bool autoSuperscann = true;
    public static bool autoCoreAttacksScan = true;
    public static bool modePause = false;
    public static bool modePauseRebootRVLP = false;
    public static bool clipping = true;


    public static bool ouvertureresultat = false;

    public static bool scannencours = false;

    /// <summary>
    /// Starts at 1, not 0, so the first game already counts as played.
    /// </summary>
    public static int gamePlayedcount = 1;

    public static int randomLG_menu_missions = 0;

    public static int typeCombatSelection = 0;

    public static int RVLP = 0;

    public static Sprite cprofondeurs = new Sprite();

    public static int lyokoCostumesID = 4;

    public static float gameTime = 0;
    /// <summary>
    /// Neither DateTime has an initializer, so both hold DateTime.MinValue until assigned.
    /// </summary>
    public static System.DateTime fictionalTimeStart ;
    public static System.DateTime fictionalTime ;
    public static ObscuredInt totalFenetresOuvertes=0;
    public static ObscuredInt totalDevirtualisationMonstres = 0;
    public static ObscuredInt totalDevirtualisationLG = 0;
    /// <summary>
    /// Being uint, this count cannot go negative; decrementing it at 0 in an unchecked context
    /// wraps to uint.MaxValue.
    /// </summary>
    public static uint nbcurseursCharge = 0;
    public static List<Fenetre> fenetresInterditesList = new List<Fenetre>();
    /// <summary>
    /// Starts at 1000.
    /// </summary>
    public static int IDuniqueSuiveur = 1000;

    //PARTIE PUZZLE
    public static bool fusionDnaTriggered = false;
    /// <summary>
    /// The build status starts as notCreated.
    /// </summary>
    public static VirtualBuildStatus garageSkidStatus = VirtualBuildStatus.notCreated;
    public static bool mazeCreated = false;
    public static Sprite CONTENEURguide = new Sprite();
    public static string arretdefilement = string.Empty;


    public static List<string> campNames = new List<string>();
    public static List<string> perdusliste = new List<string>();
    public static List<string> transfertliste = new List<string>();
    public static List<string> scannliste = new List<string>();
    public static List<string> virtliste = new List<string>();
    public static List<string> frontiereliste = new List<string>();
    public static List<string> devirtliste = new List<string>();

    public static List<string> selectionliste = new List<string>();
    public static List<string> selectionlisteREF = new List<string>();
    /// <summary>
    /// Starts at -1 rather than 0.
    /// </summary>
    public static float fermeturedistante = -1;

    public static string telephoneindic = string.Empty;

    #endregion VARIABLES GLOBALES

    #region PERSONNAGES LYOKO ET VEHICULES

    /// <summary>
    /// For each warrior, the integer argument holds the digits of the dashed string with the dashes
    /// and leading zero removed.
    /// </summary>
    public static LyokoGuerrier aelita = new LyokoGuerrier("aelita", "01-55-32-55-55", 155325555, "A",true);
    public static LyokoGuerrier odd = new LyokoGuerrier("odd", "01-55-32-12-58", 155321258, "O", true);
    public static LyokoGuerrier ulrich = new LyokoGuerrier("ulrich", "01-55-32-91-33", 155329133, "U", true);
    public static LyokoGuerrier yumi = new LyokoGuerrier("yumi", "01-55-32-10-09", 155321009, "Y", true);
    public static LyokoGuerrier william = new LyokoGuerrier("william", "01-26-55-55-55", 126555555, "W", true);
    /// <summary>
    /// lorrizo and franz share the same numeric ID 9990099, so that number cannot tell them apart;
    /// use the name or letter instead.
    /// </summary>
    public static LyokoGuerrier lorrizo = new LyokoGuerrier("lorrizo", "----------------", 9990099, "J", false);
    /// <summary>
    /// Like lorrizo, franz gets a dashed string with no digits and false as the last argument,
    /// unlike the five warriors above.
    /// </summary>
    public static LyokoGuerrier franz = new LyokoGuerrier("franz", "----------------", 9990099, "F", false);

    /// <summary>
    /// Each overvehicle is built from its name alone.
    /// </summary>
    public static Overvehicule overwing = new Overvehicule("overwing");
    public static Overvehicule overbike = new Overvehicule("overbike");  
    public static Overvehicule overboard = new Overvehicule("overboard");

    /// <summary>
    /// Lookups by name must use the constructor string, not the field name. The four navskids are
    /// named with a single-letter suffix, so navskidBlack is known as "navskidB".
    /// </summary>
    public static SeaVehicle skidbladnir = new SeaVehicle("skidbladnir");
    public static SeaVehicle navskidBlack = new SeaVehicle("navskidB");
    public static SeaVehicle navskidYellow = new SeaVehicle("navskidY");
    public static SeaVehicle navskidRed = new SeaVehicle("navskidR");
    public static SeaVehicle navskidPurple = new SeaVehicle("navskidP");

    public static List<string> vehiculesNames = new List<string>();
    public static List<string> possiblesPassagers = new List<string>();
    #endregion
 
    #region GESTION SECRETS REPLIKAS
    /// <summary>
    /// All six flags are obscured and start false.
    /// </summary>
    public static ObscuredBool eTag = false;
    public static ObscuredBool dbgB = false;
    public static ObscuredBool dbgVisible = false;
    public static ObscuredBool dbg = false;
    public static ObscuredBool isFl = false;
    public static ObscuredBool isSr = false;
    #endregion
}
