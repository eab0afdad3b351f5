/// <summary>
/// Gates a window's commands on etat and caches the window's FReplikaMapPrefab in graph. Methods
/// taking a bool act when etat is zero and otherwise post a blue or red MSG notice. Methods taking
/// an FContentPrefab run a base setup step and then cache the component, and the rest are empty
/// overrides.
/// </summary>
public class ActionsReplikaMap : ActionsF
{
	public override void __BB_OBFUSCATOR_2()
	{
	}

	public override void __BB_OBFUSCATOR_3()
	{
	}

	public override void __BB_OBFUSCATOR_4()
	{
	}

	public override void __BB_OBFUSCATOR_5()
	{
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public override void __BB_OBFUSCATOR_10()
	{
	}

	public override void __BB_OBFUSCATOR_11()
	{
	}

	public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	/// <summary>
	/// virtual, not override, so this starts a new overridable member at this level.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_15()
	{
	}

	public override void __BB_OBFUSCATOR_16()
	{
	}

	public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_30(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_18()
	{
	}

	public override void onCloseStarted()
	{
	}

	public override void onOpenFinished()
	{
	}

	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_30(string.Empty, MSGcolor.red);
		}
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public ActionsReplikaMap(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public FReplikaMapPrefab graph;
}
