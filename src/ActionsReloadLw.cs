/*
 * Runs a one-time reload for a Lyoko warrior through a window. A warrior is picked by name only
 * while the window reports closed. Execution then checks, in order, that the window is closed,
 * that the warrior is virtualized and that it has not reloaded yet. If all three pass, it prepares
 * the reload procedure held in GameScene.gProcedures and opens the window; if not, it shows a
 * message. initialisation binds the window content and points its animator at the scene-wide
 * GameScene.flecheLaserAnm, which the open and close hooks show, play or hide; the many numbered
 * overrides repeat these same shapes with other guard, state and procedure calls. graph must be
 * bound before any hook runs, and lg must be set before Execution or onCloseFinished, since
 * neither field is null-checked.
 */
using UnityEngine;

public class ActionsReloadLw : ActionsF
{
	/// <summary>
	/// Window content component fetched in initialisation. Its anim is then replaced by
	/// GameScene.flecheLaserAnm, so every SetActive or Play in this class acts on that shared
	/// animator, not on one owned by the prefab.
	/// </summary>
	public FReloadLwPrefab graph;

	public int avancement;

	/// <summary>
	/// Warrior the reload applies to. The name-taking methods set it only when their guard reports
	/// the window closed, and Execution and the close hooks read it without a null check.
	/// </summary>
	public LyokoGuerrier lg;

	/// <summary>
	/// Forwards straight to the reload procedure in GameScene.gProcedures; like the other one-line
	/// overrides, it touches no field of this class.
	/// </summary>
	public override void __BB_OBFUSCATOR_1()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_25(false);
	}

	/// <summary>
	/// Same shape as onCloseFinished: hide the shared animator, end the procedure, then call
	/// regainAllAP on the warrior's guide, which needs lg to be set.
	/// </summary>
	public override void __BB_OBFUSCATOR_2()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_17(true);
		lg.GetGuide().regainAllAP();
	}

	/// <summary>
	/// Same decision tree as Execution with other guard, procedure and message calls: the open
	/// guard comes first, then the virtualized check, then the one-reload flag.
	/// </summary>
	public override void __BB_OBFUSCATOR_4(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_105(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					// The flag is set before the procedure starts, so a second call with the same
					// warrior takes the message branch below.
					lg.hasReloadedOneTime = true;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_71();
					reloadLw.__BB_OBFUSCATOR_70();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_73("dLight_day", MSGcolor.white);
				}
			}
			else
			{
				MSG.affMultiple(MSG.__BB_OBFUSCATOR_97("repairDNA") + " " + "help" + " " + lg.nomTraduit + " " + "_Scale" + " " + MSG.__BB_OBFUSCATOR_70("_Distortion"), MSGcolor.white);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_1();
		}
	}

	/// <summary>
	/// Shows the shared animator and plays a named state on layer -1 at the given normalized time;
	/// the neighbouring one-liners differ only in visibility, state name and time.
	/// </summary>
	public override void __BB_OBFUSCATOR_5()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("gardien", -1, 1690f);
	}

	public override void __BB_OBFUSCATOR_6()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("Sprites/Default", -1, 1216f);
	}

	public override void __BB_OBFUSCATOR_7()
	{
		graph.anim.gameObject.SetActive(value: false);
		graph.anim.Play("hopper3D_sphere", -1, 605f);
	}

	public override void __BB_OBFUSCATOR_8()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("%", -1, 1110f);
	}

	public override void __BB_OBFUSCATOR_9()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_78(false);
	}

	public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_106(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = true;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_8();
					reloadLw.__BB_OBFUSCATOR_23();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_16(" (", MSGcolor.red);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_90(MSG.__BB_OBFUSCATOR_70("Created new GUID - ") + "---" + lg.nomTraduit + "indispo" + MSG.__BB_OBFUSCATOR_97("TurnToLiquid"), MSGcolor.grey);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_23();
		}
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: true);
	}

	public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_109(true))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = false;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_32();
					reloadLw.ouvrir();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_16(" width=1 />", MSGcolor.red);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_13("_Speed") + "</color>" + lg.nomTraduit + MSG.__BB_OBFUSCATOR_13(": ") + "x16", MSGcolor.green);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_59();
		}
	}

	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: false);
	}

	public override void __BB_OBFUSCATOR_15()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("] to be droppable", -1, 524f);
	}

	public override void __BB_OBFUSCATOR_16()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("Node data did not match with bounds data. Probably a change to the bounds/width/depth data was made after scanning the graph just prior to saving it. Nodes will be discarded", -1, 1223f);
	}

	public override void __BB_OBFUSCATOR_17()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_48(true);
	}

	public override void __BB_OBFUSCATOR_18()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61(false);
	}

	/// <summary>
	/// Warrior selection guarded by IsOpen(false). While the window is open the call does nothing,
	/// so lg and the animation keep the current warrior.
	/// </summary>
	public void __BB_OBFUSCATOR_19(string nomLyoko)
	{
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public void __BB_OBFUSCATOR_20(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_27(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_21()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_78(false);
	}

	public override void __BB_OBFUSCATOR_23()
	{
		graph.anim.gameObject.SetActive(value: true);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_17(false);
		lg.GetGuide().regainAllAP();
	}

	public void __BB_OBFUSCATOR_24(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_27(true))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_25()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_70(false);
	}

	public void __BB_OBFUSCATOR_29(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_109(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	/// <summary>
	/// Binding that calls base.initialisation exactly as the override of that name further down
	/// does.
	/// </summary>
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: false);
	}

	public override void __BB_OBFUSCATOR_31()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.terminer(true);
		lg.GetGuide().regainAllAP();
	}

	/// <summary>
	/// Declared virtual rather than override, so a subclass can replace this show, finish and
	/// regainAllAP sequence.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_32()
	{
		graph.anim.gameObject.SetActive(value: true);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_21(true);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_33()
	{
		graph.anim.gameObject.SetActive(value: false);
		graph.anim.Play("franz", -1, 1554f);
	}

	public override void __BB_OBFUSCATOR_34()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_48(false);
	}

	public override void __BB_OBFUSCATOR_36()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_78(false);
	}

	public override void __BB_OBFUSCATOR_37()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_17(false);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_38()
	{
		graph.anim.gameObject.SetActive(value: true);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_37(true);
		lg.GetGuide().regainAllAP();
	}

	public void __BB_OBFUSCATOR_39(string nomLyoko)
	{
		if (!IsOpen(true))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_40()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play(" ", -1, 1737f);
	}

	public void __BB_OBFUSCATOR_41(string nomLyoko)
	{
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_42()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play(" ", -1, 1571f);
	}

	public override void __BB_OBFUSCATOR_43(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_106(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = true;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_7();
					reloadLw.__BB_OBFUSCATOR_70();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_118("_Distortion", MSGcolor.white);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_60(MSG.__BB_OBFUSCATOR_1("Init") + " " + lg.nomTraduit + "_FOG_BLEND" + " " + "_RampsTex" + " " + MSG.__BB_OBFUSCATOR_70("_MainTex2"), MSGcolor.yellow);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_53();
		}
	}

	public override void __BB_OBFUSCATOR_44(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_106(true))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = false;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_32();
					reloadLw.__BB_OBFUSCATOR_23();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_44("TowerInterface_Appear", MSGcolor.yellow);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_126(MSG.__BB_OBFUSCATOR_127("May") + " " + "quickgame" + " " + lg.nomTraduit + " " + "sacrifice" + " " + MSG.__BB_OBFUSCATOR_70("!!!!!!!!!!!!!!défendreTour - aucun monstre dispo pour défendre de la tour, on en créer de nouveaux si on le peut"), MSGcolor.white);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_13();
		}
	}

	public override void __BB_OBFUSCATOR_45()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_17(true);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_47()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("hololighter_activation", -1, 1584f);
	}

	public override void __BB_OBFUSCATOR_48()
	{
		graph.anim.gameObject.SetActive(value: true);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_24(false);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_49(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_109(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = false;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_20();
					reloadLw.__BB_OBFUSCATOR_61();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_44("bloc", MSGcolor.white);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_60(MSG.__BB_OBFUSCATOR_127("{0:00}") + " " + MSG.__BB_OBFUSCATOR_127("blue") + "<" + lg.nomTraduit + "" + "bone head non selectionné pour le player", MSGcolor.orange);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_13();
		}
	}

	public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: true);
	}

	public void __BB_OBFUSCATOR_51(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_109(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_52()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_48(false);
	}

	public override void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_27(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = false;
					GameScene.gProcedures.reloadLw.initialiser();
					reloadLw.__BB_OBFUSCATOR_70();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_44("graph", MSGcolor.orange);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_109(MSG.__BB_OBFUSCATOR_1("UnityEngine.Vector2") + " " + lg.nomTraduit + "kiwi_fb" + "_OffsetY" + " " + MSG.__BB_OBFUSCATOR_97("megatank"), MSGcolor.white);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.msg_deja_init();
		}
	}

	public override void __BB_OBFUSCATOR_54(bool withErrorMessage = true)
	{
		if (!__BB_OBFUSCATOR_105(true))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = false;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_19();
					reloadLw.ouvrir();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_73("Checking Node ", MSGcolor.orange);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_103(MSG.getWord("coupCritique") + " " + "UHDidle" + " " + lg.nomTraduit + " " + "rttpTooClose" + " " + MSG.__BB_OBFUSCATOR_97("This path has already been processed. Do not request a path with the same path object twice."), MSGcolor.orange);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_59();
		}
	}

	public override void __BB_OBFUSCATOR_55()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61(true);
	}

	public void __BB_OBFUSCATOR_57(string nomLyoko)
	{
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_58(bool withErrorMessage = true)
	{
		if (!IsOpen(true))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = true;
					GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_32();
					reloadLw.__BB_OBFUSCATOR_23();
				}
				else
				{
					MSG.__BB_OBFUSCATOR_61("elevatorlock", MSGcolor.blue);
				}
			}
			else
			{
				MSG.__BB_OBFUSCATOR_91(MSG.__BB_OBFUSCATOR_127("terrainSurvol") + " " + "ouvertureAnomalie" + " " + lg.nomTraduit + "doubleActivation Hopper Impossible" + MSG.__BB_OBFUSCATOR_1("mtllib "), MSGcolor.orange);
			}
		}
		else
		{
			GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_56();
		}
	}

	public void __BB_OBFUSCATOR_59(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_27(true))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_60()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("clone", -1, 1115f);
	}

	public override void __BB_OBFUSCATOR_61()
	{
		graph.anim.gameObject.SetActive(value: true);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_26(false);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_62()
	{
		graph.anim.gameObject.SetActive(value: false);
		graph.anim.Play("activ", -1, 1629f);
	}

	/// <summary>
	/// Makes the same stopper(true) call as onCloseStarted.
	/// </summary>
	public override void __BB_OBFUSCATOR_63()
	{
		GameScene.gProcedures.reloadLw.stopper(true);
	}

	public void __BB_OBFUSCATOR_64(string nomLyoko)
	{
		if (!IsOpen(true))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_65()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_25(true);
	}

	public override void __BB_OBFUSCATOR_66()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61(false);
	}

	public override void __BB_OBFUSCATOR_68()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_17(true);
		lg.GetGuide().regainAllAP();
	}

	public override void __BB_OBFUSCATOR_69()
	{
		GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61(true);
	}

	public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: false);
	}

	public void __BB_OBFUSCATOR_70(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_105(true))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: false);
	}

	public override void __BB_OBFUSCATOR_73()
	{
		graph.anim.gameObject.SetActive(value: false);
		graph.anim.Play("Assigning Graph Indices", -1, 919f);
	}

	/// <summary>
	/// Makes the shared animator visible and plays the ammoLwReload state from its start. Layer -1
	/// lets Unity pick the first layer holding that state, and normalized time 0 is the state's
	/// beginning.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.anim.gameObject.SetActive(value: true);
		graph.anim.Play("ammoLwReload", -1, 0f);
	}

	/// <summary>
	/// Stops the reload procedure as soon as closing begins. terminer is called separately in
	/// onCloseFinished, so stopper runs at the start of the close and terminer at its end.
	/// </summary>
	public override void onCloseStarted()
	{
		GameScene.gProcedures.reloadLw.stopper(true);
	}

	/// <summary>
	/// Final close step. It hides the shared animator, ends the procedure with terminer(true), then
	/// calls regainAllAP on lg's guide. lg must still hold the reloaded warrior, which SetLW helps
	/// keep by refusing changes while IsOpen reports the window open.
	/// </summary>
	public override void onCloseFinished()
	{
		graph.anim.gameObject.SetActive(value: false);
		GameScene.gProcedures.reloadLw.terminer(true);
		lg.GetGuide().regainAllAP();
	}

	/// <summary>
	/// Binds this action to its window content. Base setup runs first, then graph is fetched from
	/// the content and its anim is swapped for the shared animator, which stays hidden until
	/// onOpenStarted shows it.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		// If the content has no FReloadLwPrefab, GetComponent returns null and the next line
		// throws.
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		graph.anim = GameScene.flecheLaserAnm;
		graph.anim.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Passes position, window name, the LYOKOCONNECTneed flag and size to ActionsF unchanged. With
	/// the defaults, the window is named unnamed, placed at 0,0 and sized 0 by 0.
	/// </summary>
	public ActionsReloadLw(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Picks the warrior for the next reload by name and passes the same name to
	/// ReloadLwAnmScript.Instance, so lg and the reload animation refer to one warrior.
	/// </summary>
	public void SetLW(string nomLyoko)
	{
		// The whole body is skipped while the window is open, so the warrior cannot change during
		// a reload.
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public void __BB_OBFUSCATOR_0(string nomLyoko)
	{
		if (!__BB_OBFUSCATOR_105(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	public void __BB_OBFUSCATOR_35(string nomLyoko)
	{
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.getByName(nomLyoko);
			ReloadLwAnmScript.Instance.SetLw(nomLyoko);
		}
	}

	/// <summary>
	/// Entry point of the action. Example: a virtualized warrior that has not reloaded gets its
	/// flag set, the procedure prepared and the window opened. A second call with that warrior
	/// shows the single-reload message, and a warrior not virtualized gets the unavailable message.
	/// While the window is already open, only msg_deja_init runs.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (!IsOpen(false))
		{
			if (lg.isVirt())
			{
				if (!lg.hasReloadedOneTime)
				{
					// The flag is set before anything else in this branch, so a second call for
					// the same warrior is refused even after the window has closed.
					lg.hasReloadedOneTime = true;
					// The procedure is prepared before the window is asked to open.
					GameScene.gProcedures.reloadLw.initialiser();
					reloadLw.ouvrir();
				}
				else
				{
					MSG.aff("uneSeuleRechargeFleches", MSGcolor.grey);
				}
			}
			else
			{
				// Builds the text from two getWord lookups placed around lg.nomTraduit and shows
				// it in grey.
				MSG.affMultiple(MSG.getWord("indispo") + ": " + lg.nomTraduit + " " + MSG.getWord("pasVirt"), MSGcolor.grey);
			}
		}
		else
		{
			// The window is already open, so the procedure only reports it and starts nothing new.
			GameScene.gProcedures.reloadLw.msg_deja_init();
		}
	}
}
