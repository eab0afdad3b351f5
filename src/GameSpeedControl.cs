using UnityEngine;

/// <summary>
/// The game speed (Time.timeScale). In the debug builds, holding the shortcut key runs the game
/// fast until ResetSpeed.
/// </summary>
public static class GameSpeedControl
{
	private static bool debugShortcut;

	private const float fastSpeed = 4f;

	public static void CreateInstance(bool withDebugShortcut, GameObject host)
	{
		debugShortcut = withDebugShortcut;
		ResetSpeed();
	}

	public static void AdjustSpeed(int speed)
	{
		Time.timeScale = speed;
	}

	public static void AdjustSpeedFromCode(float speed)
	{
		Time.timeScale = speed;
	}

	public static void ResetSpeed()
	{
		Time.timeScale = 1f;
	}

	public static void CheckShortcut(KeyCode key)
	{
		if (debugShortcut && Input.GetKey(key))
		{
			Time.timeScale = fastSpeed;
		}
	}
}
