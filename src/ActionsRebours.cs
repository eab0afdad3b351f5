using UnityEngine;

public class ActionsRebours : ActionsF {

	/// <summary>
	/// Refreshed by every method below, so it holds the FReboursPrefab of the most recent
	/// FContentPrefab handled. Unity's GetComponent gives null when that object has no such
	/// component, and nothing here checks for it.
	/// </summary>
	public FReboursPrefab graph;
	
	/// <summary>
	/// Defaults are position 0,0, name "unnamed", flag false and size 0,0, all handed straight to
	/// the ActionsF constructor.
	/// </summary>
	public ActionsRebours(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY){
	}
	public virtual void __BB_OBFUSCATOR_32( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_13( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_68( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_40( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_7( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_47( FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_49( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_41( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_45( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_10( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_39( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_64( FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_43( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_27( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_53( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_6( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_12( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_37( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_4( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_3( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_16( FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_5( FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_33( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_17( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_50( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_36( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_22( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	/// <summary>
	/// Keeps the base initialisation behaviour and adds only the graph lookup. The other methods
	/// that chain to base.initialisation behave the same as this one.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_44( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_65( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_51( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_19( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_55( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_15( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_14( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_57( FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
	public override void __BB_OBFUSCATOR_21( FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
}
