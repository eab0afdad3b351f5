/// <summary>
/// Binds a window's logic to its FScannerIndivPrefab view and passes calls on to it. Every method
/// that takes an FContentPrefab first runs a base ActionsF setup routine on that object, then looks
/// up the FScannerIndivPrefab component on it and stores it in graph. Every other method except the
/// constructor reads graph and forwards a single call to it, some with a fixed true or false
/// argument, and many of those then play the scannerIndivLoad clip through the inherited
/// audioSourceFenetre. graph is the only state this class adds, so a setup method has to run before
/// any forwarding method, or the forward hits a null reference. The open hooks stop the view's
/// animation when opening starts, and restart it with the load sound when opening finishes.
/// </summary>
public class ActionsScannerIndiv : ActionsF {

	/// <summary>
	/// Assigned by each setup method from the window object's components. Because it is public it
	/// can also be set from outside, but the next setup call replaces that value. It stays null
	/// until a setup method runs, and every forwarding method dereferences it without a check.
	/// </summary>
	public FScannerIndivPrefab graph ;

	/// <summary>
	/// Forwards directly to the view and plays no sound, so the view method alone decides the
	/// effect.
	/// </summary>
	public override void __BB_OBFUSCATOR_63(){graph.__BB_OBFUSCATOR_93();
		}
	/// <summary>
	/// This method and the one a few lines down reach the same parameterless view method, so either
	/// entry point has the same effect.
	/// </summary>
	public override void __BB_OBFUSCATOR_34(){graph.__BB_OBFUSCATOR_21();
	}

	/// <summary>
	/// The base setup runs first and the component lookup second. GetComponent returns null when
	/// the object has no FScannerIndivPrefab, and that null is stored without a check, so the
	/// problem only shows up at the next forwarding call.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_117 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Stops the view's animation directly, and no clip is played here.
	/// </summary>
	public override void __BB_OBFUSCATOR_11() {
		graph.StopAnim();
	}

	/// <summary>
	/// Has the same two steps and the same base routine as the overload just above; only the entry
	/// point differs.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_131 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_80() {
		graph.StopAnim();
	}

	/// <summary>
	/// Three methods in this class, this one and two further down, forward to this same view method
	/// with no argument.
	/// </summary>
	public override void __BB_OBFUSCATOR_76(){graph.__BB_OBFUSCATOR_84();
}

	public override void __BB_OBFUSCATOR_54(){
		graph.__BB_OBFUSCATOR_21();
	}
	/// <summary>
	/// Calls base.initialisation, the same base work as the public initialisation override further
	/// down, and then caches the view.
	/// </summary>
	public override void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Shares its view target with another method lower in the class; neither plays a sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_39(){
		graph.__BB_OBFUSCATOR_100();
	}	
	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public override void __BB_OBFUSCATOR_57(){
		graph.__BB_OBFUSCATOR_71();
	}
	/// <summary>
	/// The view call comes first and the clip second. PlayOneShot layers the clip over anything
	/// already playing on audioSourceFenetre instead of cutting it off.
	/// </summary>
	public override void __BB_OBFUSCATOR_21(){
		graph.__BB_OBFUSCATOR_104(false) ;
		// BanqueSonore.Instance is read on every call, so the singleton must exist by then; if
		// Instance is null, reading scannerIndivLoad throws.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Paired with onOpenFinished below, which restarts the animation and plays the load clip.
	/// </summary>
	public override void onOpenStarted() {
		graph.StopAnim();
	}

	/// <summary>
	/// Passes true, while a sibling method further down passes false to the same view method. The
	/// argument is the only difference, and the clip plays in both cases.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_134(){
		graph.__BB_OBFUSCATOR_119(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_50(){
		graph.__BB_OBFUSCATOR_73();
	}
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_90(){
		graph.__BB_OBFUSCATOR_119(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// Counterpart of the forward near the top that passes false to the same view method; both play
	/// the same clip.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_138(){
		graph.__BB_OBFUSCATOR_104(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// A plain forward without sound, like the two methods that follow it in spirit; only the view
	/// method called differs.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_111(){
		graph.__BB_OBFUSCATOR_18() ;
	}
	public virtual void __BB_OBFUSCATOR_115(){
		graph.__BB_OBFUSCATOR_26() ;
	}
	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Has the same body as a method further down: both pass true to the same view method and then
	/// play the load clip.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_129(){
		graph.__BB_OBFUSCATOR_54(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_103(){
		graph.__BB_OBFUSCATOR_49(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_38(){
		graph.__BB_OBFUSCATOR_90(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// This method and a later one reach the same view method, so either entry point can be used.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_13(){graph.__BB_OBFUSCATOR_6();
}

	/// <summary>
	/// Four methods here forward to this one view method, two with true and two with false, and
	/// each is followed by the load clip.
	/// </summary>
	public override void __BB_OBFUSCATOR_15(){
		graph.__BB_OBFUSCATOR_102(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Passes true; a method near the end of the class passes false to the same view method and
	/// plays the same clip.
	/// </summary>
	public override void __BB_OBFUSCATOR_101(){
		graph.__BB_OBFUSCATOR_31(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_136(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_7(){
		graph.__BB_OBFUSCATOR_47();
	}
	public override void __BB_OBFUSCATOR_36(){
		graph.__BB_OBFUSCATOR_102(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_35(){
		graph.__BB_OBFUSCATOR_98(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// Has the same body as an earlier virtual method, so changes to one are not picked up by the
	/// other.
	/// </summary>
	public override void __BB_OBFUSCATOR_47(){
		graph.__BB_OBFUSCATOR_54(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// One of four methods in this class that call the same parameterless view method with no
	/// sound.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_124(){
		graph.__BB_OBFUSCATOR_48() ;
	}
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	/// <summary>
	/// Has the same body as two other methods in this class: all three pass false to the same view
	/// method and then play the clip.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_137(){
		graph.__BB_OBFUSCATOR_61(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_81(){
		graph.__BB_OBFUSCATOR_69(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_141(){
		graph.__BB_OBFUSCATOR_62() ;
	}
	public override void __BB_OBFUSCATOR_89(){
		graph.__BB_OBFUSCATOR_61(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_142(){graph.__BB_OBFUSCATOR_84();
}

	public override void __BB_OBFUSCATOR_75(){
		graph.__BB_OBFUSCATOR_71();
	}

	/// <summary>
	/// Four methods in this class call this view method, three with false and one with true, and
	/// each then plays the load clip.
	/// </summary>
	public override void __BB_OBFUSCATOR_104(){
		graph.__BB_OBFUSCATOR_120(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_95(){
		graph.__BB_OBFUSCATOR_119(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// The public setup entry point. While the base routine runs, graph still holds its previous
	/// value, which is null on first use, and it only points at the new view after the lookup on
	/// the next line.
	/// </summary>
	public override void initialisation (FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Passes false, while a method further down passes true to the same view method; both follow
	/// with the clip.
	/// </summary>
	public override void __BB_OBFUSCATOR_45(){
		graph.__BB_OBFUSCATOR_75(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_105(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_33(){
		graph.__BB_OBFUSCATOR_113(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// This method and a later one both reach the same parameterless view method.
	/// </summary>
	public override void __BB_OBFUSCATOR_69(){
		graph.__BB_OBFUSCATOR_0();
	}

	public virtual void __BB_OBFUSCATOR_116(){
		graph.__BB_OBFUSCATOR_63(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_49(){
		graph.__BB_OBFUSCATOR_103(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	/// <summary>
	/// Passes true; a later method passes false to the same view method.
	/// </summary>
	public override void __BB_OBFUSCATOR_106(){
		graph.__BB_OBFUSCATOR_39(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_121(){
		graph.__BB_OBFUSCATOR_102(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_73(){
		graph.__BB_OBFUSCATOR_100();
	}

	public override void __BB_OBFUSCATOR_30(){
		graph.__BB_OBFUSCATOR_75(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_26(){
		graph.__BB_OBFUSCATOR_61(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Each sound forward follows the same order: the view call completes before the clip is
	/// requested on the same audio source.
	/// </summary>
	public override void __BB_OBFUSCATOR_68(){
		graph.__BB_OBFUSCATOR_30(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_27(){
		graph.__BB_OBFUSCATOR_107();
	}
	public virtual void __BB_OBFUSCATOR_123(){
		graph.__BB_OBFUSCATOR_10(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	/// <summary>
	/// Passes false and then plays the load clip. The audio source comes from ActionsF and is not
	/// declared here.
	/// </summary>
	public override void __BB_OBFUSCATOR_65(){
		graph.__BB_OBFUSCATOR_117(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_66(){
		graph.__BB_OBFUSCATOR_120(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public override void __BB_OBFUSCATOR_93(){
		graph.__BB_OBFUSCATOR_114();
	}

	public override void __BB_OBFUSCATOR_56(){
		graph.__BB_OBFUSCATOR_0();
	}

	public override void __BB_OBFUSCATOR_70(){
		graph.__BB_OBFUSCATOR_47();
	}
	public override void __BB_OBFUSCATOR_28(){
		graph.__BB_OBFUSCATOR_39(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_61(){
		graph.__BB_OBFUSCATOR_60();
	}

	/// <summary>
	/// Another of the four forwards to the same parameterless view method.
	/// </summary>
	public override void __BB_OBFUSCATOR_20(){
		graph.__BB_OBFUSCATOR_48();
	}

	public override void __BB_OBFUSCATOR_25(){
		graph.__BB_OBFUSCATOR_84();
	}
	/// <summary>
	/// Passes false to the view method that an earlier method calls with true.
	/// </summary>
	public override void __BB_OBFUSCATOR_83(){
		graph.__BB_OBFUSCATOR_31(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}public ActionsScannerIndiv(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	public override void __BB_OBFUSCATOR_74(){
		graph.__BB_OBFUSCATOR_48();
	}

	public override void __BB_OBFUSCATOR_82(){
		graph.__BB_OBFUSCATOR_102(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_130(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	/// <summary>
	/// A plain forward; the view method it calls is reached by no other method in this class.
	/// </summary>
	public override void __BB_OBFUSCATOR_10(){
		graph.__BB_OBFUSCATOR_33();
	}
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_88(){
		graph.__BB_OBFUSCATOR_120(true) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public override void __BB_OBFUSCATOR_1(){
		graph.__BB_OBFUSCATOR_9();
	}
	public override void __BB_OBFUSCATOR_72(){
		graph.__BB_OBFUSCATOR_48();
	}
	public virtual void __BB_OBFUSCATOR_132(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public virtual void __BB_OBFUSCATOR_128(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	/// <summary>
	/// Forwards without an argument or a sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_85(){
		graph.__BB_OBFUSCATOR_72();
	}

	public virtual void __BB_OBFUSCATOR_122(){
		graph.__BB_OBFUSCATOR_7();
	}
	public virtual void __BB_OBFUSCATOR_119(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_42(){
		graph.__BB_OBFUSCATOR_46() ;
	}
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// Has the same body as a later virtual method: both pass false and then play the clip.
	/// </summary>
	public override void __BB_OBFUSCATOR_55(){
		graph.__BB_OBFUSCATOR_56(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	public virtual void __BB_OBFUSCATOR_32(){
		graph.__BB_OBFUSCATOR_88();
	}
	public virtual void __BB_OBFUSCATOR_127(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// A plain forward with no sound, so nothing audible marks this call.
	/// </summary>
	public override void __BB_OBFUSCATOR_8(){
		graph.__BB_OBFUSCATOR_17();
	}
	public override void __BB_OBFUSCATOR_94(){
		graph.__BB_OBFUSCATOR_6();
	}
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_20(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
	public virtual void __BB_OBFUSCATOR_110(){
		graph.__BB_OBFUSCATOR_56(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// Resumes the view's animation after onOpenStarted stopped it. The false argument is passed
	/// unchanged to StartAnim, followed by the same load clip the other forwards use.
	/// </summary>
	public override void onOpenFinished() {
		graph.StartAnim(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public virtual void __BB_OBFUSCATOR_145(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	public override void __BB_OBFUSCATOR_31(){
		graph.__BB_OBFUSCATOR_120(false) ;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}

	/// <summary>
	/// A plain forward; like every method here, it throws if no setup method has assigned graph.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_113(){
		graph.__BB_OBFUSCATOR_65();
	}
	/// <summary>
	/// The last of the sound forwards. Like the others, it needs graph from a setup call and
	/// audioSourceFenetre from the base class.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_139(){
		graph.__BB_OBFUSCATOR_64(true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	/// <summary>
	/// As with every setup overload, calling it again with another window object replaces graph, so
	/// later forwards act on the newest view.
	/// </summary>
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject) ;

		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>() ;
	}
}
