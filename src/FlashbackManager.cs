/// <summary>
/// Starts the flashbacks: the level is reset without devirtualising the heroes (RAZ.by_flashback).
/// The solved enigmas of the liaison window lead here under several names. The cinematics have no
/// art in the project, so calling one changes nothing in the game.
/// </summary>
public static class FlashbackManager
{
	public static void launchFlashback()
	{
		RAZ.by_flashback();
	}

	public static void CallCat()
	{
		launchFlashback();
	}

	public static void __BB_OBFUSCATOR_1()
	{
		launchFlashback();
	}

	public static void __BB_OBFUSCATOR_11()
	{
		launchFlashback();
	}

	public static void __BB_OBFUSCATOR_24()
	{
		launchFlashback();
	}

	public static void CallCinematic()
	{
	}

	public static void StartCine()
	{
	}
}
