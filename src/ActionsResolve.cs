/*
 * Manages windows whose content is an FResolvePrefab, keeping each instance registered by an
 * initialisation method in the shared static list liste. The static routines that take a color
 * scan that list in order for the first instance whose etat is 0. They open it, store the color in
 * colorT, pick an icon and background sprite from that key, then run one finishing call. Instance
 * overrides pass lifecycle events on to the prefab's timer and icon objects. onCloseStarted resets
 * colorT to "green", and getWindowName and isThereYellowOpened read colorT. An instance must be
 * initialised before any member that touches graph runs, because graph is assigned only there.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine;
using System.Runtime;
using UnityEngine.EventSystems;

/// <summary>
/// Each instance is tied to one FResolvePrefab through graph. The static members work on all
/// registered instances together through liste.
/// </summary>
public class ActionsResolve : ActionsF {

	
	/// <summary>
	/// When this is false, every static routine that takes a color string returns at once and opens
	/// nothing. The list is still filled and can still be cleared.
	/// </summary>
	public static bool activation=true;
	/// <summary>
	/// Holds instances in the order they were registered. Because the open loops stop at the first
	/// match, that order decides which window a call reuses. In this class, entries are removed
	/// only by the static methods that call liste.Clear.
	/// </summary>
	public static List<ActionsResolve> liste = new List<ActionsResolve>();
	
	/// <summary>
	/// Assigned only by the initialisation methods through an "as" cast. If the content passed in
	/// is not an FResolvePrefab, graph is null and the following graph.ac assignment throws.
	/// </summary>
	public FResolvePrefab graph;
	
	/// <summary>
	/// Holds the key the open routines switch on. getWindowName maps "blue" and "yellow" to special
	/// names and any other value to the default name. Starts as "green" and goes back to "green" in
	/// onCloseStarted.
	/// </summary>
	public string colorT="green";

	/// <summary>
	/// Stops the prefab's timer through razTimer once closing has completed. This mirrors
	/// onOpenFinished, which starts the timer.
	/// </summary>
	public override void onCloseFinished() {
		graph.razTimer();
	}

	/// <summary>
	/// Empties the registry without closing any window or touching graph. After this, the open
	/// routines find no candidate until instances are initialised again.
	/// </summary>
	public static void __BB_OBFUSCATOR_7() {
		liste.Clear();
	}

	public override void __BB_OBFUSCATOR_51() {
		graph.__BB_OBFUSCATOR_17();
	}

	public static void __BB_OBFUSCATOR_85() {
		liste.Clear();
	}

	/// <summary>
	/// Any colorT value that neither case matches falls through to the final MSG call.
	/// </summary>
	public string __BB_OBFUSCATOR_80(){
		switch(colorT){
            	case "xana":return MSG.__BB_OBFUSCATOR_0("_DistanceY");
            	case "carthageTunnel_Close":return MSG.__BB_OBFUSCATOR_116("clone_polymorphe");
        }return MSG.__BB_OBFUSCATOR_0("franz");
	}

	/// <summary>
	/// Sets a fixed icon combination: Exchange hidden, EarthCode and Normal shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_104() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(true);
	}

	public override void __BB_OBFUSCATOR_40() {
		graph.__BB_OBFUSCATOR_35();

	}

	/// <summary>
	/// Hides all three icons, so no icon is visible until later code, such as the colorT switch in
	/// executionMultiple, turns one on.
	/// </summary>
	public override void onOpenCall() 
    {
        graph.iconExchange.SetActive(false);
        graph.iconEarthCode.SetActive(false);
        graph.iconNormal.SetActive(false);
    }

    public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

   

    public override void __BB_OBFUSCATOR_43() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(false);
		graph.iconNormal.SetActive(true);
	}

    /// <summary>
    /// Opens the first free registered window and styles it for color. Example: liste holds A (etat
    /// 1), B (etat 0) and C (etat 0), and color is "blue". A is skipped. B is opened, gets colorT
    /// "blue", shows iconEarthCode and gets the earthCode background, and the loop stops, so C is
    /// untouched. An empty list, or one with no etat of 0, changes nothing.
    /// </summary>
    public static void executionMultiple(string color)
    {
        if (activation)
        {
            for (int i = 0; i < liste.Count; i++)
            {
                // Only instances whose etat equals 0 are candidates. The value is compared as
                // uint.
                if (liste[i].etat == (uint)0)
                {
                    // ouvrir runs before colorT is assigned, so anything it reads from colorT
                    // still holds the previous value.
                    liste[i].ouvrir();
                    liste[i].colorT = color;
                    // Only the matching icon is switched on here, and the other two keep their
                    // current state. Example: for "red", the default case changes neither icon nor
                    // sprite, yet colorT stays "red", so getWindowName returns the default name.
                    switch (liste[i].colorT)
                    {
                        case "blue":
                            liste[i].graph.iconEarthCode.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
                            break;
                        case "green":
                            liste[i].graph.iconNormal.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
                            break;
                        case "yellow":
                            liste[i].graph.iconExchange.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
                            break;
                        default:

                            break;
                    }
                    // Runs after colorT and the sprite are set, so it sees the new key.
                    liste[i].UpdateName();

                    // Stops at the first free instance, so each call opens at most one window.
                    break;

                }
            }
        }
    }

	/// <summary>
	/// Has the same shape as executionMultiple but switches on other keys, and its final call sets
	/// the icons after the switch has run.
	/// </summary>
	public static void __BB_OBFUSCATOR_22(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "franz":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "\n":
						liste[i].graph.iconNormal.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				default:
						break;
				
				
				}
				
				
					// Overrides the icons set by the switch. Example: for color "\n", iconNormal
					// is turned on and then hidden again here, leaving only iconExchange visible.
					// The background sprite chosen by the switch stays.
					liste[i].__BB_OBFUSCATOR_48();	
					break;
				
				}
			
			}
			
		}
	}

	/// <summary>
	/// The loop starts at index 1, so the first registered instance is never picked. With a single
	/// entry in liste, nothing opens.
	/// </summary>
	public static void __BB_OBFUSCATOR_73(string color)
	{
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0)
				{
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT)
				{
					case "FXAA":
						liste[i].graph.iconEarthCode.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "Light":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
					case "modif voix":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
				
					// Leaves only iconNormal visible whatever case matched, so the switch's
					// lasting effect is the background sprite.
					liste[i].__BB_OBFUSCATOR_43();	
					break;
				
				}
			}
		}
	}

	public static void __BB_OBFUSCATOR_121(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "manta_franz":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "2DxFX/Standard/Blur":
						liste[i].graph.iconNormal.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
					case "_Zoom":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			
			}
			
		}
	}

	public static void __BB_OBFUSCATOR_84(string color) {
		if (activation)
		{
			for(int i=1; i<liste.Count; i++)
			{
				if(liste[i].etat==(uint)0)
				{
                    liste[i].ouvrir();
   					liste[i].colorT=color;
				
				switch(liste[i].colorT){
					case "crbTXT_end":
						liste[i].graph.iconEarthCode.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "sps_phoneLocPortraits_":
						liste[i].graph.iconNormal.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
					case "barreTransfert_btn1":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
					
					liste[i].__BB_OBFUSCATOR_43();	
					break;
				
				}
			}
			
		}
	}

	public static void __BB_OBFUSCATOR_59(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {

				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "carthageSensorsEmptyNoLoop":
						liste[i].graph.iconEarthCode.SetActive (false);liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "seuilDegats":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
					case " - ":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			
			}
			
		}
	}

	public override void __BB_OBFUSCATOR_74() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(true);
	}

	public string __BB_OBFUSCATOR_47(){
		switch(colorT){
            	case "RazAttaqueTour":return MSG.getWName(": ");
            	case "_ClipLeft":return MSG.__BB_OBFUSCATOR_89("x");
	}return MSG.__BB_OBFUSCATOR_89("franz");
        }

	public static void __BB_OBFUSCATOR_9() {
		liste.Clear();
	}

	/// <summary>
	/// Scans from index 0 and ends with UpdateName, as executionMultiple does, but its switch
	/// matches a different set of keys.
	/// </summary>
	public static void __BB_OBFUSCATOR_75(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0)
				{
                    liste[i].ouvrir();
                    liste[i].colorT = color;
					switch(liste[i].colorT){
					
						case "configurationXanaEarth":
							liste[i].graph.iconEarthCode.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
							break;
						case "_OffsetY":
							liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
							break;
						case "arrete d'harceler":
							liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
							break;
					default:
							
							break;
					
					}
						liste[i].UpdateName();

                    break;

                }
			}
		}
	}

	public override void __BB_OBFUSCATOR_62() {
		graph.__BB_OBFUSCATOR_17();
		
	}

	/// <summary>
	/// Sets a key that getWindowName does not match, so the default name applies afterwards.
	/// </summary>
	public override void __BB_OBFUSCATOR_1() {
		colorT="_MainTex2";
	}

	/// <summary>
	/// Resets the prefab timer, the same effect as onCloseFinished.
	/// </summary>
	public override void __BB_OBFUSCATOR_12() {
		graph.razTimer();
	}

	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public static void __BB_OBFUSCATOR_34() {
		liste.Clear();
	}

	public static void __BB_OBFUSCATOR_24(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				liste [i].__BB_OBFUSCATOR_23();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "\n":
						liste[i].graph.iconEarthCode.SetActive (true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "Deserialization Error : Couldn't cast the node to the appropriate type - GridGenerator":
						liste[i].graph.iconNormal.SetActive(true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "origin is NaN":
						liste[i].graph.iconExchange.SetActive(true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
					// Shows all three icons after the switch, whichever background was chosen.
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			}
		}
	}

	public string __BB_OBFUSCATOR_126(){
		switch(colorT){
            	case "Chromatic Aberration Spectrum Lookup":return MSG.__BB_OBFUSCATOR_48("jeremy");
            	case " at ":return MSG.__BB_OBFUSCATOR_27("dLight_sunset");
        }return MSG.__BB_OBFUSCATOR_27("yellow_1");
	}

	/// <summary>
	/// Resetting to "green" here means isThereYellowOpened stops counting this window as soon as
	/// closing begins, before onCloseFinished runs.
	/// </summary>
	public override void onCloseStarted() {
		colorT = "green";
	}

	public static bool __BB_OBFUSCATOR_46() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT=="authorDESCR") {
				return false;
			}
		}
		return false;
	}

	public static void __BB_OBFUSCATOR_16() {
		liste.Clear();
	}

	/// <summary>
	/// Only drops the references held in liste. Windows stay as they are, and each instance keeps
	/// its graph link.
	/// </summary>
	public static void razAll() {
		liste.Clear();
	}

	public override void __BB_OBFUSCATOR_41() {
		colorT = "_Lut3D";
	}

	public string __BB_OBFUSCATOR_68(){
		switch(colorT){
            	case "//":return MSG.getWName("kankrelat");
            	case "Player":return MSG.getWName("Z");
        }return MSG.__BB_OBFUSCATOR_0("aelita");
	}

	public override void __BB_OBFUSCATOR_8() {
		colorT = "matercodeCarthage";
	}

	public override void __BB_OBFUSCATOR_3() {
		graph.iconExchange.SetActive(true);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(false);
	}

	/// <summary>
	/// Returns false as soon as any registered instance holds the given key, and true otherwise,
	/// including when liste is empty.
	/// </summary>
	public static bool __BB_OBFUSCATOR_88() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT==".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n") {
				return false;
			}
		}
		return true;
	}

	public static void __BB_OBFUSCATOR_32() {
		liste.Clear();
	}

	public string __BB_OBFUSCATOR_13(){
		switch(colorT){
            	case "indispo":return MSG.__BB_OBFUSCATOR_48("realPointerAnimate");
            	case "commencer":return MSG.__BB_OBFUSCATOR_116("tourZoneVirt");
        }return MSG.__BB_OBFUSCATOR_48(" + ");
	}

	public override void __BB_OBFUSCATOR_28() {
		graph.__BB_OBFUSCATOR_29();
	}

	public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public string __BB_OBFUSCATOR_99(){
		switch(colorT){
            	case "Sprites/Default":return MSG.__BB_OBFUSCATOR_116("anomaly");
            	case "terrainSurvol":return MSG.__BB_OBFUSCATOR_89("+++ AstarPath Component Destroyed - Cleaning Up Pathfinding Data +++");
        }return MSG.__BB_OBFUSCATOR_116(" ");
	}

	public static void __BB_OBFUSCATOR_52() {
		liste.Clear();
	}

	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public string __BB_OBFUSCATOR_15(){
		switch(colorT){
            	case "le monstre appelle les autres monstres présents sur le territoire":return MSG.__BB_OBFUSCATOR_116("CLIP_TWO");
            	case "_Alpha":return MSG.__BB_OBFUSCATOR_0("</color>");
        }return MSG.__BB_OBFUSCATOR_48("Ambient Occlusion");
	}

	public static void __BB_OBFUSCATOR_124(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				liste [i].__BB_OBFUSCATOR_23();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case " / objectifAlternatif ":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
					case "keyboardInput_Left":
						liste[i].graph.iconNormal.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
					case "mvoix_set":
						liste[i].graph.iconExchange.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_48();	
					break;
				
				}
			
			}
			
		}
	}

	/// <summary>
	/// Scans every registered instance and returns true at the first one whose colorT is "yellow".
	/// Only executionMultiple assigns "yellow" here, and onCloseStarted clears it, so a window
	/// counts from that open until its close starts. An empty list gives false.
	/// </summary>
	public static bool isThereYellowOpened() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT=="yellow") {
				return true;
			}
		}
		return false;
	}

	public override void __BB_OBFUSCATOR_31() {
		graph.__BB_OBFUSCATOR_1();
	}

	public override void __BB_OBFUSCATOR_58() {
		colorT = "agrandImpo";
	}

	public override void __BB_OBFUSCATOR_14() {
		graph.__BB_OBFUSCATOR_24();
	}

	public static void __BB_OBFUSCATOR_0() {
		liste.Clear();
	}

	public static void __BB_OBFUSCATOR_5(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_61();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case " ":
						liste[i].graph.iconEarthCode.SetActive (true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "FPSToggle":
						liste[i].graph.iconNormal.SetActive(true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case ": ":
						liste[i].graph.iconExchange.SetActive(false);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			
			}
			
		}
	}

	/// <summary>
	/// Shows Exchange and Normal and hides EarthCode.
	/// </summary>
	public override void __BB_OBFUSCATOR_4() {
		graph.iconExchange.SetActive(true);
		graph.iconEarthCode.SetActive(false);
		graph.iconNormal.SetActive(true);
	}

	/// <summary>
	/// Declared virtual here rather than as an override, so subclasses may replace this icon
	/// combination.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_125() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(false);
	}

	public static void __BB_OBFUSCATOR_116() {
		liste.Clear();
	}

	public static void __BB_OBFUSCATOR_113(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "william":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case " (erodeIterations+erosionFirstTag > 31)":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "_OffsetX":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			}
		}
	}

	public override void __BB_OBFUSCATOR_87() {
		graph.__BB_OBFUSCATOR_27();
	}

	public static void __BB_OBFUSCATOR_72() {
		liste.Clear();
	}

	/// <summary>
	/// Starts the prefab timer, the same action as onOpenFinished.
	/// </summary>
	public override void __BB_OBFUSCATOR_54() {
		graph.startTimer();
	}

	public static void __BB_OBFUSCATOR_91() {
		liste.Clear();
	}

	/// <summary>
	/// Passes every argument unchanged to the ActionsF constructor. The defaults give position 0,0,
	/// the name "unnamed" and sizes of 0.
	/// </summary>
	public ActionsResolve(float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false, int sizeX=0, int sizeY=0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
	}

    public override void __BB_OBFUSCATOR_76() {
		colorT = "aelita";
	}

	public override void __BB_OBFUSCATOR_42() {
		colorT = "meduse";
	}

	public static void __BB_OBFUSCATOR_23(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				liste [i].ouvrir();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "Closed":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "DITHER_ORDERED":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "translat.":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_39();	
					break;
				
				}
			
			}
			
		}
	}

	public static void __BB_OBFUSCATOR_102(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_61();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "logoTerritoireWait":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "lyokoConquerorDESCR":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "_FOG_DODGE":
						liste[i].graph.iconExchange.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_48();	
					break;
				
				}
			}
		}
	}

	public static void __BB_OBFUSCATOR_30(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_61();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "yumi":
						liste[i].graph.iconEarthCode.SetActive (true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "_Distortion":
						liste[i].graph.iconNormal.SetActive(false);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "_WaveTimeY":
						liste[i].graph.iconExchange.SetActive(false);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			
			}
			
		}
	}

	public string __BB_OBFUSCATOR_107(){
		switch(colorT){
            	case "Invalid tile coordinates (z < 0)":return MSG.__BB_OBFUSCATOR_116(" ");
            	case " ":return MSG.__BB_OBFUSCATOR_116(" ");
	}return MSG.getWName("100%");
	}

	public override void __BB_OBFUSCATOR_50() {
		colorT = "Graph contains no nodes";
	}

	public override void __BB_OBFUSCATOR_105() {
		colorT = "transfimpo";
	}

	public override void __BB_OBFUSCATOR_98() {
		graph.__BB_OBFUSCATOR_19();

	}

	public override void __BB_OBFUSCATOR_11() {
		colorT = "erreurCoord";
	}

	public static bool __BB_OBFUSCATOR_44() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT=="endTeleport to ") {
				return false;
			}
		}
		return false;
	}

	public static void __BB_OBFUSCATOR_29(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				liste [i].ouvrir();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "_WaveTimeY":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "_Alpha":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "carthageTunnel_Close":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_43();	
					break;
				
				}
			
			}
			
		}
	}

	public override void __BB_OBFUSCATOR_57() {
		graph.__BB_OBFUSCATOR_2();
	}

	public static void __BB_OBFUSCATOR_20(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {

				((ActionsF)liste[i]).__BB_OBFUSCATOR_61();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "_Alpha":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "RTCam_Strategic":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "Some graph(s) has thrown an exception during GetNodes, or some graph(s) have deserialized more or fewer nodes than were serialized":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_43();	
					break;
				
				}
			}
		}
	}

	public override void __BB_OBFUSCATOR_83() {
		graph.startTimer();
	}

	public string __BB_OBFUSCATOR_67(){
		switch(colorT){
            	case "_Inside":return MSG.__BB_OBFUSCATOR_116("red");
            	case "This should not happen! Make sure you are not overriding the OnEnable function":return MSG.__BB_OBFUSCATOR_48("symbole_clone");
        }return MSG.__BB_OBFUSCATOR_27("{0:D2}:{1:D2}:{2:D2}");
	}

	public override void __BB_OBFUSCATOR_26() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(true);
	}

	public static void __BB_OBFUSCATOR_39(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {

				liste [i].__BB_OBFUSCATOR_23();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "green":
						liste[i].graph.iconEarthCode.SetActive (false);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
						case "aelita":
						liste[i].graph.iconNormal.SetActive(true);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
						case "orange":
						liste[i].graph.iconExchange.SetActive(false);
						liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_48();	
					break;
				
				}
			}
			
		}
	}

	public static bool __BB_OBFUSCATOR_66() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT=="w") {
				return true;
			}
		}
		return true;
	}

	public override void __BB_OBFUSCATOR_97() {
		graph.__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_94() {
		colorT = "no towerID found";
	}

	public override void __BB_OBFUSCATOR_89() {
		colorT = " dévirtualisé par le radius du MAZE en fermeture";
	}

	public string __BB_OBFUSCATOR_53(){
		switch(colorT){
            	case "Enable Screen Edge Movement":return MSG.__BB_OBFUSCATOR_0("'");
            	case "lorrizo":return MSG.__BB_OBFUSCATOR_89("2DxFX/Standard/Pattern");
        }return MSG.__BB_OBFUSCATOR_89("pictureViewer");
	}

	public string __BB_OBFUSCATOR_61() {
		switch (colorT) {
            	case "_NoiseSpeed":return MSG.__BB_OBFUSCATOR_48("tour");
            	case ": ":return MSG.__BB_OBFUSCATOR_116("UnityEngine.");
    	}return MSG.__BB_OBFUSCATOR_0("_2dxFX_Lightning2TXT");
	}

	public override void __BB_OBFUSCATOR_92() {
		graph.startTimer();
	}

	public string __BB_OBFUSCATOR_108(){
		switch(colorT){
            	case "selected":return MSG.__BB_OBFUSCATOR_27("discord");
            	case "Combined mesh":return MSG.__BB_OBFUSCATOR_0("noScannerSelected");
        }return MSG.__BB_OBFUSCATOR_116("_ClipLeft");
	}

	/// <summary>
	/// Resets the prefab timer through razTimer.
	/// </summary>
	public override void __BB_OBFUSCATOR_35() {
		graph.razTimer();
	}

	/// <summary>
	/// Virtual registration variant. Like the others, it links graph and appends to liste with no
	/// duplicate check.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_117(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
    
	}

    

    public static void __BB_OBFUSCATOR_38() {
		liste.Clear();
	}

	public override void __BB_OBFUSCATOR_55(){
		graph.__BB_OBFUSCATOR_12();

	}

	public string __BB_OBFUSCATOR_70(){
		switch(colorT){
            	case "aelita":return MSG.__BB_OBFUSCATOR_27("_From");
            	case "retrieveData":return MSG.__BB_OBFUSCATOR_48("obj_bridge");
        }return MSG.__BB_OBFUSCATOR_89("xana");
	}

	/// <summary>
	/// Shows only the Exchange icon. Several static open routines call this last, so it decides the
	/// final icon state for them.
	/// </summary>
	public override void __BB_OBFUSCATOR_48() {
		graph.iconExchange.SetActive(true);
		graph.iconEarthCode.SetActive(false);
		graph.iconNormal.SetActive(false);
	}

	public static void __BB_OBFUSCATOR_25(string color) {
		if (activation)
		{
			for (int i=1; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {
				
				((ActionsF)liste[i]).__BB_OBFUSCATOR_70();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "debug":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "_Distance":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "_Wind2":
						liste[i].graph.iconExchange.SetActive(true); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_45();	
					break;
				
				}
			
			}
			
		}
	}

	

	public static void __BB_OBFUSCATOR_63() {
		liste.Clear();
	}

	public override void __BB_OBFUSCATOR_93() {
		graph.iconExchange.SetActive(false);
		graph.iconEarthCode.SetActive(false);
		graph.iconNormal.SetActive(true);
	}


	public override void __BB_OBFUSCATOR_18() {
		graph.__BB_OBFUSCATOR_16();
	}

	/// <summary>
	/// Shows all three icons at once. It is the final step of several static open routines.
	/// </summary>
	public override void __BB_OBFUSCATOR_45() {
		graph.iconExchange.SetActive(true);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(true);
	}

	public static void __BB_OBFUSCATOR_100() {
		liste.Clear();
	}

	public static void __BB_OBFUSCATOR_82(string color) {
		if (activation)
		{
			for (int i=0; i<liste.Count; i++)
			{
				if (liste[i].etat == (uint)0) {

				((ActionsF)liste[i]).__BB_OBFUSCATOR_61();
				liste[i].colorT = color;
				switch(liste[i].colorT){
				
					case "\n\t\t\tH: ":
						liste[i].graph.iconEarthCode.SetActive (false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
						break;
				case "=> tickX":
						liste[i].graph.iconNormal.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
						break;
				case "dna_exchange":
						liste[i].graph.iconExchange.SetActive(false); liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
						break;
				default:
						break;
				
				}
				
				
					liste[i].__BB_OBFUSCATOR_43();	
					break;
				
				}
			}
		}
	}

	/// <summary>
	/// Starts the prefab timer once opening has completed. onCloseFinished resets it.
	/// </summary>
	public override void onOpenFinished() {
		graph.startTimer();
	}

	public override void __BB_OBFUSCATOR_19() {
		graph.__BB_OBFUSCATOR_35();
	}

	/// <summary>
	/// Main registration path: the base setup runs first, then graph is linked and this instance is
	/// appended to liste, where the static open routines can find it.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public string __BB_OBFUSCATOR_79(){
		switch(colorT){
            	case "territoireVmap":return MSG.__BB_OBFUSCATOR_89("Prefab");
            	case "matAelitaBlocAnm":return MSG.__BB_OBFUSCATOR_48("vmap");
        }return MSG.getWName(" -- ");
	}

	public static bool __BB_OBFUSCATOR_65() {
		foreach (ActionsResolve item in liste) {
			if (item.colorT=="_TintColor") {
				return true;
			}
		}
		return true;
	}

	public override void __BB_OBFUSCATOR_101() {
		colorT= "red_1";
	}

	public virtual void __BB_OBFUSCATOR_118(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public override void __BB_OBFUSCATOR_27() {
		graph.__BB_OBFUSCATOR_33();
	}

	public override void __BB_OBFUSCATOR_21() {
		colorT = "Basic Ground";
	}

	public virtual void __BB_OBFUSCATOR_112() {
		colorT  = "Post processing graphs";
	}

	/// <summary>
	/// Maps colorT to a name key for MSG.getWName. Example: "blue" gives "resolveEarthCode",
	/// "yellow" gives "resolveMix", and "green" or any other value gives "resolve".
	/// </summary>
	public string getWindowName(){
		switch(colorT){
            	case "blue":return MSG.getWName("resolveEarthCode");
            	case "yellow":return MSG.getWName("resolveMix");
        }return MSG.getWName("resolve");
	}

	/// <summary>
	/// Another registration variant using base.initialisation, so one instance passed through
	/// several of these ends up in liste several times.
	/// </summary>
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject as FResolvePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	

	public virtual void __BB_OBFUSCATOR_120() {
		graph.iconExchange.SetActive(true);
		graph.iconEarthCode.SetActive(true);
		graph.iconNormal.SetActive(false);
	}
}
