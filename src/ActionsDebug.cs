/*
 * Builds plain-text debug listings for a debug window. One family of methods walks the global
 * LyokoGuerrier.liste and joins the nom of each warrior that passes a filter. Another family joins
 * the items of a list the caller passes in. Each warrior filter requires missionDisponible and one
 * WorldType, then requires either that isPerdu() is false or that objectifLastReached is the
 * object held in the static field sc. The initialisers fetch the FDebugPrefab component into graph
 * and then reassign sc, so the scanner listings depend on whichever initialiser ran last on any
 * instance. Every listing returns an empty string when nothing matches.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window actions for the debug window; all listings are built on demand and cached nowhere, so
/// each call reflects the current state of LyokoGuerrier.liste.
/// </summary>
public class ActionsDebug : ActionsF
{
	/// <summary>
	/// Filled by the initialisers below from the window's game object; it stays at its default
	/// until one of them has run on this instance.
	/// </summary>
	public FDebugPrefab graph;
	
	static int currentTime;
	static int oldTime;
	
	/// <summary>
	/// Static, so one value is shared by every ActionsDebug instance; each initialiser overwrites
	/// it, and every scanner listing compares against the value written most recently.
	/// </summary>
	static RealObjectif sc;
	
	/// <summary>
	/// Passes every argument to the base constructor unchanged; with no arguments the window sits
	/// at 0,0 with size 0 and the name "unnamed".
	/// </summary>
	public ActionsDebug(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	
	/// <summary>
	/// Runs the base initialisation first, then reads the debug component from the same game
	/// object, then resolves the shared scanner objective.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		// Overwrites sc for all instances, not just this one.
		sc = RealObjectif.getByName("obj_scanners");
	}
	
	/// <summary>
	/// Empty override, so nothing on this window changes when timers are updated.
	/// </summary>
	public override void updateTimers()
	{
	}
	
	/// <summary>
	/// Empty virtual hook; a derived class can override it to redraw its debug content.
	/// </summary>
	public virtual void refreshDebug()
	{
	}
	
	#region paliers
	/// <summary>
	/// Example: warriors A (factory, available, not lost) and B (factory, available, lost) give "A
	/// ", with a trailing space after the last name.
	/// </summary>
	public string getListFactory()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The && operators short-circuit, so isPerdu() is only called for warriors that are
			// available and in the factory world.
			if(lg.missionDisponible && lg.world == WorldType.factory && !lg.isPerdu())
				result+= lg.nom + " ";
		}
		
		return result;
	}
	
	/// <summary>
	/// Matches on object identity with sc and never checks isPerdu(), so a lost warrior that last
	/// reached the scanners is still listed.
	/// </summary>
	public string getListFactoryScanners()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.factory && lg.objectifLastReached == sc)
				result+= lg.nom + " ";
		}
		
		return result;
	}
	
	/// <summary>
	/// Uses the same filter as getListFactory but appends the suffix with no space before the next
	/// name. Two matching warriors A and B give "AindispoBindispo".
	/// </summary>
	public string getListFactoryIndispo()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.factory && !lg.isPerdu())
				result+= lg.nom + "indispo";
		}
		
		return result;
	}
	
	#endregion
	
	#region toolbox

	
	/// <summary>
	/// Each item is followed by one space, so ["x","y"] gives "x y ". An empty list gives an empty
	/// string. A null list throws NullReferenceException when the foreach starts.
	/// </summary>
	public string getListContent(List<string> liste)
	{
		string debug = string.Empty;
		
		foreach(string s in liste)
		{
			debug += s + " ";
		}
		
		return debug;
	}
	
	
	#endregion
	
	#region scanners
	
	/// <summary>
	/// The scanner listings from here on share one shape: available, in one world, with
	/// objectifLastReached equal to sc. Each appends its fixed literal suffix directly after the
	/// name, with no separator.
	/// </summary>
	public string getListMeduseScannersItem()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.meduse && lg.objectifLastReached == sc)
				result+= lg.nom + "Item ";
		}
		
		return result;
	}
	
	public string getListKadicScannersValue()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.kadic && lg.objectifLastReached == sc)
				result+= lg.nom + "EValue";
		}
		
		return result;
	}
	
	public string getListKadicScannersSerialize()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The appended text is only a literal copied into the result; the method makes no call
			// beyond the list walk.
			if(lg.missionDisponible && lg.world == WorldType.kadic && lg.objectifLastReached == sc)
				result+= lg.nom + "You must not call CloseSerialize before a call to this function";
		}
		
		return result;
	}
	
	public string getListCityScannersFake()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.city && lg.objectifLastReached == sc)
				result+= lg.nom + "Fake";
		}
		
		return result;
	}
	
	public string getListLyokoScannersVirt()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.lyoko && lg.objectifLastReached == sc)
				result+= lg.nom + "virtFondEarthLyokoReverse_anm";
		}
		
		return result;
	}
	
	public string getListMerNumeriqueScannersEz()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && lg.objectifLastReached == sc)
				result+= lg.nom + "ez";
		}
		
		return result;
	}
	
	/// <summary>
	/// Uses the same filter as getListMeduseScannersItem; only the suffix differs.
	/// </summary>
	public string getListMeduseScannersFps()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.meduse && lg.objectifLastReached == sc)
				result+= lg.nom + "FPSToggle";
		}
		
		return result;
	}
	
	public string getListReplikaScannersOffset()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.replika && lg.objectifLastReached == sc)
				result+= lg.nom + "_OffsetX";
		}
		
		return result;
	}

	public string getListMerNumeriqueScannersPattern()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The doubled backslashes put a literal backslash in the output, so the result holds
			// the characters \n and \t rather than a newline or a tab.
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && lg.objectifLastReached == sc)
				result+= lg.nom + "\\n(?!\\t)";
		}
		
		return result;
	}
	
	/// <summary>
	/// The lost-check listings from here on keep only warriors for which isPerdu() is false, rather
	/// than using sc.
	/// </summary>
	public string getListMeduse()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.meduse && !lg.isPerdu())
				result+= lg.nom + "meduse";
		}
		
		return result;
	}
	
	public string getListMerNumeriqueCamera()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && !lg.isPerdu())
				result+= lg.nom + "H_camera_holder_INITIAL";
		}
		
		return result;
	}
	
	public string getListMerNumeriqueOuvert()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && !lg.isPerdu())
				result+= lg.nom + "ouvert";
		}
		
		return result;
	}
	
	public string getListMerNumeriqueScannersPhone()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && lg.objectifLastReached == sc)
				result+= lg.nom + "phone";
		}
		
		return result;
	}
	
	public string getListMerNumeriqueShadow()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.merNumerique && !lg.isPerdu())
				result+= lg.nom + "FIXME: Attempting to create ShadowClone in edit mode";
		}
		
		return result;
	}
	/// <summary>
	/// Produces the same output as getListContent, getListContentJoined and
	/// getListContentSeparated: every item followed by one space.
	/// </summary>
	public string getListContentSpaced(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + " ";
		}
		
		return result;
	}
	/// <summary>
	/// The suffix listings append the suffix after every item, the last one included, so ["a","b"]
	/// gives "a", suffix, "b", suffix.
	/// </summary>
	public string getListContentReplikaQuantity(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "xanaReplikaQuantity";
		}
		
		return result;
	}
	
	
	public string getListContentDistortion(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "_Distortion";
		}
		
		return result;
	}
	/// <summary>
	/// Example: ["x","y"] gives "x at y at ".
	/// </summary>
	public string getListContentAt(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + " at ";
		}
		
		return result;
	}

	public string getListContentOuverture(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "OuverturePorteCoulissante";
		}
		
		return result;
	}
	public string getListContentGreen(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "green";
		}
		
		return result;
	}
	public string getListContentFermeture(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "FermeturePorte";
		}
		
		return result;
	}
	public string getListFrontiere()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.frontiere && !lg.isPerdu())
				result+= lg.nom + "SANSNOM";
		}
		
		return result;
	}
	public string getListCityKeyboard()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.city && !lg.isPerdu())
				result+= lg.nom + "keyboardInput_Down";
		}
		
		return result;
	}
	
	public string getListLyokoAttack()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.lyoko && !lg.isPerdu())
				result+= lg.nom + "attackInProgress";
		}
		
		return result;
	}
	
	public string getListLyokoColor()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.lyoko && !lg.isPerdu())
				result+= lg.nom + "_Color";
		}
		
		return result;
	}

	public string getListContentJoined(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + " ";
		}
		
		return result;
	}
	/// <summary>
	/// Example: ["ab","c"] gives "abece"; the single letter runs straight into the next item.
	/// </summary>
	public string getListContentE(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "e";
		}
		
		return result;
	}

	public string getListContentSeparated(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + " ";
		}
		
		return result;
	}


	/// <summary>
	/// Each name ends with a colon and a space, so two matches read like "A" + suffix + "B" +
	/// suffix, with the trailing space after the last.
	/// </summary>
	public string getListCityScannersDestination()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.city && lg.objectifLastReached == sc)
				result+= lg.nom + "new destination: ";
		}
		
		return result;
	}
	public string getListContentRampMask(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "Failed to load necessary files, SpriteColorRampMask disabled.";
		}
		
		return result;
	}
	public string getListContentAlpha(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "_Alpha";
		}
		
		return result;
	}

	public string getListContentBlip(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "fx_BlipChute";
		}
		
		return result;
	}

	/// <summary>
	/// Example: kadic warriors A and B at the scanners give "A- B- ".
	/// </summary>
	public string getListKadicScannersDash()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.kadic && lg.objectifLastReached == sc)
				result+= lg.nom + "- ";
		}
		
		return result;
	}

	public string getListContentMaze(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "OnCenterMazeTileReached ";
		}
		
		return result;
	}
	
	/// <summary>
	/// Example: two lyoko warriors at the scanners give "A)B)"; the parenthesis is never paired
	/// with an opening one.
	/// </summary>
	public string getListLyokoScannersParen()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.lyoko && lg.objectifLastReached == sc)
				result+= lg.nom + ")";
		}
		
		return result;
	}
	
	public string getListContentAnisotropic(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result += s + "Anisotropic Filtering Off";
		}
		
		return result;
	}
	
	public string getListLyokoNeutre()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The suffix begins with a space and contains a real newline escape, so the following
			// text starts on a fresh line after each name.
			if(lg.missionDisponible && lg.world == WorldType.lyoko && !lg.isPerdu())
				result+= lg.nom + " \nDEBUG NEUTRE: ";
		}
		
		return result;
	}
	
	public string getListReplikaScannersHiroki()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.replika && lg.objectifLastReached == sc)
				result+= lg.nom + "hiroki";
		}
		
		return result;
	}
	
	public string getListReplika()
	{
		string result = string.Empty;
		
		foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if(lg.missionDisponible && lg.world == WorldType.replika && !lg.isPerdu())
				result+= lg.nom + "sps_lorrizoFiles_aelitaXlorrizo";
		}
		
		return result;
	}
	
	public string getListContentMemory(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "Insufficient video memory for new render texture";
		}
		
		return result;
	}
	
	public string getListContentTerritoire(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "territoire";
		}
		
		return result;
	}
	
	public string getListContentValue4(List<string> liste)
	{
		string result = string.Empty;
		
		foreach(string s in liste)
		{
			result+= s + "_Value4";
		}
		
		return result;
	}
	
	#endregion
	
	/// <summary>
	/// The initialisers from here on repeat the pattern of initialisation: a base initialiser, then
	/// the FDebugPrefab lookup, then sc reset to an objective found by a different name. Whichever
	/// runs last decides what every scanner listing matches.
	/// </summary>
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("codeTerre");
	}
	
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		// Unlike its neighbours, this one calls base.initialisation directly rather than another
		// base hook.
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName(")");
	}
	
	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("Infinite Loop in Convex Hull Calculation");
	}
	
	public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("objDesactiveTour");
	}
	
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("_OffsetX");
	}
	
	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("F4command");
	}
	
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		// Calls base.initialisation directly before the component and objective lookups.
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("https://social.example/pages/sample-game-page");
	}
	
	public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("lorrizo");
	}
	
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("TemporalAntialiasing");
	}
	
	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		
		sc = RealObjectif.getByName("_Offset");
	}
	
	/// <summary>
	/// The parameterless overrides from here to the end have empty bodies, so these steps do
	/// nothing for the debug window.
	/// </summary>
	public override void __BB_OBFUSCATOR_25()
	{
	}
	
	public override void __BB_OBFUSCATOR_85()
	{
	}
	
	public override void __BB_OBFUSCATOR_60()
	{
	}
	
	public override void __BB_OBFUSCATOR_5()
	{
	}
	
	public override void __BB_OBFUSCATOR_31()
	{
	}
	
	public override void __BB_OBFUSCATOR_54()
	{
	}
	
	public override void __BB_OBFUSCATOR_22()
	{
	}
	
	public override void __BB_OBFUSCATOR_2()
	{
	}
	
	public override void __BB_OBFUSCATOR_55()
	{
	}
	
	public override void __BB_OBFUSCATOR_66()
	{
	}
	
	public override void __BB_OBFUSCATOR_16()
	{
	}
	
	public override void __BB_OBFUSCATOR_3()
	{
	}
	
	public override void __BB_OBFUSCATOR_86()
	{
	}
}
