/*
 * Holds the game's inspector-assigned audio sources and clips in one MonoBehaviour, reachable
 * through a static Instance that Awake sets. Callers pass one of these sources and clips to the
 * static Play, which puts the clip on the source and starts it, with an optional half-second
 * DOTween fade from silence. muteMenuBruitages goes through Instance, so it needs this component's
 * Awake to have run first. checkSuperC_noise forwards to the holo map manager, but only while the
 * active scene is named "GameScene".
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

/// <summary>
/// Awake overwrites Instance each time it runs, so if two of these components are awake at once,
/// the one that woke last is the one that static calls reach.
/// </summary>
public class BanqueSonore : MonoBehaviour
{
	public AudioMixer mainAudioMixer;

	/// <summary>
	/// This stays null until some BanqueSonore has run Awake. muteMenuBruitages reads it without a
	/// null check, so calling that method earlier throws a NullReferenceException.
	/// </summary>
	public static BanqueSonore Instance;

	/// <summary>
	/// This is the only source that a method here reaches by name, through muteMenuBruitages. The
	/// other sources are handed to Play by callers.
	/// </summary>
	public AudioSource sourceBruitagesMenu;

	public AudioSource sourceBruitagesInterface;

	public AudioSource sourceWholeGame;

	public AudioSource sourceMusic;

	public AudioSource sourceElevatorLoop;

	/// <summary>
	/// Each clip field below is set in the inspector. Play does not check that a clip suits the
	/// source it is given, so the caller chooses the pairing.
	/// </summary>
	public AudioClip scannerOuverture;

	public AudioClip scannerFermeture;

	public AudioClip pointerClick;

	public AudioClip ffxChest;

	public AudioClip elevatorPushButtonBox;

	public AudioClip elevatorPasswordBox;

	public AudioClip elevatorOpenBox;

	public AudioClip chairTurn;

	public AudioClip rttp_orange;

	public AudioClip rttp_blue;

	public AudioClip rttp;

	public AudioClip elevator_startMove;

	public AudioClip elevator_loopMove;

	public AudioClip elevator_endMove;

	public AudioClip elevator_doorSlide;

	public AudioClip factory_doorOpen;

	public AudioClip factory_shutter;

	public AudioClip holomapActivated;

	public AudioClip holomapDeactivated;

	public AudioClip hololighterActivated;

	public AudioClip hololighterDeactivated;

	public AudioClip musicMenuScene;

	public AudioClip musicIntroScene;

	public AudioClip musicFlashback;

	public AudioClip musicFactoryCool;

	public AudioClip sonResultReussi;

	public AudioClip sonResultGameOver;

	public AudioClip sonCategoryChoice;

	public AudioClip sonCategoryChoiceLG;

	public AudioClip sonUpperButton;

	public AudioClip sonTakeScreenshot;

	public AudioClip sonKadikeonButton;

	public AudioClip sonBarreTransfertButton;

	public AudioClip sonBarreTransfertSlideIn;

	public AudioClip sonBarreTransfertSlideOut;

	public AudioClip sonCarteScanConfirm;

	public AudioClip sonCarteScanVirt;

	public AudioClip sonCarteScanDevirt;

	public AudioClip carteScanAppearTransition;

	public AudioClip sonFirewall;

	public AudioClip sonEnergyMonte;

	public AudioClip sonEnergyDescend;

	public AudioClip sonEnergyTransfertZoom;

	public AudioClip sonFrontiereCharge;

	public AudioClip sonFrontiereConfirm;

	public AudioClip sonLyokoGuideBip;

	public AudioClip sonLyokoGuideChute;

	public AudioClip sonXanaCode;

	public AudioClip sonXanaTakeControl;

	public AudioClip sonInitInterface;

	public AudioClip sonHelpKiwiBark;

	public AudioClip sonIntroBtnConfirm;

	public AudioClip sonFenetreMinimiser;

	public AudioClip sonFenetreMaximiser;

	public AudioClip sonFenetreReduire;

	public AudioClip sonFenetreAgrandir;

	public AudioClip sonButtonSatWeb;

	public AudioClip sonOuvertureSatWeb;

	public AudioClip sonFermetureSatWeb;

	public AudioClip sonOuvertureSupers;

	public AudioClip sonFermetureSupers;

	public AudioClip sonOuverturePhone;

	public AudioClip sonFermeturePhone;

	public AudioClip sonPhoneDisplayList;

	public AudioClip sonPhoneHideList;

	public AudioClip sonPhoneBip1;

	public AudioClip sonPhoneBip2;

	public AudioClip sonPhoneBip3;

	public AudioClip sonPhoneBip4;

	public AudioClip sonPhoneBip5;

	public AudioClip sonPhoneBip6;

	public AudioClip sonMvoiceNext;

	public AudioClip sonMvoiceSelected;

	public AudioClip sonMvoiceLoop;

	public AudioClip sonPhoneCallFollower;

	public AudioClip sonPhoneStartFollow;

	public AudioClip sonPhoneStopFollow;

	public AudioClip sonPhoneLiberateBlip;

	public AudioClip sonOuvertureLecteurCD;

	public AudioClip sonFermetureLecteurCD;

	public AudioClip sonOuvertureAnomalie;

	public AudioClip sonOuvertureFenetre;

	public AudioClip sonFermetureFenetre;

	public AudioClip sonRebootShutdown;

	public AudioClip sonRebootRelance;

	public AudioClip sonRebootCharge;

	public AudioClip sonRebootDistorsion;

	public AudioClip sonRebootWave;

	public AudioClip journalFH_decryptAudio_confirm;

	public AudioClip journalFH_decryptAudio_letterMoves;

	public AudioClip journalFH_decryptAudio_moveBox;

	public AudioClip journalFH_decryptAudio_zoom;

	public AudioClip sonJournalJ_headAppear;

	public AudioClip filesJ_fileAppear;

	public AudioClip sonjournalFranzDecrypt_unlockCadenas;

	public AudioClip sonjournalFranzDecrypt_unlockCadenas2;

	public AudioClip sonJournalFH_decryptOpen;

	public AudioClip sonJournalFH_openButLocked;

	public AudioClip sonJournalFH_zoomCode;

	public AudioClip sonJournalFH_revelationFichiers;

	public AudioClip sonJournalFH_zoomFichiers;

	public AudioClip sonJournalFH_openFile;

	public AudioClip sonJournalFH_openFileLocked;

	public AudioClip sonSuperscan_UpTower;

	public AudioClip sonSuperscan_DownTower;

	public AudioClip sonMenuBtnSelect;

	public AudioClip sonMenuBtnRetour;

	public AudioClip sonMenuBtnOptionSelect;

	public AudioClip scannerIndivLoad;

	public AudioClip sonDevirtScanners;

	public AudioClip sonConfirmSector;

	public AudioClip sonTransfChoixFin;

	public AudioClip sonTransfDebut;

	public AudioClip sonTransfChoixLost;

	public AudioClip sonTransfEnd;

	public AudioClip sonComCardQTE;

	public AudioClip sonComCardChoose;

	public AudioClip sonComCardConfirm;

	public AudioClip sonComCardSlideIn;

	public AudioClip sonComCardSlideOut;

	public AudioClip sonComCardDismiss;

	public AudioClip sonCombatCarteTourne;

	public AudioClip sonCombatCarteTourne360;

	public AudioClip sonCombatSacrifice;

	public AudioClip sonCombatTourSupp;

	public AudioClip sonCombatCarteDeplacement;

	public AudioClip sonCombatCarteDeplacementXana;

	public AudioClip sonCombatCarteEngagement;

	public AudioClip sonCombatCarteEngagementXana;

	public AudioClip sonCombatCarteDesengagement;

	public AudioClip sonCombatCarteDesengagementXana;

	public AudioClip sonCombatCarteSelection;

	public AudioClip sonCarteVirtuelleTourne;

	public AudioClip elevator2D_levelChange;

	public AudioClip elevator2D_lock;

	public AudioClip elevator2D_unlock;

	public AudioClip elevator2D_focus;

	public AudioClip elevator2D_unfocus;

	public AudioClip sonFCharge;

	public AudioClip sonFConfirm;

	public AudioClip sonMissionConditionOK;

	public AudioClip sonMissionEtapeOK;

	public AudioClip sonEnter;

	public AudioClip sonConfigToucheF;

	public AudioClip superscanBip;

	public AudioClip superscanRecherche;

	public AudioClip superscanRechercheStart;

	public AudioClip superscanFound;

	public AudioClip superscanPreAlarm;

	public AudioClip sonTour_priseDeControleAdverse;

	public AudioClip sonTourDesactivation;

	public AudioClip sonConsoleCodeInit;

	public AudioClip sonLocateBip;

	public AudioClip sonCibleOver;

	public AudioClip sonBipaAlerteOvervehicle;

	public AudioClip sonOvervMater;

	public AudioClip sonOvervDemater;

	public AudioClip sonVirt;

	public AudioClip sonVirtDiffered;

	public AudioClip citymapGyroBip;

	public AudioClip citymapGyroSuperBip;

	public AudioClip cityMapPhoneBarAppear;

	public AudioClip cityMapPhoneAppear;

	public AudioClip cityMapZoom;

	public AudioClip cityMapUnzoom;

	public AudioClip cityMapZoom2;

	public AudioClip cityMapUnzoom2;

	public AudioClip sonDnaConfusionIntro;

	public AudioClip sonDnaMixIntro;

	public AudioClip sonDnaSpecialIntro;

	public AudioClip sonDnaAnalysisIntro;

	public AudioClip sonDnaMixSuite;

	public AudioClip sonDnaMixEnd;

	public AudioClip sonDnaAnalysisSuite;

	public AudioClip sonDnaAnalysisEnd_prb;

	public AudioClip sonDnaAnalysisEnd_ok;

	public AudioClip sonDnaMaterCodePasse;

	public AudioClip sonDnaMaterCodeMiniPasse;

	public AudioClip sonDnaExchangeBlip;

	public AudioClip sonDnaConfusionBlip;

	public AudioClip sonDnaFusionBlip;

	public AudioClip sonDnaCorrectionBlip;

	public AudioClip sonDnaIntroSupplement;

	public AudioClip sonDnaResolve;

	public AudioClip sonInhibitorsStart;

	public AudioClip sonInhibitorsStartAlreadyFix;

	public AudioClip sonInhibitorsCorrection;

	public AudioClip sonDiffVirtEnd;

	public AudioClip sonMaterAelitaEchec;

	public AudioClip sonMaterAelitaReussite;

	public AudioClip sonMaterAelitaTest;

	public AudioClip sonMaterAelitaConfirmBip;

	public AudioClip sonMaterAelitaConfirmSlide;

	public AudioClip sonSatControlDebloq;

	public AudioClip sonSatControlChoice;

	public AudioClip sonSatControlMove;

	public AudioClip sonSatPlanifZoom;

	public AudioClip sonSatPlanifMeteore;

	public AudioClip sonCryptoInit;

	public AudioClip sonCryptoBip;

	public AudioClip sonCryptoConfirm;

	public AudioClip sonCryptoConfirmCompleted;

	public AudioClip sonImmuMove;

	public AudioClip sonImmuCONFIRM;

	public AudioClip sonVisuelIdle;

	public AudioClip sonVisuelStartEnd;

	public AudioClip sonClimscIdle;

	public AudioClip sonClimscOn;

	public AudioClip sonClimscOff;

	public AudioClip sonSpectreEnd;

	public AudioClip sonReload;

	public AudioClip sonReloadCharge;

	public AudioClip sonTerminalButton;

	public AudioClip sonAnnexe;

	public AudioClip sonAnalyseSector;

	public AudioClip sonCharge;

	public AudioClip sonPauseStart;

	public AudioClip sonPauseReprise;

	public AudioClip sonConnectLyoko;

	public AudioClip sonConnectLyokoBoucle;

	public AudioClip sonConnectLyokoBip;

	public AudioClip sonDeconnectLyoko;

	public AudioClip sonClonageConfirm;

	public AudioClip sonScannerON;

	public AudioClip sonScannerOFF;

	public AudioClip sonScannerSELECT;

	public AudioClip bipReseauElectrique;

	public AudioClip bipReseauElectriqueInvert;

	public AudioClip sonMemoireInit;

	public AudioClip sonMemoireCalcul;

	public AudioClip sonMemoireEnd;

	public AudioClip sonPolymorphAudioClip;

	public AudioClip sonTunnelOpenCircle;

	public AudioClip sonTunnelSelect;

	public AudioClip sonTunnelZoom;

	public AudioClip sonTunnelUnzoom;

	public AudioClip sonTunnelBlip;

	public AudioClip sonCarthageSensors_ToBigger;

	public AudioClip sonCarthageSensors_Win;

	public AudioClip sonCarthageSensors_Fail;

	public AudioClip sonCarthageSensors_Zoom;

	public AudioClip sonCarthageSensors_Move;

	public AudioClip sonCarthageLabyrinthe;

	public AudioClip sonCarthageLabyrintheEnd;

	public AudioClip sonScipioBip;

	public AudioClip sonScipioConfirmation;

	public AudioClip sonScipioWheel;

	public AudioClip sonScipioEnd;

	public AudioClip sonScipioError;

	public AudioClip sonTransporterGrab;

	public AudioClip sonTransporterLand;

	public AudioClip sonShieldDown;

	public AudioClip sonEasterEggMenuAudioClip;

	public AudioClip sonMMenu;

	public AudioClip sonTir1;

	public AudioClip sonTirmegatank;

	public AudioClip musicJT;

	/// <summary>
	/// Play is static and takes the source as an argument, so it works without Instance. Any
	/// AudioSource, on this object or another, can be used.
	/// </summary>
	public static void Play(UnityEngine.AudioSource asource, UnityEngine.AudioClip aclip, bool fadeIn = false)
	{
		// Replacing the clip before Play() means whatever the source was playing is cut off, and
		// the new clip starts from its beginning.
		asource.clip = aclip;
		if (fadeIn)
		{
			// Volume drops to 0 first so the fade always starts from silence. If a source was left
			// at 0.3, it still goes 0 to 1 rather than 0.3 to 1. The fade also always ends at full
			// volume, whatever level the source had before.
			asource.volume = 0;
			// DOFade starts a tween that runs over the following frames, while playback below
			// begins at once. The clip is therefore audible from the start and reaches volume 1
			// after 0.5 seconds. Without fadeIn, the volume is left as it was.
			asource.DOFade(1f, 0.5f);
		}
		// Play() comes after the volume setup so the first frame of sound already uses the zero
		// volume when fading.
		asource.Play();
	}

	/// <summary>
	/// The check compares the scene name exactly and is case-sensitive. In any other scene the
	/// method does nothing. Inside "GameScene" it dereferences RealWorldStage.instance and its
	/// holoManager without null checks.
	/// </summary>
	public static void checkSuperC_noise()
	{
		if (SceneManager.GetActiveScene().name == "GameScene")
		{
			// The work is handed to the holo manager, which decides what interface sound to
			// update. Nothing in this class stores or changes state for it.
			RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
		}
	}

	/// <summary>
	/// Unity creates MonoBehaviours itself, so nothing should be set up in this constructor. Setup
	/// that depends on the scene belongs in Awake.
	/// </summary>
	public BanqueSonore()
	{
	}

	/// <summary>
	/// Passing true silences sourceBruitagesMenu without stopping it, so its clip keeps advancing.
	/// Passing false makes it audible again from wherever playback has reached. Other sources are
	/// untouched.
	/// </summary>
	public static void muteMenuBruitages(bool a)
	{
		BanqueSonore.Instance.sourceBruitagesMenu.mute = a;
	}

	/// <summary>
	/// Unity calls Awake before any Start, so scripts can use Instance from their own Start.
	/// Another script's Awake may run before this one, and reading Instance there can find it null.
	/// </summary>
	private void Awake()
	{
		BanqueSonore.Instance = this;
	}
}
