/*
 * Runs a connection window whose shared flag etatConnexion decides how the window looks and who
 * gives energy back. A manual connection checks and reserves energy through energyManager.SendTo,
 * then starts the "coroutineTimer" coroutine on graph; animConnexionFinished marks the link
 * established. fastconnexion and connexionObligatoire_et_Directe set the connected state at once,
 * with no animation. Disconnection, window close and reboot return the energy held by
 * energieProfile. rendreEnergieConnexionEnCours only returns energy while etatConnexion is still
 * false.
 */
using UnityEngine;

public class ActionsConnexionLyoko : ActionsF
{
	public ActionsConnexionLyoko(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Assigned in initialisation and dereferenced by nearly every other method, so initialisation
	/// must run first.
	/// </summary>
	public FConnexionLyokoPrefab graph;

	public bool etatConnexion;

	public bool autoConnexion;

	/// <summary>
	/// Set back to 0 on every connection start, window close and reboot-driven disconnect.
	/// </summary>
	public int index;

	/// <summary>
	/// coroutineTimer completes the squares from index 0 to nbCarreaux + 5.
	/// </summary>
	public int nbCarreaux;

	/// <summary>
	/// Created in initialisation with the DepensesEnergy.connexionLyoko cost; it holds the energy
	/// reserved for the link until rendreEnergie gives it back.
	/// </summary>
	public EnergieNeeder energieProfile;

	// Energy still held while no link is established belongs to a link whose animation has not
	// finished; it goes back to its camp.
	private void rendreEnergieConnexionEnCours()
	{
		if (!this.etatConnexion && this.energieProfile.getEnergieTotale() > 0)
		{
			this.energieProfile.rendreEnergie(true, true);
		}
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FConnexionLyokoPrefab>();
		this.energieProfile = new EnergieNeeder(DepensesEnergy.connexionLyoko, ActionsF.ContientHologrammeClient.NONE, string.Empty);
		this.graph.grille = GameObject.Find("grillesConnexion3D");
		this.graph.camGrille = GameObject.Find("Camera_GrilleConnexion").GetComponent<Camera>();
		this.graph.grille.SetActive(false);
		this.graph.camGrille.gameObject.SetActive(false);
	}

	public override bool AskForEnergy()
	{
		// Only checks the maintien amount against the lorrizo camp; nothing is reserved here.
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.connexionLyoko.maintien);
	}

	public override void onOpenStarted()
	{
		GameScene.gProcedures.connectLyoko.initialiser();
		this.graph.carreaux.relatedAudioSource = this.audioSourceFenetre;
		this.graph.grille.SetActive(true);
		this.graph.camGrille.gameObject.SetActive(true);
		// An established link skips the animations to their end state (normalized time 1) instead
		// of replaying them.
		if (this.etatConnexion)
		{
			this.graph.carreaux.Complete(false);
			this.graph.toile.Complete(false);
			this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 1f);
		}
		else
		{
			this.graph.carreaux.Raz(false);
			this.graph.toile.Raz(false);
			this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 1f);
		}
	}

	public override void onCloseStarted()
	{
		this.index = 0;
		// The timer is stopped before energy is returned, so a closed window's animation does not
		// keep running while its energy goes back.
		this.graph.StopCoroutine("coroutineTimer");
		this.rendreEnergieConnexionEnCours();
	}

	public void connexion(bool onOFF = false)
	{
		if (this.IsOpen(false))
		{
			// A start request on an already connected link matches neither branch and does
			// nothing.
			if (onOFF && !this.etatConnexion)
			{
				if (this.AskForEnergy())
				{
					this.index = 0;
					MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("activ"), MSGcolor.blue);
					// Stopping before starting keeps a repeated request from running two timers at
					// once.
					this.graph.StopCoroutine("coroutineTimer");
					this.graph.StartCoroutine("coroutineTimer");
					Camps.lorrizo.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
				}
				else
				{
					MSG.aff("pasAssezEnergie", MSGcolor.grey);
				}
			}
			else if (!onOFF)
			{
				// In window state 1 or 2 the animation is rewound: squares and web reset, and the
				// grid plays in reverse from its start (time 0).
				if (this.etat == 1U || this.etat == 2U)
				{
					this.graph.StopCoroutine("coroutineTimer");
					this.graph.carreaux.Raz(true);
					this.graph.toile.Raz(true);
					this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 0f);
				}
				// Energy held by an unfinished link is returned here; an established link returns
				// it below.
				this.rendreEnergieConnexionEnCours();
				if (this.etatConnexion)
				{
					this.energieProfile.rendreEnergie(true, true);
					if (BarreTransfert.moved)
					{
						BarreTransfert.deplacementbarretransf();
					}
					if (ActionsF.connexionLyoko.etat == 1U)
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDeconnectLyoko);
					}
					ActionsF.closeByLyokoDeconnexion();
					MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
					this.etatConnexion = false;
					RealWorldStage.instance.holoManager.DesactiverHolomap(false);
				}
			}
		}
		else
		{
			GameScene.gProcedures.connectLyoko.msg_pas_init();
		}
	}

	/// <summary>
	/// Unlike connexion, this skips the IsOpen check, the AskForEnergy check and the timer, so
	/// energy is sent even when the camp lacks enough.
	/// </summary>
	public void fastconnexion()
	{
		MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("commencer"), MSGcolor.blue);
		Camps.lorrizo.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
		this.etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
		MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);
		RealWorldStage.instance.holoManager.ActiverHolomap(true);
	}

	/// <summary>
	/// Same state change as fastconnexion but without either message.
	/// </summary>
	public void connexionObligatoire_et_Directe()
	{
		Camps.lorrizo.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
		this.etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
		RealWorldStage.instance.holoManager.ActiverHolomap(true);
	}

	/// <summary>
	/// Setting etatConnexion here moves energy return from rendreEnergieConnexionEnCours to the
	/// established-link branch of connexion.
	/// </summary>
	public void animConnexionFinished()
	{
		this.etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
		MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);
		this.graph.toile.Complete(true);
		this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 0f);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConnectLyoko);
		RealWorldStage.instance.holoManager.ActiverHolomap(false);
	}

	public override void raz()
	{
		RealWorldStage.instance.holoManager.DesactiverHolomap(true);
		// With autoConnexion the connected flag survives a reset, although the holomap is still
		// turned off.
		if (!this.autoConnexion)
		{
			this.etatConnexion = false;
		}
	}

	public override void onCloseFinished()
	{
		GameScene.gProcedures.connectLyoko.terminer(true);
		this.graph.grille.SetActive(false);
		this.graph.camGrille.gameObject.SetActive(false);
	}

	public void connexionFromReboot(bool onOFF = false)
	{
		if (onOFF)
		{
			// Reconnecting from a reboot bypasses the energy check and reopens every window.
			this.connexionObligatoire_et_Directe();
			ActionsF.openAllByReboot();
			return;
		}
		// Energy is returned whatever etatConnexion is, unlike connexion, which splits the return
		// between two branches.
		this.energieProfile.rendreEnergie(true, true);
		if (BarreTransfert.moved)
		{
			BarreTransfert.deplacementbarretransf();
		}
		ActionsF.closeAllByReboot();
		this.etatConnexion = false;
		this.index = 0;
		RealWorldStage.instance.holoManager.DesactiverHolomap(false);
	}
}
