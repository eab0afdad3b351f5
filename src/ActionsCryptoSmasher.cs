/*
 * Drives a code-cracking window. configurer checks the target's state and the available energy,
 * reserves energy, then calls calculer, which resets the progress counters and starts T_Crypto.
 * Each timer step in UpdateTimersFast scrambles the unlocked digits and locks one more digit of
 * currentCode about every ten steps. After the fifth digit, endCalcul unlocks the configured
 * target, returns the energy and completes the procedure. Progress, code and configuration are
 * static, so all instances share them.
 */
using UnityEngine;

public class ActionsCryptoSmasher : ActionsF
{
	public FCryptoSmasherPrefab graph;

	/// <summary>
	/// 1 makes endCalcul unlock satellite control and 2 the current inhibitor; configurer sets it
	/// only after reserving energy.
	/// </summary>
	public static int configurationID;

	public static EnergieNeeder energieProfile;

	/// <summary>
	/// Number of digits already locked, from 0 to 5; digits at or past this position keep
	/// scrambling.
	/// </summary>
	private static int numeroChiffreEnCalcul;

	/// <summary>
	/// Timer steps since calculer; digit k locks once this reaches 10k+10.
	/// </summary>
	private static int index;

	public MainTimer T_Crypto = new MainTimer(0.09f);

	public static string currentCode = "00000";

	public override void onOpenStarted()
	{
		graph.crypto3D.SetActive(value: true);
		graph.animTexte.Play("locatorTextAnm", -1, 0f);
		graph.animTexte.speed = 0f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		foreach (UnityEngine.UI.Image listeChiffre in graph.listeChiffres)
		{
			listeChiffre.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0", true);
		}
	}

	public ActionsCryptoSmasher(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public void endCalcul()
	{
		Debug.Log("endCalcul");
		graph.animCrypto.Play("cryptoIdle", -1, 0f);
		graph.animTexte.speed = 1f;
		graph.animTexte.Play("locatorTextIdleBlink");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (configurationID)
		{
		case 1:
			ActionsF.satControl.Debloquer();
			break;
		case 2:
			ActionsF.inhibiteurs.unlockCurrent();
			break;
		}
		energieProfile.rendreEnergie(true, true);
		T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.terminer(true);
	}

	public override void UpdateTimersFast()
	{
		// Nothing changes on frames where T_Crypto has not reached its increment.
		if (!T_Crypto.incrementReach())
		{
			return;
		}
		int num;
		for (int i = 0; i < graph.listeChiffres.Count; i++)
		{
			if (i >= numeroChiffreEnCalcul)
			{
				num = Random.Range(0, 10);
				graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s" + num, true);
			}
		}
		// Integer Random.Range excludes 10, so num is 0 to 9 and each unlocked digit has a 1-in-10
		// chance to show the b0 sprite this step.
		for (int j = 0; j < graph.listeChiffres.Count; j++)
		{
			num = Random.Range(0, 10);
			if (j >= numeroChiffreEnCalcul && num == 0)
			{
				graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_b" + num, true);
			}
		}
		// Example: with two digits locked, digit 2 locks when index reaches 30 and shows its
		// character from currentCode as an o sprite. listeChiffres and currentCode must hold at
		// least five entries.
		if (index >= numeroChiffreEnCalcul * 10 + 10)
		{
			num = Random.Range(0, 10);
			graph.listeChiffres[numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_o" + currentCode.Substring(numeroChiffreEnCalcul, 1), true);
			numeroChiffreEnCalcul++;
			// The fifth lock plays no confirm sound here because endCalcul plays the completion
			// sound.
			if (numeroChiffreEnCalcul != 5)
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
			}
		}
		else
		{
			ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
		}
		if (numeroChiffreEnCalcul == 5)
		{
			ActionsF.cryptoSmasher.endCalcul();
		}
		else
		{
			// Not advanced on the finishing step; endCalcul stops T_Crypto there.
			index++;
		}
	}

	public void tryValidateDirect(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			// A matching code completes at once, with the same unlock and energy return as the end
			// of the animation.
			if (a == currentCode)
			{
				endCalcul();
			}
			else
			{
				ActionsAnomalie.executionMultiple(MSG.getWord("valeurIncorrecte"), MSG.getWord("invalidateCodeCrypto"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}

	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}

	public override void onCloseFinished()
	{
		// Closing mid-calculation gives back the reserved energy, stops the procedure and restores
		// the idle visuals.
		energieProfile.rendreEnergie(true, true);
		T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.stopper(true);
		foreach (UnityEngine.UI.Image listeChiffre in graph.listeChiffres)
		{
			listeChiffre.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0", true);
		}
		graph.animCrypto.Play("cryptoIdle");
		graph.animTexte.speed = 0f;
		graph.crypto3D.SetActive(value: false);
	}

	public void calculer()
	{
		// Fixed five-character code, matching the five digits the timer loop locks.
		currentCode = "50618";
		GameScene.gProcedures.cryptosmasher.initialiser();
		index = 0;
		numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 1f;
		graph.animTexte.Play("locatorTextAnm", -1, 0f);
		graph.animCrypto.Play("cryptoAnm", -1, 0f);
		T_Crypto.Start();
	}

	public void configurer(int a)
	{
		// Nothing is configured while the window's etat is 0, and values of a other than 1 or 2 do
		// nothing.
		if (ActionsF.cryptoSmasher.etat == 0)
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
			return;
		}
		switch (a)
		{
		case 1:
			if (ActionsF.satControl.etat == 1)
			{
				if (!ActionsF.satControl.debloquage)
				{
					if (AskForEnergy())
					{
						// Energy is reserved through energieProfile so that endCalcul or
						// onCloseFinished can return it.
						Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
						configurationID = a;
						calculer();
					}
					else
					{
						MSG.aff("pasAssezEnergie", MSGcolor.grey);
					}
				}
				else
				{
					MSG.aff("controleSatDejaDebloq", MSGcolor.grey);
				}
			}
			else
			{
				MSG.aff("controleSatPasOuvert", MSGcolor.grey);
			}
			break;
		case 2:
			if (GameScene.gProcedures.inhibiteurs.isActivated())
			{
				if (ActionsF.inhibiteurs.t.inhbiteursActifs)
				{
					if (AskForEnergy())
					{
						Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
						configurationID = a;
						calculer();
					}
					else
					{
						MSG.aff("pasAssezEnergie", MSGcolor.grey);
					}
				}
				else
				{
					MSG.aff("inhibDejaDesactives", MSGcolor.grey);
				}
			}
			else
			{
				GameScene.gProcedures.inhibiteurs.msg_pas_init();
			}
			break;
		}
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FCryptoSmasherPrefab>();
		// energieProfile is static, so each initialisation replaces the shared profile.
		energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		graph.init();
		graph.crypto3D.SetActive(value: false);
	}
}
