using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The "wait" overlay of the clock: while it is up the game runs fast (the fictional time follows
/// the scaled clock) until XANA can attack, or with untilCheck until its next check is near. Input
/// that would open the pause menu or the terminal is ignored while updating.
/// </summary>
public class FiltreWaitTime : MonoBehaviour
{
	public bool updating;

	public Text texte;

	private bool attendreVerification;

	private const int vitesseAttente = 20;

	public void Display(bool untilAttack, bool untilCheck, string message)
	{
		attendreVerification = untilCheck && !untilAttack;
		gameObject.SetActive(true);
		texte.text = message;
		updating = true;
		GameSpeedControl.AdjustSpeed(vitesseAttente);
	}

	private void Update()
	{
		if (!updating)
		{
			return;
		}
		bool fin = Camps.xana.hasTourActive() || Camps.xana.CanAttackAtAnyTime() || (attendreVerification && Camps.xana.NextCheckIsSoon());
		if (fin || Input.GetKeyDown(KeyCode.Escape))
		{
			updating = false;
			GameSpeedControl.ResetSpeed();
			gameObject.SetActive(false);
		}
	}

	public void __BB_OBFUSCATOR_63(bool untilAttack, bool untilCheck, string message) { Display(untilAttack, untilCheck, message); }
	public void __BB_OBFUSCATOR_73(bool untilAttack, bool untilCheck, string message) { Display(untilAttack, untilCheck, message); }
	public void __BB_OBFUSCATOR_94(bool untilAttack, bool untilCheck, string message) { Display(untilAttack, untilCheck, message); }
	public void __BB_OBFUSCATOR_98(bool untilAttack, bool untilCheck, string message) { Display(untilAttack, untilCheck, message); }
	public void __BB_OBFUSCATOR_125(bool untilAttack, bool untilCheck, string message) { Display(untilAttack, untilCheck, message); }
}
