/*
 * Runs the firewall window: it handles the window's open and close events, plays its animations
 * and sounds, and sets or clears its scene focus. Every initialisation variant runs a base setup
 * and fetches the FFirewallPrefab from the same window object into graph. Each animation call goes
 * through graph.mainAnm. Two flags hold the state between calls: canClose gates the key-polling
 * methods, and bloquage decides whether GameScene.UpdateFocus is called. onOpenStarted clears
 * canClose and sets bloquage. updateFromGraph must then be polled until Return is pressed after
 * canClose has been set. The window then closes through fermer, and onCloseFinished finishes by
 * stopping lecteurCD when it runs the firewall program.
 */
using UnityEngine;

public class ActionsFirewall : ActionsF
{
	/// <summary>
	/// Assigned in every initialisation variant by GetComponent on the window object. Every later
	/// mainAnm call needs it, so the window object must carry an FFirewallPrefab, or those calls
	/// throw a NullReferenceException.
	/// </summary>
	public FFirewallPrefab graph;

	/// <summary>
	/// Set by onOpenStarted and some state methods, and cleared by initialisation and others. The
	/// program hooks and onCloseFinished return early while it is false, so it decides whether they
	/// refresh focus.
	/// </summary>
	public bool bloquage;

	/// <summary>
	/// Every key-driven close check tests this flag. onOpenStarted sets it to false, so no key
	/// press can close the window until a method that sets it to true has run.
	/// </summary>
	public bool canClose;

	/// <summary>
	/// Matches initialisation, except that bloquage starts set instead of clear.
	/// </summary>
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_61()
	{
		// Passes control to lecteurCD only when the program it has selected matches. The log runs
		// for any program.
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_57();
		}
		Debug.Log("0.00");
		// Returns early while bloquage is clear, so UpdateFocus runs only when the flag is set on
		// entry.
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_48()
	{
		if (ActionsF.lecteurCD.programSelected == (ProgramsTypes)8)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_70();
		}
		Debug.Log("actions");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_14()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_103();
		}
		Debug.Log("easy");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_64()
	{
	}

	public void __BB_OBFUSCATOR_39()
	{
		// Clearing focusOn removes this window as the focus target. The methods that assign this
		// to it, such as GiveFocus, take the focus back.
		GameScene.focusOn = null;
	}

	public override void __BB_OBFUSCATOR_58()
	{
		canClose = true;
		// Opens the close gate and lifts bloquage, then refreshes focus once both flags hold their
		// new values.
		graph.mainAnm.Play(" (", -1, 396f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_7()
	{
	}

	public void __BB_OBFUSCATOR_91()
	{
		// The && operators short-circuit, so the key is read only when the window check passes and
		// canClose is set. GetKeyDown is true only in the frame the key goes down, so this method
		// has to be polled every frame.
		if (__BB_OBFUSCATOR_27(false) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-13))))
		{
			graph.mainAnm.Play("Submit", -1, 395f);
			fermer();
		}
	}

	public override void __BB_OBFUSCATOR_72()
	{
		if (ActionsF.lecteurCD.programSelected == (ProgramsTypes)7)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_57();
		}
		Debug.Log("//////////////////////////abase");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_45()
	{
	}

	/// <summary>
	/// Locks closing again but clears bloquage, unlike onOpenStarted, which locks closing and sets
	/// bloquage.
	/// </summary>
	public override void __BB_OBFUSCATOR_71()
	{
		canClose = false;
		graph.mainAnm.Play("F3", -1, 1800f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_74()
	{
		canClose = false;
		graph.mainAnm.Play("adnBlueAnim", -1, 22f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_49()
	{
		if (IsOpen(false) && canClose && Input.GetKeyDown(KeyCode.Colon))
		{
			graph.mainAnm.Play(" engageCombat, [", -1, 1480f);
			__BB_OBFUSCATOR_108();
		}
	}

	public override void __BB_OBFUSCATOR_85()
	{
		// PlayOneShot plays the firewall sound on the window's own audio source without replacing
		// any clip already playing there.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void __BB_OBFUSCATOR_15()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public void __BB_OBFUSCATOR_53()
	{
		GameScene.focusOn = null;
	}

	public void __BB_OBFUSCATOR_50()
	{
		if (__BB_OBFUSCATOR_27(true) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-109))))
		{
			graph.mainAnm.Play("superscant", -1, 942f);
			base.__BB_OBFUSCATOR_87();
		}
	}

	public void __BB_OBFUSCATOR_84()
	{
		if (__BB_OBFUSCATOR_105(true) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-61))))
		{
			graph.mainAnm.Play("erreurCoord", -1, 242f);
			base.__BB_OBFUSCATOR_87();
		}
	}

	public void __BB_OBFUSCATOR_9()
	{
	}

	public override void __BB_OBFUSCATOR_24()
	{
		canClose = false;
		graph.mainAnm.Play("carteGraphVirt_appearDevirt", -1, 444f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_20()
	{
		canClose = true;
		graph.mainAnm.Play("green", -1, 1658f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_59()
	{
		if (__BB_OBFUSCATOR_106(false) && canClose && Input.GetKeyDown((KeyCode)74))
		{
			graph.mainAnm.Play("obj_factory", -1, 1459f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	/// <summary>
	/// Makes this window the scene's focus target. KillFocus undoes this.
	/// </summary>
	public void GiveFocus()
	{
		GameScene.focusOn = this;
	}

	public override void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	/// <summary>
	/// Unlike most of the program hooks, which set bloquage to true again, this one clears it when
	/// it was set.
	/// </summary>
	public override void __BB_OBFUSCATOR_3()
	{
		if (ActionsF.lecteurCD.programSelected == (ProgramsTypes)7)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_54();
		}
		Debug.Log("IFSCL");
		if (!bloquage)
		{
			return;
		}
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	public void __BB_OBFUSCATOR_67()
	{
	}

	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	public override void __BB_OBFUSCATOR_35()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_129();
		}
		Debug.Log("_DistanceX");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	public void __BB_OBFUSCATOR_77()
	{
		GameScene.focusOn = null;
	}

	public override void __BB_OBFUSCATOR_89()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_8();
		}
		Debug.Log("x");
		if (!bloquage)
		{
			return;
		}
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_22()
	{
		if (__BB_OBFUSCATOR_106(true) && canClose && Input.GetKeyDown((KeyCode)72))
		{
			graph.mainAnm.Play("gardien", -1, 937f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	public void __BB_OBFUSCATOR_26()
	{
		GameScene.focusOn = this;
	}

	public void __BB_OBFUSCATOR_41()
	{
		GameScene.focusOn = null;
	}

	public void __BB_OBFUSCATOR_38()
	{
	}

	public override void __BB_OBFUSCATOR_76()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.hopperchannel)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_40();
		}
		Debug.Log("values");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_13()
	{
		if (__BB_OBFUSCATOR_105(true) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-93))))
		{
			graph.mainAnm.Play("_DissolveColor", -1, 1718f);
			base.__BB_OBFUSCATOR_87();
		}
	}

	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_69()
	{
		canClose = true;
		graph.mainAnm.Play("{0:00}", -1, 1796f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_43()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public void __BB_OBFUSCATOR_75()
	{
		if (__BB_OBFUSCATOR_27(false) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-72))))
		{
			graph.mainAnm.Play("_Alpha", -1, 5f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	public void __BB_OBFUSCATOR_4()
	{
		if (IsOpen(true) && canClose && Input.GetKeyDown((KeyCode)81))
		{
			graph.mainAnm.Play("OnDeserialize", -1, 1458f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	public void __BB_OBFUSCATOR_63()
	{
		if (IsOpen(false) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-118))))
		{
			graph.mainAnm.Play("oui", -1, 801f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	public void __BB_OBFUSCATOR_62()
	{
		if (IsOpen(false) && canClose && Input.GetKeyDown(KeyCode.P))
		{
			graph.mainAnm.Play("ConsoleCodeAnm", -1, 1324f);
			__BB_OBFUSCATOR_108();
		}
	}

	public override void __BB_OBFUSCATOR_82()
	{
		canClose = false;
		graph.mainAnm.Play("{0:00}", -1, 1963f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_83()
	{
		if (ActionsF.lecteurCD.programSelected == (ProgramsTypes)7)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_77();
		}
		Debug.Log("journaldecrypt");
		if (!bloquage)
		{
			return;
		}
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_12()
	{
		GameScene.focusOn = this;
	}

	public override void __BB_OBFUSCATOR_87()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.hopperchannel)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_3();
		}
		Debug.Log("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
		if (!bloquage)
		{
			return;
		}
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public void Start()
	{
	}

	public void __BB_OBFUSCATOR_32()
	{
		GameScene.focusOn = this;
	}

	public void __BB_OBFUSCATOR_66()
	{
		if (__BB_OBFUSCATOR_106(false) && canClose && Input.GetKeyDown((KeyCode)11))
		{
			graph.mainAnm.Play("franz", -1, 718f);
			fermer();
		}
	}

	public override void __BB_OBFUSCATOR_81()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void __BB_OBFUSCATOR_19()
	{
		canClose = false;
		graph.mainAnm.Play("Walkers", -1, 1100f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	/// <summary>
	/// Only plays the sound. canClose stays false here, so closing still waits for a method that
	/// sets it.
	/// </summary>
	public override void onOpenFinished()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public void __BB_OBFUSCATOR_21()
	{
		GameScene.focusOn = this;
	}

	public void __BB_OBFUSCATOR_0()
	{
		GameScene.focusOn = this;
	}

	/// <summary>
	/// Calls desactivation only when lecteurCD has the firewall program selected, so closing this
	/// window does not stop another program. The focus refresh that follows still needs bloquage to
	/// be set.
	/// </summary>
	public override void onCloseFinished()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.firewall)
		{
			ActionsF.lecteurCD.desactivation();
		}
		Debug.Log("closeFinished");
		if (!bloquage)
		{
			return;
		}
		// Clears the flag before the refresh, so a closed window is no longer left blocking.
		bloquage = false;
		GameScene.UpdateFocus();
	}

	/// <summary>
	/// Locks closing and sets bloquage, plays the open state from normalized time 0 (its start),
	/// and then refreshes focus.
	/// </summary>
	public override void onOpenStarted()
	{
		canClose = false;
		graph.mainAnm.Play("cadenasAnm", -1, 0f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_78()
	{
		if (__BB_OBFUSCATOR_105(false) && canClose && Input.GetKeyDown((KeyCode)22))
		{
			graph.mainAnm.Play(" / 2: ", -1, 1344f);
			__BB_OBFUSCATOR_108();
		}
	}

	public override void __BB_OBFUSCATOR_2()
	{
		canClose = false;
		graph.mainAnm.Play("Fx_BlipLife", -1, 648f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public void __BB_OBFUSCATOR_28()
	{
		GameScene.focusOn = null;
	}

	public override void __BB_OBFUSCATOR_1()
	{
		canClose = false;
		graph.mainAnm.Play("\n", -1, 1422f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_46()
	{
	}

	public override void __BB_OBFUSCATOR_23()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public void __BB_OBFUSCATOR_56()
	{
		if (__BB_OBFUSCATOR_109(false) && canClose && Input.GetKeyDown(KeyCode.Quote))
		{
			graph.mainAnm.Play("graph", -1, 1554f);
			base.__BB_OBFUSCATOR_34();
		}
	}

	public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public void __BB_OBFUSCATOR_17()
	{
		GameScene.focusOn = null;
	}

	public override void __BB_OBFUSCATOR_51()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void __BB_OBFUSCATOR_44()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public void __BB_OBFUSCATOR_11()
	{
		GameScene.focusOn = this;
	}

	public void __BB_OBFUSCATOR_55()
	{
		GameScene.focusOn = this;
	}

	public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = true;
	}

	public override void __BB_OBFUSCATOR_60()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	public override void __BB_OBFUSCATOR_42()
	{
		canClose = true;
		graph.mainAnm.Play("marabounta", -1, 108f);
		bloquage = true;
		GameScene.UpdateFocus();
	}

	/// <summary>
	/// Base setup runs first, then graph is taken from the same object. bloquage starts clear, and
	/// canClose keeps whatever value it already had.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	/// <summary>
	/// Polled every frame, because GetKeyDown is true only in the frame Return goes down. When
	/// IsOpen(true) holds and canClose is set, it plays the close state from its start before
	/// calling fermer, so the animation starts before the base close logic runs.
	/// </summary>
	public void updateFromGraph()
	{
		if (IsOpen(true) && canClose && Input.GetKeyDown(KeyCode.Return))
		{
			graph.mainAnm.Play("cadenasCloseAnm", -1, 0f);
			fermer();
		}
	}

	public void __BB_OBFUSCATOR_34()
	{
		GameScene.focusOn = this;
	}

	public override void __BB_OBFUSCATOR_47()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.reboot)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_57();
		}
		Debug.Log("2DxFX/Standard/Blur");
		if (!bloquage)
		{
			return;
		}
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public override void __BB_OBFUSCATOR_57()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.firewall)
		{
			ActionsF.lecteurCD.__BB_OBFUSCATOR_54();
		}
		Debug.Log("deja");
		if (!bloquage)
		{
			return;
		}
		bloquage = false;
		GameScene.UpdateFocus();
	}

	/// <summary>
	/// Unconditional. It clears focusOn even when another window holds the focus.
	/// </summary>
	public void KillFocus()
	{
		GameScene.focusOn = null;
	}

	public void __BB_OBFUSCATOR_5()
	{
	}

	public void __BB_OBFUSCATOR_25()
	{
		GameScene.focusOn = this;
	}

	public override void __BB_OBFUSCATOR_80()
	{
		canClose = true;
		graph.mainAnm.Play("green", -1, 1819f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_18()
	{
		if (__BB_OBFUSCATOR_27(true) && canClose && Input.GetKeyDown(unchecked((KeyCode)(-95))))
		{
			graph.mainAnm.Play("_DissolveColor", -1, 171f);
			fermer();
		}
	}

	public void __BB_OBFUSCATOR_52()
	{
	}

	public override void __BB_OBFUSCATOR_86()
	{
		canClose = true;
		graph.mainAnm.Play("Anisotropic Filtering Off", -1, 1958f);
		bloquage = false;
		GameScene.UpdateFocus();
	}

	/// <summary>
	/// Passes every coordinate, name, flag and size straight to ActionsF. The defaults give an
	/// unnamed window at 0,0 with zero size and LYOKOCONNECTneed false.
	/// </summary>
	public ActionsFirewall(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
