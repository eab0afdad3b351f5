/// <summary>
/// Starts the flashbacks: the level is reset without devirtualising the heroes (RAZ.by_flashback).
/// The solved enigmas of the liaison window lead here under several names.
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
		StartCine();
	}

	/// <summary>
	/// The cinematic opens on the real world's voice line (RealWorldStage.CallVoice, which marks
	/// startCineCalled): played once per stage, in a flashback only.
	/// </summary>
	public static void StartCine()
	{
		RealWorldStage.instance.CallVoice();
	}
}
