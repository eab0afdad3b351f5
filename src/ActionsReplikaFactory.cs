/// <summary>
/// Gates a window's commands on etat and keeps the window's FReplikaFactoryPrefab component cached
/// in graph. Every method taking a bool has the same shape. When etat is zero it runs an opening
/// step, either ouvrir or an ActionsF routine; otherwise it posts an MSG notice with an empty text
/// in red or blue. Every method taking an FContentPrefab first runs an ActionsF setup routine on
/// that window and only then looks up and stores the component. The parameterless overrides have
/// empty bodies, so the ActionsF behaviour for those members does not run for this class.
/// </summary>
public class ActionsReplikaFactory : ActionsF
{
	public virtual void __BB_OBFUSCATOR_110(bool withErrorMessage = true)
	{
		// etat is compared as an unsigned value against 0U, so every non-zero value, however
		// large, takes the else branch.
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_114(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_50(string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// Empty override: a virtual call to this member, including one made from ActionsF, ends here
	/// with no effect.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_118()
	{
	}

	public virtual void __BB_OBFUSCATOR_122()
	{
	}

	public virtual void __BB_OBFUSCATOR_124(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_125(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		// graph is assigned only after the base step returns, so during that step it still holds
		// its earlier value, which is null before the first setup. GetComponent returns null when
		// the window has no FReplikaFactoryPrefab, and graph then becomes null.
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_126(FContentPrefab fenetreGameObject)
	{
		// Uses the same base step as the initialisation override further down, followed by the
		// same component lookup.
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_127(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_13()
	{
	}

	public virtual void __BB_OBFUSCATOR_77()
	{
	}

	public virtual void __BB_OBFUSCATOR_32(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			// This branch passes MSGcolor.blue, where most sibling methods pass red; the calls are
			// otherwise alike.
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_112(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_115(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_116(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_119(FContentPrefab fenetreGameObject)
	{
		// Empty body, so nothing in ActionsF runs for this member on this class.
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	/// <summary>
	/// Being an override, this body also runs when the object is held through an ActionsF
	/// reference.
	/// </summary>
	public override void __BB_OBFUSCATOR_28(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_43(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_45(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_52(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_21(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_71(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_19()
	{
	}

	public override void __BB_OBFUSCATOR_69(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_50(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_73()
	{
	}

	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_79(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_85()
	{
	}

	public override void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_59()
	{
	}

	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_30(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_70()
	{
	}

	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_74(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_75(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// Opens through ouvrir when etat is zero; otherwise it shows MSG.affDEJAouvert in blue without
	/// opening anything.
	/// </summary>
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

	public override void __BB_OBFUSCATOR_83()
	{
	}

	public override void __BB_OBFUSCATOR_84()
	{
	}

	public override void __BB_OBFUSCATOR_89()
	{
	}

	public override void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_93(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_96(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_97()
	{
	}

	public override void __BB_OBFUSCATOR_99(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_101(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_102()
	{
	}

	public override void __BB_OBFUSCATOR_104()
	{
	}

	/// <summary>
	/// new hides the ActionsF member instead of overriding it. A call through a variable typed
	/// ActionsF runs the base version, and only calls through an ActionsReplikaFactory reference,
	/// or a subclass reference, reach this body.
	/// </summary>
	public new void __BB_OBFUSCATOR_105(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_106(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_107()
	{
	}

	public override void __BB_OBFUSCATOR_108(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_12()
	{
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_18()
	{
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_2()
	{
	}

	public override void __BB_OBFUSCATOR_3()
	{
	}

	/// <summary>
	/// Forwards all six arguments to ActionsF unchanged, with the defaults 0f, 0f, "unnamed",
	/// false, 0 and 0. graph keeps its default of null until a setup method taking an
	/// FContentPrefab runs.
	/// </summary>
	public ActionsReplikaFactory(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_36()
	{
	}

	public override void __BB_OBFUSCATOR_39()
	{
	}

	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	/// <summary>
	/// Runs base initialisation first, then the component lookup. Several other methods in this
	/// class repeat exactly this pair.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	/// <summary>
	/// Empty override, so the ActionsF onCloseStarted does not run for this class.
	/// </summary>
	public override void onCloseStarted()
	{
	}

	/// <summary>
	/// Empty override, so the ActionsF onOpenFinished does not run for this class.
	/// </summary>
	public override void onOpenFinished()
	{
	}

	public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_61()
	{
	}

	public override void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_98(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_31(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_35()
	{
	}

	public override void __BB_OBFUSCATOR_57(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_48(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_92()
	{
	}

	public override void __BB_OBFUSCATOR_55()
	{
	}

	public override void __BB_OBFUSCATOR_58()
	{
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_51()
	{
	}

	public override void __BB_OBFUSCATOR_53()
	{
	}

	/// <summary>
	/// Declared virtual rather than override, so it introduces a new member at this level that
	/// subclasses may override. Its body is empty.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_103()
	{
	}

	public override void __BB_OBFUSCATOR_26()
	{
	}

	public override void __BB_OBFUSCATOR_9()
	{
	}

	public override void __BB_OBFUSCATOR_20(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_31(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_80()
	{
	}

	public override void __BB_OBFUSCATOR_7()
	{
	}

	public new void __BB_OBFUSCATOR_27(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_61();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_88(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
	{
		if (etat == 0U)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_60()
	{
	}

	public override void __BB_OBFUSCATOR_56()
	{
	}

	public override void __BB_OBFUSCATOR_50()
	{
	}

	/// <summary>
	/// Holds the component from the window passed to the most recent setup call. It is null before
	/// any setup, or when that window lacks FReplikaFactoryPrefab. Every method here that takes an
	/// FContentPrefab overwrites it.
	/// </summary>
	public FReplikaFactoryPrefab graph;
}
