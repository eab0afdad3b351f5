using UnityEngine;

/// <summary>
/// Actions multiscan.
/// </summary>
public class ActionsMultiscan : ActionsF
{
	/// <summary>
	/// In this class, only the methods taking an FContentPrefab set this field. Unity's
	/// GetComponent returns null when the object has no FMultiscanPrefab, so graph can be null
	/// after any of them. It also stays null until one of them runs.
	/// </summary>
	public FMultiscanPrefab graph;


	public override void __BB_OBFUSCATOR_98 () {
		
	}
	public virtual void __BB_OBFUSCATOR_32 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_81 () {
		
	}
	public override void __BB_OBFUSCATOR_42 () {
		
	}
	/// <summary>
	/// This calls base initialisation directly, so it skips this class's own initialisation
	/// override. The end value of graph is the same either way, because the next line repeats that
	/// lookup.
	/// </summary>
	public override void __BB_OBFUSCATOR_22 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_57 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_2 () {
		
	}
	public override void __BB_OBFUSCATOR_82 () {
		
	}
	public override void __BB_OBFUSCATOR_104 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_24 () {
		
	}
	public override void __BB_OBFUSCATOR_101 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_77 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_51 () {
		
	}
	public override void __BB_OBFUSCATOR_47 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_100 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_91 () {
		
	}
	public override void __BB_OBFUSCATOR_97 () {
		
	}
	public override void __BB_OBFUSCATOR_17 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_71 () {
		
	}
	public override void __BB_OBFUSCATOR_21 () {
		
	}
	/// <summary>
	/// Base setup runs first and graph is read afterwards. If the base call throws, graph keeps its
	/// previous value rather than pointing at a half-set-up window.
	/// </summary>
	public override void initialisation (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_18 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_63 () {
		
	}
	public override void __BB_OBFUSCATOR_89 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_69 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_60 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_106 () {
		
	}
	public override void __BB_OBFUSCATOR_59 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_87 () {
		
	}
	public override void __BB_OBFUSCATOR_26 () {
		
	}
	public override void __BB_OBFUSCATOR_0 () {
		
	}
	public override void __BB_OBFUSCATOR_30 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_64 () {
		
	}
	public override void __BB_OBFUSCATOR_85 () {
		
	}
	public override void __BB_OBFUSCATOR_6 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_10 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	/// <summary>
	/// This is another new virtual member rather than an override; a subclass can override it and
	/// still reach this version through base.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_103 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_28 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_94 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_34 () {
		
	}
	/// <summary>
	/// onOpenStarted is overridden with an empty body and no base call, so calling it on this type
	/// does nothing.
	/// </summary>
	public override void onOpenStarted () {
		
	}
	public override void __BB_OBFUSCATOR_84 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_76 () {
		
	}
	public override void __BB_OBFUSCATOR_56 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_58 () {
		
	}
	public override void __BB_OBFUSCATOR_41 () {
		
	}
	public override void __BB_OBFUSCATOR_86 () {
		
	}
	public override void __BB_OBFUSCATOR_83 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_108 () {
		
	}
	public override void __BB_OBFUSCATOR_15 () {
		
	}
	public override void __BB_OBFUSCATOR_3 () {
		
	}
	public override void __BB_OBFUSCATOR_55 () {
		
	}
	public override void __BB_OBFUSCATOR_40 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_73 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_12 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_48 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_61 () {
		
	}
	public override void __BB_OBFUSCATOR_93 () {
		
	}
	public override void __BB_OBFUSCATOR_35 () {
		
	}
	public override void __BB_OBFUSCATOR_9 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_43 () {
		
	}
	public override void __BB_OBFUSCATOR_80 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_78 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_45 () {
		
	}
	/// <summary>
	/// This is a new parameterless virtual that does nothing here; it exists as a point for
	/// subclasses to override.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_13 () {
		
	}
	public override void __BB_OBFUSCATOR_8 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	/// <summary>
	/// Every argument is passed unchanged to the ActionsF constructor, with the same defaults (0,
	/// 0, "unnamed", false, 0, 0). graph is not touched, so a freshly built instance has graph null
	/// until an FContentPrefab method runs.
	/// </summary>
	public ActionsMultiscan (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
		
	}
	/// <summary>
	/// Like 81, this calls base initialisation and then repeats the lookup. Calling either one
	/// leaves graph holding the same component.
	/// </summary>
	public override void __BB_OBFUSCATOR_70 (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_39 () {
		
	}
	public override void __BB_OBFUSCATOR_36 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_38 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	/// <summary>
	/// This is the last method pairing a base call with the lookup. A null fenetreGameObject throws
	/// NullReferenceException at GetComponent, unless the base call fails on it first.
	/// </summary>
	public override void __BB_OBFUSCATOR_33 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_44 (fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}

}
