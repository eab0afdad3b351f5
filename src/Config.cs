/*
 * Holds the game's settings as public fields: audio volumes, options, F-key command strings,
 * new-game debug and difficulty flags, XANA attack settings and miscellaneous progress counters.
 * getStringList gathers the eight F-key commands into a list, and getIntList uses reflection to
 * collect the value of every int field.
 */
using System.Collections.Generic;
using System.Reflection;

public class Config
{
    //Audio
    public int musicVolume = 80;
    public int sfxVolume = 80;
    public int voiceVolume = 80;


    //Options
    public int quality ;
    public int motionBlur;
    public int subtitles;
    public int voicesLangage;
    public int camSensibility;
    public int langageID;
    public int autoConnexionLyoko;
    public int autoConnexionCoeurVirtuel;

    //FKeys
    public string F1command = string.Empty;
    public string F2command = string.Empty;
    public string F3command = string.Empty;
    public string F4command = string.Empty;
    public string F5command = string.Empty;
    public string F6command = string.Empty;
    public string F7command = string.Empty;
    public string F8command = string.Empty;

    //NewGame => Debug
    public int lyokoOnStartup;
    public int mazeOnStartup;
    public int garageSkidOnStartup;
    public int skidbladnirOnStartup;
    public int costumesSeason123;
    public int franzHopperAlive;
    public int aelitaOnStartup;
    public int oddOnStartup;
    public int ulrichOnStartup;
    public int yumiOnStartup;
    public int williamOnStartup;
    public int lyokoTeamOnStartup;
    public int aelitaOnLyoko;

    //NewGame => Difficulty
    public int earthTroubles;
    public int dnaFusion;
    public int matercodeCarthage;
    public int diaryDecyphered;

    //XANA Settings
    public int xanaAttackOnStartup;
    public int xanaInitiativeLevel ;
    //XANA Attacks Rand
    public int xanaRandomMonster;
    public int xanaMilitaryLaserSat;
    public int xanaMeteore;
    public int xanaHumanXanatif;
    public int xanaNonHumanXanatif;
    public int xanaPowerPlantOverload;
    public int xanaZombification;
    public int xanaWeatherDisaster;
    public int xanaElectricSphere;
    public int xanaToxicGaz;
    public int xanaPoltergeist;
    public int xanaMonsterMat;
    public int xanaDnaManipulation;
    public int xanaVirtManipulation;
    public int xanaVehicleManipulation;
    public int xanaGarageAttacks;
    public int xanaSectorAttacks;
    public int xanaCoreAttacks;
    //XANA Attacks
    public int xanaSeaMonsterQuantity;
    public int xanaScyphozoaXanafie;
    public int xanaScyphozoaSteal;
    public int xanaScyphozoaDrain;
    public int xanaGuardianUse;
    public int xanaPolymorphUse;
    public int xanaKolossusUse;
    public int xanaKalamarUse;
    public int xanaFirewall;
    public int xanaDigitalSeaRise;
    public int xanaDoubleTower;
    public int xanaReplikaQuantity;

    //Misc
    public int holomapNoise;
    public int difficultyLevel;
    public int countdownDesign;
    public int firstlaunchFinished;
    public int tutoOnboardingFinished;
    public int tutoCommandsFinished;
    public int tutoCamMapFinished;
    public int tutoOldCommandsFinished;
    public int lastDeletedNewsID;
    public int totalGamesPlayed;

    /// <summary>
    /// In order of F1 to F8
    /// </summary>
    public List<string> getStringList () 
    {
        // A new list is built on every call, so editing it never changes the command fields.
        List<string> strList = new List<string>();
        strList.AddMany(F1command, F2command, F3command, F4command, F5command, F6command, F7command, F8command);
        return strList;
    }


    /// <summary>
    /// Reads the current value of each public int field and returns them as a new list; the string
    /// command fields are skipped.
    /// </summary>
    public List<int> getIntList () 
    {
        // GetFields with no flags returns public fields only, and this.GetType() means fields
        // declared on a derived type are included too.
        FieldInfo[] fi = this.GetType().GetFields();
        var modifiableList = new List<int>();

        foreach(FieldInfo field in fi)
        {
            
            // This is an exact type match, so only int fields pass and the F-key strings are left
            // out.
            if(field.FieldType == typeof(int))
            {
                // GetValue returns the int boxed as an object, so it is unboxed here before being
                // added.
                int value = (int)field.GetValue(this);
                modifiableList.Add (value);
            }
           
        }
        return modifiableList;
    }
}
