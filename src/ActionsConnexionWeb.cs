/*
 * Drives a game window for a web-connection panel: initialisation wires the panel's buttons to
 * toggle other windows through executeOrClose and points procedureLink at the shared
 * GameScene.gProcedures.connexionWeb procedure. Most other overrides either forward one call to
 * that procedure or walk dependantActions and pass a call on to each entry whose open-state test
 * succeeds. The list is filled in onOpenStarted or rebuilt by the PathFinding methods, so every
 * cascade acts on whichever list was built last. When opening, onOpenStarted fills the list before
 * onOpenFinished runs the procedure's initialiser. When closing, onCloseStarted closes open
 * dependants before onCloseFinished calls stopper(true).
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class ActionsConnexionWeb : ActionsF {
	/// <summary>
	/// Panel component fetched from the window object in each initialisation variant; it stays null
	/// until one of them has run.
	/// </summary>
	public FConnexionWebPrefab graph;
	/// <summary>
	/// Set to 0 or 1 by the list-building methods and reset to 0 in onOpenStarted.
	/// </summary>
	public int positionID;

	#region Initialisation
	/// <summary>
	/// Windows this one cascades open, close and other calls to. Each builder calls Clear first, so
	/// the list holds only the last set built.
	/// </summary>
	public List<ActionsF> dependantActions = new List<ActionsF>();

	/// <summary>
	/// All parameters go straight to the base constructor; when omitted, coordinates and size
	/// default to 0 and the window name to "unnamed".
	/// </summary>
	public ActionsConnexionWeb (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY) {}
	public override void initialisation (FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		// Binds the window to the same shared procedure instance that the forwarding methods below
		// call.
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		// The first three button labels name the windows those buttons toggle.
		graph.textButtons[0].text = "kiwi";graph.textButtons[1].text = "tv";graph.textButtons[2].text = "satinfo";
		// Unity's onClick keeps every listener added, so each button is cleared first. Without
		// this, initialising the same prefab again would stack duplicate handlers.
		graph.buttons[0].onClick.RemoveAllListeners();graph.buttons[1].onClick.RemoveAllListeners();graph.buttons[2].onClick.RemoveAllListeners();graph.buttons[3].onClick.RemoveAllListeners();
		// Button 0 gets two listeners, so one click runs kiwi's executeOrClose and then web's, in
		// that order.
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});graph.buttons[0].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[2].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		// Button 3 has no listener after the clear and is hidden, so the panel shows only the
		// three shortcuts.
		graph.buttons[3].gameObject.SetActive(false);
	}
	#endregion
	#region procedures
	#region Events

	#region Functions
	public override void __BB_OBFUSCATOR_46 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[0].text = "dLight_dayRain";
		graph.textButtons[1].text = "clone";
		graph.textButtons[7].text = "  ";
		// Listeners are cleared only on buttons 0, 1, 6 and 7. Button 2's satWeb listener is added
		// on top of whatever it already holds.
		graph.buttons[1].onClick.RemoveAllListeners();graph.buttons[0].onClick.RemoveAllListeners();
		graph.buttons[6].onClick.RemoveAllListeners();graph.buttons[7].onClick.RemoveAllListeners();
		// Button 1 receives both kiwi and web, so a single click toggles both. Button 0 toggles
		// television.
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[2].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		graph.buttons[6].gameObject.SetActive(true);
	}

	public override void __BB_OBFUSCATOR_98 (FContentPrefab fenetreGameObject)
	{
		// Here the slot-1 label is set, and button 1 is cleared twice before listeners are added.
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[1].text = "_RandomPos";
		graph.textButtons[0].text = ".";
		graph.textButtons[8].text = "sbCharge_devirt";
		graph.buttons[1].onClick.RemoveAllListeners();graph.buttons[1].onClick.RemoveAllListeners();
		graph.buttons[8].onClick.RemoveAllListeners();graph.buttons[6].onClick.RemoveAllListeners();
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.television.__BB_OBFUSCATOR_25();});
		graph.buttons[3].onClick.AddListener(delegate{ActionsF.satWeb.__BB_OBFUSCATOR_89();});
		graph.buttons[4].gameObject.SetActive(true);
	}

	public override void __BB_OBFUSCATOR_55 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[1].text = " pos: ";
		graph.textButtons[0].text = "Sprites/Default";
		graph.textButtons[1].text = "To many vertices for unity to render - Unity might screw up rendering, but hopefully the navmesh will work ok";
		graph.buttons[1].onClick.RemoveAllListeners();graph.buttons[0].onClick.RemoveAllListeners();
		graph.buttons[2].onClick.RemoveAllListeners();graph.buttons[6].onClick.RemoveAllListeners();
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[4].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		// Button 6 is cleared and then hidden, so it holds no listener and is not shown.
		graph.buttons[6].gameObject.SetActive(false);
	}
	public override void __BB_OBFUSCATOR_79 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[0].text = "transfimpo";
		// Label 0 is assigned twice, and the second assignment is the one that remains.
		graph.textButtons[0].text = "_Alpha";
		graph.textButtons[3].text = "keyboardInput_Up";

		graph.buttons[0].onClick.RemoveAllListeners();graph.buttons[1].onClick.RemoveAllListeners();
		graph.buttons[6].onClick.RemoveAllListeners();graph.buttons[3].onClick.RemoveAllListeners();
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		// Button 0 ends with kiwi and television listeners, which run in the order they were
		// added.
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[2].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		graph.buttons[0].gameObject.SetActive(true);
	}
	public override void __BB_OBFUSCATOR_88 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[1].text = "...";
		graph.textButtons[0].text = "_TimeX";
		graph.textButtons[4].text = "_Speed";
		graph.buttons[0].onClick.RemoveAllListeners();graph.buttons[1].onClick.RemoveAllListeners();
		// Button 3 is cleared twice; satWeb is bound to button 5, which is not cleared first.
		graph.buttons[3].onClick.RemoveAllListeners();graph.buttons[3].onClick.RemoveAllListeners();
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[5].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		graph.buttons[2].gameObject.SetActive(true);
	}

	public override void __BB_OBFUSCATOR_91 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		this.procedureLink = GameScene.gProcedures.connexionWeb;
		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

		graph.textButtons[0].text = "clone";
		graph.textButtons[1].text = "No AstarPath object in the scene or no RecastGraph on that AstarPath object";
		graph.textButtons[5].text = "yumi";

		// Button 0 is cleared twice and then gets kiwi and web. Television goes to button 1 and
		// satWeb to button 7.
		graph.buttons[0].onClick.RemoveAllListeners();graph.buttons[0].onClick.RemoveAllListeners();
		graph.buttons[3].onClick.RemoveAllListeners();graph.buttons[2].onClick.RemoveAllListeners();
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.kiwi.executeOrClose();});
		graph.buttons[0].onClick.AddListener(delegate{ActionsF.web.executeOrClose();});
		graph.buttons[1].onClick.AddListener(delegate{ActionsF.television.executeOrClose();});
		graph.buttons[7].onClick.AddListener(delegate{ActionsF.satWeb.executeOrClose();});
		graph.buttons[4].gameObject.SetActive(true);
	}
	#endregion
	
	#region CloseAll
	#region Actions from outside
	/// <summary>
	/// Each method in this region forwards a single call to the shared connexionWeb procedure, so
	/// the behaviour lives there. Where the same procedure method is reached from several
	/// overrides, only the bool argument tells them apart.
	/// </summary>
	public override void __BB_OBFUSCATOR_66() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_19();
	}
	public override void __BB_OBFUSCATOR_102() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_18();
	}
	public override void __BB_OBFUSCATOR_40() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_18();
	}
	public override void __BB_OBFUSCATOR_64() {
		GameScene.gProcedures.connexionWeb.initialiser();
	}
	public override void __BB_OBFUSCATOR_68() {
		GameScene.gProcedures.connexionWeb.stopper(false);
	}
	public override void __BB_OBFUSCATOR_74() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_45(false);
	}
	public override void __BB_OBFUSCATOR_101() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_25(false);
	}
	public override void __BB_OBFUSCATOR_87() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_70(true);
	}
	public override void __BB_OBFUSCATOR_33() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_70(false);
	}
	public override void __BB_OBFUSCATOR_70() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_32();
	}
	public override void __BB_OBFUSCATOR_85() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_63();
	}
	public override void __BB_OBFUSCATOR_105() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_8();
	}
	public override void __BB_OBFUSCATOR_95() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_70(true);
	}
	public override void __BB_OBFUSCATOR_90() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_7();
	}
	public override void __BB_OBFUSCATOR_52() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_71();
	}
	public override void __BB_OBFUSCATOR_65() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_8();
	}
	public override void __BB_OBFUSCATOR_73() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_7();
	}
	#endregion
	
	#region Action from inside
	public override void __BB_OBFUSCATOR_83() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_19();
	}
	public override void __BB_OBFUSCATOR_34() {
		// The call is passed only to dependants whose IsOpen(false) check succeeds; the others are
		// left untouched.
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(false)) {
				act.__BB_OBFUSCATOR_34();
			}
		}
	}
	public override void __BB_OBFUSCATOR_100() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_61(false);
	}
	public override void __BB_OBFUSCATOR_48() {
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(true)) {
				act.fermer();
			}
		}
	}
	public override void __BB_OBFUSCATOR_21() {
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(true)) {
				act.fermer();
			}
		}
	}
	public override void __BB_OBFUSCATOR_29() {
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(true)) {
				act.__BB_OBFUSCATOR_34();
			}
		}
	}
	public override void __BB_OBFUSCATOR_2() {
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(true)) {
				act.__BB_OBFUSCATOR_108();
			}
		}
	}
	
	#endregion
	#endregion
	
	#region PathFinding
	public override void __BB_OBFUSCATOR_35() {
		// Each builder in this region sets positionID, clears the list, fills a fixed-size array
		// and hands it to AddMany. A later write to an index replaces the earlier one, and
		// unassigned slots stay null. Here the seven slots end as 0 satPlanif (replacing
		// satControl), 1 satWeb, 2 kiwi, 3 television and 4–6 null.
		positionID = 0;
		dependantActions.Clear ();
		ActionsF[] added = new ActionsF[7];
		added[0] = ActionsF.satControl;
		added[0] = ActionsF.satPlanif;
		added[2] = ActionsF.kiwi;
		added[3] = ActionsF.television;
		added[1] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_18() {
		positionID = 1;
		dependantActions.Clear ();
		// Resulting slots: 0 satPlanif, 4 television, 5 kiwi, 6 satWeb, with 1–3 empty.
		ActionsF[] added = new ActionsF[7];
		added[0] = ActionsF.satControl;
		added[0] = ActionsF.satPlanif;
		added[5] = ActionsF.kiwi;
		added[4] = ActionsF.television;
		added[6] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public virtual void __BB_OBFUSCATOR_115() {
		positionID = 0;
		dependantActions.Clear ();
		// Slot 0 ends as television and slot 1 as satWeb, overwriting satPlanif and satControl.
		// Slot 3 holds kiwi.
		ActionsF[] added = new ActionsF[7];
		added[1] = ActionsF.satControl;
		added[0] = ActionsF.satPlanif;
		added[3] = ActionsF.kiwi;
		added[0] = ActionsF.television;
		added[1] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_72() {
		positionID = 1;
		dependantActions.Clear ();
		// Six slots start as satControl, satPlanif and four nulls. After the writes they read
		// satControl, satWeb, television, kiwi, null, null.
		ActionsF[] added = new ActionsF[]{ActionsF.satControl,ActionsF.satPlanif,
			null,null,null,null};
		added[3] = ActionsF.kiwi;
		added[2] = ActionsF.television;
		added[1] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public virtual void __BB_OBFUSCATOR_114() {
		positionID = 0;
		dependantActions.Clear ();
		// Slot 0 is written three times and ends as television. Slot 4 ends as satWeb after kiwi.
		ActionsF[] added = new ActionsF[7];
		added[0] = ActionsF.satControl;
		added[0] = ActionsF.satPlanif;
		added[4] = ActionsF.kiwi;
		added[0] = ActionsF.television;
		added[4] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_1() {
		positionID = 1;
		dependantActions.Clear ();
		// Resulting slots: 1 satPlanif, 3 television, 4 satWeb; the other four stay null.
		ActionsF[] added = new ActionsF[7];
		added[1] = ActionsF.satControl;
		added[1] = ActionsF.satPlanif;
		added[3] = ActionsF.kiwi;
		added[3] = ActionsF.television;
		added[4] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_9() {
		positionID = 0;
		dependantActions.Clear ();
		// Nine slots. Slot 1 ends satPlanif, slot 3 satWeb, and slot 8 television after kiwi.
		ActionsF[] added = new ActionsF[]{null,ActionsF.satControl,null,null,null,null,null,null,null};
		added[1] = ActionsF.satPlanif;
		added[8] = ActionsF.kiwi;
		added[8] = ActionsF.television;
		added[3] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_67() {
		positionID = 0;
		dependantActions.Clear ();
		// Nine slots: 0 satPlanif, 1 satControl, 2 television, 5 satWeb, 8 kiwi.
		ActionsF[] added = new ActionsF[9];
		added[1] = ActionsF.satControl;
		added[0] = ActionsF.satPlanif;
		added[8] = ActionsF.kiwi;
		added[2] = ActionsF.television;
		added[5] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_69() {
		positionID = 0;
		dependantActions.Clear ();
		// Four slots. Slot 0 goes satControl, then satPlanif, then kiwi, ending as kiwi, followed
		// by television, null and satWeb.
		ActionsF[] added = new ActionsF[]{ActionsF.satControl,null,null,null};
		added[0] = ActionsF.satPlanif;
		added[0] = ActionsF.kiwi;
		added[1] = ActionsF.television;
		added[3] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public override void __BB_OBFUSCATOR_59() {
		positionID = 0;
		dependantActions.Clear ();
		// Nine slots: satControl and satPlanif first, then kiwi at 5, satWeb at 6 and television
		// at 8.
		ActionsF[] added = new ActionsF[]{ActionsF.satControl,ActionsF.satPlanif,
			null,null,null,null,null,null,null};
		added[5] = ActionsF.kiwi;
		added[8] = ActionsF.television;
		added[6] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	public virtual void __BB_OBFUSCATOR_112() {
		positionID = 0;
		dependantActions.Clear ();
		// Five slots end as satControl, satWeb, null, null, kiwi; satWeb replaces television at
		// index 1.
		ActionsF[] added = new ActionsF[]{ActionsF.satControl,ActionsF.satPlanif,null,null,null};
		added[4] = ActionsF.kiwi;
		added[1] = ActionsF.television;
		added[1] = ActionsF.satWeb;
		dependantActions.AddMany(added);
	}
	#endregion
	#region InterButton
	#region Open
	public virtual void __BB_OBFUSCATOR_116() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_78(true);
	}
	public override void __BB_OBFUSCATOR_6() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_106(true)) {
				act.__BB_OBFUSCATOR_87();
			}
		}
	}
	public override void __BB_OBFUSCATOR_51() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_27(false)) {
				act.__BB_OBFUSCATOR_108();
			}
		}
	}
	public virtual void __BB_OBFUSCATOR_32() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_45(true);
	}
	public virtual void __BB_OBFUSCATOR_77() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_105(true)) {
				act.__BB_OBFUSCATOR_87();
			}
		}
	}
	#endregion
	#region Close
	public override void __BB_OBFUSCATOR_76() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_109(false)) {
				act.__BB_OBFUSCATOR_87();
			}
		}
	}
	public override void __BB_OBFUSCATOR_78() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_106(false)) {
				act.__BB_OBFUSCATOR_108();
			}
		}
	}
	public override void __BB_OBFUSCATOR_14() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_106(false)) {
				act.__BB_OBFUSCATOR_34();
			}
		}
	}
	public override void __BB_OBFUSCATOR_3() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_27(false)) {
				act.__BB_OBFUSCATOR_87();
			}
		}
	}
	public virtual void __BB_OBFUSCATOR_113() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_78(false);
	}
	public virtual void __BB_OBFUSCATOR_110() {
		GameScene.gProcedures.connexionWeb.__BB_OBFUSCATOR_25(false);
	}
	public override void __BB_OBFUSCATOR_50() {
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(false)) {
				act.__BB_OBFUSCATOR_34();
			}
		}
	}
	public override void __BB_OBFUSCATOR_7() {
		foreach (ActionsF act in dependantActions) {
			if (act.__BB_OBFUSCATOR_109(true)) {
				act.__BB_OBFUSCATOR_108();
			}
		}
	}
	#endregion
	#endregion

	#endregion
	#endregion
	
	#region OnOpen Close
	public override void onOpenStarted() {
		// Runs before the open completes and resets the list to its default five windows, so the
		// cascades work even if no builder has run.
		positionID = 0;
		dependantActions.Clear ();
		dependantActions.AddMany(new ActionsF[]{ActionsF.satControl,ActionsF.satPlanif,
			ActionsF.kiwi,ActionsF.television,ActionsF.satWeb});
	}
	public override void onOpenFinished() {
		// Starts the shared procedure only after opening has finished, by which point the list is
		// filled.
		GameScene.gProcedures.connexionWeb.initialiser();
	}
	public override void onCloseStarted() {
		// Open dependants are closed before this window finishes closing, so none stays up without
		// it.
		foreach (ActionsF act in dependantActions) {
			if (act.IsOpen(false)) {
				act.fermer();
			}
		}
	}
	public override void onCloseFinished() {
		GameScene.gProcedures.connexionWeb.stopper(true);
	}
	#endregion

}
