/*
 * Runs a journal window that types tutorial or idle text one character at a time beside a
 * character display, and records which tutorial groups the player has finished. A tutorial begins
 * when executerTuto maps a key to a starting step in currentTuto. It then either draws that step
 * at once through callSuite or calls Execution, and onOpenFinished calls callSuite once the window
 * has opened. callSuite advances currentTuto on button presses, saves completion flags through
 * SavedPreferences and XMLHandler, picks the message and heading, and starts T_afftext;
 * UpdateTimersFast then moves characters from messageToShow into graph.texte until textAppearEnd
 * stops the timer. currentTuto is the state every method shares: -1 is idle, -3 is the intro
 * animation, and the ranges 1–3, 10–13, 20–25 and 30–33 each belong to one tutorial group, which
 * callClose, forgetCurrentTuto and onCloseFinished also read. Numbered variants repeat these
 * methods with other constants and strings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window controller built on ActionsF. graph is bound in initialisation or one of its setup
/// variants, and the display, timer and close handlers dereference it directly, so setup must run
/// before any of them.
/// </summary>
public class ActionsJournalVideoLorrizo : ActionsF
{
	/// <summary>
	/// UI parts of the window, taken from the FContentPrefab in the setup methods; its lorrizo3D
	/// slot is overwritten there with a component found in the scene.
	/// </summary>
	public FJournalVideoLorrizoPrefab graph;

	public GameObject cg;

	/// <summary>
	/// When true, each close-finished handler ends with GameScene.afterJournalCloses(); within this
	/// class it is only read.
	/// </summary>
	public bool shouldCallAfterClose;

	/// <summary>
	/// Ignores its argument and only calls pushFront(false); the other affNomEtape and affCondition
	/// methods differ only in the bool they pass.
	/// </summary>
	public void affNomEtape1(string a)
	{
		pushFront(false);
	}

	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(true);
		graph.lorrizo3D = GameObject.Find("cy").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(true);
		cg = graph.__BB_OBFUSCATOR_20();
		graph.carteanim.gameObject.SetActive(false);
		graph.panelQuit.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_100("indispo");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_13("<cb>");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_13("*");
		// Starts idle; a step is only chosen later by one of the executerTuto methods.
		currentTuto = -1;
	}

	/// <summary>
	/// Both branches hide graph.lorrizo3D and show graph.rawImage, so the outcome is the same for
	/// any currentTuto; typed text is cleared and the quit panel hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_57()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == 117)
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(true);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(true);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the step chosen before opening. fromButton is false, so currentTuto is not advanced
	/// and the first step of a tutorial is displayed rather than skipped.
	/// </summary>
	public override void onOpenFinished()
	{
		callSuite(false);
	}

	/// <summary>
	/// Current tutorial step shared by every method: -1 idle, -3 intro, 1–3 onboarding, 10–13
	/// commands, 20–25 the tutoCamMapFinished group, 30–33 old commands, per executerTuto,
	/// callSuite and forgetCurrentTuto. The numbered variants read and write other values.
	/// </summary>
	public int currentTuto = -1;

	/// <summary>
	/// Text still waiting to be typed. callSuite fills it and the timer handlers remove it from the
	/// front, so it is empty once a typing run has ended.
	/// </summary>
	public string messageToShow = string.Empty;

	/// <summary>
	/// Scratch holder for the one character moved per tick; nothing reads it between ticks.
	/// </summary>
	public string characterToAdd = string.Empty;

	/// <summary>
	/// Typing timer: each callSuite variant starts it after choosing a message, and the
	/// textAppearEnd methods stop it when the buffer is empty.
	/// </summary>
	public MainTimer T_afftext = new MainTimer(0.01f);

	/// <summary>
	/// Passes position, window name, the LYOKOCONNECTneed flag and size straight to ActionsF; this
	/// class adds no construction logic.
	/// </summary>
	public ActionsJournalVideoLorrizo(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Ends a typing run by stopping T_afftext and showing the click panel again, but only while a
	/// tutorial runs. callSuite hides the panel at the start of each step, so it stays hidden while
	/// text types, and after an idle (-1) message it stays hidden.
	/// </summary>
	public void textAppearEnd()
	{
		T_afftext.Stop();
		if (currentTuto != -1)
		{
			graph.panelClick.SetActive(true);
		}
	}

	/// <summary>
	/// Arguments are unused; only pushFront(true) runs.
	/// </summary>
	public void affCondition1(string a, string b, string c)
	{
		pushFront(true);
	}

	public void callClose1()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_44("F", MSGcolor.orange);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(true);
		}
		else
		{
			base.__BB_OBFUSCATOR_34();
		}
	}

	/// <summary>
	/// Marks the group that contains currentTuto with the listed value and saves it; the first two
	/// ranges also refresh GameScene. A currentTuto outside every case changes nothing.
	/// </summary>
	public void forgetTuto1()
	{
		switch (currentTuto)
		{
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		case 4:
		case 5:
		case 6:
		case 7:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case -37:
		case -36:
		case -35:
		case -34:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case -47:
		case -46:
		case -45:
		case -44:
		case -43:
		case -42:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		}
	}

	/// <summary>
	/// Per-tick typing step driven by T_afftext that finishes through textAppearEnd2, which hides
	/// rather than shows the click panel.
	/// </summary>
	public override void __BB_OBFUSCATOR_62()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 1)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd2();
			}
		}
	}

	/// <summary>
	/// Variant of executerTuto with other keys and start steps. Branches are else-if, so the first
	/// match wins, and only the one that sets b to true leads to display, through callSuite3 when
	/// etat is 1 and Execution(true) otherwise.
	/// </summary>
	public void executerTuto1(string a)
	{
		bool b = false;
		if (a == "lyokog" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = -77;
			b = false;
		}
		else if (a == "sps_AelitaPapers_studentCard" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			b = false;
		}
		else if (a == "Mouse X" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = -57;
			b = false;
		}
		else if (a == "Do not link a path to itself! The Universe would crumble and it would be your fault!! If you want to loop a path, just toggle the loop option..." && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = 114;
			b = true;
		}
		else if (a == "_Alpha" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = -81;
			b = false;
		}
		// With b false, currentTuto may already have changed above but nothing is drawn and the
		// window is not executed.
		if (b)
		{
			if (etat == 1u)
			{
				callSuite3(false);
			}
			else
			{
				Execution(true);
			}
		}
	}

	/// <summary>
	/// No-op; being virtual, a subclass can override it.
	/// </summary>
	public virtual void emptyCallback()
	{
	}

	/// <summary>
	/// Typewriter step: on each tick where T_afftext.incrementReach() is true, the first character
	/// of messageToShow is removed and appended to graph.texte. Example: with "Hi" pending, three
	/// reaching ticks give "H", then "Hi", then an empty buffer that calls textAppearEnd. Ticks
	/// that do not reach do nothing, so the timer sets the typing speed.
	/// </summary>
	public override void UpdateTimersFast()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				// Called on every reaching tick once the buffer is empty, so it can run more than
				// once; stopping the timer keeps those extra calls from happening.
				textAppearEnd();
			}
		}
	}

	/// <summary>
	/// Empty override: the base behaviour for this hook is replaced by nothing.
	/// </summary>
	public override void __BB_OBFUSCATOR_15()
	{
	}

	/// <summary>
	/// In a tutorial this variant hides the quit panel instead of showing it; outside mission mode
	/// and tutorials it closes through fermer.
	/// </summary>
	public void callClose2()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_73("values", MSGcolor.blue);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			fermer();
		}
	}

	public void callClose3()
	{
		if (VarG.ModeMission)
		{
			MSG.aff("DESCR", MSGcolor.blue);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(true);
		}
		else
		{
			__BB_OBFUSCATOR_108();
		}
	}

	/// <summary>
	/// Redraws the current step through callSuite3 without advancing it.
	/// </summary>
	public override void __BB_OBFUSCATOR_12()
	{
		callSuite3(false);
	}

	/// <summary>
	/// Same pattern as forgetCurrentTuto over other ranges; each case writes one flag, saves, and
	/// the first two also call into GameScene.
	/// </summary>
	public void forgetTuto2()
	{
		switch (currentTuto)
		{
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		case 70:
		case 71:
		case 72:
		case 73:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case -107:
		case -106:
		case -105:
		case -104:
		case -103:
		case -102:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case -97:
		case -96:
		case -95:
		case -94:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			break;
		}
	}

	public override void __BB_OBFUSCATOR_42()
	{
	}

	/// <summary>
	/// Another per-range flag writer; case order does not matter because switch labels are unique,
	/// so each currentTuto hits at most one block.
	/// </summary>
	public void forgetTuto3()
	{
		switch (currentTuto)
		{
		case -17:
		case -16:
		case -15:
		case -14:
		case -13:
		case -12:
			SavedPreferences.tutoCamMapFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			break;
		case -7:
		case -6:
		case -5:
		case -4:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case -89:
		case -88:
		case -87:
		case -86:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		}
	}

	/// <summary>
	/// Runs after the window has closed: hides the 3D character, may mark onboarding finished, then
	/// notifies GameScene if shouldCallAfterClose is set.
	/// </summary>
	public override void onCloseFinished()
	{
		graph.lorrizo3D.gameObject.SetActive(false);
		// Values below 5 other than 0 pass: idle (-1), intro (-3) and onboarding steps 1–3 mark
		// onboarding finished, save, and call Execution(false) on terminal, kadikeon and horloge.
		// Steps 10 and above skip this block and keep their group's flag unchanged.
		if (currentTuto < 5 && currentTuto != 0)
		{
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			ActionsF.terminal.Execution(false);
			ActionsF.kadikeon.Execution(false);
			ActionsF.horloge.Execution(false);
		}
		// Checked after the block above, so any onboarding flag is already saved when
		// afterJournalCloses runs.
		if (shouldCallAfterClose)
		{
			GameScene.afterJournalCloses();
		}
	}

	/// <summary>
	/// Prepares the window as it starts opening: clears text from the previous session, shows the
	/// 3D character and raw image only for the intro (-3), and hides the quit panel in case it was
	/// left visible.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -3)
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(true);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same order as callClose with a different mission-mode message; the tutorial branch shows the
	/// quit panel and the idle branch calls fermer.
	/// </summary>
	public void callClose4()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_16(", process took ", MSGcolor.blue);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(true);
		}
		else
		{
			fermer();
		}
	}

	/// <summary>
	/// Redraws the current step through callSuite2 without advancing.
	/// </summary>
	public override void __BB_OBFUSCATOR_75()
	{
		callSuite2(false);
	}

	public override void __BB_OBFUSCATOR_82()
	{
	}

	public override void __BB_OBFUSCATOR_73()
	{
	}

	/// <summary>
	/// Setup variant that finds a different scene object, leaves it hidden, and starts with the
	/// card animation and quit panel shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(true);
		graph.lorrizo3D = GameObject.Find("sourceTris").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(false);
		cg = graph.__BB_OBFUSCATOR_10();
		graph.carteanim.gameObject.SetActive(true);
		graph.panelQuit.gameObject.SetActive(true);
		graph.face.gameObject.SetActive(false);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_70("_2dxFX_SmokeTXT");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_100("lorrizo");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_127("skidEnergyze");
		currentTuto = -1;
	}

	public void callClose5()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_44("obj_ascenseur_", MSGcolor.green);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			__BB_OBFUSCATOR_87();
		}
	}

	/// <summary>
	/// b starts true, so even a key that matches no branch reaches the display step with
	/// currentTuto unchanged; only the branch that sets b false suppresses it.
	/// </summary>
	public void executerTuto2(string a)
	{
		bool b = true;
		if (a == "start reculer" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 126;
			b = true;
		}
		else if (a == ">" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			b = true;
		}
		else if (a == "{0} {1:OO}:{2:00}:{3:00}" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = -73;
			b = true;
		}
		else if (a == "rampant" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = -16;
			b = false;
		}
		else if (a == "Phones" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = 16;
			b = true;
		}
		if (b)
		{
			// etat 1 draws the step at once through callSuite(false); otherwise Execution(false)
			// runs and onOpenFinished draws it later.
			if (etat == 1u)
			{
				callSuite(false);
			}
			else
			{
				Execution(false);
			}
		}
	}

	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(false);
		graph.lorrizo3D = GameObject.Find("3D_").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(false);
		cg = graph.__BB_OBFUSCATOR_20();
		graph.carteanim.gameObject.SetActive(false);
		graph.panelQuit.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_127("lgXana");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_1("_ClipLeft");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_1("_SampleScale");
		currentTuto = -1;
	}

	/// <summary>
	/// Setup variant that leaves the 3D object, card animation, quit panel and face all visible
	/// from the start.
	/// </summary>
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(true);
		graph.lorrizo3D = GameObject.Find("{0}.{1}.{2}").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(true);
		cg = graph.__BB_OBFUSCATOR_34();
		graph.carteanim.gameObject.SetActive(true);
		graph.panelQuit.gameObject.SetActive(true);
		graph.face.gameObject.SetActive(true);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_97("InterfaceBoutonsHaut");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_13("clonageWindow_idleStart");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_97("Lyoko Wanderers");
		currentTuto = -1;
	}

	/// <summary>
	/// Step display variant: hides the click panel, handles a button press against its own step
	/// numbers, then draws either the step-31 animation header or a typed message.
	/// </summary>
	public void callSuite1(bool fromButton = false)
	{
		object[] logParts = new object[7];
		logParts[1] = "energieTourSend";
		logParts[1] = currentTuto;
		logParts[1] = "2DxFX/Standard/Slim";
		logParts[0] = fromButton;
		Debug.Log(string.Concat(logParts));
		graph.panelClick.SetActive(false);
		if (fromButton)
		{
			currentTuto += 0;
			if (currentTuto == 8)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			if (currentTuto == -26)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			if (currentTuto == 13)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == -121)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 5 || currentTuto == 6 || currentTuto == 23 || currentTuto == 23)
			{
				currentTuto = -1;
			}
			if (currentTuto == -115)
			{
				currentTuto = 0;
			}
		}
		graph.texte.text = string.Empty;
		// Step 31 plays an animation and sets a header, then returns before the sound and
		// T_afftext.Start, so no text is typed and no textAppearEnd runs for it.
		if (currentTuto == 31)
		{
			graph.rawImage.SetActive(false);
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.face.gameObject.SetActive(false);
			graph.lorrizo3D.GetComponent<Animator>().Play("manta");
			Text upperCornerText = graph.upperCornerText;
			string[] array = new string[]
			{
				"velocity",
				null,
				null,
				null,
				null,
				null,
				null
			};
			array[0] = VarG.lorrizo.nomTraduit;
			array[3] = "CLIP_TWO";
			array[1] = MSG.__BB_OBFUSCATOR_36("_2dxFX_WaterTXT");
			array[6] = "pictureViewer";
			// string.Concat treats null entries as empty, so only the filled slots of the
			// seven-slot array appear in the header.
			upperCornerText.text = string.Concat(array);
			return;
		}
		graph.rawImage.SetActive(true);
		graph.lorrizo3D.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		// Idle gets a fixed heading and message; otherwise the two switches below choose message
		// and heading separately.
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_100("$");
			messageToShow = MSG.__BB_OBFUSCATOR_36("gardien");
		}
		else
		{
			// Steps without a case keep the previous messageToShow, which is empty after a
			// completed typing run.
			switch (currentTuto)
			{
			case 1:
				messageToShow = MSG.__BB_OBFUSCATOR_67("Searches the whole graph from a specific point. FloodPathTracer can then be used to quickly find a path to that point");
				break;
			case 2:
				messageToShow = MSG.__BB_OBFUSCATOR_129("aelita");
				break;
			case 3:
				messageToShow = MSG.__BB_OBFUSCATOR_77("xanatified");
				UpperButton.SetHighlight(true);
				break;
			case 45:
				messageToShow = MSG.__BB_OBFUSCATOR_104("_Wind");
				break;
			case 46:
				messageToShow = MSG.__BB_OBFUSCATOR_117("NodeRuns must be assigned to the threadInfo.runData.nodes field before threads are started\nthreadInfo is an argument to the thread functions");
				break;
			case 47:
				messageToShow = MSG.__BB_OBFUSCATOR_67(" (");
				break;
			case 48:
				messageToShow = MSG.__BB_OBFUSCATOR_92("sourceTris");
				BarreTransfert.affichage(true);
				break;
			case -86:
				messageToShow = MSG.__BB_OBFUSCATOR_77(">>>>>>>targetAllAllies");
				break;
			case -85:
				messageToShow = MSG.__BB_OBFUSCATOR_92("Sprites/Default");
				break;
			case -84:
				messageToShow = MSG.__BB_OBFUSCATOR_36("fermé");
				break;
			case -83:
				messageToShow = MSG.__BB_OBFUSCATOR_36("keyboardInput_Phone");
				break;
			case -82:
				messageToShow = MSG.__BB_OBFUSCATOR_77("x");
				break;
			case -81:
				messageToShow = MSG.__BB_OBFUSCATOR_67("carthageTunnel_Select");
				break;
			case -76:
				messageToShow = MSG.__BB_OBFUSCATOR_36(" ");
				break;
			case -75:
				messageToShow = MSG.__BB_OBFUSCATOR_117("arena");
				break;
			case -74:
				messageToShow = MSG.__BB_OBFUSCATOR_129("annexeCarteClose");
				break;
			case -73:
				messageToShow = MSG.__BB_OBFUSCATOR_67("(disabled)");
				break;
			}
			// Heading suffix chosen by step range; steps in no range leave it empty.
			string text = string.Empty;
			switch (currentTuto)
			{
			case 57:
			case 58:
			case 59:
			case 60:
			case 61:
			case 62:
				text = MSG.__BB_OBFUSCATOR_36("crbTXT_idle");
				break;
			case 67:
			case 68:
			case 69:
			case 70:
				text = MSG.__BB_OBFUSCATOR_36("carteJeuCompteur_");
				break;
			case -36:
			case -35:
			case -34:
			case -33:
				text = MSG.__BB_OBFUSCATOR_77("Toggle Door");
				break;
			case 0:
			case 1:
			case 2:
				text = MSG.__BB_OBFUSCATOR_117("_Value1");
				break;
			}
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_100(" ") + "BitmapContent/Spritesheet/sps_phoneLocPortraits" + text + "non affichage - anomalies désactivées";
		}
		// Typing begins here; the per-tick handlers then fill graph.texte.
		T_afftext.Start();
	}

	public override void onCloseStarted()
	{
	}

	/// <summary>
	/// Arguments are unused; only pushFront(false) runs.
	/// </summary>
	public void affCondition2(string a, string b, string c)
	{
		pushFront(false);
	}

	/// <summary>
	/// First match wins; only the last branch sets b, so only that key leads to display.
	/// </summary>
	public void executerTuto3(string a)
	{
		bool b = false;
		if (a == "reload" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 124;
			b = false;
		}
		else if (a == "navskidP" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			b = false;
		}
		else if (a == "limite" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = 35;
			b = false;
		}
		else if (a == " " && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = 93;
			b = false;
		}
		else if (a == "]" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = -32;
			b = true;
		}
		if (b)
		{
			// When etat is 0 the step is drawn with callSuite(true), which adds one to currentTuto
			// first: -32 set above is drawn as -31.
			if (etat == 0u)
			{
				callSuite(true);
			}
			else
			{
				__BB_OBFUSCATOR_78(false);
			}
		}
	}

	/// <summary>
	/// Main step display. A press from the click panel passes fromButton true, which advances to
	/// the next step and may finish a group; opening and redraws pass false to show currentTuto as
	/// it is.
	/// </summary>
	public void callSuite(bool fromButton = false)
	{
		Debug.Log("callSUITE, currentTuto: " + currentTuto + " ,fromButton: " + fromButton);
		// Hidden while the new text types; textAppearEnd shows it again once typing ends, so a
		// second press cannot land mid-text.
		graph.panelClick.SetActive(false);
		if (fromButton)
		{
			// Advance first, then test: pressing on the last step of a group lands one past it and
			// is reset to idle below. From idle (-1) a press gives 0, which no case below handles.
			currentTuto++;
			// The flag is set when the last onboarding step is reached, not when it is dismissed:
			// 2 pressed becomes 3, marks onboarding finished, saves, and refreshes the transfer
			// bar and upper buttons.
			if (currentTuto == 3)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			// Reaching step 13, the last commands step, marks that group finished and runs
			// GameScene.afterTutoCommandsMin.
			if (currentTuto == 13)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			// Step 25 ends the vmap group; only the flag is saved, with no GameScene call.
			if (currentTuto == 25)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			// Step 33 ends the old-commands group.
			if (currentTuto == 33)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			// One past each group's last step (4, 14, 26, 34) returns to idle. Example: pressing
			// on 13 gives 14, which becomes -1 and shows the no-instruction message.
			if (currentTuto == 4 || currentTuto == 14 || currentTuto == 26 || currentTuto == 34)
			{
				currentTuto = -1;
			}
			// Pressing during the intro moves -3 to -2, which jumps to onboarding step 1.
			if (currentTuto == -2)
			{
				currentTuto = 1;
			}
		}
		// Cleared before either branch so old text never mixes with the new message.
		graph.texte.text = string.Empty;
		// The intro plays the 3D animation and sets a dated heading, then returns without sound or
		// T_afftext.Start, so nothing is typed for it.
		if (currentTuto == -3)
		{
			graph.rawImage.SetActive(true);
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.face.gameObject.SetActive(false);
			graph.lorrizo3D.GetComponent<Animator>().Play("journalJeremy_IntroAnm");
			graph.upperCornerText.text = "log: " + VarG.lorrizo.nomTraduit + "\n<size=25>" + MSG.getJournalJ("dateIntro") + "</size>";
			return;
		}
		// Every step other than the intro shows the face and hides the 3D character and raw image.
		graph.rawImage.SetActive(false);
		graph.lorrizo3D.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(true);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		// Idle shows the generic diary heading and the no-instruction text; no tutorial group is
		// named.
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.getWord("autoDiary");
			messageToShow = MSG.getJournalJ("noInstruction");
		}
		else
		{
			// Message key by step. Step 3 also highlights the upper button and step 13 calls
			// BarreTransfert.affichage(false); values with no case keep the previous
			// messageToShow.
			switch (currentTuto)
			{
			case 1:
				messageToShow = MSG.getJournalJ("tutoOnboarding0");
				break;
			case 2:
				messageToShow = MSG.getJournalJ("tutoOnboarding1");
				break;
			case 3:
				messageToShow = MSG.getJournalJ("tutoOnboarding2");
				UpperButton.SetHighlight(true);
				break;
			case 10:
				messageToShow = MSG.getJournalJ("tutoCommandes0");
				break;
			case 11:
				messageToShow = MSG.getJournalJ("tutoCommandes1");
				break;
			case 12:
				messageToShow = MSG.getJournalJ("tutoCommandes2");
				break;
			case 13:
				messageToShow = MSG.getJournalJ("tutoCommandes3");
				BarreTransfert.affichage(false);
				break;
			case 20:
				messageToShow = MSG.getJournalJ("tutoVmap0");
				break;
			case 21:
				messageToShow = MSG.getJournalJ("tutoVmap1");
				break;
			case 22:
				messageToShow = MSG.getJournalJ("tutoVmap2");
				break;
			case 23:
				messageToShow = MSG.getJournalJ("tutoVmap3");
				break;
			case 24:
				messageToShow = MSG.getJournalJ("tutoVmap4");
				break;
			case 25:
				messageToShow = MSG.getJournalJ("tutoVmap5");
				break;
			case 30:
				messageToShow = MSG.getJournalJ("tutoOldCommandes0");
				break;
			case 31:
				messageToShow = MSG.getJournalJ("tutoOldCommandes1");
				break;
			case 32:
				messageToShow = MSG.getJournalJ("tutoOldCommandes2");
				break;
			case 33:
				messageToShow = MSG.getJournalJ("tutoOldCommandes3");
				break;
			}
			// Group name for the heading, by the same ranges forgetCurrentTuto uses; an unlisted
			// step gives an empty name inside the size tags.
			string journalJ = string.Empty;
			switch (currentTuto)
			{
			case 1:
			case 2:
			case 3:
				journalJ = MSG.getJournalJ("tutoOnboardingName");
				break;
			case 10:
			case 11:
			case 12:
			case 13:
				journalJ = MSG.getJournalJ("tutoCommandesName");
				break;
			case 20:
			case 21:
			case 22:
			case 23:
			case 24:
			case 25:
				journalJ = MSG.getJournalJ("tutoVmapName");
				break;
			case 30:
			case 31:
			case 32:
			case 33:
				journalJ = MSG.getJournalJ("tutoOldCommandesName");
				break;
			}
			graph.upperCornerText.text = MSG.getWord("autoDiary") + "\n<size=25>" + journalJ + "</size>";
		}
		// Reached for idle and tutorial steps alike; only the intro path above skips typing.
		T_afftext.Start();
	}

	/// <summary>
	/// Opening-start variant that shows the 3D character only when currentTuto is -81; the raw
	/// image and quit panel are hidden either way.
	/// </summary>
	public override void __BB_OBFUSCATOR_11()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -81)
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(false);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	/// <summary>
	/// Per-range flag writer; onboarding and commands store 0 and refresh GameScene, the other two
	/// ranges only save.
	/// </summary>
	public void forgetTuto4()
	{
		switch (currentTuto)
		{
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		case 37:
		case 38:
		case 39:
		case 40:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case -50:
		case -49:
		case -48:
		case -47:
		case -46:
		case -45:
			SavedPreferences.tutoCamMapFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			break;
		case -40:
		case -39:
		case -38:
		case -37:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		}
	}

	/// <summary>
	/// Step display variant: hides the click panel, applies its own button-press rules, then draws
	/// the step-32 animation header or a typed message.
	/// </summary>
	public void callSuite2(bool fromButton = false)
	{
		object[] logParts = new object[9];
		logParts[0] = "Calling StartBatchLoad when batching is already enabled";
		logParts[0] = currentTuto;
		logParts[8] = "obj_kadic";
		logParts[8] = fromButton;
		Debug.Log(string.Concat(logParts));
		graph.panelClick.SetActive(false);
		if (fromButton)
		{
			currentTuto += 0;
			if (currentTuto == 4)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			if (currentTuto == -96)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			if (currentTuto == 0)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == -60)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 4 || currentTuto == 35 || currentTuto == -63 || currentTuto == -83)
			{
				currentTuto = -1;
			}
			if (currentTuto == 30)
			{
				currentTuto = 0;
			}
		}
		graph.texte.text = string.Empty;
		// Step 32 shows the 3D animation and a header, then returns before any typing starts.
		if (currentTuto == 32)
		{
			graph.rawImage.SetActive(false);
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.face.gameObject.SetActive(false);
			graph.lorrizo3D.GetComponent<Animator>().Play("banquise");
			Text upperCornerText = graph.upperCornerText;
			string[] array = new string[8];
			array[1] = "franzStatus";
			array[1] = VarG.lorrizo.nomTraduit;
			array[7] = "manta";
			array[7] = MSG.__BB_OBFUSCATOR_92("Pathfinding is not correctly initialized in this scene (yet?). AstarPath.active is null.\nDo not call this function in Awake");
			array[7] = "xanaRandomMonster";
			// Concat joins all eight slots, and null slots add nothing.
			upperCornerText.text = string.Concat(array);
			return;
		}
		graph.rawImage.SetActive(false);
		graph.lorrizo3D.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(true);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		// Idle gets a fixed heading and message; other steps go through the lookup below.
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_100("Mouse Move: DISABLED");
			messageToShow = MSG.__BB_OBFUSCATOR_36("doubleActivation Hopper Impossible");
		}
		else
		{
			// Steps without a case leave messageToShow as it was.
			switch (currentTuto)
			{
			case 1:
				messageToShow = MSG.__BB_OBFUSCATOR_104(" ");
				break;
			case 2:
				messageToShow = MSG.__BB_OBFUSCATOR_117("<i><color=#ABCEE7FF><size=16>");
				break;
			case 3:
				messageToShow = MSG.__BB_OBFUSCATOR_36(";");
				UpperButton.__BB_OBFUSCATOR_61(true);
				break;
			case -39:
				messageToShow = MSG.__BB_OBFUSCATOR_129("Horizontal");
				break;
			case -38:
				messageToShow = MSG.__BB_OBFUSCATOR_77("virtFondLyokoEarth_anm");
				break;
			case -37:
				messageToShow = MSG.__BB_OBFUSCATOR_36("carteGraph_distribute");
				break;
			case -36:
				messageToShow = MSG.__BB_OBFUSCATOR_36("_Color");
				BarreTransfert.affichage(true);
				break;
			case -94:
				messageToShow = MSG.__BB_OBFUSCATOR_92("_EdgeSize");
				break;
			case -93:
				messageToShow = MSG.__BB_OBFUSCATOR_67("Grounded");
				break;
			case -92:
				messageToShow = MSG.getJournalJ("OnPlayerEndReached");
				break;
			case -91:
				messageToShow = MSG.__BB_OBFUSCATOR_67("_Alpha");
				break;
			case -90:
				messageToShow = MSG.__BB_OBFUSCATOR_129("_LerpAmount");
				break;
			case -89:
				messageToShow = MSG.__BB_OBFUSCATOR_117("Unhandled exception during pathfinding. Terminating.");
				break;
			case -84:
				messageToShow = MSG.__BB_OBFUSCATOR_92("gardien");
				break;
			case -83:
				messageToShow = MSG.__BB_OBFUSCATOR_104("_Val");
				break;
			case -82:
				messageToShow = MSG.__BB_OBFUSCATOR_117("elevatorlock");
				break;
			case -81:
				messageToShow = MSG.__BB_OBFUSCATOR_117("xanaReplikaQuantity");
				break;
			}
			string path = string.Empty;
			switch (currentTuto)
			{
			case 84:
			case 85:
			case 86:
			case 87:
			case 88:
			case 89:
				path = MSG.__BB_OBFUSCATOR_129("Prefab");
				break;
			case 94:
			case 95:
			case 96:
			case 97:
				path = MSG.getJournalJ("earthCode_repair");
				break;
			case -5:
			case -4:
			case -3:
			case -2:
				path = MSG.__BB_OBFUSCATOR_92("climsc");
				break;
			case 0:
			case 1:
			case 2:
				path = MSG.__BB_OBFUSCATOR_92("Creating nodes");
				break;
			}
			string text = MSG.__BB_OBFUSCATOR_100("Graph type (") + "connexionLyoko" + path + "heuristicOptimizationMode is HeuristicOptimizationMode.Custom, but no 'customHeuristicOptimizationPivotsRoot' is set";
			graph.upperCornerText.text = text;
		}
		// Starts typing for idle and tutorial steps; the step-32 path returned earlier.
		T_afftext.Start();
	}

	/// <summary>
	/// Arguments are unused; only pushFront(false) runs.
	/// </summary>
	public void affCondition3(string a, string b, string c)
	{
		pushFront(false);
	}

	/// <summary>
	/// Close-finished variant: the test passes for values below 7 other than 0, stores 0 in the
	/// onboarding flag, and calls other methods on terminal, kadikeon and horloge.
	/// </summary>
	public override void __BB_OBFUSCATOR_60()
	{
		graph.lorrizo3D.gameObject.SetActive(false);
		if (currentTuto < 7 && currentTuto != 0)
		{
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			ActionsF.terminal.Execution(false);
			ActionsF.kadikeon.__BB_OBFUSCATOR_68(false);
			ActionsF.horloge.__BB_OBFUSCATOR_78(false);
		}
		// Notifies GameScene after the flag handling, as in onCloseFinished.
		if (shouldCallAfterClose)
		{
			GameScene.afterJournalCloses();
		}
	}

	/// <summary>
	/// Per-range flag writer; only the commands and onboarding ranges also call into GameScene.
	/// </summary>
	public void forgetTuto5()
	{
		switch (currentTuto)
		{
		case -58:
		case -57:
		case -56:
		case -55:
		case -54:
		case -53:
			SavedPreferences.tutoCamMapFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			break;
		case -48:
		case -47:
		case -46:
		case -45:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case -62:
		case -61:
		case -60:
		case -59:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		}
	}

	/// <summary>
	/// Step display variant that shows the click panel at the start instead of hiding it, then
	/// handles button presses and draws either the step -91 header or a typed message.
	/// </summary>
	public void callSuite3(bool fromButton = false)
	{
		object[] logParts = new object[]
		{
			null,
			"_Alpha",
			null,
			null,
			null
		};
		logParts[0] = currentTuto;
		logParts[0] = "--:--:<size=50>--</size>";
		logParts[0] = fromButton;
		Debug.Log(string.Concat(logParts));
		graph.panelClick.SetActive(true);
		if (fromButton)
		{
			currentTuto++;
			if (currentTuto == 3)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			if (currentTuto == 57)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			if (currentTuto == 69)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == -118)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 7 || currentTuto == -50 || currentTuto == 45 || currentTuto == 17)
			{
				currentTuto = -1;
			}
			if (currentTuto == 13)
			{
				currentTuto = 1;
			}
		}
		graph.texte.text = string.Empty;
		// Step -91 sets an animation and header and returns without typing.
		if (currentTuto == -91)
		{
			graph.rawImage.SetActive(false);
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.face.gameObject.SetActive(true);
			graph.lorrizo3D.GetComponent<Animator>().Play("NOTFOUND photo : ");
			Text upperCornerText = graph.upperCornerText;
			string[] array = new string[7];
			array[1] = "krabe";
			array[0] = VarG.lorrizo.nomTraduit;
			array[1] = "RedToGreen";
			array[1] = MSG.__BB_OBFUSCATOR_104("Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB");
			array[4] = "VG203";
			upperCornerText.text = string.Concat(array);
			return;
		}
		graph.rawImage.SetActive(true);
		graph.lorrizo3D.gameObject.SetActive(true);
		graph.face.gameObject.SetActive(false);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_70("  ");
			messageToShow = MSG.__BB_OBFUSCATOR_92("potdecolle");
		}
		else
		{
			// Lookup runs through three switches joined by default branches: first 1–3 and -99 to
			// -96, then -128 to -123, then -118 to -115. A value in none of them leaves
			// messageToShow unchanged.
			switch (currentTuto)
			{
			case 1:
				messageToShow = MSG.__BB_OBFUSCATOR_129("tag > 31");
				break;
			case 2:
				messageToShow = MSG.__BB_OBFUSCATOR_67("NOTFOUND : ");
				break;
			case 3:
				messageToShow = MSG.__BB_OBFUSCATOR_104("sps_cryptoNumbers_o");
				UpperButton.__BB_OBFUSCATOR_6(true);
				break;
			case -99:
				messageToShow = MSG.__BB_OBFUSCATOR_117("-");
				break;
			case -98:
				messageToShow = MSG.__BB_OBFUSCATOR_117("memoryBrainGaugeFill");
				break;
			case -97:
				messageToShow = MSG.getJournalJ("climScLumAnm");
				break;
			case -96:
				messageToShow = MSG.__BB_OBFUSCATOR_36("memoryCameraDead");
				BarreTransfert.affichage(false);
				break;
			default:
				switch (currentTuto)
				{
				case -128:
					messageToShow = MSG.__BB_OBFUSCATOR_77("carteGraphVirt_appearDevirt");
					break;
				case -127:
					messageToShow = MSG.__BB_OBFUSCATOR_67("<");
					break;
				case -126:
					messageToShow = MSG.__BB_OBFUSCATOR_117("obj_kadic");
					break;
				case -125:
					messageToShow = MSG.__BB_OBFUSCATOR_67("climsc");
					break;
				case -124:
					messageToShow = MSG.getJournalJ(" + ");
					break;
				case -123:
					messageToShow = MSG.__BB_OBFUSCATOR_36("virt");
					break;
				default:
					switch (currentTuto)
					{
					case -118:
						messageToShow = MSG.__BB_OBFUSCATOR_92("EndMoveMazeTweenReplacer");
						break;
					case -117:
						messageToShow = MSG.getJournalJ("yumi");
						break;
					case -116:
						messageToShow = MSG.__BB_OBFUSCATOR_129("trailer");
						break;
					case -115:
						messageToShow = MSG.__BB_OBFUSCATOR_67("\nError: ");
						break;
					}
					break;
				}
				break;
			}
			// Heading suffix by step range, empty when no range matches.
			string text = string.Empty;
			switch (currentTuto)
			{
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
				text = MSG.__BB_OBFUSCATOR_129("espace");
				break;
			case 12:
			case 13:
			case 14:
				text = MSG.__BB_OBFUSCATOR_117("diffvirt");
				break;
			case 15:
			case 16:
			case 17:
			case 18:
				text = MSG.__BB_OBFUSCATOR_67("ProcessOnlyMaterial");
				break;
			case 1:
			case 2:
			case 3:
				text = MSG.__BB_OBFUSCATOR_77("search");
				break;
			}
			string text2 = MSG.__BB_OBFUSCATOR_100("tour_sector") + "changement de territoire pour " + text + "This function only handles ABPaths, do not use special path types";
			graph.upperCornerText.text = text2;
		}
		// Typing starts here for every path that did not return early.
		T_afftext.Start();
	}

	/// <summary>
	/// Per-tick typing step that finishes through textAppearEnd1, which shows the click panel for a
	/// running tutorial.
	/// </summary>
	public override void __BB_OBFUSCATOR_29()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd1();
			}
		}
	}

	public void callClose6()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_16("noreponse", MSGcolor.yellow);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			__BB_OBFUSCATOR_108();
		}
	}

	/// <summary>
	/// Same shape as callClose: mission message, quit panel in a tutorial, fermer when idle.
	/// </summary>
	public void callClose7()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_16("\n", MSGcolor.rose);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(true);
		}
		else
		{
			fermer();
		}
	}

	/// <summary>
	/// Opening-start variant that ends with the quit panel shown; the raw image is hidden only when
	/// currentTuto is -10.
	/// </summary>
	public override void __BB_OBFUSCATOR_63()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -10)
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(true);
		}
		graph.panelQuit.gameObject.SetActive(true);
	}

	/// <summary>
	/// Arguments are unused; only pushFront(true) runs.
	/// </summary>
	public void affNomEtape2(string a)
	{
		pushFront(true);
	}

	public void callClose8()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_16(".. modification - new seconds..************** actual time destination : ", MSGcolor.grey);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			__BB_OBFUSCATOR_87();
		}
	}

	/// <summary>
	/// Close-finished variant: values below 2 other than 0 pass, so -1, -3 and step 1 take the
	/// block, while 2 and above do not.
	/// </summary>
	public override void __BB_OBFUSCATOR_10()
	{
		graph.lorrizo3D.gameObject.SetActive(false);
		if (currentTuto < 2 && currentTuto != 0)
		{
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			ActionsF.terminal.__BB_OBFUSCATOR_31(true);
			ActionsF.kadikeon.__BB_OBFUSCATOR_31(false);
			ActionsF.horloge.__BB_OBFUSCATOR_31(false);
		}
		if (shouldCallAfterClose)
		{
			GameScene.afterJournalCloses();
		}
	}

	/// <summary>
	/// Per-tick typing step ending through textAppearEnd1.
	/// </summary>
	public override void __BB_OBFUSCATOR_24()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd1();
			}
		}
	}

	/// <summary>
	/// Step display variant. text is declared up front as null and only assigned in the tutorial
	/// branch, where the heading is built.
	/// </summary>
	public void callSuite4(bool fromButton = false)
	{
		string text = default(string);
		object[] logParts = new object[8];
		logParts[0] = " isn't ready for transporter";
		logParts[0] = currentTuto;
		logParts[7] = "_FOG_ADDITIVE";
		logParts[5] = fromButton;
		Debug.Log(string.Concat(logParts));
		graph.panelClick.SetActive(false);
		// A press adds one to currentTuto; the listed values then set flags, return to idle, or
		// jump, as in callSuite but with other numbers.
		if (fromButton)
		{
			currentTuto++;
			if (currentTuto == 2)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			if (currentTuto == 82)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			if (currentTuto == 114)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 49)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 4 || currentTuto == -81 || currentTuto == 73 || currentTuto == -107)
			{
				currentTuto = -1;
			}
			if (currentTuto == 34)
			{
				currentTuto = 0;
			}
		}
		graph.texte.text = string.Empty;
		// Step -22 plays an animation and sets a header from a six-slot array, then returns
		// without typing.
		if (currentTuto == -22)
		{
			graph.rawImage.SetActive(false);
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.face.gameObject.SetActive(true);
			graph.lorrizo3D.GetComponent<Animator>().Play(": ");
			Text upperCornerText = graph.upperCornerText;
			string[] array = new string[]
			{
				"init",
				VarG.lorrizo.nomTraduit,
				null,
				null,
				null,
				null
			};
			array[0] = "_2dxFX_WaterTXT";
			array[5] = MSG.__BB_OBFUSCATOR_104("shortcut1");
			array[3] = "GetTerritoireMontagne";
			upperCornerText.text = string.Concat(array);
			return;
		}
		graph.rawImage.SetActive(true);
		graph.lorrizo3D.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(true);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_97("_Value4");
			messageToShow = MSG.__BB_OBFUSCATOR_92("Basic path. Finds a path from point A to point B.");
		}
		else
		{
			// Message lookup; unlisted steps keep the previous messageToShow.
			switch (currentTuto)
			{
			case 0:
				messageToShow = MSG.getJournalJ("Graph contains no nodes");
				break;
			case 1:
				messageToShow = MSG.__BB_OBFUSCATOR_77("miniature_lw");
				break;
			case 2:
				messageToShow = MSG.__BB_OBFUSCATOR_129("\n scanlist: ");
				UpperButton.SetHighlight(true);
				break;
			case 37:
				messageToShow = MSG.__BB_OBFUSCATOR_36("_ScaleOffsetRes");
				break;
			case 38:
				messageToShow = MSG.__BB_OBFUSCATOR_129("resolve");
				break;
			case 39:
				messageToShow = MSG.__BB_OBFUSCATOR_129("_PosX");
				break;
			case 40:
				messageToShow = MSG.__BB_OBFUSCATOR_36("Shaders/Dissolve/SpriteColorDissolveBorderTextureDifference");
				BarreTransfert.affichage(false);
				break;
			case 53:
				messageToShow = MSG.__BB_OBFUSCATOR_67("Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid");
				break;
			case 54:
				messageToShow = MSG.__BB_OBFUSCATOR_129("http://www.youtube.com/playlist?list=PL22E20FC527F52BEB");
				break;
			case 55:
				messageToShow = MSG.__BB_OBFUSCATOR_129("aelita");
				break;
			case 56:
				messageToShow = MSG.getJournalJ("Textures/Dissolve/Horizontal");
				break;
			case 57:
				messageToShow = MSG.getJournalJ("journalJeremy_IntroAnm");
				break;
			case 58:
				messageToShow = MSG.__BB_OBFUSCATOR_67(" seconds\n============================");
				break;
			case 63:
				messageToShow = MSG.__BB_OBFUSCATOR_67("red");
				break;
			case 64:
				messageToShow = MSG.getJournalJ("_CutOff");
				break;
			case 65:
				messageToShow = MSG.__BB_OBFUSCATOR_129("xanaSigleAnmSize");
				break;
			case 66:
				messageToShow = MSG.__BB_OBFUSCATOR_67(" / enChute: ");
				break;
			}
			text = string.Empty;
			switch (currentTuto)
			{
			case 76:
			case 77:
			case 78:
			case 79:
			case 80:
			case 81:
				text = MSG.__BB_OBFUSCATOR_77("_OffsetX");
				break;
			case 86:
			case 87:
			case 88:
			case 89:
				text = MSG.__BB_OBFUSCATOR_67("0%");
				break;
			case -91:
			case -90:
			case -89:
			case -88:
				text = MSG.__BB_OBFUSCATOR_36("RvlpGoesWhite_01");
				break;
			case 0:
			case 1:
			case 2:
				text = MSG.__BB_OBFUSCATOR_129("Preset 4");
				break;
			}
			string text2 = MSG.getWord("citymapPhoneAppear") + "_Value2" + text + "obj_Sewers";
			graph.upperCornerText.text = text2;
		}
		// Typing starts for every path that did not return early.
		T_afftext.Start();
	}

	/// <summary>
	/// b starts true, so a key with no match still leads to display with currentTuto unchanged.
	/// </summary>
	public void executerTuto4(string a)
	{
		bool b = true;
		if (a == "- " && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = -27;
			b = true;
		}
		else if (a == "2DxFX/Standard/WaterAndBackgroundDeluxe" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			b = false;
		}
		else if (a == "{0:000} %" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = -66;
			b = true;
		}
		else if (a == "megatank" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = 102;
			b = true;
		}
		else if (a == "Mouse X" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = -98;
			b = true;
		}
		if (b)
		{
			// etat 1 draws through callSuite4(true), which advances currentTuto by one before
			// display.
			if (etat == 1u)
			{
				callSuite4(true);
			}
			else
			{
				__BB_OBFUSCATOR_68(false);
			}
		}
	}

	/// <summary>
	/// Tutorial branch hides the quit panel; idle calls fermer.
	/// </summary>
	public void callClose9()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_118("Failed to load necessary files, SpriteColorRamp disabled.", MSGcolor.yellow);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			fermer();
		}
	}

	/// <summary>
	/// Setup variant that keeps the found 3D object and card animation visible and the click and
	/// quit panels hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(false);
		graph.lorrizo3D = GameObject.Find("barreTransfert_btn2").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(true);
		cg = graph.__BB_OBFUSCATOR_19();
		graph.carteanim.gameObject.SetActive(true);
		graph.panelQuit.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_127("blue");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_13("[AmplifyColor] Please disable \"Generate Mip Maps\" import settings on all LUT textures to avoid visual glitches. Change Texture Type to \"Advanced\" to access Mip settings.");
		graph.panelQuitNoTXT.text = MSG.getWord("yumi");
		currentTuto = -1;
	}

	/// <summary>
	/// Arguments are unused; only pushFront(true) runs.
	/// </summary>
	public void affNomEtape3(string a)
	{
		pushFront(true);
	}

	public void affCondition4(string a, string b, string c)
	{
		pushFront(true);
	}

	/// <summary>
	/// Per-range flag writer; each case saves after writing, and onboarding and commands also
	/// refresh GameScene.
	/// </summary>
	public void forgetTuto6()
	{
		switch (currentTuto)
		{
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		case 51:
		case 52:
		case 53:
		case 54:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case -46:
		case -45:
		case -44:
		case -43:
		case -42:
		case -41:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case -36:
		case -35:
		case -34:
		case -33:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
			XMLHandler.sauvegarderPreferences();
			break;
		}
	}

	/// <summary>
	/// Per-tick typing step ending through textAppearEnd2.
	/// </summary>
	public override void __BB_OBFUSCATOR_44()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd2();
			}
		}
	}

	/// <summary>
	/// Calls callSuite1 with fromButton true, so that method's button-press branch runs before it
	/// draws.
	/// </summary>
	public override void __BB_OBFUSCATOR_4()
	{
		callSuite1(true);
	}

	public override void __BB_OBFUSCATOR_80()
	{
	}

	/// <summary>
	/// Same as textAppearEnd: stops the timer and shows the click panel only for a running
	/// tutorial.
	/// </summary>
	public void textAppearEnd1()
	{
		T_afftext.Stop();
		if (currentTuto != -1)
		{
			graph.panelClick.SetActive(true);
		}
	}

	public void executerTuto5(string a)
	{
		bool b = true;
		if (a == "camCity_plant" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = -87;
			b = false;
		}
		else if (a == "More receivers are blocked than specified in constructor (" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 0;
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			b = true;
		}
		else if (a == "_2dxFX_Gradient" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = -48;
			b = false;
		}
		else if (a == "miniature_dw" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = 102;
			b = true;
		}
		else if (a == "skidbladnir_vmap" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = -90;
			b = false;
		}
		if (b)
		{
			if (etat == 0u)
			{
				callSuite1(false);
			}
			else
			{
				__BB_OBFUSCATOR_68(false);
			}
		}
	}

	public void affCondition5(string a, string b, string c)
	{
		pushFront(false);
	}

	/// <summary>
	/// Both branches show the 3D character and raw image, so currentTuto does not change the
	/// result; the quit panel ends up shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_8()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -108)
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(true);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(true);
		}
		graph.panelQuit.gameObject.SetActive(true);
	}

	/// <summary>
	/// Virtual setup variant that calls base.initialisation and starts with the card animation
	/// visible; subclasses may override it.
	/// </summary>
	public virtual void initialisationAlt(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		graph.panelClick.SetActive(false);
		graph.lorrizo3D = GameObject.Find("_FOG_NOISE_ON").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(false);
		cg = graph.__BB_OBFUSCATOR_2();
		graph.carteanim.gameObject.SetActive(true);
		graph.panelQuit.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_127(" is needed in the scene, so '");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_100(" has no com card to close");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_1("TAB");
		currentTuto = -1;
	}

	public void affNomEtape4(string a)
	{
		pushFront(true);
	}

	/// <summary>
	/// Calls callSuite5 with fromButton true, so its press rules run before drawing.
	/// </summary>
	public override void __BB_OBFUSCATOR_71()
	{
		callSuite5(true);
	}

	/// <summary>
	/// Stops the timer and, in a tutorial, hides the click panel; when idle the panel is left as it
	/// is.
	/// </summary>
	public void textAppearEnd2()
	{
		T_afftext.Stop();
		if (currentTuto != -1)
		{
			graph.panelClick.SetActive(false);
		}
	}

	/// <summary>
	/// Sets up the window from its prefab. It looks up the shared 3D character in the scene by
	/// name, so an object called journalVideoLorrizo3D must exist, or GetComponent is called on a
	/// null result.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalVideoLorrizoPrefab>();
		// Starts hidden; textAppearEnd enables it after the first tutorial text has finished
		// typing.
		graph.panelClick.SetActive(false);
		graph.lorrizo3D = GameObject.Find("journalVideoLorrizo3D").GetComponent<Lorrizo3D>();
		graph.lorrizo3D.gameObject.SetActive(false);
		cg = graph.addCG();
		graph.carteanim.gameObject.SetActive(false);
		graph.panelQuit.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(false);
		// The quit-confirmation texts are localised once here; callClose shows this panel while a
		// tutorial runs.
		graph.panelQuitAskTXT.text = MSG.getWord("askQuit");
		graph.panelQuitYesTXT.text = MSG.getWord("oui");
		graph.panelQuitNoTXT.text = MSG.getWord("non");
		// Idle until executerTuto picks a step, so closing before then goes straight to fermer.
		currentTuto = -1;
	}

	/// <summary>
	/// Calls callSuite1 with fromButton true.
	/// </summary>
	public override void __BB_OBFUSCATOR_65()
	{
		callSuite1(true);
	}

	public override void __BB_OBFUSCATOR_35()
	{
	}

	/// <summary>
	/// Opening-start variant: when currentTuto is 81 the raw image is hidden too; the quit panel is
	/// hidden either way.
	/// </summary>
	public override void __BB_OBFUSCATOR_67()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == 81)
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(true);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	/// <summary>
	/// Per-tick typing step ending through textAppearEnd.
	/// </summary>
	public override void __BB_OBFUSCATOR_34()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd();
			}
		}
	}

	/// <summary>
	/// Opening-start variant: the 3D character shows only when currentTuto is 22, and the raw image
	/// is shown in both cases.
	/// </summary>
	public override void __BB_OBFUSCATOR_66()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == 22)
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(true);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(true);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	/// <summary>
	/// Per-tick typing step ending through textAppearEnd2.
	/// </summary>
	public override void __BB_OBFUSCATOR_76()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd2();
			}
		}
	}

	/// <summary>
	/// Same typing step as the one above, also ending through textAppearEnd2.
	/// </summary>
	public override void __BB_OBFUSCATOR_51()
	{
		if (T_afftext.incrementReach())
		{
			if (messageToShow.Length > 0)
			{
				characterToAdd = messageToShow.Substring(0, 1);
				messageToShow = messageToShow.Remove(0, 1);
				graph.texte.text += characterToAdd;
			}
			else
			{
				textAppearEnd2();
			}
		}
	}

	public void callClose10()
	{
		if (VarG.ModeMission)
		{
			MSG.__BB_OBFUSCATOR_61("socialNetwork", MSGcolor.orange);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(false);
		}
		else
		{
			__BB_OBFUSCATOR_108();
		}
	}

	/// <summary>
	/// Step display variant with its own press rules, a step -19 animation header, and a message
	/// lookup nested three switches deep.
	/// </summary>
	public void callSuite5(bool fromButton = false)
	{
		object[] logParts = new object[8];
		logParts[1] = "_EdgeSize";
		logParts[1] = currentTuto;
		logParts[2] = "discord";
		logParts[2] = fromButton;
		Debug.Log(string.Concat(logParts));
		graph.panelClick.SetActive(false);
		if (fromButton)
		{
			currentTuto += 0;
			if (currentTuto == 2)
			{
				SavedPreferences.tutoOnboardingFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.DisplayTransfBar_UpperButtons();
			}
			if (currentTuto == 89)
			{
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
				GameScene.afterTutoCommandsMin();
			}
			if (currentTuto == 63)
			{
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == -59)
			{
				SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
				XMLHandler.sauvegarderPreferences();
			}
			if (currentTuto == 5 || currentTuto == 77 || currentTuto == -54 || currentTuto == -7)
			{
				currentTuto = -1;
			}
			if (currentTuto == -11)
			{
				currentTuto = 1;
			}
		}
		graph.texte.text = string.Empty;
		// Step -19 sets an animation and a four-slot header, then returns before typing.
		if (currentTuto == -19)
		{
			graph.rawImage.SetActive(false);
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.face.gameObject.SetActive(true);
			graph.lorrizo3D.GetComponent<Animator>().Play(": ");
			Text upperCornerText = graph.upperCornerText;
			string[] array = new string[]
			{
				"'",
				VarG.lorrizo.nomTraduit,
				null,
				null
			};
			array[3] = "symbole_";
			array[1] = MSG.__BB_OBFUSCATOR_117("Buffering");
			array[0] = "Base.";
			upperCornerText.text = string.Concat(array);
			return;
		}
		graph.rawImage.SetActive(false);
		graph.lorrizo3D.gameObject.SetActive(false);
		graph.face.gameObject.SetActive(true);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
		if (currentTuto == -1)
		{
			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_13("_ClipRight");
			messageToShow = MSG.__BB_OBFUSCATOR_77("Testing, the group has toggled [");
		}
		else
		{
			// Nested lookup: 1–3 and 46–51 first, then 56–59, then 125–128 through the default
			// branches. Unmatched steps keep the previous messageToShow.
			switch (currentTuto)
			{
			case 1:
				messageToShow = MSG.__BB_OBFUSCATOR_117(" ");
				break;
			case 2:
				messageToShow = MSG.__BB_OBFUSCATOR_67("http://www.youtube.com/watch?v=vhwQ_-JGvwo");
				break;
			case 3:
				messageToShow = MSG.__BB_OBFUSCATOR_104("_Distortion");
				UpperButton.__BB_OBFUSCATOR_59(true);
				break;
			case 46:
				messageToShow = MSG.__BB_OBFUSCATOR_104("_TintColor");
				break;
			case 47:
				messageToShow = MSG.__BB_OBFUSCATOR_117("_EdgeSize");
				break;
			case 48:
				messageToShow = MSG.__BB_OBFUSCATOR_129("TowerInterface_Error");
				break;
			case 49:
				messageToShow = MSG.__BB_OBFUSCATOR_67("2DxFX/Standard/Sepia");
				break;
			case 50:
				messageToShow = MSG.__BB_OBFUSCATOR_92("cadenasAnm");
				break;
			case 51:
				messageToShow = MSG.__BB_OBFUSCATOR_36("AutoExposureLookup");
				break;
			default:
				switch (currentTuto)
				{
				case 56:
					messageToShow = MSG.__BB_OBFUSCATOR_67("materCode");
					break;
				case 57:
					messageToShow = MSG.__BB_OBFUSCATOR_104("aelita");
					break;
				case 58:
					messageToShow = MSG.__BB_OBFUSCATOR_67("co.lyoko");
					break;
				case 59:
					messageToShow = MSG.__BB_OBFUSCATOR_117("{0:00}");
					break;
				default:
					switch (currentTuto)
					{
					case 125:
						messageToShow = MSG.__BB_OBFUSCATOR_92("hololighter_activation");
						break;
					case 126:
						messageToShow = MSG.__BB_OBFUSCATOR_104(" ");
						break;
					case 127:
						messageToShow = MSG.__BB_OBFUSCATOR_104(" ");
						break;
					case 128:
						messageToShow = MSG.__BB_OBFUSCATOR_67("movement");
						BarreTransfert.affichage(true);
						break;
					}
					break;
				}
				break;
			}
			string text = string.Empty;
			switch (currentTuto)
			{
			case 86:
			case 87:
			case 88:
			case 89:
			case 90:
			case 91:
				text = MSG.__BB_OBFUSCATOR_104("xana");
				break;
			case 96:
			case 97:
			case 98:
			case 99:
				text = MSG.__BB_OBFUSCATOR_129("overbike");
				break;
			case -55:
			case -54:
			case -53:
			case -52:
				text = MSG.getJournalJ("coreContainsMonsters");
				break;
			case 0:
			case 1:
			case 2:
				text = MSG.__BB_OBFUSCATOR_92(" corresponding tile target: ");
				break;
			}
			string text2 = MSG.__BB_OBFUSCATOR_13(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR") + "<color=cyan>" + text + "aelita";
			graph.upperCornerText.text = text2;
		}
		// Typing starts here for every path that did not return early.
		T_afftext.Start();
	}

	/// <summary>
	/// Arguments are unused; only pushFront(false) runs.
	/// </summary>
	public void affCondition(string a, string b, string c)
	{
		pushFront(false);
	}

	public override void __BB_OBFUSCATOR_18()
	{
	}

	/// <summary>
	/// Entry point for starting a tutorial by key. It only sets currentTuto and triggers display;
	/// advancing and finishing are done by callSuite.
	/// </summary>
	public void executerTuto(string a)
	{
		bool b = false;
		// Checks run in order and stop at the first match, and each needs that group's saved flag
		// to be 0, so a finished tutorial does not restart here. An unknown key or a finished
		// group leaves b false, and nothing changes, currentTuto included.
		if (a == "intro" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = -3;
			b = true;
		}
		else if (a == "onboarding" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
		{
			currentTuto = 1;
			// Starting onboarding also sets the commands flag to 0 in memory; this method does not
			// save it.
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			b = true;
		}
		else if (a == "commandes" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
		{
			currentTuto = 10;
			b = true;
		}
		else if (a == "vmap" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
		{
			currentTuto = 20;
			b = true;
		}
		else if (a == "oldCommands" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
		{
			currentTuto = 30;
			b = true;
		}
		if (b)
		{
			// With etat 1 the step is drawn at once with fromButton false, so it is shown rather
			// than skipped. Otherwise Execution(false) runs, and onOpenFinished draws the same
			// step through callSuite(false).
			if (etat == 1u)
			{
				callSuite(false);
			}
			else
			{
				Execution(false);
			}
		}
	}

	/// <summary>
	/// Opening-start variant: the 3D character shows only when currentTuto is -20; the raw image
	/// and quit panel stay hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_31()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -20)
		{
			graph.lorrizo3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(false);
		}
		else
		{
			graph.lorrizo3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

	public void affNomEtape5(string a)
	{
		pushFront(false);
	}

	/// <summary>
	/// Calls callSuite4 with fromButton true.
	/// </summary>
	public override void __BB_OBFUSCATOR_53()
	{
		callSuite4(true);
	}

	/// <summary>
	/// Close request. In mission mode it shows a message and leaves the window open; while a
	/// tutorial runs it shows the quit confirmation instead of closing; only when idle (-1) does it
	/// call fermer.
	/// </summary>
	public void callClose()
	{
		if (VarG.ModeMission)
		{
			MSG.aff("fermetureIndispo", MSGcolor.grey);
		}
		else if (currentTuto != -1)
		{
			graph.panelQuit.gameObject.SetActive(true);
		}
		else
		{
			fermer();
		}
	}

	/// <summary>
	/// Redraws the current step without advancing it.
	/// </summary>
	public override void __BB_OBFUSCATOR_45()
	{
		callSuite(false);
	}

	/// <summary>
	/// Marks the group that contains currentTuto as finished and saves it, leaving currentTuto as
	/// it is. Example: at step 22 the tutoCamMapFinished flag becomes 1. Idle (-1) and the intro
	/// (-3) match no case, so nothing is written.
	/// </summary>
	public void forgetCurrentTuto()
	{
		switch (currentTuto)
		{
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			// Only onboarding refreshes the transfer bar and upper buttons, and only commands runs
			// afterTutoCommandsMin, as in callSuite when those groups end.
			GameScene.DisplayTransfBar_UpperButtons();
			break;
		case 10:
		case 11:
		case 12:
		case 13:
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			GameScene.afterTutoCommandsMin();
			break;
		case 20:
		case 21:
		case 22:
		case 23:
		case 24:
		case 25:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		case 30:
		case 31:
		case 32:
		case 33:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			break;
		}
	}

	/// <summary>
	/// Close-finished variant: values below 2 other than 0 set the onboarding flag, save, and call
	/// other methods on terminal, kadikeon and horloge.
	/// </summary>
	public override void __BB_OBFUSCATOR_3()
	{
		graph.lorrizo3D.gameObject.SetActive(false);
		if (currentTuto < 2 && currentTuto != 0)
		{
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
			GameScene.DisplayTransfBar_UpperButtons();
			ActionsF.terminal.__BB_OBFUSCATOR_68(false);
			ActionsF.kadikeon.__BB_OBFUSCATOR_68(true);
			ActionsF.horloge.__BB_OBFUSCATOR_31(true);
		}
		if (shouldCallAfterClose)
		{
			GameScene.afterJournalCloses();
		}
	}

	/// <summary>
	/// Redraws the current step through callSuite3 without advancing.
	/// </summary>
	public override void __BB_OBFUSCATOR_41()
	{
		callSuite3(false);
	}

	/// <summary>
	/// Arguments are unused; only pushFront(false) runs.
	/// </summary>
	public void affNomEtape6(string a)
	{
		pushFront(false);
	}

	/// <summary>
	/// Arguments are unused; only pushFront(true) runs.
	/// </summary>
	public void affCondition6(string a, string b, string c)
	{
		pushFront(true);
	}

	/// <summary>
	/// Argument is unused; only pushFront(false) runs.
	/// </summary>
	public void affNomEtapeTransition(string a)
	{
		pushFront(false);
	}

	/// <summary>
	/// No tutorial running any more: closing and the click panel then behave as idle.
	/// </summary>
	public void clearTuto()
	{
		// graph is not touched, so the shown text and the click panel stay as they are until the
		// next callSuite.
		currentTuto = -1;
	}

	/// <summary>
	/// Goes back one step and shows it.
	/// </summary>
	public void previousStep(bool fromButton = false)
	{
		// Steps back, then draws. With fromButton true, callSuite adds the one back: from 12 it
		// redraws 12, while fromButton false shows 11. From step 1 it reaches 0, which has no
		// message case.
		currentTuto--;
		callSuite(fromButton);
	}

	public void showPanelClick(bool onOff)
	{
		// Direct toggle for outside callers; the next callSuite hides the panel again and
		// textAppearEnd may show it.
		graph.panelClick.SetActive(onOff);
	}
}
