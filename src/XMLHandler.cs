using System.Collections.Generic;
using System.IO;
using System.Reflection;

/// <summary>
/// Reads and writes the saved settings in the XML file at VarG.xmlPath, through PreferencesManager
/// (one Config). Each SavedPreferences field goes to the Config field of the same name and the
/// F-key commands to F1command..F8command. Config fields without a preference keep the values
/// last read, so saving does not lose them.
/// </summary>
public static class XMLHandler
{
	private static Config config = new Config();

	public static void sauvegarderPreferences()
	{
		foreach (KeyValuePair<string, LevelPreference> preference in SavedPreferences.GetAll())
		{
			FieldInfo field = typeof(Config).GetField(preference.Key);
			if (field != null && field.FieldType == typeof(int))
			{
				field.SetValue(config, preference.Value.currentValue);
			}
		}
		for (int i = 0; i < FKeyCommandes.liste.Count && i < 8; i++)
		{
			typeof(Config).GetField("F" + (i + 1) + "command").SetValue(config, FKeyCommandes.liste[i].nom);
		}
		PreferencesManager preferencesManager = new PreferencesManager();
		preferencesManager.Content = new Config[] { config };
		Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(VarG.xmlPath)));
		preferencesManager.Save(VarG.xmlPath);
	}

	/// <summary>
	/// Without a file yet, the current values are written as the first one.
	/// </summary>
	public static void chargerPreferences()
	{
		FKeyCommandes.initialisation();
		if (!File.Exists(VarG.xmlPath))
		{
			sauvegarderPreferences();
			return;
		}
		PreferencesManager preferencesManager = PreferencesManager.Load(VarG.xmlPath);
		if (preferencesManager == null || preferencesManager.Content == null || preferencesManager.Content.Length == 0)
		{
			return;
		}
		config = preferencesManager.Content[0];
		foreach (KeyValuePair<string, LevelPreference> preference in SavedPreferences.GetAll())
		{
			FieldInfo field = typeof(Config).GetField(preference.Key);
			if (field != null && field.FieldType == typeof(int))
			{
				preference.Value.currentValue = (int)field.GetValue(config);
			}
		}
		FKeyCommandes.chargerCommandes(config.getStringList());
		if (SavedPreferences.langageID.currentValue < VarG.langagesListe.Count)
		{
			VarG.langage = VarG.langagesListe[SavedPreferences.langageID.currentValue];
		}
	}
}
