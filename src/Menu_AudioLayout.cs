using UnityEngine;

/// <summary>
/// Audio page of the menu; MenuBase shows it in the audio mode and sets up its first line button.
/// </summary>
public class Menu_AudioLayout : MonoBehaviour
{
	public ButtonLine buttonLine50;

	/// <summary>
	/// Called once the preferences are loaded: the audio preference the game uses, the holomap
	/// noise (this page's line 50), is applied to the running game (in GameScene only).
	/// </summary>
	public static void StartAUDIO()
	{
		BanqueSonore.checkSuperC_noise();
	}
}
