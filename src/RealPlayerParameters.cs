/*
 * Tracks where the real-world player is (elevator, lab chair, cathedral, Kadic) and sets the
 * player camera's culling mask and clip distance to match. Each physics step, a 5-unit ray from
 * the player camera on the interact layer mask stores the hovered object. An Interact press while
 * the cursor is not free then either clicks that object or leaves the chair. Trigger volumes named
 * insideElevatorTrigger set isInsideElevator, which gates elevator camera updates and makes
 * GetCurrentLevel use the elevator index. TeleportTo moves the player, derives the location flags
 * from the target's name, then reapplies the camera settings.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using System.Linq;

public class RealPlayerParameters : MonoBehaviour
{
    /// <summary>
    /// Rewritten on every FixedUpdate by ViewingPosCheck and null when the ray hits nothing;
    /// DoClick branches on it.
    /// </summary>
    public GameObject hoveringObject;
    public CharacterController charaController;
    public PlayerControl playerControl;
    public bool isInsideElevator = false;
    /// <summary>
    /// Starts true, so the first click with nothing hovered calls LeaveChair.
    /// </summary>
    public bool onChair = true;

    public 
        LG_3dSwap model3d_Container;

    public bool inCathedral;
    public bool inKadic;

    public string skinnedName = "lorrizo";

    /// <summary>
    /// Stays null until Initialiser assigns it from the spawned model.
    /// </summary>
    Animator animator;


    /// <summary>
    /// Returns early unless the player is inside the elevator. Level 0 uses the cathedral mask and
    /// level 2 the scanners mask. Level 1 depends on the doors: when open it restores the default
    /// mask and re-enables the render cameras; when closed it only disables those cameras and
    /// leaves the mask as it was. Any other level uses the default mask. The clip distance is never
    /// changed here.
    /// </summary>
    public void UpdateCam_FromInsideElevatorPos(int elevatorLevel)
    {
        if (!isInsideElevator)
        { return; }

        // Only level 0 counts as the cathedral, so any other level clears the flag.
        inCathedral = elevatorLevel == 0;

        if (elevatorLevel == 0)
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.cathedralCullingMask);
        }
        else if (elevatorLevel == 1)
        {
            if (Elevator3D.Instance.isClosed() == false)
            {
                RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);

                Debug.Log("on réactive les RT cam des éléments toujours actifs de l'interface");

                CameraPupitreSwitch.Instance.mainCamera.enabled = true;
                foreach (var alwaysActiveCam in GameScene.Instance.alwaysActiveCams)
                {
                    alwaysActiveCam.enabled = true;
                }

                // The hologram refresh runs only when the doors are open at level 1.
                RealWorldStage.instance.holoManager.DelayedHoloCall();

            }
            else
            {
                Debug.Log("on désactive les RT cam des éléments toujours actifs de l'interface");

                CameraPupitreSwitch.Instance.mainCamera.enabled = false;
                foreach (var alwaysActiveCam in GameScene.Instance.alwaysActiveCams)
                {
                    alwaysActiveCam.enabled = false;
                }
            }
        }
        else if (elevatorLevel == 2)
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.scannersCullingMask);
        }
        else
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
        }


    }

    public void setInsideElevator(bool onOff)
    {
        isInsideElevator = onOff;
    }

    /// <summary>
    /// Branches on case-sensitive substrings in order, so a name containing both "cat" and "scan"
    /// takes the cathedral branch. Only the cathedral gets a 600 clip distance; every other branch
    /// uses 60 and the default or scanners mask.
    /// </summary>
    public void UpdateCam_FromNewPos(string _objectName)
    {
        if (_objectName.Contains("cat"))
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.cathedralCullingMask);
            RealWorldStage.instance.SetPlayerCamera_ClippingDistance(600); inCathedral = true;
        }
        else
            if (_objectName.Contains("scan"))
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.scannersCullingMask);
            RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
            inCathedral = false;
        }
        else
            if (_objectName.Contains("lab"))
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
            RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
            inCathedral = false;
        }
        else
        {
            RealWorldStage.instance.SetPlayerCamera_CullingMask(RealWorldStage.instance.defaultCullingMask);
            RealWorldStage.instance.SetPlayerCamera_ClippingDistance(60);
            inCathedral = false;
        }

    }


    /// <summary>
    /// With direct set, the tween duration is 0, so the chair snaps to 167° instead of turning over
    /// 1 second.
    /// </summary>
    public void LeaveChair(bool direct = false)
    {
        onChair = false;
        charaController.enabled = true;
        float useLerpSpd = 1f;
        if (direct)
        {
            useLerpSpd = 0f;
        }
        // Kills any running chair tween, such as GetOntoChair's turn to 88°, so the two rotations
        // do not compete.
        RealWorldStage.instance.labChair_localPivot.transform.DOKill();
        RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 167f, 0f), useLerpSpd);

        // Camera eye height depends on VarG.isFl: 3.8 when it is set, otherwise 3.25.
        if (VarG.isFl)
        {
            RealWorldStage.instance.playerCamera.transform.localPosition = new Vector3(0f, 3.8f, 0f);
        }
        else
        {
            RealWorldStage.instance.playerCamera.transform.localPosition = new Vector3(0f, 3.25f, 0f);
        }

        RealWorldStage.instance.playerCamera.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);

        transform.position = RealWorldStage.instance.posLeaveChair.transform.position;
        transform.rotation = RealWorldStage.instance.posLeaveChair.transform.rotation;
        playerControl.enabled = true;

    }
    /// <summary>
    /// Disables both movement components before the chair turns over 1 second. onChair is set last,
    /// so a click with nothing hovered will then leave the chair again.
    /// </summary>
    public void GetOntoChair()
    {
        charaController.enabled = false;
        Debug.Log("GetOntoChair");
        RealWorldStage.instance.labChair_localPivot.transform.DOKill();
        RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0f, 88f, 0f), 1f);

        RealWorldStage.SetPupitreCamPlayer(true);
        playerControl.enabled = false;
        onChair = true;
    }

    /// <summary>
    /// Triggers are matched by exact GameObject name, so a renamed trigger stops working.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "insideElevatorTrigger")
        {
            setInsideElevator(true);
        }
    }

    private void OnTriggerExit(Collider col)
    {

        // Leaving the elevator volume clears the flag and plays a voice line through
        // RealWorldStage.
        if (col.gameObject.name == "insideElevatorTrigger")
        {
            setInsideElevator(false);
            RealWorldStage.instance.CallVoice();
        }


        ///FOR LAB CONTROLS
        if (col.gameObject.name == "teleportFloorTrigger")
        {
            // TeleportTo sets isInsideElevator only if the target is named exactly
            // "posMonteCharge0".
            TeleportTo(RealWorldStage.instance.posMonteCharge_0);
        }

    }

    public void Initialiser()
    {
        // Looks up the character by skinnedName and spawns its model with the current costume ID.
        // The model then casts shadows only, and PlayerControl refreshes its animator afterwards.
        LyokoGuerrier currentLyoForm = LyokoGuerrier.getByName(skinnedName);

        GameObject playerModel = model3d_Container.SetLyokoModel(currentLyoForm.nom, VarG.lyokoCostumesID, 1, true);
        animator = playerModel.GetComponentInChildren<Animator>();

        model3d_Container.SetShadowMode(UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);

        playerControl.UpdateAnimator();
    }

    /// <summary>
    /// Inside the elevator, returns the elevator's position index. Otherwise it maps height to
    /// exclusive bands; for example y = 20 gives 1 and y = -60 gives 2. A height outside every
    /// band, such as y = -100, returns 0, the same value as the cathedral band.
    /// </summary>
    public int GetCurrentLevel()
    {
        if (isInsideElevator)
        {
            int elevatorLevel = Elevator3D.Instance.positionIndex;
            return elevatorLevel;
        }


        if (gameObject.transform.position.y > 95f && gameObject.transform.position.y < 150f)
        {
            return 0;
        }
        if (gameObject.transform.position.y > 5f && gameObject.transform.position.y < 40f)
        {
            return 1;
        }
        if (gameObject.transform.position.y > (-84f) && gameObject.transform.position.y < (-32f))
        {
            return 2;
        }
        if (gameObject.transform.position.y > (-175f) && gameObject.transform.position.y < (-142f))
        {
            return 3;
        }
        if (gameObject.transform.position.y > (-270f) && gameObject.transform.position.y < (-230f))
        {
            return 4;
        }
        return 0;
    }

    public void FaceInterfaceScreen()
    {
        // Forces the controller's rotation before snapping the transform to the desk position.
        RealWorldStage.instance.realPlayer_fpsController.ForceRotationTo(new Vector3(0, -139.95f, 0), new Vector3(7, 0, 0));
        transform.position = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position;
        transform.rotation = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.rotation;
    }
    void Update()
    {
        // Ignores the button while the cursor is unlocked, so clicks on a free cursor never reach
        // the world.
        if (Input.GetButtonDown("Interact") && Cursor.lockState != CursorLockMode.None)
        {
            DoClick();
        }
    }

    private void FixedUpdate()
    {
        ViewingPosCheck();
    }

    public void ViewingPosCheck()
    {
        // Without a RealWorldStage instance, hoveringObject keeps its previous value.
        if (!RealWorldStage.instance)
            return;
        RaycastHit hit;
        if (Physics.Raycast(RealWorldStage.instance.playerCamera.transform.position, RealWorldStage.instance.playerCamera.transform.forward, out hit, 5f, RealWorldStage.instance.interactLayerMask))
        {
            Debug.DrawRay(RealWorldStage.instance.playerCamera.transform.position, RealWorldStage.instance.playerCamera.transform.forward, Color.yellow);
            // A hit with no Collider on the hit transform counts as hovering nothing.
            if (hit.transform.GetComponent<Collider>())
            {
                hoveringObject = hit.transform.gameObject;
            }
            else
            {
                hoveringObject = null;
            }
        }
        else
        {
            hoveringObject = null;
        }
    }

    public void DoClick()
    {
        // The pointer animates on every click, whatever is under it.
        RealWorldStage.instance.AnimatePointer();
        if (!hoveringObject)
        {
            if (onChair)
            {
                // Clicking empty space while seated leaves the chair with the 1-second tween; when
                // standing, it only plays the click sound.
                LeaveChair(false);

            }
            else
            {
                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);
            }
        }
        else
        {
            if (hoveringObject.GetComponent<InteractiveElement>())
            {
                // Objects without an InteractiveElement still play the click sound but do nothing
                // else.
                hoveringObject.GetComponent<InteractiveElement>().OnClick();
            }


            string objectName;
            objectName = hoveringObject.name;
            objectName = objectName.ToLower();

            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);

        }

    }

    /// <summary>
    /// FOR LAB CONTROLS
    /// </summary>
    public void TeleportTo(GameObject _object)
    {
        // When the interface camera is in use, it switches the camera and leaves the chair at once
        // before moving.
        if (VarG.useInterfaceCam)
        {
            CameraPupitreSwitch.Instance.SwitchCamera();
            RealWorldStage.instance.playerControls.LeaveChair(true);
        }

        transform.position = _object.transform.position;
        transform.rotation = _object.transform.rotation;

        setInsideElevator((_object).name == "posMonteCharge0");

        inCathedral = _object.name.Contains("cat") ? true : false;
        // Kadic covers any target whose name contains "kadic", "room" or "dorm"; both flags are
        // recomputed on every teleport.
        inKadic = _object.name.Contains("kadic") || _object.name.Contains("room") || _object.name.Contains("dorm") ? true : false;

        // Uses the same target name, so the camera mask and clip distance follow the destination.
        UpdateCam_FromNewPos(_object.name);
    }
}
