/*
 * Drives the main game scene from start-up to game over. Awake registers Instance. startGame
 * copies inspector references into static fields, loads sprite sheets and preferences, and sets
 * waitToContinue. Update then waits for ActionsF to report the first load, creates all actions and
 * calls LancerInterface. That leads to end(), either directly in debug mode or through the
 * loader's states in callFromChargeurAnm; end() initialises camps, connections and tutorials and
 * sets initEnd. Update then advances both clocks, handles pause and shortcut keys, and spreads
 * subsystem timers over 4-frame and 16-frame cycles, gated by static flags such as VarG.modePause
 * and gameOverCalled.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

/// <summary>
/// Used as a scene singleton: most members are static. Many non-static fields ending in LOAD, or
/// starting with Load or P, are inspector slots whose values startGame copies into matching
/// statics, so those statics stay unset until startGame runs.
/// </summary>
public class GameScene : MonoBehaviour {

    public void InvokeSuperscanExecution()
    {
        ActionsF.superscan.Execution(true);
    }

    public GameObject maze3d;

    public GameObject garageSkid3d;

    public MeshFilter anneauCarthageMeshFilter;
    public Mesh anneauSkidMesh;

    public Mesh anneauMesh;

    public CarteGraph cgPrefabLoad;
    public GameObject chargeurLoad;
    public GameObject stage3D_LOAD;
    /// <summary>
    /// Set to this component's GameObject in startGame; colorParameters is read from it and the
    /// monster function components are added to it.
    /// </summary>
    public static GameObject stageRef;
    /// <summary>
    /// Assigned from stage3D_LOAD in Awake and kept inactive until startGame has loaded its
    /// resources.
    /// </summary>
    public static GameObject stage3D;
    public static GameObject As_GameScene;
    public static GameObject fenetresContainer;
    public static GameObject graphMM;
    public static GestionnaireProcedures gProcedures;
    public static GestionnaireVirtData gVirtData;

    public static GameObject gDebog;
    /// <summary>
    /// The window whose input field should hold keyboard focus. CheckIfFocusStillThere compares it
    /// against the terminal and the five virtual hearts, and calls UpdateFocus when it is null or
    /// its field has lost focus.
    /// </summary>
    public static ActionsF focusOn;

    public static bool lastWindowModeUpdate = false;

    /// <summary>
    /// Starts the camera crackle animation from its first frame, but only when the animator is
    /// disabled, so a camera animation already running is not cut off; startGame leaves the
    /// animator disabled.
    /// </summary>
    public static void animCamGresillement()
    {
        if (Instance.mainCamAnimator.enabled == false)
        {
            Instance.mainCamAnimator.enabled = true;
            Instance.mainCamAnimator.Play("MainCamGresillement", -1, 0);
        }
    }

    /// <summary>
    /// Runs once the Lorrizo video journal no longer blocks start-up. It clears the deferred-call
    /// flag so this will not fire again from the journal. It starts a random XANA tower activation
    /// when attacks at start-up are enabled, and calls aelita.virtDirecteAuPif when
    /// LyokoGuerrier.codeTerreObligatoire is set.
    /// </summary>
    public static void afterJournalCloses()
    {
        ActionsF.journalVideoLorrizo.shouldCallAfterClose = false;

        if (SavedPreferences.xanaAttackOnStartup.currentValue == 1)
        {
            Camps.xana.activerTourRandom(99, false, true, false);
        }

        if (LyokoGuerrier.codeTerreObligatoire)
            VarG.aelita.virtDirecteAuPif();
    }


    /// <summary>
    /// Opens the pause menu only if the game is not already paused, so a repeated call does not
    /// replay the sound or freeze audio twice. Rendering moves to mainCamMENU and the filter canvas
    /// is pointed at it; disablePause undoes each of these steps.
    /// </summary>
    public static void enablePause()
    {
        if (VarG.modePause == false)
        {
            MenuColorBlock.InitBlocksAnims();

            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseStart);

            ActionsF.freezeSounds(true);

            VarG.modePause = true;

            ReadmeOverlay.HideOnPause(true);
            // Game speed goes to 0 here; disablePause calls ResetSpeed to restore it.
            GameSpeedControl.AdjustSpeedFromCode(0f);

            Instance.mainCamMENU.enabled = true;
            Instance.mainCam.enabled = false;

            Instance.filtresCam.worldCamera = Instance.mainCamMENU;

            Instance.menuPause.gameObject.SetActive(true);
            CursorVisibility.Check();
            Instance.pauseMenuCam.gameObject.SetActive(true);

            // When the pause menu is on its inventory page, that page is initialised again on
            // reopening.
            if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
            {
                MenuBase.initialisation(MenuBaseModes.inventory);
            }
        }
    }

    /// <summary>
    /// Unlike animCamGresillement, this always restarts the reboot animation from frame 0, even
    /// over one already playing.
    /// </summary>
    public static void animCamGlitch()
    {
        Instance.mainCamAnimator.enabled = true;
        Instance.mainCamAnimator.Play("CamRebootAnm", -1, 0);
    }

    public static float v = 0;

    public static List<string> sandBoxConfigListe = new List<string>();
    public static List<string> sandBoxConfigListeDESCRIPTIONS = new List<string>();
    public static List<string> optionsConfigListe = new List<string>();
    public static List<string> optionsConfigListeDESCRIPTIONS = new List<string>();

    public static string menuType = "";

    public static bool isOver = false;

    /// <summary>
    /// False while LancerInterface is launching the interface and set true near the end of end();
    /// Update will only pause on Escape once it is true.
    /// </summary>
    public static bool initEnd = false;

    public static bool musiquePlaying = false;

    /// <summary>
    /// Set by gameOver and gameWin; while it is true, Update skips every subsystem timer. Awake
    /// clears it for each new scene.
    /// </summary>
    public static bool gameOverCalled = false;

    /// <summary>
    /// Cleared in Awake and at the start of startGame, and set only at the end of startGame. Update
    /// creates the actions only once it is true, so action creation cannot start before startGame
    /// has filled the static references.
    /// </summary>
    public static bool waitToContinue = false;

    public static List<Texture> listeTextures = new List<Texture>();

    public List<Texture> listeTexturesLOAD = new List<Texture>();

    public List<Camera> alwaysActiveCams = new List<Camera>();

    public static bool destroySectorAvailable = false;
    public static bool strategiesAvailable = false;
    public static bool diffVirtAvailable = true;

    /// <summary>
    /// Final start-up step, reached from callFromChargeurAnm state 5 or from DemarrerRapidement. On
    /// a restart the four camps only have their energy set, and the transfer bar and scanners are
    /// reset. On a first start each camp is initialised with energy, index, name and its two tower
    /// colours from colorParameters.
    /// </summary>
    public static void end()
    {
        BanqueSonore.checkSuperC_noise();

        Debug.Log("-------------------------------all Actions are loaded-------------------------------");

        Cursor.visible = true;

        if (VarG.jeuRestart)
        {
            Camps.xana.energyManager.set(3000);
            Camps.lorrizo.energyManager.set(1700);
            Camps.neutre.energyManager.set(9999);
            Camps.franz.energyManager.set(9999);

            BarreTransfert.raz(false);
            Scanner.restartALL();
        }
        else
        {
            Camps.xana.init(3000, 0, "xana", colorParameters.towerXana, colorParameters.towerSuperSXana);
            Camps.lorrizo.init(1800, 1, "lorrizo", colorParameters.towerLorrizo, colorParameters.towerSuperSLorrizo);
            Camps.neutre.init(9999, 2, "neutre", colorParameters.towerNeutre, colorParameters.towerSuperSNeutre);
            Camps.franz.init(9999, 3, "franz", colorParameters.towerHopper, colorParameters.towerSuperSHopper);
        }

        VarG.OnGameInit();

        // Carthage sensors take their maze manager from VarG.MV_lyoko, read after VarG.OnGameInit
        // has run and before OnGameInit_Part2.
        ActionsF.carthageSensors.SetMazeManager(VarG.MV_lyoko.mazeManager);
        AttaqueTour.Initialisation();
        GaugeVirtualObject.initialisation();

        VarG.OnGameInit_Part2();

        LyokoGuide.verifContinuelleON = true;

        ActionsF.energieTransfert.maxE = 2000;

        ActionsF.climSc.activer(false);

        // In mission mode the Lyoko connection is forced and direct. Otherwise the saved
        // auto-connection options are copied onto the Lyoko connection and the Lyoko virtual
        // heart, and each one set to auto connects at once through fastconnexion.
        if (VarG.ModeMission)
        {
            //une connexion lyoko sera à faire
            ActionsF.connexionLyoko.connexionObligatoire_et_Directe();
        }
        else
        {
            // The automatic links chosen in the game's options.
            ActionsF.connexionLyoko.autoConnexion = SavedPreferences.autoConnexionLyoko.toBool();
            ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).autoConnexion = SavedPreferences.autoConnexionCoeurVirtuel.toBool();
            if (ActionsF.connexionLyoko.autoConnexion)
            {
                ActionsF.connexionLyoko.fastconnexion();
            }

            if (ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).autoConnexion)
            {
                ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).fastconnexion();
            }
        }

        // Carthage state comes from saved options: whether its mater codes count as obtained, and
        // whether the maze and the Skid garage are enabled at start.
        VarG.carthage.materCodesObtenus = (SavedPreferences.matercodeCarthage.toBool());
        VarG.carthage.EnableMaze(SavedPreferences.mazeOnStartup.toBool());
        VarG.carthage.EnableGarageSkid(SavedPreferences.garageSkidOnStartup.toBool());

        ActionsF.carthageCoreStatus.InitAfterMV();

        LyokoGuerrier.initPhoneGuides();
        LyokoGuerrier.initFactoryGuides();

        DiffVirtManager.initialisation(ActionsF.transition.graph);

        SuperscanTowerField3D.initialisation();

        VoixAppel.completeInitialisation();

        // Announces that initialisation is over, then marks it done and unpauses.
        MSG.affMultiple(MSG.getWord("initTerminer"), MSGcolor.blue);

        initEnd = true;
        VarG.modePause = false;

        // With onboarding finished, the transfer bar and upper buttons appear and the terminal,
        // kadikeon and horloge windows open. Otherwise the Lorrizo video journal is placed at
        // Vector2.zero and plays the intro tutorial instead.
        if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
        {
            DisplayTransfBar_UpperButtons();
            
            ActionsF.terminal.Execution(false);
            ActionsF.kadikeon.Execution(false);
            ActionsF.horloge.Execution(false);
        }
        else
        {
            ActionsF.journalVideoLorrizo.repositionner(Vector2.zero);
            ActionsF.journalVideoLorrizo.executerTuto("intro");
        }

        //Guerriers réels apparait auprès du télépod
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // Each warrior available for missions is moved in the real world to the scanners.
            if (lg.missionDisponible)
            {
                lg.realTeleport("obj_scanners");
            }
        }

        // XANA activity, meteors and automatic superscanning start here only if the commands
        // tutorial is finished.
        if (SavedPreferences.tutoCommandsFinished.currentValue == 1)
        {
            afterTutoCommandsMin();
        }

        // Retags the Recast pathfinding nodes last, after the Carthage maze and garage have been
        // enabled or disabled above.
        tagAerianPathsSuite();
    }

    /// <summary>
    /// Second half of CallRebootWaves, reached through Invoke by its name string, so a rename must
    /// update that string.
    /// </summary>
    public void callSecondaryRebootWave()
    {
        VarG.MV_lyoko.CallRebootWave(true);
    }

    /// <summary>
    /// The message is chosen from the state before the toggle: while in fullscreen, peDesactiv is
    /// shown, and then Screen.fullScreen is inverted.
    /// </summary>
    public static void fullscreenChange()
    {
        if (Screen.fullScreen)
            MSG.affMultiple(MSG.getWord("peDesactiv"), MSGcolor.blue);
        else
            MSG.affMultiple(MSG.getWord("peActiv"), MSGcolor.blue);

        Screen.fullScreen = !Screen.fullScreen;
    }

    /// <summary>
    /// Runs before Start: it hides the cursor, registers Instance and hides stage3D, so 3D content
    /// stays off until startGame enables it. mainCamAnimator is read from mainCam here, which must
    /// carry an Animator.
    /// </summary>
    public void Awake()
    {
        Cursor.visible = false;
        waitToContinue = false;
        mainCamAnimator = mainCam.GetComponent<Animator>();
        Instance = this;
        stage3D = stage3D_LOAD;
        stage3D.SetActive(false);
        gameOverCalled = false;
        System52 = System5.text;
    }

    public GameObject corePlane;

    public GameObject antiFallMazeClosingCollider;

    public static UnityEngine.Material greyMaterial;

    public static FondInterface fondInterface;

    public static UnityEngine.Sprite[] miniCartes_sp;
    public static UnityEngine.Sprite[] miniCartesPoints_sp;
    public static UnityEngine.Sprite[] carteJeuFond_sp;
    public static UnityEngine.Sprite[] carteJeuBF_sp;
    public static UnityEngine.Sprite[] carteJeuPortrait_sp;
    public static UnityEngine.Sprite[] carteJeuAPPV_sp;
    public static UnityEngine.Sprite[] carteJeuCompteurTours_sp;
    public static UnityEngine.Sprite[] scannerGreen_sp;
    public static UnityEngine.Sprite[] gaugeL_sp;
    public static UnityEngine.Sprite[] camScanPortraits_sp;
    public static UnityEngine.Sprite[] phoneLocPortraits_sp;
    public static UnityEngine.Sprite[] phoneFollowerPortraits_sp;
    public static UnityEngine.Sprite[] telephoneFaces_sp;
    public static UnityEngine.Sprite[] telephoneMvoices_sp;
    public static UnityEngine.Sprite[] pouls_sp;
    public static UnityEngine.Sprite[] superscanLocalisateur_sp;
    public static UnityEngine.Sprite[] territoiresLogos_sp;
    public static UnityEngine.Sprite[] cryptoNumber_sp;
    public static UnityEngine.Sprite[] dnaPortrait_sp;
    public static UnityEngine.Sprite[] aelitaPapers_sp;
    public static UnityEngine.Sprite[] lorrizoFiles_sp;

    public UnityEngine.Sprite iconRedAnomaly;
    public UnityEngine.Sprite iconGreenPlus;

    public static UnityEngine.Sprite bigIconRedAnomaly;

    public static UnityEngine.Sprite bigIconGreenPlus;

    public static ObjectiveLine objectiveLine;
    public static CarteGraph CGPrefab;
    public Material PdefaultSpriteMaterial;
    public Material PadditiveSpriteMaterial;
    public static Material defaultSpriteMaterial;
    public static Material additiveSpriteMaterial;
    public Texture materCodeSeason3_tex;
    public Texture materCodeSeason4_tex;

    public Texture2D LoadCursorTextureDefault_Orange;
    public Texture2D LoadCursorTextureDefault;
    public Texture2D LoadCursorTextureCarte;
    public Texture2D LoadCursorTextureMapHold;
    public static Texture2D cursorTextureDefault_Orange;
    public static Texture2D cursorTextureDefault;
    public static Texture2D cursorTextureCarte;
    public static Texture2D cursorTextureMapHold;

    public static ColorParameters colorParameters;

    public GameObject FenetresTests;

    public static Lyoko3D lyoko3D;

    /// <summary>
    /// Game camera; enablePause disables it in favour of mainCamMENU, and disablePause reverses
    /// that.
    /// </summary>
    public Camera mainCam;
     
    [HideInInspector]
    public Animator mainCamAnimator;

    public Camera mainCamMENU;

    private static UnityEngine.GameObject chargeur;

    public GameObject BGtexteLoad;

    public Mesh tour3D_carthageMesh;

    public static GameObject BGtexte;

    public static InterfaceBoutonsHaut interfaceHaute;
    public static UnityEngine.EventSystems.EventSystem eventSystem;

    /// <summary>
    /// Found by name in startGame; showTimer toggles it.
    /// </summary>
    public static GameObject timerSlider;

    public static void showTimer(bool onOff)
    {
        timerSlider.SetActive(onOff);
    }

    public List<Scanographe3D> scanographes3D_LOAD;
    public static List<Scanographe3D> scanographes3D;

    public List<RenderTexture> targetTextureBattleCamLOAD;
    public static List<RenderTexture> targetTextureBattleCam;

    public List<RenderTexture> targetTextureBattleCARDSCamLOAD;
    public static List<RenderTexture> targetTextureBattleCARDSCam;

    public GameObject combatScenesContainerLOAD;
    public static GameObject combatScenesContainer;

    public GameObject camPivotVisuelLOAD;

    public GameObject room3DLOAD;
    public GameObject room3D2LOAD;

    public static GameObject camPivotVisuel;

    public static GameObject room3D;
    public static GameObject room3D2;

    public Camera camVisuelLOAD;

    public static Animator flecheLaserAnm;
    public Animator flecheLaserAnmLOAD;

    public static Camera camVisuel;

    public static GameObject overboard3D;
    public static GameObject overbike3D;
    public static GameObject overwing3D;

    public Camera pauseMenuCam;

    public Camera skidCreationCam;

    public Camera sensorCamLOAD;

    public LG_3dSwap memory3dModelLOAD;
    public GameObject memory3dCamLOAD;

    public LG_3dSwap clonage3dModelLOAD;
    public GameObject clonage3dCamLOAD;

    public GameObject cityMap3DLOAD;
    public static GameObject cityMap3D;

    public GameObject cityMap3DCam_LOAD;
    public static GameObject cityMap3DCam;

    public GameObject cityMapGyro_LOAD;
    public static GameObject cityMapGyro;

    public GameObject cityMapGyroCam_LOAD;
    public static GameObject cityMapGyroCam;

    public GameObject elevator2DLOAD;
    public static GameObject elevator2D;

    public GameObject transporter3D_camLOAD;

    public GameObject crypto3D_LOAD;
    public static GameObject crypto3D;

    public GameObject journalFranz3D_LOAD;
    public static GameObject journalFranz3D;

    public static GameObject aelitaSaison4UHD;

    public GameObject hopperSpherePrefab;
    public GameObject skidbladnirVmapPrefab;

    public GameObject guardianSpherePrefab;
    public GameObject camLocatorParentLOAD; //des locator
    public GameObject camLocatorLOAD;

    public static UnityEngine.UI.Image filtreR;
    public UnityEngine.UI.Image filtreRLoad;

    public Material sectorDissolveMat;

    public Resolution lastScreenResUpdate;

    public Text System5;
    public Text System6;
    public GameObject UIHighlight;

    /// <summary>
    /// Set in Awake. Static helpers such as enablePause, disablePause and the animCam methods reach
    /// the scene's cameras and menu through it, so they need Awake to have run.
    /// </summary>
    public static GameScene Instance;

    /// <summary>
    /// startGame runs from Start only while the transition filter is not active. Otherwise Start
    /// does nothing, and the public startGame must be called separately.
    /// </summary>
    public void Start()
    {
        if (!FiltresSystem.instance._fTransition.isActiveAndEnabled)
            startGame();
    }

    /// <summary>
    /// Prepares the scene for loading without creating the game actions. It resets counters and
    /// clocks, copies inspector references into statics, loads sprite sheets, finds named scene
    /// objects, adds monster components, initialises warriors, and loads and overrides preferences.
    /// It ends by setting waitToContinue, which lets Update create all actions once
    /// ActionsF.firstLoadReady is true and time is running.
    /// </summary>
    public void startGame()
    {
        if (VarG.dbg)
            VarG.dbgVisible = true;

        // gameTime counts unscaled seconds from here; Update adds Time.unscaledDeltaTime each
        // frame.
        VarG.gameTime = 0;

        // The fictional clock starts at the machine's current local time, and that moment is also
        // stored as its start.
        SetupFictionalTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second, System.DateTime.Now.Millisecond, true);

        // The filter canvas renders through the menu camera when start-up happens while paused,
        // and through the RTCam_IFSCL camera otherwise. enablePause and disablePause later switch
        // it between mainCamMENU and mainCam.
        filtresCam = GameObject.Find("FiltresSystem").GetComponent<Canvas>();
        if (VarG.modePause)
            filtresCam.worldCamera = GameObject.Find("MainCameraMENU").GetComponent<Camera>();
        else
            filtresCam.worldCamera = GameObject.Find("RTCam_IFSCL").GetComponent<Camera>();

        VarG.totalFenetresOuvertes = 0;

        VarG.totalDevirtualisationMonstres = 0;
        VarG.totalDevirtualisationLG = 0;

        waitToContinue = false;

        currentRect = GetComponent<RectTransform>();

        Cursor.lockState = CursorLockMode.None;

        // Both flags are cleared so that Update's first-load block can run once for this scene.
        ActionsF.firstLoadConfirmed = false;
        ActionsF.allCreated = false;

        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", 1);

        Instance.menuPause.gameObject.SetActive(false);

        FiltresSystem.instance._fChargement.initialisation();

        // Start-up is in game view: camera animator off, menu camera off, game camera on.
        mainCamAnimator.enabled = false;
        mainCamMENU.enabled = false;
        mainCam.enabled = true;

        bigIconRedAnomaly = iconRedAnomaly;
        bigIconGreenPlus = iconGreenPlus;

        // The loader object is kept hidden here and activated by LancerInterface when not in debug
        // mode.
        chargeur = chargeurLoad;

        scanographes3D = scanographes3D_LOAD;

        listeTextures = listeTexturesLOAD;
        targetTextureBattleCam = targetTextureBattleCamLOAD;
        targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;

        flecheLaserAnm = flecheLaserAnmLOAD;
        camPivotVisuel = camPivotVisuelLOAD;
        camVisuel = camVisuelLOAD;

        elevator2D = elevator2DLOAD;
        elevator2D.SetActive(false);

        filtreR = filtreRLoad;
        filtreR.gameObject.SetActive(false);

        FiltresSystem.instance._fScreenshot.SetActive(false);

        combatScenesContainer = combatScenesContainerLOAD;

        chargeur.SetActive(false);
        stageRef = gameObject;

        crypto3D = crypto3D_LOAD;
        journalFranz3D = journalFranz3D_LOAD;

        cityMap3D = cityMap3DLOAD;
        cityMap3DCam = cityMap3DCam_LOAD;

        cityMapGyroCam = cityMapGyroCam_LOAD;
        cityMapGyro = cityMapGyro_LOAD;

        CGPrefab = cgPrefabLoad;
        BGtexte = BGtexteLoad;

        room3D = room3DLOAD;

        room3D2 = room3D2LOAD;

        defaultSpriteMaterial = PdefaultSpriteMaterial;
        additiveSpriteMaterial = PadditiveSpriteMaterial;

        cursorTextureDefault = LoadCursorTextureDefault;
        cursorTextureDefault_Orange = LoadCursorTextureDefault_Orange;
        cursorTextureCarte = LoadCursorTextureCarte;
        cursorTextureMapHold = LoadCursorTextureMapHold;

        // ColorParameters must already be a component on this GameObject; end() reads the tower
        // colours from it.
        colorParameters = stageRef.GetComponent<ColorParameters>();

        // Each sheet loads all sprites under its Resources path; a wrong path gives an empty array
        // rather than an error.
        miniCartes_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/MiniCarte");
        miniCartesPoints_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/MiniCartePoint");
        carteJeuFond_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/CarteJeuFond");
        carteJeuBF_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_CarteJeuBackFace");
        carteJeuPortrait_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/carteJeuPortrait");
        carteJeuAPPV_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
        carteJeuCompteurTours_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_CarteJeuCompteur");

        camScanPortraits_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_scanPortraits");
        telephoneFaces_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_telephoneFaces");
        telephoneMvoices_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_telephoneMvoices");

        phoneLocPortraits_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_phoneLocPortraits");
        phoneFollowerPortraits_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_telephoneFacesFollower");

        scannerGreen_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_scanner_green");
        gaugeL_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_gaugeL");
        superscanLocalisateur_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_superscan");
        pouls_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/TransitionElements");
        territoiresLogos_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_territoiresLogos");
        cryptoNumber_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_cryptoNumbers");
        dnaPortrait_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_dnaPortrait");
        aelitaPapers_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_AelitaPapers");
        lorrizoFiles_sp = Resources.LoadAll<UnityEngine.Sprite>("BitmapContent/Spritesheet/sps_lorrizoFiles");

        // The test window container is removed from the scene at start.
        Destroy(FenetresTests);

        timerSlider = GameObject.Find("DebugTimerSliderPrefab");

        greyMaterial = (UnityEngine.Material)Resources.Load("greyMat", typeof(UnityEngine.Material));

        fenetresContainer = GameObject.Find("fenetresContainer");
        fondInterface = GameObject.Find("BackgroundInGame").GetComponent<FondInterface>();
        fondInterface.gameObject.SetActive(false);
        interfaceHaute = GameObject.Find("InterfaceBoutonsHaut").GetComponent<InterfaceBoutonsHaut>();
        eventSystem = GameObject.Find("EventSystem").GetComponent<UnityEngine.EventSystems.EventSystem>();

        // stage3D is enabled before ObjectiveLineLoad and lyoko3D are searched for, since
        // GameObject.Find only returns active objects.
        stage3D.SetActive(true);
        objectiveLine = GameObject.Find("ObjectiveLineLoad").GetComponent<ObjectiveLine>();
        lyoko3D = GameObject.Find("lyoko3D").GetComponent<Lyoko3D>();

        // The upper button bar starts invisible and click-through. DisplayTransfBar_UpperButtons,
        // callFromChargeurAnm state 4 or DemarrerRapidement make it visible and clickable again.
        interfaceHaute.canvasGroup.alpha = 0;
        interfaceHaute.canvasGroup.blocksRaycasts = false;

        // The guide and combat scene objects placed in the scene are hidden if present; Find is
        // called once to test and once to act.
        if (GameObject.Find("LyokoGuidePrefab") != null)
            GameObject.Find("LyokoGuidePrefab").SetActive(false);
        if (GameObject.Find("CombatScenePrefab") != null)
            GameObject.Find("CombatScenePrefab").SetActive(false);


        // One function component per monster kind is added to stageRef and stored on VarG;
        // meduseFonction is then updated from Update's fast cycle.
        VarG.gardienFonction = stageRef.AddComponent<GardienFonctions>();
        VarG.meduseFonction = stageRef.AddComponent<MeduseFonctions>();
        VarG.kalamarFonction = stageRef.AddComponent<KalamarFonctions>();
        VarG.kolosseFonction = stageRef.AddComponent<KolosseFonctions>();
        VarG.franzFonction = stageRef.AddComponent<FranzFonctions>();

        gProcedures = new GestionnaireProcedures();
        gVirtData = new GestionnaireVirtData();

        RefLyokoLife.Initialiser();
        RefLyokoLife.Traduire();
        RealWorldStage.instance.playerControls.Initialiser();
        LyokoGuerrier.initialiser();

        // Starting knowledge and availability: the four main warriors are known and available,
        // William is neither, and Franz and Lorrizo are known but not available for missions.
        VarG.aelita.isKnownFromSC = true;
        VarG.odd.isKnownFromSC = true;
        VarG.ulrich.isKnownFromSC = true;
        VarG.yumi.isKnownFromSC = true;
        VarG.william.isKnownFromSC = false;
        VarG.franz.isKnownFromSC = true;
        VarG.lorrizo.isKnownFromSC = true;

        VarG.aelita.missionDisponible = true;
        VarG.odd.missionDisponible = true;
        VarG.ulrich.missionDisponible = true;
        VarG.yumi.missionDisponible = true;
        VarG.william.missionDisponible = false; 
        VarG.franz.missionDisponible = false;
        VarG.lorrizo.missionDisponible = false;

        // Saved preferences are loaded first, so the quick game and editor blocks below override
        // them for this session.
        XMLHandler.chargerPreferences();
        Menu_AudioLayout.StartAUDIO();

        //quickgame
        if (VarG.gameType_Untranslated == "quickgame")
        {
            // A quick game turns on start-up attacks and most XANA powers, enables auto Lyoko
            // connection and the warriors at start, and marks story steps such as the diary and
            // DNA fusion as done. Garage and sector attacks stay off, and the polymorph option is
            // set to 2.
            SavedPreferences.xanaAttackOnStartup.currentValue = 1;
            SavedPreferences.xanaRandomMonster.currentValue = 1;
            SavedPreferences.xanaInitiativeLevel.currentValue = 1;
            SavedPreferences.xanaCoreAttacks.currentValue = 1;
            SavedPreferences.xanaGarageAttacks.currentValue = 0;
            SavedPreferences.xanaSectorAttacks.currentValue = 0;
            SavedPreferences.xanaCoreAttacks.currentValue = 1;

            //xana puissant
            SavedPreferences.xanaDnaManipulation.currentValue = 1;
            SavedPreferences.xanaElectricSphere.currentValue = 1;
            SavedPreferences.xanaHumanXanatif.currentValue = 1;
            SavedPreferences.xanaWeatherDisaster.currentValue = 1;
            SavedPreferences.xanaNonHumanXanatif.currentValue = 1;
            SavedPreferences.xanaMeteore.currentValue = 1;
            SavedPreferences.xanaPowerPlantOverload.currentValue = 1;


            SavedPreferences.autoConnexionLyoko.currentValue = 1;
            SavedPreferences.aelitaOnStartup.currentValue = 1;
            SavedPreferences.oddOnStartup.currentValue = 1;
            SavedPreferences.ulrichOnStartup.currentValue = 1;
            SavedPreferences.yumiOnStartup.currentValue = 1;
            SavedPreferences.williamOnStartup.currentValue = 1;
            SavedPreferences.lyokoTeamOnStartup.currentValue = 0;
            SavedPreferences.aelitaOnLyoko.currentValue = 1;
            SavedPreferences.earthTroubles.currentValue = 1;

            SavedPreferences.diaryDecyphered.currentValue = 1;
            SavedPreferences.dnaFusion.currentValue = 1;

            SavedPreferences.lyokoOnStartup.currentValue = 1;

            SavedPreferences.franzHopperAlive.currentValue = 1;

            SavedPreferences.xanaPolymorphUse.currentValue = 2;
        }

        // In the editor every tutorial counts as finished, so end() goes straight to the normal
        // interface and afterTutoCommandsMin.
        if (Application.isEditor)
        {
            SavedPreferences.tutoCamMapFinished.currentValue = 1;
            SavedPreferences.tutoCommandsFinished.currentValue = 1;
            SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
            SavedPreferences.tutoOnboardingFinished.currentValue = 1;
        }

        // Default movement keys are written only when no Up binding exists; an existing Up key
        // keeps all four current bindings, even if the others are absent.
        if (!PlayerPrefs.HasKey("keyboardInput_Up"))
        {
            PlayerPrefs.SetString("keyboardInput_Up", "Z");
            PlayerPrefs.SetString("keyboardInput_Left", "Q");
            PlayerPrefs.SetString("keyboardInput_Down", "S");
            PlayerPrefs.SetString("keyboardInput_Right", "D");
        }

        // waitToContinue is set near the end, so the first-load block in Update cannot run before
        // all the set-up above.
        Instance.pauseMenuCam.gameObject.SetActive(false);
        waitToContinue = true;

        InventoryManager.AddItem(InventoryItem.phoneJeremy);

        //SceneManager auto-load scenes
        if (!SceneManager.GetSceneByName("ReadmeScene").isLoaded)
            SceneManager.LoadScene("ReadmeScene", LoadSceneMode.Additive);
    }

    public RuntimeAnimatorController factoryGuideController;

    public MenuBase menuPause;

    public Camera strategyCam;

    /// <summary>
    /// The FiltresSystem canvas, found in startGame; its worldCamera follows whichever of mainCam
    /// and mainCamMENU is in use.
    /// </summary>
    public Canvas filtresCam;

    public UnityStandardAssets.ImageEffects.SepiaTone sepiaToneRTCam;
    public UnityStandardAssets.ImageEffects.SepiaTone menuPauseSepiaCam;

    /// <summary>
    /// RectTransform of this component, taken in startGame.
    /// </summary>
    public static RectTransform currentRect;

    /// <summary>
    /// Starts the parts of the game held back until the commands tutorial is finished: the XANA
    /// camp, meteors, automatic superscanning, and the diary when it is marked decyphered. If the
    /// Lorrizo video journal is still open, afterJournalCloses is deferred by setting
    /// shouldCallAfterClose; otherwise it runs right away.
    /// </summary>
    public static void afterTutoCommandsMin()
    {
        Debug.Log("afterTutoCommandsMin");

        Camps.xana.initialisation();
        Meteore.initialiserSystemeMeteores();

        ActionsF.superscan.autoSuperscanner(true, true);

        if (SavedPreferences.diaryDecyphered.currentValue == 1)
        {
            ActionsF.journalFranz.Debloquer();
            ActionsF.journalDecrypt.CompleteDirectly();
        }

        if (!ActionsF.journalVideoLorrizo.IsOpen(false))
        {
            afterJournalCloses();
        }
        else
        {
            ActionsF.journalVideoLorrizo.shouldCallAfterClose = true;
        }

        LyokoGuerrierUtilities.AutoSetEverybodyPos();

        if (VarG.dbg)
        {
            ActionsF.horloge.Execution(true);
        }
    }

    /// <summary>
    /// Does nothing when the transfer bar is already shown, so a second call does not restart the
    /// fade. The upper buttons fade in over 2 seconds and only accept clicks once the fade
    /// completes.
    /// </summary>
    public static void DisplayTransfBar_UpperButtons()
    {
        if (BarreTransfert.graph.gameObject.activeSelf)
            return;

        BarreTransfert.affichage(false);

        GameScene.interfaceHaute.canvasGroup.DOFade(1, 2).OnComplete(() => {
            GameScene.interfaceHaute.canvasGroup.blocksRaycasts = true;
        });
    }

    public void Update()
    {
        // gameTime uses unscaled time, so it keeps counting during pause, while fictionalTime
        // follows Time.deltaTime and stops with the time scale. For example, at timeScale 2 one
        // real second moves the fictional clock two seconds.
        VarG.gameTime += Time.unscaledDeltaTime;

        VarG.fictionalTime = VarG.fictionalTime.AddSeconds(Time.deltaTime);

        // Escape pauses only when all actions are loaded, end() has finished, the game is not
        // already paused and no wait filter is running. An open real-world info screen or popup
        // takes the key instead.
        if (ActionsF.allActionsLoaded && Input.GetKeyDown(KeyCode.Escape) && initEnd && !VarG.modePause && !FiltresSystem.instance._fWaitTime.updating)
        {
            if (RealWorldStage.instance.realInfoScreen.currentScreen != RealWorldStage.InfoScreenState.CLOSED)
            {
                return;
            }

            if (RealWorldStage.instance.popupImpossible.activated)
            {
                return;
            }

            enablePause();
        }

        // Everything below is skipped while the time scale is 0, including creating the actions.
        if (Time.timeScale > 0)
        {
            // The first-load block runs once per scene, when ActionsF reports it is ready and
            // startGame has set waitToContinue. firstLoadConfirmed is set first so the block
            // cannot run again. jeuRestart tells createAll whether this is a restart, and debug
            // modes get the debug variant of GameSpeedControl.
            if (ActionsF.firstLoadReady && !ActionsF.firstLoadConfirmed && waitToContinue)
            {
                ActionsF.firstLoadConfirmed = true;

                ActionsF.createAll(VarG.jeuRestart);
                if (VarG.dbg == false && VarG.dbgB == false)
                {
                    GameSpeedControl.CreateInstance(false, gameObject);
                }
                else
                {
                    GameSpeedControl.CreateInstance(true, gameObject);
                }

                TowerInterior3D.initialisation();

                VarG.modePause = false;

                LancerInterface();
            }
            
            // Shortcuts and timers wait until all actions are loaded and stop while a RAZ restart
            // is in progress.
            if (ActionsF.allActionsLoaded && !RAZ.restarting)
            {
                // In debug modes, holding LeftControl lets GameSpeedControl change speed and
                // releasing it resets speed. Both happen only while the interface camera is in use
                // and no wait filter runs.
                if (VarG.dbg || VarG.dbgB)
                    if (VarG.useInterfaceCam && !FiltresSystem.instance._fWaitTime.updating)
                        GameSpeedControl.CheckShortcut(KeyCode.LeftControl);

                if (Input.GetKeyUp(KeyCode.LeftControl))
                    if (VarG.dbg || VarG.dbgB)
                        if (VarG.useInterfaceCam && !FiltresSystem.instance._fWaitTime.updating)
                            GameSpeedControl.ResetSpeed();

                // F10 and F11 act on the readme overlay only when ReadmeScene is loaded, which
                // startGame does additively.
                if (Input.GetKeyDown(KeyCode.F10))
                    if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
                        ReadmeOverlay.Instance.SwitchSize();

                if (Input.GetKeyDown(KeyCode.F11))
                    if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
                        ReadmeOverlay.Instance.BackToMain();

                if (Input.GetKeyDown(KeyCode.F12))
                    SwitchHelp();

                // The key mapping's Leave key leaves the desk for the room and, seated at the desk,
                // goes back to it; an open info screen takes the key first.
                if (Input.GetKeyDown(CustomFpsController.toucheQuitter))
                    if (VarG.useInterfaceCam || RealWorldStage.instance.playerControls.onChair)
                        if (RealWorldStage.instance.realInfoScreen.currentScreen == RealWorldStage.InfoScreenState.CLOSED)
                            CameraPupitreSwitch.Instance.SwitchCamera();

                // Debug flags in a build that is not a debug build quit the application. In a
                // debug build, F9 loads DbgScene additively the first time and afterwards shows
                // its overlay.
                if (VarG.dbg || VarG.dbgB)
                {
                    if (!Debug.isDebugBuild)
                    {                        
                        Application.Quit();
                    }
                    else
                    if (Input.GetKeyDown(KeyCode.F9))
                    {
                        if (!SceneManager.GetSceneByName("DbgScene").isLoaded)
                            SceneManager.LoadScene("DbgScene", LoadSceneMode.Additive);
                        else
                            DbgOverlay.Display();
                    }
                }

                // Terminal timers run even while paused or after game over; all timers below need
                // both to be false.
                ActionsF.terminal.UpdateTimersFast();

                if (VarG.modePause == false && gameOverCalled == false)
                {
                    ActionsF.rvlp.UpdateTimersFast();
                    DiffVirtManager.UpdateTimersFast();
                    Meteore.UpdateTimersFast();
                    ActionsF.energieStat.updateTimers();
                    ScannerObject.UpdateTimersFast();
                    GaugeVirtualObject.UpdateTimersFast();
                    ActionsF.journalVideoLorrizo.UpdateTimersFast();
                    ActionsF.journalVideoFranz.UpdateTimersFast();
                    ActionsF.xanaTerrestre.UpdateTimersFast();
                    ActionsF.reseauElectrique.UpdateTimersFast();
                    ActionsF.cryptoSmasher.UpdateTimersFast();
                    ActionsF.telephone.UpdateTimersFast();
                    LyokoGuerrier.updateAllTimerFast();
                    ActionsVirtualHeart.UpdateTimersFastAll();
                    MondeVirtuel.UpdateTimersFast();
                    ActionsF.carthageTunnel.UpdateTimersFast();

                    // Outside the editor, if any of these five options is above 0, four of them
                    // are set back to 0 and the application quits with logging turned off.
                    if (!Application.isEditor)
                    {
                        if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0
                              || SavedPreferences.garageSkidOnStartup.currentValue > 0
                               || SavedPreferences.lyokoTeamOnStartup.currentValue > 0
                               || SavedPreferences.xanaGarageAttacks.currentValue > 0
                               || SavedPreferences.skidbladnirOnStartup.currentValue > 0)
                        {
                            SavedPreferences.xanaScyphozoaXanafie.currentValue = 0;
                            SavedPreferences.garageSkidOnStartup.currentValue = 0;
                            SavedPreferences.lyokoTeamOnStartup.currentValue = 0;
                            SavedPreferences.skidbladnirOnStartup.currentValue = 0;

                            Debug.logger.logEnabled = false;
                            Application.Quit();
                        }
                    }

                    // Repeats the debug-flag check of the shortcut block, here inside the timer
                    // block.
                    if (!Debug.isDebugBuild)
                    {
                        if (VarG.dbg || VarG.dbgB)
                        {
                            Debug.logger.logEnabled = false;
                            Application.Quit();
                        }
                    }

                    // Both counters advance only while the timer block runs. fastLoop cycles 1 to
                    // 4 and resets in case 4, so each fast group runs every fourth frame, one
                    // group per frame. slowLoop resets at 16, so its groups run once per 16
                    // frames, at counts 1, 4, 8 and 16. For example, frame 5 after a reset runs
                    // fast group 1 and no slow group.
                    fastLoop ++;
                    slowLoop ++;
                    switch (fastLoop)
                    {
                        case 1:
                            ActionsF.superscan.UpdateTimersFast();
                            ActionsF.reboot_reOpenUpdate();
                            ActionsF.transition.UpdateTimersFast();
                            LyokoGuerrier.updateAllTimers();
                            break;
                        case 2:
                            ActionsF.carteVirtuelle.UpdateTimersFast();
                            ActionsF.journalDecrypt.UpdateTimersFast();
                            ActionsF.carthageDataFlux.UpdateTimersFast();
                            break;
                        case 3:
                            Tour.updateAllTimersFast();
                            if (ActionsF.visuelUHD.IsOpen(false))
                            {
                                ActionsF.visuelUHD.UpdateTimersFast();
                            }
                            break;
                        case 4:
                            CombatScene.UpdateTimersFast();
                            LyokoGuide.updateAllTimersFast();
                            ActionsF.superscan.updateTimers();
                            ActionsF.clonageLG.updateTimers();
                            MondeVirtuel.UpdateTimers();
                            VarG.meduseFonction.updateTimersFast();
                            fastLoop = 0;
                            // Focus is rechecked every fourth frame, after the other group-4
                            // timers.
                            CheckIfFocusStillThere();
                            break;
                    }
                    switch (slowLoop)
                    {
                        case 1:
                            FrontiereProfile.effacementProgressif();
                            AttaqueTour.updateTimers();
                            Camps.updateTimers();
                            ActionsF.carthageCoreStatus.updateTimers();
                            break;
                        case 4:
                            ActionsF.energieTransfert.updateBarreEnergie();
                            ActionsF.carteVirtuelle.updateTimers();
                            ActionsF.carteVille.updateTimers();
                            break;
                        case 8:
                            ActionsF.telephone.updateTimers();
                            ActionsF.hopperState.updateTimers();
                            ActionsF.liaison.updateTimers();
                            break;
                        case 16:
                            // Only combat actions that are currently visible get their timers
                            // updated.
                            foreach (ActionsCombat act in ActionsCombat.liste)
                            {
                                if (act.isVisible())
                                {
                                    act.updateTimers();
                                }
                            }
                            slowLoop = 0;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Frame counters for the staggered timer groups in Update; fastLoop wraps at 4 and slowLoop at
    /// 16.
    /// </summary>
    public int slowLoop = 0;
    public int fastLoop = 0;

    /// <summary>
    /// Plays the end-game camera animation from its first frame at speed 1, whatever speed the
    /// animator had before.
    /// </summary>
    public static void animCamGameOver()
    {
        Instance.mainCamAnimator.enabled = true;
        Instance.mainCamAnimator.speed = 1;
        Instance.mainCamAnimator.Play("CamEndGameAnm", -1, 0);
    }

    /// <summary>
    /// Handles numbered loader steps. Step 1 fades the background to white over 1 second, step 2
    /// opens the bars to full height over 0.8 seconds, and step 4 shows the transfer bar and fades
    /// in the upper buttons when onboarding is finished. Step 5 calls end(), and any other value
    /// does nothing; DemarrerRapidement performs the same steps instantly.
    /// </summary>
    public static void callFromChargeurAnm(int chargeurState)
    {
        switch (chargeurState)
        {
            case 1:
                fondInterface.GetComponent<Image>().DOColor(Color.white, 1f);
                break;
            case 2:
                fondInterface.barres.transform.DOScaleY(1, 0.8f);
                break;
            case 4:
                if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
                {
                    BarreTransfert.affichage(false);
                    interfaceHaute.canvasGroup.DOFade(1, 2)
                        .OnComplete(() => interfaceHaute.canvasGroup.blocksRaycasts = true);
                }
                break;
            case 5:
                end();
                break;
        }
    }

    /// <summary>
    /// Turns off logging before quitting, as the quit checks in Update also do.
    /// </summary>
    public static void CloseApp()
    {
        Debug.logger.logEnabled = false;
        Application.Quit();
    }

    /// <summary>
    /// Drops focus from the firewall, the terminal and every virtual heart, so UpdateFocus starts
    /// from a state where none holds it.
    /// </summary>
    public static void KillAllFocus()
    {
        ActionsF.firewall.KillFocus();
        ActionsF.terminal.KillFocus();
        ActionsVirtualHeart.KillFocusAll();
    }

    /// <summary>
    /// Resets the game by flashback and then leaves pause mode.
    /// </summary>
    public static void RAZ_by_flashback()
    {
        RAZ.by_flashback();
        VarG.modePause = false;
    }

    /// <summary>
    /// Shows the readme overlay, but only if ReadmeScene is loaded.
    /// </summary>
    public static void SwitchHelp()
    {
        if (SceneManager.GetSceneByName("ReadmeScene").isLoaded)
        {
            ReadmeOverlay.Instance.Display();
        }
    }

    /// <summary>
    /// Instant form of the loader steps, used in debug mode. DOColor and DOScaleY with a 0-second
    /// duration apply at once, the interface is shown directly, and end() runs in the same call.
    /// </summary>
    public static void DemarrerRapidement()
    {
        fondInterface.GetComponent<Image>().DOColor(Color.white, 0);
        fondInterface.barres.transform.DOScaleY(1, 0);

        fondInterface.gameObject.SetActive(true);
        if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
        {
            BarreTransfert.affichage(true);
            interfaceHaute.canvasGroup.blocksRaycasts = true;
            interfaceHaute.canvasGroup.alpha = 1f;
        }

        end();
    }

    /// <summary>
    /// Leaves pause unconditionally, restoring cameras, filter canvas, speed, sounds and cursor.
    /// Only the resume sound depends on modePause, so calling it when not paused still resets these
    /// states silently.
    /// </summary>
    public static void disablePause()
    {
        if (VarG.modePause)
        {
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseReprise);
        }

        Instance.mainCam.enabled = true;
        Instance.mainCamMENU.enabled = false;

        Instance.menuPause.gameObject.SetActive(false);
        ReadmeOverlay.HideOnPause(false);

        Instance.filtresCam.worldCamera = Instance.mainCam;
        GameSpeedControl.ResetSpeed();

        VarG.modePause = false;

        ActionsF.freezeSounds(false);

        CursorVisibility.Check();

        MenuColorBlock.StopBlocksAnims();

        Instance.pauseMenuCam.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only logs an error when no active GameObject named A*Pathfinding is found; it tags nothing.
    /// </summary>
    public static void tagAerianPaths()
    {
        if (!GameObject.Find("A*Pathfinding"))
        {
            Debug.LogError("A*Pathfinding classique non trouvé");
        }
    }

    /// <summary>
    /// Tags every node of every Recast graph. Each ray starts 5 units above the node and looks 10
    /// units down on the territoireVmap layer, so it finds that layer within 5 units above or below
    /// the node. A hit gives tag 0 and no hit gives tag 1; for example, a node at height 20 over
    /// ground at 18 gets tag 0. GetNodes keeps going while the callback returns true, so all nodes
    /// are visited.
    /// </summary>
    public static void tagAerianPathsSuite()
    {
        Debug.Log("TAG_aerianPathsSuite");

        if (!GameObject.Find("A*Pathfinding"))
        {
            Debug.LogError("A*Pathfinding classique non trouvé");
        }

        Vector3 v3 = Vector3.zero;
        int total = 0;

        foreach (Pathfinding.RecastGraph graph in AstarPath.active.astarData.FindGraphsOfType(typeof(Pathfinding.RecastGraph)))
            graph.GetNodes((node) =>
            {
                RaycastHit hit;
                v3 = (Vector3)node.position;
                if (Physics.Raycast(v3 + Vector3.up * 5, Vector3.down, out hit, 10, LayerMask.GetMask("territoireVmap")))
                {
                    node.Tag = 0;
                }
                else
                {
                    node.Tag = 1;
                }
                total++;
                return true;
            });
        Debug.Log("TAG_aerianPathsFin");
    }

    /// <summary>
    /// Launches the interface. It clears initEnd so Escape cannot pause until end() sets it again,
    /// unpauses, resets speed, shows the debug label, and prepares the background black with
    /// zero-height bars. In debug mode DemarrerRapidement finishes at once; otherwise the loader is
    /// activated with its sound and drives the rest through callFromChargeurAnm.
    /// </summary>
    public static void LancerInterface()
    {
        initEnd = false;
        VarG.modePause = false;

        MenuColorBlock.StopBlocksAnims();
        GameSpeedControl.ResetSpeed();

        SetBGtexte(true);
        BarreTransfert.initialisation();
        fondInterface.barres.transform.localScale = new Vector3(fondInterface.barres.transform.localScale.x, 0, 0);
        fondInterface.GetComponent<Image>().DOColor(Color.black, 0);
        fondInterface.gameObject.SetActive(true);
        interfaceHaute.initialisation();

        RealWorldStage.instance.Initialisation();

        if (VarG.dbg)
            DemarrerRapidement();
        else
        {
            chargeur.SetActive(true);
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonInitInterface);
        }
    }

    /// <summary>
    /// When showIfDebug is true, a label is picked in priority order: dbgB gives beta, dbg gives
    /// dev and eTag gives early. With none of these set, or with showIfDebug false, the label is
    /// hidden.
    /// </summary>
    public static void SetBGtexte(bool showIfDebug = true)
    {
        if (showIfDebug)
        {
            if (VarG.dbgB)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "beta";
            }
            else if (VarG.dbg)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "dev";
            }
            else if (VarG.eTag)
            {
                BGtexte.SetActive(true);
                BGtexte.GetComponent<Text>().text = "early";
            }
            else
                BGtexte.SetActive(false);
        }
        else
            BGtexte.SetActive(false);
    }

    /// <summary>
    /// Minutes since midnight on the fictional clock, with seconds dropped; 14:35 gives 14 * 60 +
    /// 35 = 875, and the result stays within 0 to 1439.
    /// </summary>
    public static int GetFictionalTime_TotalMinutesOver24()
    {
        return VarG.fictionalTime.Hour * 60 + VarG.fictionalTime.Minute;
    }

    /// <summary>
    /// Calls the primary reboot wave now and callSecondaryRebootWave 9 seconds later through
    /// Invoke, whose delay follows the time scale.
    /// </summary>
    public void CallRebootWaves()
    {
        VarG.MV_lyoko.CallRebootWave(false);
        Invoke("callSecondaryRebootWave", 9);
    }

    /// <summary>
    /// Sets gameOverCalled so Update stops the game timers, and stores the reason for the end
    /// screen. Without results it transitions to the menu. Otherwise it goes to the win results, or
    /// to the game-over results with menu sounds muted and the end-game camera animation.
    /// </summary>
    public static void gameOver(string msg = "", bool withResults = true, bool isWinner = false)
    {
        gameOverCalled = true;
        EndGameStats.gameOverReason = msg;
        if (withResults == true)
        {
            if (isWinner)
            {
                FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultWin, false);
            }
            else
            {
                FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultGameOver);
                BanqueSonore.muteMenuBruitages(true);
                animCamGameOver();
            }
        }
        else
        {
            FiltresSystem.instance._fTransition.lancer(TransitionType.gameToMenu, false);
        }
    }

    public static void razDescription()
    {
    }

    /// <summary>
    /// Sets the fictional clock; with andSetAsStartTime, the same moment also becomes
    /// fictionalTimeStart.
    /// </summary>
    public static void SetupFictionalTime(System.DateTime ts, bool andSetAsStartTime)
    {
        VarG.fictionalTime = ts;

        if (andSetAsStartTime)
        {
            VarG.fictionalTimeStart = VarG.fictionalTime;
        }
    }

    /// <summary>
    /// Builds the moment from its parts; the DateTime constructor throws for out-of-range parts
    /// such as month 13.
    /// </summary>
    public static void SetupFictionalTime(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime)
    {
        VarG.fictionalTime = new System.DateTime(year, month, day, hour, minute, second, ms);
        if (andSetAsStartTime)
        {
            VarG.fictionalTimeStart = VarG.fictionalTime;
        }
    }

    public static string System56 = string.Empty;

    public static string System52 = string.Empty;

    public static string flashbackCode = string.Empty;

    /// <summary>
    /// Ends the game as won. It stops the timers through gameOverCalled, records the reason, marks
    /// the mission result only in mission mode, and loads the menu through MissionGestion.
    /// </summary>
    public static void gameWin(string msg = "")
    {
        gameOverCalled = true;
        EndGameStats.gameOverReason = msg;
        if (VarG.ModeMission == true)
        {
            MissionGestion.resultat = true;
        }
        MissionGestion.chargeMenu(string.Empty);
    }

    /// <summary>
    /// Plays the button sound, starts the loading filter and leaves fullscreen before opening the
    /// URL with Application.OpenURL.
    /// </summary>
    public static void clicToURL(string url)
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

        FiltresSystem.instance._fChargement.lancer();

        Screen.fullScreen = false;
        Application.OpenURL(url);
    }

    /// <summary>
    /// Removes everyone from the virtual world at once. The five Lyoko warriors are devirtualised,
    /// the three vehicles dematerialised, and Franz's guide devirtualised if he is virtualised;
    /// then the scan list is emptied.
    /// </summary>
    public static void FastKill()
    {
        VarG.aelita.setInDevirt(false, false, false, false);
        VarG.odd.setInDevirt(false, false, false, false);
        VarG.yumi.setInDevirt(false, false, false, false);
        VarG.ulrich.setInDevirt(false, false, false, false);
        VarG.william.setInDevirt(false, false, false, false);

        ActionsF.overbike.dematerialiser(false);
        ActionsF.overboard.dematerialiser(false);
        ActionsF.overwing.dematerialiser(false);

        if (VarG.franz.isVirt())
        {
            VarG.franz.GetGuide().devirtualiser(false);
        }

        VarG.scannliste.Clear();
    }

    /// <summary>
    /// Called every fourth frame from Update. UpdateFocus picks a new owner when there is none, or
    /// when the owner is the terminal or one of the five virtual hearts and its input field has
    /// lost focus. Any other owner is left alone.
    /// </summary>
    public void CheckIfFocusStillThere()
    {
        if (focusOn == null)
        {
            UpdateFocus();
            return;
        }

        if (focusOn == ActionsF.virtualHeart0)
        {
            if (!ActionsF.virtualHeart0.graph.inputField.isFocused)
            {
                UpdateFocus();
            }
        }
        else if (focusOn == ActionsF.virtualHeart1)
        {
            if (!ActionsF.virtualHeart1.graph.inputField.isFocused)
            {
                UpdateFocus();
            }
        }
        else if (focusOn == ActionsF.virtualHeart2)
        {
            if (!ActionsF.virtualHeart2.graph.inputField.isFocused)
            {
                UpdateFocus();
            }
        }
        else if (focusOn == ActionsF.virtualHeart3)
        {
            if (!ActionsF.virtualHeart3.graph.inputField.isFocused)
            {
                UpdateFocus();
            }
        }
        else if (focusOn == ActionsF.virtualHeart4)
        {
            if (!ActionsF.virtualHeart4.graph.inputField.isFocused)
            {
                UpdateFocus();
            }
        }
        else if (focusOn == ActionsF.terminal)
        {
            if (!ActionsF.terminal.graph.commandes.isFocused)
            {
                UpdateFocus();
            }
        }
    }

    /// <summary>
    /// Clears all focus, then gives it to the first match in priority order: a blocking firewall,
    /// then virtual hearts 0 to 4 that are open but not connected, then an open terminal. If none
    /// match, nothing gets focus.
    /// </summary>
    public static void UpdateFocus()
    {
        KillAllFocus();
        if (ActionsF.firewall.bloquage)
        {
            ActionsF.firewall.GiveFocus();
            return;
        }
        if (ActionsF.virtualHeart0.IsOpen(false) && !ActionsF.virtualHeart0.isConnected)
        {
            ActionsF.virtualHeart0.GiveFocus();
            ActionsF.virtualHeart0.GiveFocus2();
            return;
        }
        if (ActionsF.virtualHeart1.IsOpen(false) && !ActionsF.virtualHeart1.isConnected)
        {
            ActionsF.virtualHeart1.GiveFocus();
            ActionsF.virtualHeart1.GiveFocus2();
            return;
        }
        if (ActionsF.virtualHeart2.IsOpen(false) && !ActionsF.virtualHeart2.isConnected)
        {
            ActionsF.virtualHeart2.GiveFocus();
            ActionsF.virtualHeart2.GiveFocus2();
            return;
        }
        if (ActionsF.virtualHeart3.IsOpen(false) && !ActionsF.virtualHeart3.isConnected)
        {
            ActionsF.virtualHeart3.GiveFocus();
            ActionsF.virtualHeart3.GiveFocus2();
            return;
        }
        if (ActionsF.virtualHeart4.IsOpen(false) && !ActionsF.virtualHeart4.isConnected)
        {
            ActionsF.virtualHeart4.GiveFocus();
            ActionsF.virtualHeart4.GiveFocus2();
            return;
        }
        if (ActionsF.terminal.IsOpen(false))
        {
            ActionsF.terminal.GiveFocus();
            return;
        }
    }
}
