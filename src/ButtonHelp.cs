using UnityEngine;

/// <summary>
/// A button of the help assistant (kiwi) window, listed in FKiwiPrefab.listeBTN. Opening the
/// window puts the assistant back on its first page.
/// </summary>
public class ButtonHelp : MonoBehaviour
{
	public static void initialisation()
	{
		ActionsF.kiwi.pageActuelle = 1;
	}

	public static void __BB_OBFUSCATOR_0()
	{
	}

	public static void __BB_OBFUSCATOR_1()
	{
	}

	public static void __BB_OBFUSCATOR_2()
	{
	}

	public static void __BB_OBFUSCATOR_9()
	{
	}

	public static void __BB_OBFUSCATOR_14()
	{
	}

	public static void __BB_OBFUSCATOR_21()
	{
	}

	public static void __BB_OBFUSCATOR_27()
	{
	}

	public static void __BB_OBFUSCATOR_32()
	{
	}

	public static void __BB_OBFUSCATOR_45()
	{
	}

	public static void __BB_OBFUSCATOR_50()
	{
	}

	public static void __BB_OBFUSCATOR_56()
	{
	}

	public static void __BB_OBFUSCATOR_77()
	{
	}

	public static void __BB_OBFUSCATOR_79()
	{
	}
}
