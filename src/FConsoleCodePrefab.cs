using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Code console window: types ActionsF.consoleCode.textToAdd into texte, one character a frame.
/// </summary>
public class FConsoleCodePrefab : FContentPrefab
{
	public Animator mainAnm;
	public Text texte;

	/// <summary>
	/// Restarts the typing. Text already shown is kept when textToAdd only grew since; when
	/// textToAdd was replaced, the typing starts over.
	/// </summary>
	public void startCR()
	{
		stopCR();
		StartCoroutine("taper");
	}

	public void stopCR()
	{
		StopCoroutine("taper");
	}

	/// <summary>
	/// The procedure's buttons: the type is a ConfigConsoleType name (rvlp, lyoko).
	/// </summary>
	public void callConfigurer(string type)
	{
		ActionsF.consoleCode.configurer((ConfigConsoleType)Enum.Parse(typeof(ConfigConsoleType), type));
	}

	public void callStartingCodeIntro()
	{
		ActionsF.consoleCode.startingCodeIntro();
	}

	public void callPart2()
	{
		ActionsF.consoleCode.part2();
	}

	public void callPart3()
	{
		ActionsF.consoleCode.part3();
	}

	IEnumerator taper()
	{
		string aTaper = ActionsF.consoleCode.textToAdd;
		if (!aTaper.StartsWith(texte.text))
		{
			texte.text = string.Empty;
		}
		while (texte.text.Length < aTaper.Length)
		{
			texte.text += aTaper[texte.text.Length];
			yield return null;
		}
	}
}
