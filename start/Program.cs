// The start: plays the Unity player's part. It registers the game's scenes with the engine stand-in,
// loads LauncherScene, then reads the player's commands from standard input, one a line, and runs frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
	// Each scene that the code loads by name, with the components of its root objects.
	static readonly (string scene, string[] roots)[] Scenes =
	{
		("LauncherScene", new[] { "LauncherScene" }),
		("IntroScene", new[] { "VarG", "FiltresSystem", "BanqueSonore", "IntroScene" }),
		("MenuScene", new[] { "VarG", "FiltresSystem", "BanqueSonore", "Newsfeed", "MenuBase" }),
		("GameScene", new[] { "VarG", "FiltresSystem", "BanqueSonore", "AstarPath", "TowerInterior3D", "CityMapObjects",
			"ElevatorLockMap2D", "CameraPupitreSwitch", "ReloadLwAnmScript", "RealWorldStage", "AnimationEvents", "GameScene" }),
		("Results", new[] { "VarG", "FiltresSystem", "BanqueSonore", "Results" }),
		("ReadmeScene", new[] { "ReadmeOverlay" }),
		("DbgScene", new[] { "DbgOverlay" }),
	};

	// The objects of a scene that the scripts reach by their name rather than through a field ("Parent/name"
	// is a child of an object above, or of the scene's object at that path; a root's name is that root, given a
	// second component), with the values the scene gave their component ("field=value").
	static readonly (string scene, string name, string component, string[] values)[] SceneObjects =
	{
		("GameScene", "obj_scanners", "RealObjectif", new[] { "inUsine=True", "sousGroupe=scanners" }),
		("GameScene", "obj_Factory", "RealObjectif", new string[0]),
		("GameScene", "obj_cathedrale_arrivee", "RealObjectif", new string[0]),
		("GameScene", "obj_cathedrale", "RealObjectif", new[] { "inUsine=True", "sousGroupe=cathedrale" }),
		("GameScene", "tunnelMontagne", "CarthageTunnelElement", new[] { "elementType=TunnelMontagne" }),
		("GameScene", "tunnelForet", "CarthageTunnelElement", new[] { "elementType=TunnelForet" }),
		("GameScene", "tunnelDesert", "CarthageTunnelElement", new[] { "elementType=TunnelDesert" }),
		("GameScene", "tunnelBanquise", "CarthageTunnelElement", new[] { "elementType=TunnelBanquise" }),
		("GameScene", "mazeClosingRadius", "CarthageElement", new[] { "elementType=MazeClosingRadius" }),
		("GameScene", "arena", "CarthageElement", new[] { "elementType=Arena" }),
		("GameScene", "core", "CarthageElement", new[] { "elementType=Core" }),
		("GameScene", "coreDown", "CarthageElement", new[] { "elementType=CoreDown" }),
		("GameScene", "southPole", "CarthageElement", new[] { "elementType=SouthPole" }),
		("GameScene", "garageSkid", "CarthageElement", new[] { "elementType=GarageSkid" }),
		("GameScene", "domeBridge", "CarthageElement", new[] { "elementType=DomeBridge" }),
		("GameScene", "domeVoid", "CarthageElement", new[] { "elementType=DomeVoid" }),
		("GameScene", "carthageInterface", "CarthageElement", new[] { "elementType=InterfaceCarthage" }),
		("GameScene", "MazeGenerator", "MazeGenerator", new string[0]),
		("GameScene", "MazeGenerator/tile0", "BoxCollider", new string[0]),
		("GameScene", "GameScene", "OptimizationManager", new string[0]),
		("GameScene", "chest", "InteractiveElement", new string[0]),
		("GameScene", "elevatorExtBoxButton", "InteractiveElement", new string[0]),
		("GameScene", "pupitrebox", "InteractiveElement", new string[0]),
		("GameScene", "chairbox", "InteractiveElement", new string[0]),
		("GameScene", "colliderechelle", "InteractiveElement", new string[0]),
		("GameScene", "collidertrappe", "InteractiveElement", new string[0]),
		("GameScene", "elevatorpushboxup", "InteractiveElement", new string[0]),
		("GameScene", "elevatorpushboxdown", "InteractiveElement", new string[0]),
		("GameScene", "elevatorpasswordbox", "InteractiveElement", new string[0]),
		("GameScene", "punicWarsT1Prefab", "InteractiveElement", new string[0]),
		("GameScene", "phoneWilliamPrefab", "InteractiveElement", new string[0]),
		("GameScene", "phoneYumiPrefab", "InteractiveElement", new string[0]),
		("GameScene", "phoneOddPrefab", "InteractiveElement", new string[0]),
		("GameScene", "phoneUlrichPrefab", "InteractiveElement", new string[0]),
		("GameScene", "phoneAelitaPrefab", "InteractiveElement", new string[0]),
		("GameScene", "smartphoneJeremyPrefab", "InteractiveElement", new string[0]),
		("GameScene", "glassesJeremyPrefab", "InteractiveElement", new string[0]),
		("IntroScene", "IntroScene/langageSelection/flag0", "FlagButton", new[] { "langageID=0", "langageName=Langues_1" }),
		("IntroScene", "IntroScene/langageSelection/flag1", "FlagButton", new[] { "langageID=1", "langageName=Langues_2" }),
		("IntroScene", "IntroScene/langageSelection/flag2", "FlagButton", new[] { "langageID=2", "langageName=Langues_3" }),
		("IntroScene", "IntroScene/langageSelection/flag3", "FlagButton", new[] { "langageID=3", "langageName=Langues_4" }),
		("IntroScene", "IntroScene/langageSelection/flag4", "FlagButton", new[] { "langageID=4", "langageName=Langues_5" }),
		("IntroScene", "IntroScene/langageSelection/flag5", "FlagButton", new[] { "langageID=5", "langageName=Langues_6" }),
		("GameScene", "Speed", "BtnAction", new string[0]),
		("GameScene", "CG_carteLorrizo_", "BtnAction", new string[0]),
		("GameScene", "y", "BtnAction", new string[0]),
		("GameScene", "TowerInterface_Appear", "BtnAction", new string[0]),
		("GameScene", "moveForward", "BtnAction", new string[0]),
		("GameScene", "gameOver_aelitaXanafied", "BtnAction", new string[0]),
		("GameScene", "BarreTransfert/barreTransfert_btn", "BtnTransf", new string[0]),
		("GameScene", "BarreTransfert/barreTransfert_btn1", "BtnTransf", new string[0]),
		("GameScene", "BarreTransfert/barreTransfert_btn2", "BtnTransf", new string[0]),
		("GameScene", "BarreTransfert/barreTransfert_btn3", "BtnTransf", new string[0]),
		("GameScene", "Marabounta", "Marabounta", new string[0]),
		("GameScene", "SubtitleManager", "SubtitleManager", new string[0]),
	};

	// The lists that the missing scenes filled in the inspector: their number of elements, and the name
	// of each before its index (a menu line reads its id from its name).
	static readonly (string field, int count, string name)[] Lists =
	{
		("MenuBase.listeButtonLines", 28, "line"),
		("MenuBase.listeButtonBlocs", 14, "bloc"),
		("GameScene:MenuBase.listeButtonItems", 9, "bloc"),
		("FHorlogePrefab.clockPortraits", 5, "portrait"),
		("FHorlogePrefab.dangerBlock", 2, "danger"),
		("FHorlogePrefab.programWait", 9, "program"),
		("FConnexionWebPrefab.buttons", 9, "button"),
		("FConnexionWebPrefab.textButtons", 9, "text"),
		("Elevator3D.elevatorHeights", 5, "etage"),
		("RealWorldStage.factoryDoorsList", 5, "door"),
		("Territoire.listeTours", 10, "tour"),
		("FFichiersLorrizoPrefab.listeFilesButtons", 10, "file"),
		("SubtitleManager.bannersOnLoad", 1, "banner"),
		("GameScene.scanographes3D_LOAD", 3, "scanographe"),
		("FTelevisionPrefab.ImagesInfo", 1, "tvImgInfo_"),
		("FScannersPrefab.scannersListe", 3, "scanner"),
		("FTransitionPrefab.transfcases", 9, "case"),
		("FTransitionPrefab.scanJaugesListe", 3, "jauge"),
		("FTransitionPrefab.camListe", 3, "cam"),
		("TableauTransJauges.tableauListe", 1, "tableau"),
		("PhoneDestinations.quickPhoneButtons_List", 5, "quickPhone"),
		("FTelephonePrefab.buttonList", 21, "key"),
		("ModificateurColors.couleurs", 11, null),
		("MenuCom.btnList", 14, "btn"),
		("FSatControlPrefab.CrdSats", 9, "sat"),
		("CarreauxSept.listeAnimsCarreaux", 7, "carreau"),
		("FCryptoSmasherPrefab.listeChiffres", 5, "chiffre"),
		("ElevatorLockMap2D.doors2D", 5, "door2D"),
		("GameScene.targetTextureBattleCamLOAD", 5, "battleCam"),
		("GameScene.targetTextureBattleCARDSCamLOAD", 5, "battleCardsCam"),
		("CombatScene.CartesPosLorrizo", 6, "posLorrizo"),
		("CombatScene.CartesPosXana", 6, "posXana"),
		("CombatScene.CartesPosOverV", 6, "posOverV"),
		("PhoneDestinations.button_menuP_List", 8, "destinationP"),
		("PhoneDestinations.button_menuS_List", 4, "destinationS"),
	};

	// The names of the objects of a field that the code reads by their names (a menu line its id); "a/b" is
	// an object b that the scene nested in the owner's object a.
	static readonly (string field, string[] names)[] NamedLists =
	{
		("Menu_AudioLayout.buttonLine50", new[] { "line50" }),
		("InterfaceBoutonsHaut.buttons", new[] { "menu", "fullscreen", "screen", "terminal", "search",
			"shortcut1", "shortcut2", "shortcut3", "shortcut4", "shortcut5", "shortcut6", "shortcut7", "shortcut8" }),
		("FJournalFranzPrefab.listeFichiers0", new[] { "file0" }),
		("FJournalFranzPrefab.listeFichiers1", new[] { "file1" }),
		("FJournalFranzPrefab.listeFichiers2", new[] { "file2" }),
		("FJournalFranzPrefab.listeFichiers3", new[] { "file3" }),
		("FJournalFranzPrefab.listeFichiers4", new[] { "file4" }),
		("FJournalFranzPrefab.listeFichiers5", new[] { "file5" }),
		("FJournalFranzPrefab.listeFichiers6", new[] { "file6", "file7" }),
		("PlayVoice.AudioClipList", new[] { "franz_day35_EN", "franz_day35_FR", "franz_day35_p2_EN", "franz_day35_p2_FR",
			"franz_day522_EN", "franz_day522_FR", "franz_day522_p2_EN", "franz_day522_p2_FR", "franz_day2546_EN", "franz_day2546_FR",
			"franz_day2546_p2_EN", "franz_day2546_p2_FR", "franz_weAreGoing_EN", "franz_weAreGoing_FR" }),
		("FComCartePrefab.blocTXT", new[] { "bloc/blocTXT" }),
		("Territoire.listeEmplacements", new[] { "tour0", "tour1", "tour2", "tour3", "tour4", "tour5", "tour6", "tour7", "tour8", "tour9", "limite" }),
		("ElevatorLockMap2D.lifeFormLOAD", new[] { "lifeForm_player", "lifeForm_aelita", "lifeForm_odd", "lifeForm_ulrich", "lifeForm_yumi", "lifeForm_william" }),
		("Elevator3D.elevatorBox", new[] { "elevatorlockbox" }),
	};

	// The fields that the scenes pointed at one object, by its path ("/a/b" from the scene's root, "a/b" under
	// the field's object, ".." its parent): the real world's player holds the walking controller, the control
	// parameters, the character controller and the model's animation, its camera on it; an info screen's button
	// holds its text; the 3D view's camera sits on the pivot that its camera control turns; a window's drag panel
	// and a unit's movement scripts are on their own object; a map card points at the unit or
	// tower that holds it.
	static readonly (string field, string path)[] SharedObjects =
	{
		("Fenetre.dragP", ""),
		("LyokoGuide.AI", ""),
		("LyokoGuide.rvoController", ""),
		("LyokoGuide.simpleSmoothModifier", ""),
		("ElevatorLockMap2D.miniBox", "/elevatorLock2D/miniBox"),
		("RealWorldStage.realPlayer_fpsController", "/realPlayer"),
		("RealWorldStage.playerControls", "/realPlayer"),
		("RealPlayerParameters.charaController", "/realPlayer"),
		("RealPlayerParameters.playerControl", "/realPlayer"),
		("RealWorldStage.playerCamera", "/realPlayer/playerCamera"),
		("CameraPupitreSwitch.playerCamera", "/realPlayer/playerCamera"),
		("GameScene.camPivotVisuelLOAD", "camPivotVisuelLOAD"),
		("GameScene.camVisuelLOAD", "camPivotVisuelLOAD/camVisuelLOAD"),
		("RealInfoScreen.Btn0_txt", "Btn0/Btn0_txt"),
		("RealInfoScreen.Btn1_txt", "Btn1/Btn1_txt"),
		("RealInfoScreen.Btn0", "Btn0"),
		("RealInfoScreen.Btn1", "Btn1"),
		("MiniCarte.linkedPoint", ".."),
	};

	// The values that the prefabs gave the component of a field's object: the com card's four menus their type;
	// a territory's limit (the element of its places that the scene made besides its towers), where the
	// transporter takes and sets down.
	static readonly (string field, string[] values)[] FieldValues =
	{
		("FComCartePrefab.menuPrincipal", new[] { "typeM=principal" }),
		("Territoire.listeEmplacements", new[] { "elementType=Limite", "nom=limite" }),
		("FComCartePrefab.menuSecondaire", new[] { "typeM=secondaire" }),
		("FComCartePrefab.menuSecondaireD", new[] { "typeM=secondaireD" }),
		("FComCartePrefab.menuCarthage", new[] { "typeM=maze" }),
	};

	// The fields that the scenes leave empty: the code sets them while it runs, or does without them (a room
	// object's sound: one that plays on awake takes its object out).
	static readonly string[] UnsetFields =
	{
		"LyokoElement.territoire", "CityMapObjects.locOnPhone", "CarthageTunnelElement.relatedSector",
		"LyokoGuide.carthageObjective", "LyokoGuide.objectif", "LyokoGuide.objectifAlternatif", "LyokoGuide.nestedIN",
		"LyokoGuide._currentVehicule", "LyokoGuide.insideTunnel", "LyokoGuide.waitForElevator", "LyokoGuide.currentCombatScene",
		"LyokoGuide.closestJump", "LyokoGuide.mazeTarget",
		"RealPlayerParameters.hoveringObject", "InteractiveElement.audioSource",
		"FCombatPrefab.combatScene", "FCombatPrefab.battleZone",
	};

	// The int fields that the scenes set, on each element of a list above, to its index (a tile's number, a com
	// card button's).
	static readonly string[] IndexFields =
	{
		"TransfCase.num", "BtnCom.index", "BtnComPhone.index",
	};

	// The cameras to which the scenes gave a render texture (the graphics presets' cameras).
	static readonly string[] TargetTextures =
	{
		"OptimizationManager.RTCamVmap", "OptimizationManager.RTCamSuperscan", "OptimizationManager.RTCamLocator",
		"OptimizationManager.RTCam_LG_virt", "OptimizationManager.RTCam_LG_virtComplete", "OptimizationManager.RTCamLyokoMap",
		"OptimizationManager.RTCam_CityMap", "OptimizationManager.RTCam_CityMapFree", "OptimizationManager.RTCam_GyroMap",
		"OptimizationManager.RTCam_Confusion", "OptimizationManager.RTCam_Echange", "OptimizationManager.RTCam_Fusion",
	};

	static readonly Assembly Game = Assembly.Load("Game");

	public static int Main()
	{
		Run(Console.In);
		return 0;
	}

	public static void Run(TextReader input)
	{
		foreach (var (field, count, name) in Lists)
		{
			SceneManager.RegisterListSize(field, count, name);
		}
		foreach (var (field, names) in NamedLists)
		{
			SceneManager.RegisterListNames(field, names);
		}
		foreach (var (field, path) in SharedObjects)
		{
			SceneManager.RegisterSharedObject(field, path);
		}
		foreach (var (field, values) in FieldValues)
		{
			SceneManager.RegisterFieldValues(field, values);
		}
		foreach (string field in UnsetFields)
		{
			SceneManager.RegisterUnsetField(field);
		}
		foreach (string field in TargetTextures)
		{
			SceneManager.RegisterTargetTexture(field);
		}
		foreach (string field in IndexFields)
		{
			SceneManager.RegisterIndexField(field);
		}
		foreach (var (scene, name, component, values) in SceneObjects)
		{
			SceneManager.RegisterSceneObject(scene, name, FindType(component), values);
		}
		foreach (var (scene, roots) in Scenes)
		{
			SceneManager.RegisterScene(scene, roots.Select(FindType).ToArray());
		}
		SceneManager.LoadScene(Scenes[0].scene);
		EngineLoop.RunFrame();
		string line;
		while (!EngineLoop.QuitRequested && (line = input.ReadLine()) != null)
		{
			if (!Execute(line.Trim()))
			{
				break;
			}
		}
	}

	// Acts on one command, then runs its frames; false on quit.
	static bool Execute(string line)
	{
		if (line.Length == 0 || line.StartsWith("#"))
		{
			return true;
		}
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1] : "";
		int frames = 1;
		switch (words[0])
		{
		case "quit":
			return false;
		case "frames":
			frames = int.Parse(rest);
			break;
		case "key":
			Input.PressKey(Key(rest));
			break;
		case "hold":
			Input.HoldKey(Key(rest));
			break;
		case "release":
			Input.ReleaseKey(Key(rest));
			break;
		case "type":
			Input.TypeText(rest.EndsWith("\\n") ? rest.Substring(0, rest.Length - 2) + "\n" : rest);
			break;
		case "mouse":
			string[] xy = rest.Split(' ');
			Input.SetMousePosition(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
			break;
		case "click":
			Input.Click();
			break;
		case "call":
			Call(rest);
			break;
		case "press":
			GameObject target = FindActive(rest);
			if (target == null || !UiActions.Press(target))
			{
				Console.WriteLine("start: nothing to press at " + rest);
			}
			break;
		case "screen":
			Screen();
			return true;
		default:
			Console.WriteLine("start: unknown command " + words[0]);
			return true;
		}
		EngineLoop.RunFrames(frames);
		return true;
	}

	// A type of the game's, or of the engine's (UnityEngine.X or a global stand-in such as AstarPath).
	static Type FindType(string name)
	{
		Assembly engine = typeof(GameObject).Assembly;
		return Game.GetType(name) ?? engine.GetType(name) ?? engine.GetType("UnityEngine." + name);
	}

	static KeyCode Key(string name)
	{
		return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
	}

	// `call Type.Method args`: a UI event wired in the inspector, on the live instance of Type (or static);
	// `call Type.Method@NAME args` picks the live instance on the object of that name (or whose path ends so).
	static void Call(string text)
	{
		string[] parts = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string[] target = parts[0].Split('@');
		parts[0] = target[0];
		int dot = parts[0].LastIndexOf('.');
		Type type = Game.GetType(parts[0].Substring(0, dot));
		string[] args = parts.Skip(1).ToArray();
		MethodInfo method = type?.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
			.FirstOrDefault(m => m.Name == parts[0].Substring(dot + 1) && m.GetParameters().Length == args.Length);
		if (method == null)
		{
			Console.WriteLine("start: no method " + parts[0]);
			return;
		}
		object instance = method.IsStatic ? null : UnityEngine.Object.FindObjectsOfType(type)
			.FirstOrDefault(o => target.Length == 1 || o.name == target[1] || o is Component c && PathOf(c.transform).EndsWith("/" + target[1]));
		if (!method.IsStatic && instance == null)
		{
			Console.WriteLine("start: no live " + type.Name);
			return;
		}
		object[] values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		try
		{
			method.Invoke(instance, values);
		}
		catch (TargetInvocationException e)
		{
			Debug.LogException(e.InnerException);
		}
	}

	// The active GameObject at a path ("Root/Child/Button"), or whose path ends so.
	static GameObject FindActive(string path)
	{
		return UnityEngine.Object.FindObjectsOfType<Transform>()
			.Where(t => t.gameObject.activeInHierarchy)
			.Select(t => (t, p: PathOf(t)))
			.Where(x => x.p == path || x.p.EndsWith("/" + path))
			.Select(x => x.t.gameObject)
			.FirstOrDefault();
	}

	static string PathOf(Transform t)
	{
		return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
	}

	// The stand-in for looking at the screen: the open windows front to back (the last sibling is drawn in
	// front), the places of the active camera and of the open windows' own cameras (a 3D view's), then each
	// active Text.
	static void Screen()
	{
		Console.WriteLine("screen: scene " + SceneManager.GetActiveScene().name);
		Type window = Game.GetType("Fenetre");
		List<Camera> cameras = new List<Camera> { Camera.main };
		foreach (Component open in (window == null ? new UnityEngine.Object[0] : UnityEngine.Object.FindObjectsOfType(window))
			.Cast<Component>().OrderByDescending(w => w.transform.GetSiblingIndex()))
		{
			Console.WriteLine("window: " + open.name);
			object content = window.GetField("content").GetValue(open);
			cameras.AddRange(content == null ? new Camera[0] : content.GetType().GetFields().Where(f => f.FieldType == typeof(Camera)).Select(f => (Camera)f.GetValue(content)));
		}
		foreach (Camera camera in cameras.Where(c => c != null && c.enabled && c.gameObject.activeInHierarchy).Distinct())
		{
			Console.WriteLine("camera: " + PathOf(camera.transform) + " at " + camera.transform.position + " rotation " + camera.transform.eulerAngles);
		}
		foreach (string text in UiActions.Screen())
		{
			Console.WriteLine(text);
		}
	}
}
