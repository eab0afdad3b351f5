/*
 * Simulates a power-plant overload counter shown in a window. While an overload attack is active,
 * the charge timer raises decompte by one per tick, and reaching 100 ends the game. Once the
 * attack is gone, the faster discharge timer lowers the counter to zero and then closes the
 * window. Each tick refreshes the text, gauge and animation through updateM.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class ActionsReseauElec : ActionsF
{
	public FReseauElecPrefab graph;

	public MainTimer T_charge = new MainTimer(10f);

	public MainTimer T_decharge = new MainTimer(0.1f);

	public float decompte;



	public override void UpdateTimersFast()
	{
		if (T_decharge.incrementReach())
		{
			// At or below 1 the counter snaps to 0 rather than going negative.
			if (decompte <= 1f)
			{
				decompte = 0f;
				T_decharge.Stop();
				fermer();
			}
			else
			{
				decompte -= 1f;
				if (IsOpen(false))
				{
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
				}
			}
			updateM();
		}
		if (T_charge.incrementReach())
		{
			if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload))
			{
				// A tick starting at 99 or more clamps the counter to exactly 100 and stops both
				// timers before the game over.
				if (decompte >= 99f)
				{
					decompte = 100f;
					T_charge.Stop();
					T_decharge.Stop();
					GameScene.gameOver(MSG.getWord("gameOver_explosion"), true, false);
				}
				else
				{
					decompte += 1f;
					if (IsOpen(false))
					{
						audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
					}
				}
			}
			else
			{
				desactiverCharge();
			}
			updateM();
		}
	}

	public override void raz()
	{
		decompte = 0f;
		T_charge.Stop();
		T_decharge.Stop();
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
	}

	public void majTXT()
	{
		graph.chargeTXT.text = $"{decompte:00}";
		// The vertical scale is decompte/100, so 37 fills 0.37 of the height.
		graph.chargeJauge.transform.localScale = new Vector3(1f, decompte / 100f, 1f);
	}

	public void updateM()
	{
		if (graph.gameObject.activeInHierarchy)
		{
			if (decompte >= 50f)
			{
				graph.animator.Play("elecLoopLinesRed");
			}
			else
			{
				graph.animator.Play("elecLoopLines");
			}
		}
		majTXT();
	}

	public override void onCloseFinished()
	{
	}

	public void activerCharge()
	{
		Debug.LogWarning("///////////////////////////////activerCharge////////////////////");
		// Stopping discharge first keeps the two timers from pushing the counter in opposite
		// directions.
		T_decharge.Stop();
		T_charge.Start();
	}

	public override void onOpenStarted()
	{
		updateM();
	}

	public void desactiverCharge()
	{
		T_charge.Stop();
		T_decharge.Start();
	}

	public ActionsReseauElec(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
