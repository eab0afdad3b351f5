/// <summary>
/// Window showing the state of the Lyoko core in Carthage. The first hit on the core opens it by
/// itself; once a shield breaks, the next hit opens it again. The RAZ routines call it under their
/// several reset names, which all lead to raz.
/// </summary>
public class ActionsCarthageCoreStatus : ActionsF
{
	public FCarthageCoreStatusPrefab graph;

	/// <summary>
	/// Set when a hit has opened the window; ResetOpenedOnce lets the next hit open it again.
	/// </summary>
	public bool openedOnce;

	public bool regenFX;

	public ActionsCarthageCoreStatus(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageCoreStatusPrefab>();
	}

	public override void onOpenStarted()
	{
		updateTimers();
	}

	/// <summary>
	/// Called once the virtual worlds exist, so the core the gauges read is there.
	/// </summary>
	public void InitAfterMV()
	{
		raz();
	}

	public override void updateTimers()
	{
		if (IsOpen(false) && graph != null)
		{
			graph.UpdateGauges();
			graph.regenSign.SetActive(regenFX);
		}
	}

	/// <summary>
	/// A hit on the core: opens the window the first time (without a message when it cannot
	/// open), and with withFX plays the shield sound when a shield has just broken.
	/// </summary>
	public void DoDamageFX(bool shieldBroken = false, bool withFX = false)
	{
		if (!openedOnce)
		{
			openedOnce = true;
			if (!IsOpen(false))
			{
				Execution(false);
			}
		}
		if (withFX && shieldBroken && audioSourceFenetre != null)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonShieldDown);
		}
		updateTimers();
	}

	public void ResetOpenedOnce()
	{
		openedOnce = false;
	}

	public void StartRegenFX()
	{
		regenFX = true;
	}

	public void StopRegenFX()
	{
		regenFX = false;
	}

	public override void raz()
	{
		openedOnce = false;
		regenFX = false;
	}

	public void RAZ_t1() { raz(); }
	public void razStatus() { raz(); }
	public void razStatus_virt() { raz(); }

	/// <summary>
	/// Reset step of the RAZ sequence.
	/// </summary>
	public override void __BB_OBFUSCATOR_41() { raz(); }
}
