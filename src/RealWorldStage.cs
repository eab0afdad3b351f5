/*
 * Awake publishes this component as the static instance and turns off the player's controller,
 * camera and controls. Initialisation later prepares the elevator, holograms and factory doors and
 * places the player either at the desk or away from it. Static helpers such as ToggleControllers,
 * SetPupitreCamPlayer and getMesh go through instance, so they rely on Awake having run first.
 * AskToWaitRealTime allows a wait action only after a series of game-state checks, and it reports
 * the first check that fails in a popup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class RealWorldStage : MonoBehaviour
{
    /// <summary>
    /// Gives the closed info-screen state a name by mapping it to RealInfoScreenType.nothing.
    /// </summary>
    public static class InfoScreenState
    {
        public const RealInfoScreenType CLOSED = RealInfoScreenType.nothing;
    }

    public static bool init;
    public static RealWorldStage instance;

    public List<Mesh> meshList;
    public Mesh defaultMesh;
    
    public CustomFpsController realPlayer_fpsController;
    public RealPlayerParameters playerControls;
    
    public GameObject posPupitrerealPlayer_fpsController; 
    public GameObject posLeaveChair; 
    public GameObject posMonteCharge_0; 
    public GameObject posRoomJ_0;
    
    public Camera playerCamera;

    public SepiaTone sepiaTonePlayerCam;
    public GameObject labChair_roomPivot;
    public GameObject labChair_localPivot;
    public RealInfoScreen realInfoScreen;
    public Animator pointerAnimator;
    public Popup popupImpossible;

    public GameObject portalDestination;
    public GameObject portalOrigin;
    public MeshRenderer shutterRenderer;
    public Collider shutterCollider;

    public Elevator3D elevator3D;
    public List<FactoryDoorController> factoryDoorsList = new List<FactoryDoorController>();

    public GameObject canvasRealStage;
    public GameObject canvasPointer;
    public GameObject canvasPhone;

    public float dividerCableScale = 38.1f;

    public PlayVoice playVoice;
    public HoloManager holoManager;
    
    public static bool tutoSwitchTAB = true;
    
    

    #region ciné rouge Ulrich

    public GameObject cathedralAntifall;
    public bool startCineCalled = false;
    #endregion ciné rouge Ulrich

    #region scalar parameters
    
    public Vector3 lookInteriorElevator;
    public Vector3 lookExteriorElevator;

    public LayerMask interactLayerMask = new LayerMask();
    public LayerMask scannersCullingMask = new LayerMask();
    public LayerMask cathedralCullingMask = new LayerMask();
    public LayerMask defaultCullingMask = new LayerMask();
    #endregion scalar parameters
    
    /// <summary>
    /// Setting instance here is what lets the static helpers work. The controls stay off until
    /// Initialisation enables playerControls.
    /// </summary>
    public void Awake()
    {
        instance = this;
        realPlayer_fpsController.enabled = false;
        playerCamera.enabled = false;
        playerControls.enabled = false;
    }

    public static void ToggleControllers(bool onOff)
    {
        instance.realPlayer_fpsController.enabled = onOff;
        instance.playerControls.enabled = onOff;    
    }

    public void DisplayPhoneOverlay(bool onOff)
    {
        canvasPhone.SetActive(onOff);
    }

    /// <summary>
    /// Searches by exact, case-sensitive name and returns the first match. When nothing matches it
    /// falls back to defaultMesh instead of null.
    /// </summary>
    public static Mesh getMesh(string a)
   {
       foreach (Mesh mesh in instance.meshList)
       {
           if (mesh.name == a)
           {
               return mesh;
           }
       }
       return instance.defaultMesh;
   }

    public void SetPlayerCamera_CullingMask(LayerMask mask)
    {
        playerCamera.cullingMask = mask;
    }

    /// <summary>
    /// The int distance is stored in the camera's float far clipping plane.
    /// </summary>
    public void SetPlayerCamera_ClippingDistance(int distance)
    {
        playerCamera.farClipPlane = distance;
    }

    /// <summary>
    /// Runs its checks in a fixed order and stops at the first one that fails. It then shows a
    /// popup made of the "unavailable" prefix and that reason, and returns false. With automatic
    /// superscan off and a Xana tower active, only the superscan message appears. It returns true
    /// only when every check passes.
    /// </summary>
    public bool AskToWaitRealTime()
    {
        string prefix = MSG.getWord("indispo") + ": ";

        if (!ActionsF.superscan.autoSuperscann)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("autosps") + ": " + MSG.getWord("disconnect"));
            return false;
        }

        if (Camps.xana.hasTourActive())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("tourActivePar") + ": Xana");
            return false;
        }

        if (LyokoGuideUtilities.IsThereEnemies_InCore())//inCore
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("coreIsUnderAttack"));
            return false;
        }

        if (VarG.aelita.controleXana)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + "Aelita: " + MSG.getWord("xanatified"));
            return false;
        }

        if (LyokoGuerrierUtilities.isThereInFront())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("lyokog") + ": " + MSG.getWord("infront"));
            return false;
        }

        if (ActionsF.journalDecrypt.TDecryptage.IsRunning())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("decryptage") + ": " + MSG.getWord("activ"));
            return false;
        }

        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("connexionLyokoNeeded"));
            return false;
        }

        if (LyokoGuerrierUtilities.isThereRepairingDNA())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("dnaBeingRepaired"));
            return false;
        }

        if (LyokoGuerrierUtilities.isThereNotSafeInTower(true,true))
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, prefix + MSG.getWord("notSafeOut"));
            return false;
        }

        return true;
    }

    /// <summary>
    /// startCineCalled works as a latch, so the voice line plays at most once per component while
    /// VarG.isFl is true.
    /// </summary>
    public void CallVoice()
    {
        if(VarG.isFl && !startCineCalled)
        {
            startCineCalled = true;

                playVoice.callVoice("franz_weAreGoing_0");
        }
    }

    public void AnimatePointer()
    {
        // Layer -1 and normalized time 0 restart the animation from its start even if it is
        // already playing.
        pointerAnimator.Play("realPointerAnimate",-1,0);
    }

    /// <summary>
    /// Puts the elevator back at position 1, using the same call as Initialisation.
    /// </summary>
    public void Raz()
    {
        elevator3D.SetDirectAt(1,true);
    }
    
    /// <summary>
    /// The flag is inverted. onOff true selects the player camera and enables the controllers,
    /// while false selects the interface camera and holds the player still.
    /// </summary>
    public static void SetPupitreCamPlayer(bool onOff)
    {
        VarG.useInterfaceCam = !onOff; //setting which cam is used
        CursorVisibility.Check(); //Sets cursor visibility
        ToggleControllers(onOff); //Disables instance characters so that real player won't move
        instance.playerControls.FaceInterfaceScreen(); //Switch real player camera to interface screen
    }

    public static void SetSepiaTone(bool onOff)
    {
        instance.sepiaTonePlayerCam.enabled = onOff;
    }

    /// <summary>
    /// The elevator and holograms are initialised before the elevator is placed at position 1, and
    /// every door in factoryDoorsList is closed with the true argument. At the desk,
    /// SetPupitreCamPlayer(false) turns the controllers off again right after playerControls was
    /// enabled here.
    /// </summary>
    public void Initialisation()
    {
        elevator3D.Initialiser();
        holoManager.Initialiser();
        
        foreach (FactoryDoorController factoryDoorController in factoryDoorsList)
        {
            factoryDoorController.TryCloseDoor(true);
        }


        playerControls.enabled = true;

        elevator3D.SetDirectAt(1,true);
        
        if (StartOptions.onPupitre)
        {
            playerControls.GetOntoChair();
            SetPupitreCamPlayer(false);
        }
        else
        {
            playerControls.LeaveChair(false);
            // Away from the desk, the info screens begin with the choice of key layout.
            realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
        }
    }

    private void Update()
    {
    }
}
