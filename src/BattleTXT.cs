/*
 * Shows a battle banner and chains the battle flow through its animations: aff records a
 * BattletxtType in btt, sets the text and plays the appear clip. endAnimAppear and
 * endAnimDisappear then branch on btt to start the disappear clip or call back into linkedCS.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleTXT : MonoBehaviour
{
	/// <summary>
	/// Only tourAutre and critic use supplementaryTXT. The four outcome types show a MSG word
	/// framed by dashes. attackName, the default, keeps the current text.
	/// </summary>
	public void aff(BattletxtType bt = BattletxtType.attackName, string supplementaryTXT = "")
	{
		btt = bt;
		gameObject.SetActive(true);
		if (btt == BattletxtType.tourAutre)
		{
			TXT.text = supplementaryTXT;
		}
		if (btt == BattletxtType.critic)
		{
			TXT.text = supplementaryTXT;
		}
		if (btt == BattletxtType.victoire)
		{
			TXT.text = "- " + MSG.getWord("victoire") + " -";
		}
		if (btt == BattletxtType.defaite)
		{
			TXT.text = "- " + MSG.getWord("defaite") + " -";
		}
		if (btt == BattletxtType.egalite)
		{
			TXT.text = "- " + MSG.getWord("egalite") + " -";
		}
		if (btt == BattletxtType.combat)
		{
			TXT.text = "- " + MSG.getWord("combat") + " -";
		}
		anim.Play("battleTxtAppear");
	}

	public void endAnimAppear()
	{
		Debug.Log(string.Concat(new object[]
		{
			"endAnimAppearText ",
			btt,
			" ",
			TXT.text,
			" /// ",
			BattletxtType.attackName
		}));
		if (btt == BattletxtType.tourAutre)
		{
			linkedCS.tourEtape2();
		}
		// Outcome and critic banners fade at 0.7 speed, slower than the combat banner's 1.2.
		if (btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite || btt == BattletxtType.critic)
		{
			GetComponent<Animator>().speed = 700f / 1000f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
		if (btt == BattletxtType.combat)
		{
			GetComponent<Animator>().speed = 1200f / 1000f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
	}

	public void endAnimDisappear()
	{
		if (btt == BattletxtType.combat)
		{
			// The speed goes back to 1 before CombatScene takes over, so the next appear plays at
			// normal pace.
			GetComponent<Animator>().speed = 1f;
			linkedCS.prepareNewTurn();
		}
		if (btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite)
		{
			GetComponent<Animator>().speed = 1f;
			linkedCS.afterResultAnim();
		}
	}

	public BattleTXT()
	{
	}

	public CombatScene linkedCS;

	public BattletxtType btt;

	public Animator anim;

	public Text TXT;
}
