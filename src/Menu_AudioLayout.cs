using UnityEngine;

/// <summary>
/// Audio page of the menu; MenuBase shows it in the audio mode and sets up its first line button.
/// </summary>
public class Menu_AudioLayout : MonoBehaviour
{
	public ButtonLine buttonLine50;

	/// <summary>
	/// Called once the preferences are loaded. The saved volumes have no store in the code yet
	/// (see Config.musicVolume/sfxVolume/voiceVolume), so there is nothing to apply here.
	/// </summary>
	public static void StartAUDIO()
	{
	}
}
