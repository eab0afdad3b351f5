/*
 * Runs a window that opens a Lyoko tunnel from Carthage to a chosen sector, with energy cost and a
 * countdown. SelectTunnel closes any current tunnel and stores a target; OpenSelectedTunnel checks
 * and reserves energy, sets a 60 countdown and plays the open animation. OnOpenAnimFinshed opens
 * the target and starts ticking. UpdateTimersFast counts down, and CloseTunnel returns the energy
 * and clears the target. tunnelTarget is the shared state: null means no tunnel is selected or
 * open.
 */
using System;
using UnityEngine;

// Token: 0x0200010A RID: 266
public class ActionsCarthageTunnel : ActionsF
{
	// Token: 0x06000A2A RID: 2602
	public override void onCloseStarted()
	{
		this.CloseTunnel(false);
	}


	// Token: 0x06000A30 RID: 2608
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		this.energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 0, string.Empty);
		this.T_countdown = new MainTimer(0f);
	}


	// Token: 0x06000A32 RID: 2610
	public override void onOpenStarted()
	{
		// Normalized time 1 jumps straight to the last frame, so the window starts in its closed
		// pose.
		this.graph.animator.Play("carthageTunnel_Close", -1, 1f);
		this.graph.raz();
	}


	// Token: 0x06000A40 RID: 2624
	public void SelectTunnel(Territoire a)
	{
		if (GameScene.gProcedures.virtualAccess.etat)
		{
			// Releases the previous target, its energy and the tunnel procedure before switching.
			this.CloseTunnel(false);
			// This rejects unavailable territories, Carthage itself and any non-Lyoko world. A
			// Lyoko territory outside the four below leaves tunnelTarget null, because the line
			// above cleared it.
			if (!a.getIndispo() && a != VarG.carthage && a.getMondeVName().ToLower() == "lyoko")
			{
				GameScene.gProcedures.tunnel.initialiser();
				if (a == VarG.desert)
				{
					this.tunnelTarget = LyokoElement.unique_TunnelDesert;
				}
				else if (a == VarG.montagne)
				{
					this.tunnelTarget = LyokoElement.unique_TunnelMontagne;
				}
				else if (a == VarG.banquise)
				{
					this.tunnelTarget = LyokoElement.unique_TunnelBanquise;
				}
				else if (a == VarG.foret)
				{
					this.tunnelTarget = LyokoElement.unique_TunnelForet;
				}
				this.graph.sectorNameField.text = a.getNomTraduit().ToUpper();
				this.graph.animator.Play("carthageTunnel_Select", -1, 0f);
				MSG.affMultiple(MSG.getWord("tunneldef") + " " + a.getNomTraduit(), MSGcolor.blue);
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
				return;
			}
			MSG.aff("territoireIndispo", MSGcolor.grey);
		}
		else
		{
			GameScene.gProcedures.virtualAccess.msg_pas_init();
		}
	}


	// Token: 0x06000A2F RID: 2607
	public override void Execution(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				this.ouvrir();
				return;
			}
			GameScene.gProcedures.virtualAccess.msg_pas_init();
			return;
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}


	// Token: 0x06000A44 RID: 2628
	public void OnOpenAnimFinshed()
	{
		this.tunnelTarget.Open();
		this.T_countdown.Start();
		this.graph.countdown.startTimerAnm();
	}


	// Token: 0x06000A28 RID: 2600
	public override void UpdateTimersFast()
	{
		// Each timer tick removes one step from the on-screen countdown.
		if (this.T_countdown.incrementReach())
		{
			this.graph.countdown.decrement();
			// The countdown reaching the zero vector closes the tunnel automatically.
			if (this.graph.countdown.timer == Vector3.zero)
			{
				this.CloseTunnel(false);
			}
		}
	}


	// Token: 0x06000A3F RID: 2623
	public override void onCloseFinished()
	{
		Debug.Log("CLOSE FINISHED");
	}


	// Token: 0x06000A34 RID: 2612
	public override void raz()
	{
		base.raz();
		this.graph.countdown.endAll(false, true);
		this.T_countdown.Stop();
	}


	// Token: 0x06000A25 RID: 2597
	public void CloseTunnel(bool withErrorMessage)
	{
		this.graph.countdown.endAll(false, true);
		this.T_countdown.Stop();
		// With no target there is nothing to close, but the countdown and timer above are still
		// stopped.
		if (this.tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.aff("tunnelpasdef", MSGcolor.grey);
			}
			return;
		}
		this.graph.animator.Play("carthageTunnel_Close", -1, 0f);
		// Gives back the energy sent in OpenSelectedTunnel.
		this.energieProfile.rendreEnergie(true, true);
		GameScene.gProcedures.tunnel.terminer(true);
		this.tunnelTarget.Close();
		this.tunnelTarget = null;
	}


	// Token: 0x06000A41 RID: 2625
	public void OnCloseAnimFinished()
	{
	}


	// Token: 0x06000A3C RID: 2620
	public void OpenSelectedTunnel()
	{
		if (this.tunnelTarget == null)
		{
			MSG.aff("tunnelpasdef", MSGcolor.grey);
			return;
		}
		// Reopening an open target is ignored, so energy is not charged twice.
		if (this.tunnelTarget.isOpen)
		{
			return;
		}
		if (this.AskForEnergy())
		{
			// The maintenance cost is sent only after AskForEnergy confirms the same amount is
			// available.
			Camps.lorrizo.energyManager.SendTo(this.energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
			this.graph.countdown.SetTimer(60f, false, this);
			// Shows the timer's y and z parts as two two-digit fields before the animation runs.
			this.graph.countdown.timerField.text = string.Format("{0:00}:{1:00}", this.graph.countdown.timer.y, this.graph.countdown.timer.z);
			this.graph.animator.Play("carthageTunnel_Open", -1, 0f);
			return;
		}
		MSG.aff("pasAssezEnergie", MSGcolor.grey);
	}


	// Token: 0x06000A2E RID: 2606
	public ActionsCarthageTunnel(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}


	// Token: 0x06000A3E RID: 2622
	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}


	public FCarthageTunnelPrefab graph;


	public EnergieNeeder energieProfile;


	/// <summary>
	/// Null when no sector is selected. It is set by SelectTunnel and cleared by CloseTunnel.
	/// </summary>
	public CarthageTunnelElement tunnelTarget;


	/// <summary>
	/// Created with 0 in initialisation. Started when the open animation ends and stopped on close
	/// or raz.
	/// </summary>
	public MainTimer T_countdown;
}
