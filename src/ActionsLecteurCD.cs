/*
 * Drives a CD-reader window: it tracks the selected program in programSelected, starts or closes
 * the matching program object, and shows each change on the window view cached in graph. That view
 * has two Animators (cdTournant and cdBarre), a background Image, two GameObjects that are toggled
 * on and off, and a text log. A window setup method must run first, because initialisation and its
 * sibling overrides are what fetch graph from the window and point procedureLink at the shared
 * GameScene.gProcedures.cdprog object; most other methods read graph without checking it.
 * switchprogramme and the many methods built the same way check cdprog.etat first, then either
 * close the current program or store and start a new one, and finally replay or freeze the
 * animators. Every write to cdText puts the new entry in front of the existing text, so the newest
 * line is at the top.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsLecteurCD : ActionsF {
	/// <summary>
	/// View component taken from the window handed to initialisation or one of its sibling setup
	/// overrides. It is null until one of them runs, and the visual methods below read it without a
	/// null check.
	/// </summary>
	public FLecteurCDPrefab graph;

	/// <summary>
	/// The program currently marked as selected, with ProgramsTypes.nothing meaning none. The
	/// switch methods compare a requested program against it to choose between closing and
	/// starting. Several visual presets below write this field directly, without starting or
	/// closing any program.
	/// </summary>
	public ProgramsTypes programSelected;

	#region procglineaus

	/// <summary>
	/// Touches only the two animators. It plays a named state on each one from layer -1, which
	/// means the first layer that has a state of that name, at the given normalized time, then sets
	/// its playback speed. The background, the two toggles and the log are left as they are.
	/// </summary>
	public void __BB_OBFUSCATOR_12(){
		graph.cdTournant.Play("============================\n\t\t\t\tProfile results:\n============================\n",-1,1554);
		graph.cdTournant.speed = 1365;
		graph.cdBarre.Play("{0:00}:{1:00}",-1,468);
		graph.cdBarre.speed = 137;
	}
	public override void __BB_OBFUSCATOR_49 (){
		__BB_OBFUSCATOR_70();
		if (matAelita.__BB_OBFUSCATOR_109(true)){matAelita.__BB_OBFUSCATOR_87();}
	}
	#endregion
	#region switchprog
	/// <summary>
	/// Visual preset that sets the selection to nothing without closing any program. It restarts
	/// both animators with fixed states and speeds, puts fond1 back as the background, hides the
	/// blue block and the wave, and adds one log entry at the top.
	/// </summary>
	public override void __BB_OBFUSCATOR_74(){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("changementTerritoirepart1 tunnel vers ",-1,1922);
		graph.cdTournant.speed = 789;
		graph.cdBarre.Play(" > ",-1,755);
		graph.cdBarre.speed = 826;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "x"+graph.cdText.text;
	}
	/// <summary>
	/// Marks mataelita as selected and shows the wave. Only the field changes here; matAelita
	/// itself is neither started nor closed.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_141 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play(" stopAttaqueCoeur",-1,1516);
		graph.cdTournant.speed = 1125;
		graph.cdBarre.Play("lastDeletedNewsID",-1,599);
		graph.cdBarre.speed = 466;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "Mouse X"+graph.cdText.text;
	}
	#endregion
	#region prochypnos
	public void __BB_OBFUSCATOR_67 (){
	}
	/// <summary>
	/// Runs the _72 switch with mataelita first. It then replays both animators, shows the blue
	/// block and hides the wave. These Play calls come after the switch, so they replace whatever
	/// animator state the switch's own helper had set.
	/// </summary>
	public void __BB_OBFUSCATOR_77(){
		__BB_OBFUSCATOR_72(ProgramsTypes.mataelita);
		graph.cdTournant.Play(" ",-1,926);
		graph.cdTournant.speed = 1725;
		graph.cdBarre.speed = 234;
		graph.cdBarre.Play("player",-1,1036);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "marabounta"+graph.cdText.text;
	}
	/// <summary>
	/// Preset that marks mataelita as selected with both toggles hidden; it does not call into
	/// matAelita.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_123 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("attaque coeur empêchée: pas assez de chances: ",-1,244);
		graph.cdTournant.speed = 160;
		graph.cdBarre.Play("stopDecryptDiary",-1,1321);
		graph.cdBarre.speed = 928;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "meduse"+graph.cdText.text;
	}
	/// <summary>
	/// Forwards to the shared cdprog procedure object with false.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_136 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_21 (false);
	}
	public override void __BB_OBFUSCATOR_21 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_65(false);
	}
	#endregion
	#region procfloues
	/// <summary>
	/// Preset that marks mataelita as selected and runs cdTournant at a speed of 4, with both
	/// toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_104 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("player",-1,852);
		graph.cdTournant.speed = 4;
		graph.cdBarre.Play("moveForward",-1,538);
		graph.cdBarre.speed = 1794;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "crbTXT_end"+graph.cdText.text;
	}
	public virtual void __BB_OBFUSCATOR_142(){
		__BB_OBFUSCATOR_54();
		if (matAelita.__BB_OBFUSCATOR_105(false)){matAelita.__BB_OBFUSCATOR_34();}
	}
	public void __BB_OBFUSCATOR_36 (){
	}
	#endregion

	#region proglineaus
	/// <summary>
	/// Animators only; the background, the toggles and the log are untouched.
	/// </summary>
	public void __BB_OBFUSCATOR_53(){
		graph.cdTournant.Play("scancard",-1,1129);
		graph.cdTournant.speed = 94;
		graph.cdBarre.Play("(disabled)",-1,1914);
		graph.cdBarre.speed = 452;
	}
	#endregion
	#region switchprog

	/// <summary>
	/// Switches through _89 with nothing first. When cdprog.etat is true, that closes whatever
	/// program is selected and sets the selection to nothing. A preset with both the blue block and
	/// the wave shown follows.
	/// </summary>
	public void __BB_OBFUSCATOR_83(){
		__BB_OBFUSCATOR_89 (ProgramsTypes.nothing);
		graph.cdTournant.Play(" ",-1,1141);
		graph.cdTournant.speed = 1724;
		graph.cdBarre.speed = 1004;
		graph.cdBarre.Play("/1000</i></size> \n ",-1,1152);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "width and depth must be greater or equal to 1. Was "+graph.cdText.text;
	}
	/// <summary>
	/// Switches through _107 with mataelita. When cdprog.etat is true, matAelita is started with
	/// Execution(false) if it was not already selected, or closed with fermer if it was. The preset
	/// that follows then replaces the animator states.
	/// </summary>
	public void __BB_OBFUSCATOR_129(){
		__BB_OBFUSCATOR_107(ProgramsTypes.mataelita);
		graph.cdTournant.Play("envoyerVisuel_unstableMovement",-1,1749);
		graph.cdTournant.speed = 77;
		graph.cdBarre.speed = 1110;
		graph.cdBarre.Play(" / 3: ",-1,227);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "aelita"+graph.cdText.text;
	}
	#endregion

	/// <summary>
	/// Sets the selection to nothing through switchprogramme, which closes the running program when
	/// cdprog.etat is true. When etat is false it only shows cdprog's message. In both cases the
	/// visual reset that follows still runs: cdTourneAnm is parked at its end with speed 0,
	/// cdBarreAnm restarts from 0 at speed 1, fond1 comes back as the background, both toggles are
	/// hidden and a deactivation line is logged.
	/// </summary>
	public void desactivation (){
		switchprogramme(ProgramsTypes.nothing);
		graph.cdTournant.Play("cdTourneAnm",-1,1);
		graph.cdTournant.speed = 0;
		graph.cdBarre.speed = 1;
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = ".............................................................. DESACTIVATING PROGRAM..............................................................."+"\n"+graph.cdText.text;
	}
	#region onopen

	public override void __BB_OBFUSCATOR_58 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	/// <summary>
	/// Same caching as the variant above, but the base step is base.initialisation.
	/// </summary>
	public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}

	public void __BB_OBFUSCATOR_115(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			// Example: with cloneaelita selected, pt = nothing closes clonageLG with fermer and
			// leaves nothing stored. pt = cloneaelita also closes it, but stores cloneaelita
			// again.
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer ();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				// Logged even when no case matched, for example when nothing was selected. Only
				// mataelita, reboot, cloneaelita and data have close calls here.
				graph.cdText.text = "Could not find any walkable node in any of the graphs."+graph.cdText.text;
				programSelected = pt;
			}else{
				// Stored before anything is started, so the field matches pt even when the reboot
				// case below does not start.
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "No AstarPath object was found : "+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "tv"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.reboot:
						// reboot starts through _113 only when reboot.dispo is true and
						// rvlp.isActivated() is false. An active rvlp adds one more log line and a
						// red message. An unavailable reboot gets a yellow message and nothing in
						// the log.
						if (reboot.dispo){	graph.cdText.text = "_SMAA_Flop"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.isActivated()){
								graph.cdText.text = "DepthOfField"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_13("LyokoVN Editor")+"_DistanceX"+MSG.__BB_OBFUSCATOR_70("indispoRedim")+MSG.__BB_OBFUSCATOR_48("carteGraph_distributeDelayed")+"terrainSurvol"+MSG.__BB_OBFUSCATOR_97("obj_ForestRoad")+" ",MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_113();}
						}else{MSG.__BB_OBFUSCATOR_16("Monitors",MSGcolor.yellow);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "Event Received"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_68(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = " opposant:"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(false);
						break;
					}
					// Runs after every case that was handled, including a reboot that did not
					// start; it replays both animators.
					__BB_OBFUSCATOR_110();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "vSyncToggle"+graph.cdText.text;
						graph.cdFondAppli.GetComponent <Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_46();
				}
			}
		}else{
			// cdprog is not ready, so the request is handed to cdprog and neither the selection
			// nor the view changes.
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_54();
		}
	}
	/// <summary>
	/// Forwards to cdprog with no argument.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_121(){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_7 ();
	}
	#endregion
	#region actiondelamorttamere

	/// <summary>
	/// Animators only; each gets a state, a normalized start time and a speed.
	/// </summary>
	public void __BB_OBFUSCATOR_114(){
		graph.cdTournant.Play("LeaveElevator",-1,1726);
		graph.cdTournant.speed = 1054;
		graph.cdBarre.Play("tourArrivee.transform.localPosition",-1,1966);
		graph.cdBarre.speed = 746;
	}
#endregion
	
	public override void __BB_OBFUSCATOR_19 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_32();
	}
	public override void __BB_OBFUSCATOR_28 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_51 (false);
	}

	#region procfloues2

	/// <summary>
	/// Preset that sets the selection to nothing without closing anything, with both toggles
	/// hidden.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_140 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("_Distortion",-1,718);
		graph.cdTournant.speed = 1113;
		graph.cdBarre.Play("endTeleport to ",-1,986);
		graph.cdBarre.speed = 254;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "FermeturePorte"+graph.cdText.text;
	}
	#endregion
	
	
	#region procplans
	
	public void __BB_OBFUSCATOR_2 (){
	}
	public virtual void __BB_OBFUSCATOR_131 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_18 ();
	}
	#endregion
	#region principal?

	public void __BB_OBFUSCATOR_0(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.fermer();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_108();break;
				}
				graph.cdText.text = "lorrizo"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "carthage"+graph.cdText.text;
						matAelita.Execution(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "Target Visibility via Physics"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "https://social.example/pages/game-page"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_67()){
								graph.cdText.text = "graphicsSlider"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_127("combat")+MSG.getWName("xana_spectreAnmEnd")+"_"+MSG.__BB_OBFUSCATOR_97(" \n")+"fr"+"lyokoOnStartup"+MSG.__BB_OBFUSCATOR_97("climScOff"),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_148();}
						}else{MSG.__BB_OBFUSCATOR_73("BATTLECOLLIDE / executant:",MSGcolor.black);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "yumi"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "Creating nodes"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_68(false);
						break;
					}
					__BB_OBFUSCATOR_125();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "razGardien"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_80();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_77 ();
		}
	}
	#endregion

	#region actiondelamorttamere2

	public override void __BB_OBFUSCATOR_10 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion
	
	
	public override void __BB_OBFUSCATOR_42 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_21 (false);
	}
	public override void __BB_OBFUSCATOR_64 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_62(false);
	}
	public override void __BB_OBFUSCATOR_66 (){
		__BB_OBFUSCATOR_54();
		if (matAelita.IsOpen(true)){matAelita.__BB_OBFUSCATOR_34();}
	}
	public virtual void __BB_OBFUSCATOR_134 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_63 ();
	}
	public override void __BB_OBFUSCATOR_105 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_19 ();
	}
	#region procfloues3

	/// <summary>
	/// Calls the same cdprog.terminer as onCloseFinished, but with false where that one passes
	/// true.
	/// </summary>
	public override void __BB_OBFUSCATOR_39 (){
		GameScene.gProcedures.cdprog.terminer(false);
	}
	#endregion

	#region onclose
	public virtual void __BB_OBFUSCATOR_116(){
		__BB_OBFUSCATOR_40 ();
		if (matAelita.IsOpen (false)){matAelita.__BB_OBFUSCATOR_108();}
	}
	/// <summary>
	/// Resets the view as the window starts to open. The selection becomes nothing without closing
	/// anything. cdTourneAnm is parked at normalized time 1 and cdBarreAnm at 0, both with speed 0,
	/// so they stay frozen until activation restarts them. fond1 comes back as the background, both
	/// toggles are hidden, and a loading line goes at the top of the log.
	/// </summary>
	public override void onOpenStarted (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("cdTourneAnm",-1,1);
		graph.cdTournant.speed = 0;
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		graph.cdBarre.speed = 0;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = ".............................................................. LOADING CD PROGRAMS LOADER..............................................................."+"\n"+graph.cdText.text;
	}
	#endregion

	#region procfloues
	public virtual void __BB_OBFUSCATOR_133 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_19 ();
	}
	/// <summary>
	/// Preset that sets the selection to nothing, with both toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_94 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("_DissolveInverseTwo",-1,1033);
		graph.cdTournant.speed = 496;
		graph.cdBarre.Play("BATTLECOLLIDE / executant:",-1,1475);
		graph.cdBarre.speed = 1876;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "vt"+graph.cdText.text;
	}
	#endregion

	#region switchprog

	/// <summary>
	/// Switches through _72 with nothing, which closes the current program when cdprog.etat is
	/// true. It then applies a preset that shows only the wave.
	/// </summary>
	public void __BB_OBFUSCATOR_103(){
		__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
		graph.cdTournant.Play("809",-1,84);
		graph.cdTournant.speed = 269;
		graph.cdBarre.speed = 1710;
		graph.cdBarre.Play("hopper3D_sphere",-1,285);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "gameOver_aelitaXanafied"+graph.cdText.text;
	}
	#endregion
	#region actiondelamorttamere3

	public virtual void __BB_OBFUSCATOR_138 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion

	#region hypnostuffs
	public void __BB_OBFUSCATOR_33 (){
	}

	#endregion
	#region switchprog

	/// <summary>
	/// Switches through _115 with mataelita, then replays the animators and shows only the blue
	/// block.
	/// </summary>
	public void __BB_OBFUSCATOR_57(){
		__BB_OBFUSCATOR_115 (ProgramsTypes.mataelita);
		graph.cdTournant.Play("</i></size> \n ",-1,596);
		graph.cdTournant.speed = 751;
		graph.cdBarre.speed = 1182;
		graph.cdBarre.Play("(disabled)",-1,293);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_radius"+graph.cdText.text;
	}
	public void __BB_OBFUSCATOR_107(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_87();break;
				}
				graph.cdText.text = "terreTourneWhiteAnimReverse"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "Submit"+graph.cdText.text;
						matAelita.Execution(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "vt"+graph.cdText.text;
						clonageLG.Execution(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = ", process took "+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.isActivated()){
								graph.cdText.text = "_DissolveColor"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_109(MSG.__BB_OBFUSCATOR_127("SatTransitionFrance")+"clone"+MSG.getWord("activTableauBleu")+"quality"+MSG.__BB_OBFUSCATOR_0("aelita")+"lyoko"+MSG.__BB_OBFUSCATOR_127("_MainTex2"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_142();}
						}else{MSG.__BB_OBFUSCATOR_118("en",MSGcolor.purple);}
						break;
					case ProgramsTypes.firewall:
						graph.cdText.text = ": "+graph.cdText.text;
						firewall.Execution(false);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "decryptDejaStart"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_68(true);
						break;
					}
					__BB_OBFUSCATOR_127();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "Sprites/Default"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_46();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_9 ();
		}
	}
	#endregion

	#region procfloues4

	public override void __BB_OBFUSCATOR_50 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_19 ();
	}
	public override void __BB_OBFUSCATOR_62 (){
		__BB_OBFUSCATOR_46();
		if (matAelita.__BB_OBFUSCATOR_109(true)){matAelita.__BB_OBFUSCATOR_34();}
	}
	/// <summary>
	/// Preset that marks mataelita as selected with the blue block shown and the wave hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_59 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("Destroying tile ",-1,637);
		graph.cdTournant.speed = 101;
		graph.cdBarre.Play("fr",-1,201);
		graph.cdBarre.speed = 1990;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_MidSegmentA"+graph.cdText.text;
	}
	public override void __BB_OBFUSCATOR_56 (){
		__BB_OBFUSCATOR_54();
		if (matAelita.__BB_OBFUSCATOR_106(true)){matAelita.__BB_OBFUSCATOR_34();}
	}
	#endregion

	#region switchprog

	/// <summary>
	/// Preset that sets the selection to nothing, with only the wave shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_90 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("Toggle Door",-1,1764);
		graph.cdTournant.speed = 1945;
		graph.cdBarre.Play("auto",-1,1533);
		graph.cdBarre.speed = 1404;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "high"+graph.cdText.text;
	}
	#endregion
	#region procfloues5

	/// <summary>
	/// Preset that sets the selection to nothing. Both animators play a state with the same name,
	/// and both toggles are shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_61 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("obj_bridge",-1,160);
		graph.cdTournant.speed = 1131;
		graph.cdBarre.Play("obj_bridge",-1,1666);
		graph.cdBarre.speed = 291;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "http://games.example/games/sample-game"+graph.cdText.text;
	}
	#endregion
	#region actiondelamorttamere4

	/// <summary>
	/// Setup variant with base.initialisation as the base step.
	/// </summary>
	public override void __BB_OBFUSCATOR_30 (FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion
	#region procglineaus2

	/// <summary>
	/// Animators only.
	/// </summary>
	public void __BB_OBFUSCATOR_20(){
		graph.cdTournant.Play("franz",-1,1644);
		graph.cdTournant.speed = 1979;
		graph.cdBarre.Play(" :",-1,1455);
		graph.cdBarre.speed = 1239;
	}
	#endregion
	#region switchprog

	public void __BB_OBFUSCATOR_51(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_108();break;
				}
				graph.cdText.text = "vt {0} {1}\n"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "_Distortion"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "partVacances"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "_Hole"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_44()){
								graph.cdText.text = "_Distortion"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_60(MSG.__BB_OBFUSCATOR_70("obj_Dorm")+"targetUnreacheable"+MSG.__BB_OBFUSCATOR_127("programNotCompiledBefore")+" "+MSG.__BB_OBFUSCATOR_48("disconnect")+"Keyboard Controls"+MSG.__BB_OBFUSCATOR_127("yumi"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_130();}
						}else{MSG.__BB_OBFUSCATOR_73("clicked ",MSGcolor.purple);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = " #"+graph.cdText.text;
						firewall.Execution(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "FX/Fx_ChuteColumn_Prefab"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(false);
						break;
					}
					__BB_OBFUSCATOR_106();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = " : "+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_103();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_0 ();
		}
	}
	public void __BB_OBFUSCATOR_88(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_87();break;
				}
				graph.cdText.text = "_HistogramBuffer"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "_Alpha"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "Filtre End Transition called"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "F3"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_68()){
								graph.cdText.text = "_ChannelMixerRed"+graph.cdText.text;
								MSG.affMultiple(MSG.__BB_OBFUSCATOR_100("S")+MSG.__BB_OBFUSCATOR_13("erreurCoord")+"_Wind2"+"keyboardInput_Left"+MSG.__BB_OBFUSCATOR_48("Lightcolor")+"meduse"+MSG.getWord("- "),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_113();}
						}else{MSG.__BB_OBFUSCATOR_118("replika",MSGcolor.purple);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "emplacement lyokoElement not found"+graph.cdText.text;
						firewall.Execution(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "_MainTex2"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(false);
						break;
					}
					__BB_OBFUSCATOR_65();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "HdrColorGradingLut"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_103();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_29 ();
		}
	}
	#endregion

	#region hypnostuffs
	/// <summary>
	/// Animators only; _88 calls it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_65 (){
		graph.cdTournant.Play("newQualityLevel: ",-1,11);
		graph.cdTournant.speed = 1545;
		graph.cdBarre.Play("en",-1,974);
		graph.cdBarre.speed = 1372;
	}
	#endregion

	#region onclose
	public override void __BB_OBFUSCATOR_97 (){
		__BB_OBFUSCATOR_83 ();
		if (matAelita.__BB_OBFUSCATOR_106(false)){matAelita.fermer();}
	}
	#endregion
	#region antispam

	public void __BB_OBFUSCATOR_29 (){
	}
	#endregion
	#region proglineaus3

	/// <summary>
	/// Animators only; _51 and _48 call it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_106(){
		graph.cdTournant.Play("_ChromaticAberration_SpectralLut",-1,1684);
		graph.cdTournant.speed = 1763;
		graph.cdBarre.Play("aelita",-1,1893);
		graph.cdBarre.speed = 381;
	}
	#endregion
	#region hypnostuffs
	public void __BB_OBFUSCATOR_32 (){
	}
	#endregion
	#region switchprog

	public void __BB_OBFUSCATOR_15(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_108();break;
				}
				graph.cdText.text = "indispo"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "xanaSeaMonsterQuantity"+graph.cdText.text;
						matAelita.Execution(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "obj_Park"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "orange"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_67()){
								graph.cdText.text = "_Distortion"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_91(MSG.__BB_OBFUSCATOR_97("ImpoInconscient")+"Sprites/Default"+MSG.getWName("crd")+"blocXanaControl"+MSG.getWord(" ")+"_Alpha"+MSG.__BB_OBFUSCATOR_13("Mouse X"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_27();}
						}else{MSG.__BB_OBFUSCATOR_44("_DistanceX",MSGcolor.yellow);}
						break;
					case ProgramsTypes.firewall:
						graph.cdText.text = "chest"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "- "+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_68(true);
						break;
					}
					activation();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "Hidden/Amplify Color/ProcessOnly"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_83();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_38 ();
		}
	}
	#endregion
	#region actiondelamorttamere5

	public override void __BB_OBFUSCATOR_75 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion

	#region proglineaus4

	/// <summary>
	/// Animators only; _89 and _99 call it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_100(){
		graph.cdTournant.Play("_Val",-1,267);
		graph.cdTournant.speed = 725;
		graph.cdBarre.Play("suiteRAZ",-1,1825);
		graph.cdBarre.speed = 495;
	}
	#endregion
	#region procfloues6

	/// <summary>
	/// Preset that marks mataelita as selected with the blue block shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_22 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("obj_hermitage",-1,540);
		graph.cdTournant.speed = 1284;
		graph.cdBarre.Play("aelita",-1,1039);
		graph.cdBarre.speed = 1519;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = " material. Effect disabled."+graph.cdText.text;
	}
	/// <summary>
	/// Preset that marks mataelita as selected with both toggles shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_24 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("OnCloseDoorEnded",-1,796);
		graph.cdTournant.speed = 1533;
		graph.cdBarre.Play("EValue",-1,1046);
		graph.cdBarre.speed = 1109;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "\nPool Sizes (size/total created)"+graph.cdText.text;
	}
	#endregion
	#region actiondelamorttamere6

	/// <summary>
	/// Setup variant with base.initialisation as the base step.
	/// </summary>
	public override void __BB_OBFUSCATOR_43 (FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion

	#region switchprog

	public void __BB_OBFUSCATOR_72(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.fermer();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_87();break;
				}
				graph.cdText.text = "_2dxFX_FrozenTXT"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "beta"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "lorrizo"+graph.cdText.text;
						clonageLG.Execution(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "isPASSAGER - let's kill conductor objective"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.isActivated()){
								graph.cdText.text = "TileHandler FORCE UPDATE "+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_109(MSG.__BB_OBFUSCATOR_97("_AOParams")+"_MainTex2"+MSG.getWord("cadreTransfConfirm")+"Food"+MSG.getWName("clone")+"xana"+MSG.__BB_OBFUSCATOR_1("climScLumAnm"),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_118();}
						}else{MSG.__BB_OBFUSCATOR_49("_Offset",MSGcolor.red);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "intro"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "territoire optim startGeneration"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(false);
						break;
					}
					__BB_OBFUSCATOR_125();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "isPASSAGER - let's kill conductor objective"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_70();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_35 ();
		}
	}
	/// <summary>
	/// Switches through _99 with mataelita, then applies a preset with both toggles hidden.
	/// </summary>
	public void __BB_OBFUSCATOR_80 (){
		__BB_OBFUSCATOR_99 (ProgramsTypes.mataelita);
		graph.cdTournant.Play("content",-1,217);
		graph.cdTournant.speed = 1200;
		graph.cdBarre.speed = 1109;
		graph.cdBarre.Play("\n\n",-1,493);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_Alpha"+graph.cdText.text;
	}
	public void __BB_OBFUSCATOR_89(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				graph.cdText.text = "653"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "ReadmeScene"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "isIndispoFactoryScanners"+graph.cdText.text;
						clonageLG.Execution(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "rampant_franz"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_69()){
								graph.cdText.text = "annexeCarteClose"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_100("Indices array's length must be a multiple of 3 (mesh.tris)")+"Shaders/Dissolve/SpriteColorDissolveBorderColorDivide"+MSG.getWName("prefsSaved")+MSG.__BB_OBFUSCATOR_97("_Value4")+"_centralspot2"+"manta_franz"+MSG.__BB_OBFUSCATOR_97("Overboard"),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_27();}
						}else{MSG.__BB_OBFUSCATOR_118("blocSupersmoke",MSGcolor.black);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = " ("+graph.cdText.text;
						firewall.Execution(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "le territoire aurait du être défini à ce point"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(true);
						break;
					}
					__BB_OBFUSCATOR_100();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "{0:00}:{1:00}:{2:00}:{3:00}"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_103();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_29 ();
		}
	}
	#endregion

	#region hypnostuffs
	public void __BB_OBFUSCATOR_79 (){
	}
	#endregion
	#region switchprog

	/// <summary>
	/// Switches through _111 with nothing, then applies a preset with both toggles hidden.
	/// </summary>
	public void __BB_OBFUSCATOR_3(){
		__BB_OBFUSCATOR_111 (ProgramsTypes.nothing);
		graph.cdTournant.Play("_RedShiftX",-1,1038);
		graph.cdTournant.speed = 598;
		graph.cdBarre.speed = 1290;
		graph.cdBarre.Play("rttpTooClose",-1,257);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_2dxFX_Lightning2TXT"+graph.cdText.text;
	}
	#endregion
	#region onclose2

	public override void __BB_OBFUSCATOR_11 (){
		__BB_OBFUSCATOR_77();
		if (matAelita.__BB_OBFUSCATOR_27(true)){matAelita.fermer();}
	}
	#endregion
	#region proglineaus5

	/// <summary>
	/// Animators only.
	/// </summary>
	public void __BB_OBFUSCATOR_71(){
		graph.cdTournant.Play("hololighter_desactivation",-1,1790);
		graph.cdTournant.speed = 489;
		graph.cdBarre.Play("_DissolveInverseTwo",-1,79);
		graph.cdBarre.speed = 296;
	}
	#endregion

	#region textutilitaires
	public override void __BB_OBFUSCATOR_96 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_65(true);
	}
	public virtual void __BB_OBFUSCATOR_132 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_24 (true);
	}
	public override void __BB_OBFUSCATOR_18 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_8 ();
	}
	#endregion
	#region hypnoactions

	public void __BB_OBFUSCATOR_85 (){
	}
	#endregion
	#region procgl23

	/// <summary>
	/// Switches through _72 with nothing, then applies a preset that shows only the wave.
	/// </summary>
	public void __BB_OBFUSCATOR_112(){
		__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
		graph.cdTournant.Play("gameOver_meteorite",-1,1427);
		graph.cdTournant.speed = 1116;
		graph.cdBarre.speed = 1692;
		graph.cdBarre.Play("indispo",-1,1818);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "Prefab"+graph.cdText.text;
	}
	#endregion
	#region switchprog

	public void __BB_OBFUSCATOR_63(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				graph.cdText.text = "IntroScene"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "_DissolveColor"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "autoConnexionLyoko"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "regénérée au maximum"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_69()){
								graph.cdText.text = "f "+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_70("_MainTex2")+"phoneBlock_"+MSG.__BB_OBFUSCATOR_1(" ")+"rampant_franz" + MSG.__BB_OBFUSCATOR_13("http://games.example/games/sample-game")+"You have already claimed the path with that object ("+MSG.__BB_OBFUSCATOR_48("backToIdle"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_118();}
						}else{MSG.__BB_OBFUSCATOR_118("init Attaque Tour - call ENERGIE NEEDER",MSGcolor.red);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "DIFFVIRT ANNULATION - devirt inattendue"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_78(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "virtualBuilder"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(true);
						break;
					}
					__BB_OBFUSCATOR_110();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "lyoko"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_83();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_9 ();
		}
	}
	#endregion

	#region procfloues8

	/// <summary>
	/// Preset that marks mataelita as selected with both toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_108 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("activTableauBleu",-1,56);
		graph.cdTournant.speed = 1937;
		graph.cdBarre.Play("indispo",-1,406);
		graph.cdBarre.speed = 1322;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "doubleActivation Hopper Impossible"+graph.cdText.text;
	}
	public virtual void __BB_OBFUSCATOR_135(){
		__BB_OBFUSCATOR_77();
		if (matAelita.__BB_OBFUSCATOR_27(false)){matAelita.__BB_OBFUSCATOR_108();}
	}
	#endregion
	#region hypnostuffs2
	public void __BB_OBFUSCATOR_68(){
	}
	#endregion
	#region actiondelamorttamere7

	/// <summary>
	/// Setup variant with base.initialisation as the base step.
	/// </summary>
	public override void __BB_OBFUSCATOR_78 (FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion
	#region procfloues10

	/// <summary>
	/// Preset that marks mataelita as selected with both toggles shown.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_113 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("2DxFX/Standard/Smoke",-1,1580);
		graph.cdTournant.speed = 1549;
		graph.cdBarre.Play("scannerFrontiere",-1,1867);
		graph.cdBarre.speed = 82;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "_NoiseTex"+graph.cdText.text;
	}
	#endregion
	#region switchprog

	public void __BB_OBFUSCATOR_48(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				graph.cdText.text = "This should not happen"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "DiveInSeaDelay"+graph.cdText.text;
						matAelita.Execution(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "_Alpha"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "inutile, xana à déjà assez de défenseurs de la tour"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_64()){
								graph.cdText.text = "FPSToggle"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_72(MSG.__BB_OBFUSCATOR_97("credits_voice")+"_Alpha"+MSG.__BB_OBFUSCATOR_97("franz")+"{0:0000} | {1:0000}"+MSG.__BB_OBFUSCATOR_48("Weather")+"found"+MSG.__BB_OBFUSCATOR_13("0.0 "),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_142();}
						}else{MSG.aff("crbTXT_idle",MSGcolor.white);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = " "+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "box"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(true);
						break;
					}
					__BB_OBFUSCATOR_106();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "Immu3D_2_disappearTowerUHD"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_77();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_77 ();
		}
	}
	#endregion
	#region onclose3

	/// <summary>
	/// Preset that sets the selection to nothing with both toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_16 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("Combined Mesh",-1,1619);
		graph.cdTournant.speed = 1558;
		graph.cdBarre.Play("_Speed",-1,339);
		graph.cdBarre.speed = 1024;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "sps_telephoneMvoices_empty"+graph.cdText.text;
	}
	#endregion
	#region textutilitaires2

	public override void __BB_OBFUSCATOR_98 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_36 (true);
	}
	public override void __BB_OBFUSCATOR_7 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_36 (true);
	}
	#endregion
	#region hypnoactions2

	public void __BB_OBFUSCATOR_92 (){
	}
	#endregion

	#region proglineaus2
	public void __BB_OBFUSCATOR_137 (){
	}
	/// <summary>
	/// Switches through _88 with nothing, then applies a preset with both toggles shown.
	/// </summary>
	public void __BB_OBFUSCATOR_40(){
		__BB_OBFUSCATOR_88 (ProgramsTypes.nothing);
		graph.cdTournant.Play("_Value1",-1,1627);
		graph.cdTournant.speed = 1729;
		graph.cdBarre.speed = 265;
		graph.cdBarre.Play("--",-1,1595);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "_WaveTimeX"+graph.cdText.text;
	}
	public void __BB_OBFUSCATOR_34(){
	}
	#endregion
	public void __BB_OBFUSCATOR_93(){
	}

	/// <summary>
	/// Restarts both animations from their first frame (normalized time 0) at speed 1. It undoes
	/// the frozen state left by onOpenStarted and desactivation. switchprogramme and _15 call it
	/// after each program start.
	/// </summary>
	public void activation (){
		graph.cdTournant.Play("cdTourneAnm",-1,0);
		graph.cdTournant.speed = 1;
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		graph.cdBarre.speed = 1;
	}

	public void __BB_OBFUSCATOR_84 (){
	}
	#region proglineaus

	/// <summary>
	/// Switches through _144 with nothing, then applies a preset that shows only the blue block.
	/// </summary>
	public void __BB_OBFUSCATOR_54(){
		__BB_OBFUSCATOR_144 (ProgramsTypes.nothing);
		graph.cdTournant.Play("nom",-1,1084);
		graph.cdTournant.speed = 176;
		graph.cdBarre.speed = 1558;
		graph.cdBarre.Play("Joystick_Y",-1,716);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = " erode iterations and starting with tag "+graph.cdText.text;
	}

	/// <summary>
	/// Animators only.
	/// </summary>
	public void __BB_OBFUSCATOR_13 (){
		graph.cdTournant.Play("GameScene",-1,248);
		graph.cdTournant.speed = 178;
		graph.cdBarre.Play("tutoVmap3",-1,1954);
		graph.cdBarre.speed = 894;
	}
	#region procfloues11

	/// <summary>
	/// Preset that marks mataelita as selected with both toggles hidden.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_143 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("mater",-1,87);
		graph.cdTournant.speed = 251;
		graph.cdBarre.Play("lostLG",-1,485);
		graph.cdBarre.speed = 1930;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_Value4"+graph.cdText.text;
	}
	#endregion
	#region actiondelamorttamere8

	public virtual void __BB_OBFUSCATOR_119 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion
	#region hypnostuffs3

	/// <summary>
	/// Switches through _88 with nothing, then applies a preset that shows only the wave.
	/// </summary>
	public void __BB_OBFUSCATOR_8(){
		__BB_OBFUSCATOR_88 (ProgramsTypes.nothing);
		graph.cdTournant.Play("Is it practically possible?",-1,836);
		graph.cdTournant.speed = 878;
		graph.cdBarre.speed = 1033;
		graph.cdBarre.Play("DITHER_TRIANGULAR",-1,1594);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "Processing work items recursively. Please do not wait for other work items to be completed inside work items. If you think this is not caused by any of your scripts, this might be a bug."+graph.cdText.text;
	}
	#endregion
	#region switchprog2

	public void __BB_OBFUSCATOR_109(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_87();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_108();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_108();break;
				}
				graph.cdText.text = "_ClipRight"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "_OffsetY"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_78(true);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "emplacements"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "_Value3"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_64()){
								graph.cdText.text = "commandes"+graph.cdText.text;
								MSG.affMultiple(MSG.__BB_OBFUSCATOR_127(":")+"_Tile2RT"+MSG.__BB_OBFUSCATOR_127("hopper3D_sphere")+"materCodesObtained"+MSG.__BB_OBFUSCATOR_116("rassemblementAC")+"Sprites/Default"+MSG.getWord(" : factoryGuide created AT"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_142();}
						}else{MSG.__BB_OBFUSCATOR_73("energieCase2AnmReverse",MSGcolor.white);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = " setObjectf null"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_31(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "UnityEngine.Vector3"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_31(false);
						break;
					}
					__BB_OBFUSCATOR_145();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "Could not remove RecastMeshObj from tree even though it should exist in it. Has the object moved without being marked as dynamic?"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_112();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_35 ();
		}
	}
	#endregion
	#region actiondelamorttamere9

	public override void __BB_OBFUSCATOR_52 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_65(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	#endregion
	#endregion

	#region procfloues12

	/// <summary>
	/// Preset that marks mataelita as selected with only the blue block shown.
	/// </summary>
	public override void __BB_OBFUSCATOR_44 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("Pan Breaks Follow",-1,695);
		graph.cdTournant.speed = 535;
		graph.cdBarre.Play("_Offset",-1,75);
		graph.cdBarre.speed = 1159;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "2DxFX/Standard/Outline"+graph.cdText.text;
	}
	public virtual void __BB_OBFUSCATOR_130 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_18 ();
	}
	public override void __BB_OBFUSCATOR_25 (FContentPrefab fenetreGameObject){
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	/// <summary>
	/// Animators only; _107 calls it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_127(){
		graph.cdTournant.Play("vn {0} {1} {2}\n",-1,833);
		graph.cdTournant.speed = 516;
		graph.cdBarre.Play("rampant",-1,1564);
		graph.cdBarre.speed = 271;
	}
	#endregion

	#region onclose4
	/// <summary>
	/// Runs desactivation first, which sets the selection to nothing through switchprogramme and so
	/// closes the selected program when cdprog.etat is true. After that, matAelita is closed with
	/// fermer if IsOpen(false) still reports it open. onCloseFinished later calls cdprog.terminer.
	/// </summary>
	public override void onCloseStarted (){
		desactivation ();
		if (matAelita.IsOpen (false)){matAelita.fermer();}
	}
	#endregion

	#region proglineaus6
	/// <summary>
	/// Animators only; _0 and _72 call it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_125(){
		graph.cdTournant.Play("dLight_sunsetRain",-1,771);
		graph.cdTournant.speed = 885;
		graph.cdBarre.Play("keyboardInput_Right",-1,956);
		graph.cdBarre.speed = 1497;
	}
	public virtual void __BB_OBFUSCATOR_124 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_19 ();
	}
	public override void __BB_OBFUSCATOR_41 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_18 ();
	}
	#endregion

	#region switchprog3

	public void __BB_OBFUSCATOR_111(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.fermer();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				graph.cdText.text = "_ClipRight"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "anisotropicModeSlider"+graph.cdText.text;
						matAelita.Execution(true);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "--:--"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "Graph tiles are invalid (either null or number of tiles is not equal to width*depth of the graph"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_64()){
								graph.cdText.text = "es"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_1("elevatorlockbox")+"adnBlueAnim"+"_S"+MSG.__BB_OBFUSCATOR_89(":")+"_HueShift"+MSG.__BB_OBFUSCATOR_127("sps_telephoneFaces_")+MSG.__BB_OBFUSCATOR_97("Sprites/Default"),MSGcolor.blue);
							}else{reboot.__BB_OBFUSCATOR_27();}
						}else{MSG.aff("it",MSGcolor.purple);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "overvCannotBeMat_ProtectedSpace"+graph.cdText.text;
						firewall.Execution(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "lorrizo"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_68(true);
						break;
					}
					__BB_OBFUSCATOR_117();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "Destroying tile "+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_103();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_9 ();
		}
	}
	public override void __BB_OBFUSCATOR_60 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_65(false);
	}
	public void __BB_OBFUSCATOR_144(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_34();break;
				}
				graph.cdText.text = "xana"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "\n"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "purple_1"+graph.cdText.text;
						clonageLG.Execution(true);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "tourArrivee.transform.localPosition"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_67()){
								graph.cdText.text = "_OffsetY"+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_109(MSG.__BB_OBFUSCATOR_13("è")+MSG.__BB_OBFUSCATOR_1("rouge")+MSG.__BB_OBFUSCATOR_97(": ")+"activTableauBleu"+"locatorFondRougeError"+"GoOut"+MSG.__BB_OBFUSCATOR_89("green_1"),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_49();}
						}else{MSG.__BB_OBFUSCATOR_49("_ClipDown",MSGcolor.green);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "loading"+graph.cdText.text;
						firewall.Execution(false);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = " : "+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_31(false);
						break;
					}
					__BB_OBFUSCATOR_117();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "tourZoneVirt"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_129();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_54();
		}
	}
	#endregion

	#region procfloues13

	/// <summary>
	/// Preset that marks mataelita as selected with both toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_37 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("herve",-1,923);
		graph.cdTournant.speed = 1062;
		graph.cdBarre.Play("_Saturation",-1,1489);
		graph.cdBarre.speed = 909;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "Resolution(widthxheight)={0}x{1}"+graph.cdText.text;
	}
	/// <summary>
	/// Switches through _51 with mataelita, then applies a preset with both toggles shown.
	/// </summary>
	public void __BB_OBFUSCATOR_70(){
		__BB_OBFUSCATOR_51(ProgramsTypes.mataelita);
		graph.cdTournant.Play("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type devirtR(); ou LyokoGuerrierName.setInDevirt(false, false, false);",-1,1237);
		graph.cdTournant.speed = 620;
		graph.cdBarre.speed = 1383;
		graph.cdBarre.Play("franz_mouth_empty",-1,429);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "non"+graph.cdText.text;
	}
	#endregion

	#region principal

	/// <summary>
	/// Main program switch. It takes the requested program, which defaults to nothing. Unless
	/// cdprog.etat is true, it only calls cdprog.msg_pas_init() and leaves the selection as it is.
	/// Requesting the selected program again, or nothing, closes the current program with fermer.
	/// Requesting a different program stores it, starts it with Execution(true) or reboot.lancer(),
	/// and restarts the animators with activation. Switching straight from one program to another
	/// does not call fermer on the first.
	/// </summary>
	public void switchprogramme(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			// Example: with mataelita selected, pt = mataelita closes matAelita and stores
			// mataelita again, while pt = nothing closes it and stores nothing. With nothing
			// selected and pt = nothing, no case matches, so only the log line is added.
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.fermer();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.fermer();break;
				}
				// Each log entry ends with a newline and goes in front of the existing text, so
				// the latest entry is on the first line of cdText.
				graph.cdText.text = ".............................................................. PROGRAM SWITCH: NULL..............................................................."+"\n"+graph.cdText.text;
				programSelected = pt;
			}else{
				// Assigned before anything is started, so programSelected equals pt even when the
				// reboot case below does not start.
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM..............................................................."+"\n"+graph.cdText.text;
						matAelita.Execution(true);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM..............................................................."+"\n"+graph.cdText.text;
						clonageLG.Execution(true);
						break;
					case ProgramsTypes.reboot:
						// reboot needs reboot.dispo. When dispo is false, a grey message is shown
						// through MSG.aff and nothing is added to cdText.
						if (reboot.dispo){	graph.cdText.text = ".............................................................. LOADING REBOOT ENHANCER PROGRAM..............................................................."+"\n"+graph.cdText.text;
							// An active rvlp blocks the start: a FAILED line is logged and a blue
							// message is built from MSG.getWord and MSG.getWName lookups.
							// reboot.lancer runs only when rvlp is not active.
							if (GameScene.gProcedures.rvlp.isActivated()){
								graph.cdText.text = "..............................................................FAILED"+"\n"+graph.cdText.text;
								MSG.affMultiple(MSG.getWord("indispo")+": "+MSG.getWord("procedure")+" "+MSG.getWName("rvlp")+" "+MSG.getWord("init"),MSGcolor.blue);
							}else{reboot.lancer();}
						}else{MSG.aff("indispo",MSGcolor.grey);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = ".............................................................. LOADING FIREWALL PROGRAM..............................................................."+"\n"+graph.cdText.text;
						firewall.Execution(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "............................................................ ACCESSING LORRIZO'S PERSONAL FILES..............................................................."+"\n"+graph.cdText.text;
						fichiersLorrizo.Execution(true);
						break;
					}
					// Runs for every program that was handled, so the animators restart even when
					// reboot was unavailable or blocked.
					activation();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = ".............................................................. DESACTIVATE ALL PROGRAMS..............................................................."+"\n "+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					desactivation();
				}
			}
		}else{
			// cdprog is not ready, so only its own message is shown and the view is left as it is.
			GameScene.gProcedures.cdprog.msg_pas_init();
		}
	}
	#endregion

	#region procfloues14

	/// <summary>
	/// Preset that marks mataelita as selected with both toggles hidden.
	/// </summary>
	public override void __BB_OBFUSCATOR_47 (){
		programSelected = ProgramsTypes.mataelita;
		graph.cdTournant.Play("Shaders/Dissolve/SpriteColorDissolveBorderColorDivide",-1,1738);
		graph.cdTournant.speed = 1995;
		graph.cdBarre.Play("Currently allocated",-1,729);
		graph.cdBarre.speed = 934;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "fermetureIndispo"+graph.cdText.text;
	}
	public override void __BB_OBFUSCATOR_73 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_36 (false);
	}
	public void __BB_OBFUSCATOR_26 (){
	}
	/// <summary>
	/// Setup variant with base.initialisation as the base step.
	/// </summary>
	public override void __BB_OBFUSCATOR_14 (FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	/// <summary>
	/// Preset that sets the selection to nothing with both toggles hidden.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_118 (){
		programSelected = ProgramsTypes.nothing;
		graph.cdTournant.Play("skidbladnir",-1,88);
		graph.cdTournant.speed = 1017;
		graph.cdBarre.Play("menu",-1,1113);
		graph.cdBarre.speed = 480;
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "{0:00}"+graph.cdText.text;
	}
	public void __BB_OBFUSCATOR_5 (){
	}
	/// <summary>
	/// Animators only; _109 calls it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_145(){
		graph.cdTournant.Play("Toggle Door",-1,1145);
		graph.cdTournant.speed = 1514;
		graph.cdBarre.Play("carthage",-1,933);
		graph.cdBarre.speed = 1770;
	}
	#endregion

	#region switchprog4

	public void __BB_OBFUSCATOR_99(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.fermer();break;
				case ProgramsTypes.reboot: reboot.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.cloneaelita: clonageLG.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_87();break;
				}
				graph.cdText.text = "tunneldef"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "ShineEffect"+graph.cdText.text;
						matAelita.Execution(true);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "_TaaParams"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "sps_AelitaPapers_djRelax"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_69()){
								graph.cdText.text = "_optim"+graph.cdText.text;
								MSG.affMultiple(MSG.getWord("y")+MSG.__BB_OBFUSCATOR_70(" ")+MSG.__BB_OBFUSCATOR_13("procedure ")+"00"+"_Threshold"+"razScanSave"+MSG.getWName("(disabled)"),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_49();}
						}else{MSG.__BB_OBFUSCATOR_49("il y a déjà des monstres attaquants défendant des tours -> donc on ne va créer des monstres pour harceler en prime. if LG close to tower, monster will attack or splitUp",MSGcolor.orange);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "_WaveTimeX"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_78(true);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "Exit to Windows"+graph.cdText.text;
						fichiersLorrizo.Execution(true);
						break;
					}
					__BB_OBFUSCATOR_100();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "purpleBarAnim"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_80();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_54();
		}
	}
	/// <summary>
	/// Toggles mataelita through switchprogramme, then replays both animators. These calls come
	/// after the switch, so they replace the states that activation or desactivation set inside it.
	/// This preset does not write programSelected itself.
	/// </summary>
	public void __BB_OBFUSCATOR_46(){
		switchprogramme(ProgramsTypes.mataelita);
		graph.cdTournant.Play("FPS:",-1,1884);
		graph.cdTournant.speed = 1507;
		graph.cdBarre.speed = 934;
		graph.cdBarre.Play("_RgbBlendCacheTex",-1,1282);
		graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive (true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "auto"+graph.cdText.text;
	}
	/// <summary>
	/// Animators only; _115, _63 and _4 call it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_110(){
		graph.cdTournant.Play("/",-1,1281);
		graph.cdTournant.speed = 835;
		graph.cdBarre.Play("gardien",-1,557);
		graph.cdBarre.speed = 42;
	}
	public override void __BB_OBFUSCATOR_6 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_32();
	}
	public override void __BB_OBFUSCATOR_23 (){
		__BB_OBFUSCATOR_40 ();
		if (matAelita.IsOpen (false)){matAelita.__BB_OBFUSCATOR_34();}
	}
	public override void __BB_OBFUSCATOR_76 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_8 ();
	}
	#endregion

	#region onopen2
	/// <summary>
	/// Once the window has finished opening, asks cdprog to initialise. The switch methods only
	/// report through cdprog until cdprog.etat is true.
	/// </summary>
	public override void onOpenFinished (){
		GameScene.gProcedures.cdprog.initialiser();
	}
	#endregion

	#region switchprog5

	public void __BB_OBFUSCATOR_4(ProgramsTypes pt = ProgramsTypes.nothing){
		if (GameScene.gProcedures.cdprog.etat){
			if (programSelected == pt || pt == ProgramsTypes.nothing){//quand je fait switch de prog depuis la même
				switch (programSelected){
				case ProgramsTypes.mataelita: matAelita.__BB_OBFUSCATOR_34();break;
				case ProgramsTypes.reboot: reboot.fermer();break;
				case ProgramsTypes.cloneaelita: clonageLG.fermer();break;
				case ProgramsTypes.data: fichiersLorrizo.__BB_OBFUSCATOR_108();break;
				}
				graph.cdText.text = "razScanProgress"+graph.cdText.text;
				programSelected = pt;
			}else{
				programSelected = pt;
				if (pt != ProgramsTypes.nothing){
					switch (pt){
					case ProgramsTypes.mataelita:
						graph.cdText.text = "_Distortion"+graph.cdText.text;
						matAelita.__BB_OBFUSCATOR_31(false);
						break;
					case ProgramsTypes.cloneaelita:
						graph.cdText.text = "Agent must not be null"+graph.cdText.text;
						clonageLG.__BB_OBFUSCATOR_68(false);
						break;
					case ProgramsTypes.reboot:
						if (reboot.dispo){	graph.cdText.text = "SomeCoroutineX"+graph.cdText.text;
							if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_44()){
								graph.cdText.text = ","+graph.cdText.text;
								MSG.__BB_OBFUSCATOR_72(MSG.__BB_OBFUSCATOR_97("sps_AelitaPapers_studentCard")+"S4"+MSG.__BB_OBFUSCATOR_1("noTowerActionOnFollow")+MSG.__BB_OBFUSCATOR_27("tunnelTerritoire")+"blocMenu_levelonoff"+"_ToeSegmentB"+MSG.__BB_OBFUSCATOR_1("Layer estimate too low, doubling size of buffer.\nThis message is harmless."),MSGcolor.red);
							}else{reboot.__BB_OBFUSCATOR_130();}
						}else{MSG.__BB_OBFUSCATOR_73("clone_polymorphe",MSGcolor.orange);}
						break;

					case ProgramsTypes.firewall:
						graph.cdText.text = "OuverturePorte"+graph.cdText.text;
						firewall.__BB_OBFUSCATOR_78(false);
						break;
					case ProgramsTypes.data:
						graph.cdText.text = "_OffsetX"+graph.cdText.text;
						fichiersLorrizo.__BB_OBFUSCATOR_78(true);
						break;
					}
					__BB_OBFUSCATOR_110();
				}else{
					if (graph.cdFondAppli.GetComponent<Image>().sprite != graph.fond1){
						graph.cdText.text = "_ClipLeft"+graph.cdText.text;
						graph.cdFondAppli.GetComponent<Image>().sprite = graph.fond1;
					}
					__BB_OBFUSCATOR_129();
				}
			}
		}else{
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_31();
		}
	}
	public void affichePasAssezEnergie (){
	}
	/// <summary>
	/// Animators only; _111 and _144 call it after starting a program.
	/// </summary>
	public void __BB_OBFUSCATOR_117(){
		graph.cdTournant.Play("logoTerritoireWait",-1,1511);
		graph.cdTournant.speed = 428;
		graph.cdBarre.Play("noTowerActionOnFollow",-1,779);
		graph.cdBarre.speed = 502;
	}
	#endregion

	#region init
	/// <summary>
	/// Main setup. It runs the base initialisation with the window, caches graph from that window
	/// and links procedureLink to the shared cdprog object. It has to run before the visual and
	/// switch methods, because they read graph.
	/// </summary>
	public override void initialisation (FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog;
	}
	/// <summary>
	/// After the closing sequence ends, calls cdprog.terminer(true); onCloseStarted has already run
	/// desactivation by this point.
	/// </summary>
	public override void onCloseFinished (){
		GameScene.gProcedures.cdprog.terminer(true);
	}
	/// <summary>
	/// Passes the window position, name, LYOKOCONNECTneed flag and size straight to ActionsF; graph
	/// stays null until initialisation runs.
	/// </summary>
	public ActionsLecteurCD(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY){
	}
	public override void __BB_OBFUSCATOR_45 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_32();
	}
	public virtual void __BB_OBFUSCATOR_120 (){
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_26 (true);
	}
	public void __BB_OBFUSCATOR_9 (){
	}
	#endregion

}
