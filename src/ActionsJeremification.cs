using UnityEngine;

/// <summary>
/// The overrides differ only in which base routine they call, so a change to the shared lookup has
/// to be repeated in every method below to keep them consistent.
/// </summary>
public class ActionsJeremification : ActionsF
{
	/// <summary>
	/// Null until one of the setup methods runs. Unity's GetComponent returns null when the object
	/// has no FJeremificationPrefab, so code reading graph should allow for that.
	/// </summary>
	public FJeremificationPrefab graph;
	
	/// <summary>
	/// Pairs base.initialisation with the component lookup, as eight other methods in this class
	/// do. A change to what base.initialisation expects of fenetreGameObject affects all nine.
	/// </summary>
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		// Placed after the base call, as in every method here, so a component the base routine
		// adds to or removes from fenetreGameObject is already reflected in graph.
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	/// <summary>
	/// Declared virtual rather than override, so a call made through an ActionsF-typed reference
	/// never reaches this body. Only callers that see the object as ActionsJeremification, or a
	/// subclass override, run it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	/// <summary>
	/// All parameters have defaults, so new ActionsJeremification() forwards (0, 0, "unnamed",
	/// false, 0, 0) to ActionsF. No component lookup happens here, so graph stays null until a
	/// setup method is called with a window object.
	/// </summary>
	public ActionsJeremification (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	
	public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	/// <summary>
	/// The named initialisation override follows the same two steps as the others. A null
	/// fenetreGameObject makes the GetComponent call throw if the base call has not already thrown.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
}
