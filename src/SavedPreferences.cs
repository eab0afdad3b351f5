using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The saved settings. Each field is a LevelPreference named after itself, and the same name is
/// the Config field that XMLHandler writes it to. A maximum of 1 is an on/off setting; the levels
/// with a "none" value start at 0 for none.
/// </summary>
public static class SavedPreferences
{
	//Options
	public static LevelPreference quality = new LevelPreference("quality", 3, 0, false);
	public static LevelPreference motionBlur = new LevelPreference("motionBlur", 1, 0, false);
	public static LevelPreference subtitles = new LevelPreference("subtitles", 1, 0, false);
	public static LevelPreference camSensibility = new LevelPreference("camSensibility", 3, 0, false);
	public static LevelPreference langageID = new LevelPreference("langageID", 5, 0, false);
	public static LevelPreference autoConnexionLyoko = new LevelPreference("autoConnexionLyoko", 1, 0, false);
	public static LevelPreference autoConnexionCoeurVirtuel = new LevelPreference("autoConnexionCoeurVirtuel", 1, 0, false);

	//NewGame => Debug
	public static LevelPreference lyokoOnStartup = new LevelPreference("lyokoOnStartup", 1, 0, false);
	public static LevelPreference mazeOnStartup = new LevelPreference("mazeOnStartup", 1, 0, false);
	public static LevelPreference garageSkidOnStartup = new LevelPreference("garageSkidOnStartup", 1, 0, false);
	public static LevelPreference skidbladnirOnStartup = new LevelPreference("skidbladnirOnStartup", 1, 0, false);
	public static LevelPreference costumesSeason123 = new LevelPreference("costumesSeason123", 1, 0, false);
	public static LevelPreference franzHopperAlive = new LevelPreference("franzHopperAlive", 1, 0, false);
	public static LevelPreference aelitaOnStartup = new LevelPreference("aelitaOnStartup", 1, 0, false);
	public static LevelPreference oddOnStartup = new LevelPreference("oddOnStartup", 1, 0, false);
	public static LevelPreference ulrichOnStartup = new LevelPreference("ulrichOnStartup", 1, 0, false);
	public static LevelPreference yumiOnStartup = new LevelPreference("yumiOnStartup", 1, 0, false);
	public static LevelPreference williamOnStartup = new LevelPreference("williamOnStartup", 1, 0, false);
	public static LevelPreference lyokoTeamOnStartup = new LevelPreference("lyokoTeamOnStartup", 1, 0, false);
	public static LevelPreference aelitaOnLyoko = new LevelPreference("aelitaOnLyoko", 1, 0, false);

	//NewGame => Difficulty
	public static LevelPreference earthTroubles = new LevelPreference("earthTroubles", 1, 0, false);
	public static LevelPreference dnaFusion = new LevelPreference("dnaFusion", 3, 0, true);
	public static LevelPreference matercodeCarthage = new LevelPreference("matercodeCarthage", 1, 0, false);
	public static LevelPreference diaryDecyphered = new LevelPreference("diaryDecyphered", 1, 0, false);

	//XANA Settings
	public static LevelPreference xanaAttackOnStartup = new LevelPreference("xanaAttackOnStartup", 1, 0, false);
	public static LevelPreference xanaInitiativeLevel = new LevelPreference("xanaInitiativeLevel", 3, 0, false);
	//XANA Attacks Rand
	public static LevelPreference xanaRandomMonster = new LevelPreference("xanaRandomMonster", 1, 0, false);
	public static LevelPreference xanaMilitaryLaserSat = new LevelPreference("xanaMilitaryLaserSat", 1, 0, false);
	public static LevelPreference xanaMeteore = new LevelPreference("xanaMeteore", 1, 0, false);
	public static LevelPreference xanaHumanXanatif = new LevelPreference("xanaHumanXanatif", 1, 0, false);
	public static LevelPreference xanaNonHumanXanatif = new LevelPreference("xanaNonHumanXanatif", 1, 0, false);
	public static LevelPreference xanaPowerPlantOverload = new LevelPreference("xanaPowerPlantOverload", 1, 0, false);
	public static LevelPreference xanaZombification = new LevelPreference("xanaZombification", 1, 0, false);
	public static LevelPreference xanaWeatherDisaster = new LevelPreference("xanaWeatherDisaster", 1, 0, false);
	public static LevelPreference xanaElectricSphere = new LevelPreference("xanaElectricSphere", 1, 0, false);
	public static LevelPreference xanaToxicGaz = new LevelPreference("xanaToxicGaz", 1, 0, false);
	public static LevelPreference xanaPoltergeist = new LevelPreference("xanaPoltergeist", 1, 0, false);
	public static LevelPreference xanaMonsterMat = new LevelPreference("xanaMonsterMat", 1, 0, false);
	public static LevelPreference xanaDnaManipulation = new LevelPreference("xanaDnaManipulation", 3, 0, true);
	public static LevelPreference xanaGarageAttacks = new LevelPreference("xanaGarageAttacks", 1, 0, false);
	public static LevelPreference xanaSectorAttacks = new LevelPreference("xanaSectorAttacks", 3, 0, true);
	public static LevelPreference xanaCoreAttacks = new LevelPreference("xanaCoreAttacks", 3, 0, true);
	//XANA Attacks
	public static LevelPreference xanaScyphozoaXanafie = new LevelPreference("xanaScyphozoaXanafie", 3, 0, true);
	public static LevelPreference xanaScyphozoaSteal = new LevelPreference("xanaScyphozoaSteal", 3, 0, true);
	public static LevelPreference xanaScyphozoaDrain = new LevelPreference("xanaScyphozoaDrain", 3, 0, true);
	public static LevelPreference xanaGuardianUse = new LevelPreference("xanaGuardianUse", 3, 0, true);
	public static LevelPreference xanaPolymorphUse = new LevelPreference("xanaPolymorphUse", 3, 0, true);
	public static LevelPreference xanaKolossusUse = new LevelPreference("xanaKolossusUse", 3, 0, true);
	public static LevelPreference xanaKalamarUse = new LevelPreference("xanaKalamarUse", 1, 0, false);
	public static LevelPreference xanaFirewall = new LevelPreference("xanaFirewall", 1, 0, false);
	public static LevelPreference xanaDigitalSeaRise = new LevelPreference("xanaDigitalSeaRise", 1, 0, false);
	public static LevelPreference xanaReplikaQuantity = new LevelPreference("xanaReplikaQuantity", 3, 0, true);

	//Misc
	public static LevelPreference holomapNoise = new LevelPreference("holomapNoise", 1, 0, false);
	public static LevelPreference difficultyLevel = new LevelPreference("difficultyLevel", 2, 0, false);
	public static LevelPreference countdownDesign = new LevelPreference("countdownDesign", 1, 0, false);
	public static LevelPreference firstlaunchFinished = new LevelPreference("firstlaunchFinished", 1, 0, false);
	public static LevelPreference tutoOnboardingFinished = new LevelPreference("tutoOnboardingFinished", 1, 0, false);
	public static LevelPreference tutoCommandsFinished = new LevelPreference("tutoCommandsFinished", 1, 0, false);
	public static LevelPreference tutoCamMapFinished = new LevelPreference("tutoCamMapFinished", 1, 0, false);
	public static LevelPreference tutoOldCommandsFinished = new LevelPreference("tutoOldCommandsFinished", 1, 0, false);
	/// <summary>
	/// Every field that attackPrefList names must stay declared above it. Static fields are set in
	/// textual order, so one declared later would still be null in the list.
	/// </summary>
	public static LevelPreference lastDeletedNewsID = new LevelPreference("lastDeletedNewsID", int.MaxValue, 0, false);

	/// <summary>
	/// The Earth attacks of the custom game; MenuBase.isMinimumAttack wants one of them above 0.
	/// </summary>
	public static List<LevelPreference> attackPrefList = new List<LevelPreference>
	{
		xanaHumanXanatif, xanaNonHumanXanatif, xanaMeteore, xanaPowerPlantOverload, xanaElectricSphere,
		xanaWeatherDisaster, xanaToxicGaz, xanaMilitaryLaserSat, xanaZombification, xanaPoltergeist, xanaMonsterMat
	};

	/// <summary>
	/// Every saved setting with its field name, which is also its Config field name.
	/// </summary>
	public static Dictionary<string, LevelPreference> GetAll()
	{
		// This is rebuilt by reflection on every call. A new public static LevelPreference field
		// joins it, and resetToDefault, with no other change.
		Dictionary<string, LevelPreference> all = new Dictionary<string, LevelPreference>();
		// Only public static fields are found, so a private or instance LevelPreference field is
		// left out.
		foreach (FieldInfo field in typeof(SavedPreferences).GetFields(BindingFlags.Public | BindingFlags.Static))
		{
			// The exact type is compared, which keeps attackPrefList out. A field typed as a
			// subclass of LevelPreference would be skipped too.
			if (field.FieldType == typeof(LevelPreference))
			{
				// The key is the field name, so renaming a field changes its Config name. Field
				// names are unique, so Add never meets a duplicate key.
				all.Add(field.Name, (LevelPreference)field.GetValue(null));
			}
		}
		return all;
	}

	/// <summary>
	/// Back to the starting values. The language and the first-launch mark stay, since they are
	/// not settings of the options screen.
	/// </summary>
	public static void resetToDefault()
	{
		foreach (LevelPreference preference in GetAll().Values)
		{
			if (preference != langageID && preference != firstlaunchFinished)
			{
				preference.resetValue();
			}
		}
	}

	/// <summary>
	/// Leaving the pause menu's options: the values are saved and applied to the running game.
	/// </summary>
	public static void chargeInGameScene()
	{
		XMLHandler.sauvegarderPreferences();
		// The stored value is passed to Unity as the index of a quality level.
		QualitySettings.SetQualityLevel(quality.currentValue);
		// With no GameScene instance only the motion blur step is skipped. The save and the
		// quality level have already been applied.
		if (GameScene.Instance != null)
		{
			GameScene.Instance.GetComponent<OptimizationManager>().testAddMotionBlur();
		}
	}
}
