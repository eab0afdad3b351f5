/*
 * Switches between two views. In the interface view the main camera draws straight to the screen.
 * In the first-person view it draws into rt_ecran while the player camera is active. The current
 * view is read from whether mainCamera.targetTexture equals rt_ecran, so no separate flag is kept.
 * SwitchCamera flips the view, moves the filter, subtitles and music object under the active
 * camera or canvas, then resets their layout. FixedUpdate separately sets the "VolumePupitre"
 * mixer parameter from the player's distance to the desk position.
 */
using UnityEngine;
using DG.Tweening;

public class CameraPupitreSwitch : MonoBehaviour
{
    public RenderTexture rt_ecran;
    public Camera mainCamera;
    public Camera playerCamera;

    public GameObject filtreR;
    public GameObject subtitles;
    public Canvas eventStage;

    public GameObject musicObject;

    /// <summary>
    /// Assigned in Awake, so it points to the last instance that woke.
    /// </summary>
    public static CameraPupitreSwitch Instance;
    public float totalDistance;

    public void Awake()
    {
        Instance = this;
    }

    public void FixedUpdate()
    {
        // Beyond 0.3 the parameter falls by 4 per unit of distance. For example, 0.5 gives 5 - 2 =
        // 3 and 1.25 gives 0. Closer than 0.3 it is fixed at -2.
        float distance = Vector3.Distance(RealWorldStage.instance.realPlayer_fpsController.gameObject.transform.position, RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position);
        if (distance < 0.3f)
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", -2f);
        else
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 5f - (distance * 4));
    }

    public void SwitchCamera()
    {
        RealWorldStage.ToggleControllers(false);

        // If the main camera is rendering into rt_ecran, this call moves to the interface view;
        // otherwise it returns to first-person.
        if (mainCamera.targetTexture == rt_ecran)
        {
            VarG.useInterfaceCam = true;
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 0f);
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            mainCamera.targetTexture = null;
            mainCamera.orthographicSize = 1;
            eventStage.worldCamera = mainCamera;
            musicObject.transform.SetParent(mainCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;

            playerCamera.gameObject.SetActive(false);
            playerCamera.enabled = false;
            RealWorldStage.SetPupitreCamPlayer(false);
            GameScene.UpdateFocus();
            // Reparents both overlays to the stage canvas so they stay visible in the interface
            // view.
            filtreR.transform.SetParent(GameScene.stageRef.transform);
            subtitles.transform.SetParent(GameScene.stageRef.transform);
            RealWorldStage.instance.canvasRealStage.SetActive(false);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }
        else
        {
            VarG.useInterfaceCam = false;
            playerCamera.gameObject.SetActive(true);
            playerCamera.enabled = true;
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
            mainCamera.targetTexture = rt_ecran;
            mainCamera.orthographicSize = 1.78f;
            eventStage.worldCamera = playerCamera;
            musicObject.transform.SetParent(playerCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;
            RealWorldStage.SetPupitreCamPlayer(true);
            // Clears the UI selection so no interface element keeps focus in first-person.
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            RealWorldStage.instance.canvasRealStage.SetActive(true);
            RealWorldStage.instance.playerControls.UpdateCam_FromNewPos("lab");
            filtreR.transform.SetParent(RealWorldStage.instance.canvasRealStage.transform);
            subtitles.transform.SetParent(RealWorldStage.instance.canvasRealStage.transform);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }

        GameSpeedControl.ResetSpeed();
        // After either reparenting, zero position and offsets with unit scale make each rect fill
        // its anchors in the new parent.
        filtreR.transform.localPosition = Vector3.zero;
        filtreR.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
        filtreR.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
        filtreR.GetComponent<RectTransform>().localScale = Vector3.one;
        subtitles.transform.localPosition = Vector3.zero;
        subtitles.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
        subtitles.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
        subtitles.GetComponent<RectTransform>().localScale = Vector3.one;

        Debug.Log("IFSCLcamera Switch!");
        // Runs last, after the view state and cameras have changed.
        CursorVisibility.Check();
    }

    public int format = 16;
}
