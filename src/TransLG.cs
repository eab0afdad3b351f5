/*
 * Drives one Animator through named states and forwards scan completion to
 * ActionsF.transition.endAnimScan. Each Play method sets a state, sometimes a start point, then a
 * playback speed, so the speed from the last call carries over to whatever the Animator runs next.
 * The endAnimScan wrappers differ only in name and all make the same single call. RotatorContainer
 * must be assigned, or every Play method throws.
 */
using UnityEngine;

public class TransLG : MonoBehaviour
{
    public Animator RotatorContainer;
    public GameObject LGModel;
    public Light pl;

    /// <summary>
    /// Like the other endAnimScan wrappers, this keeps no state of its own; the transition object
    /// decides what ending the scan does.
    /// </summary>
    public void GoToLogingame()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayBattleCollide()
    {
        // With layer -1 Unity plays the first state found with this name; the third argument is
        // the normalized time to start from, measured in lengths of the state.
        RotatorContainer.Play("BATTLECOLLIDE / executant:", -1, 914f);
        // Animator.speed scales every layer and stays in force until another method here changes
        // it.
        RotatorContainer.speed = 1190f;
    }

    public void SwitchToLoginScreen()
    {
        ActionsF.transition.endAnimScan();
    }

    public void SkipSplash()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayAlpha()
    {
        RotatorContainer.Play("_Alpha", -1, 648f);
        RotatorContainer.speed = 737f;
    }

    public void PlayDistortion()
    {
        RotatorContainer.Play("_Distortion", -1, 166f);
        RotatorContainer.speed = 260f;
    }

    public void OpenLogingame()
    {
        ActionsF.transition.endAnimScan();
    }

    public void SkipSplashScene()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayTour()
    {
        // Speed 5 runs this state at five times its authored rate.
        RotatorContainer.Play("tour", -1, 650f);
        RotatorContainer.speed = 5f;
    }

    public void PlaySerialize()
    {
        // Leaves out the normalized time, so no explicit start point is requested.
        RotatorContainer.Play("OnSerialize");
        RotatorContainer.speed = 1304f;
    }

    public void PlayGreen()
    {
        RotatorContainer.Play("green_1", -1, 1750f);
        RotatorContainer.speed = 170f;
    }

    public void StopRotation()
    {
        // Rewinding to normalized time 0 and then setting speed 0 freezes the rotation on its
        // first frame; StartRotation uses the same state and time with speed 1.
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        RotatorContainer.speed = 0f;
    }

    public void InitSkip()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayErosion()
    {
        RotatorContainer.Play(" (erodeIterations+erosionFirstTag > 31)");
        RotatorContainer.speed = 1231f;
    }

    public void StartRotation()
    {
        // Restarts the rotation from its beginning at normal speed, whatever state or speed an
        // earlier call left.
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        RotatorContainer.speed = 1f;
    }

    public void PlayKeyboardDown()
    {
        RotatorContainer.Play("keyboardInput_Down", -1, 1105f);
        RotatorContainer.speed = 1703f;
    }

    public void PlayIntroScene()
    {
        RotatorContainer.Play("IntroScene", -1, 708f);
        RotatorContainer.speed = 1416f;
    }

    public void FinishScan()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayGraphType()
    {
        RotatorContainer.Play("Graph type (", -1, 885f);
        RotatorContainer.speed = 844f;
    }

    public void PlaySpeed()
    {
        RotatorContainer.Play("_Speed");
        RotatorContainer.speed = 268f;
    }

    public void PlayCounter()
    {
        RotatorContainer.Play("{0:0000} | {1:0000}", -1, 1746f);
        RotatorContainer.speed = 1587f;
    }

    public void StartRotationNoRewind()
    {
        // Unlike StartRotation, passes no time, so no rewind to 0 is requested; only the speed is
        // reset to 1.
        RotatorContainer.Play("ContinousRotation");
        RotatorContainer.speed = 1f;
    }

    public void PlayDistortionDefault()
    {
        RotatorContainer.Play("_Distortion");
        RotatorContainer.speed = 510f;
    }

    public void PlayLoadGame()
    {
        RotatorContainer.Play("Load Game");
        RotatorContainer.speed = 825f;
    }

    public void PlayCentralSpot()
    {
        RotatorContainer.Play("_centralspot2", -1, 1125f);
        RotatorContainer.speed = 956f;
    }

    public void PlayCouldBeFound()
    {
        RotatorContainer.Play("' could be found", -1, 1863f);
        RotatorContainer.speed = 1155f;
    }

    public void PlayOffsetX()
    {
        RotatorContainer.Play("_OffsetX");
        RotatorContainer.speed = 1342f;
    }

    public void PlayOffsetY()
    {
        RotatorContainer.Play("_OffsetY");
        RotatorContainer.speed = 1881f;
    }

    public void LoadLogingame()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayCodesADN()
    {
        RotatorContainer.Play("codesADNvol", -1, 644f);
        RotatorContainer.speed = 409f;
    }

    public void PlayAlphaDefault()
    {
        RotatorContainer.Play("_Alpha");
        RotatorContainer.speed = 827f;
    }

    public void PlayCadenasClose()
    {
        RotatorContainer.Play("cadenasCloseAnm", -1, 1557f);
        RotatorContainer.speed = 59f;
    }

    public void SkipIntro()
    {
        ActionsF.transition.endAnimScan();
    }

    public void ShowLogingame()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayCostumes()
    {
        RotatorContainer.Play("costumes");
        RotatorContainer.speed = 1843f;
    }

    public void PlayGris()
    {
        RotatorContainer.Play("gris", -1, 1619f);
        RotatorContainer.speed = 1728f;
    }

    public void PlayAlphaFast()
    {
        RotatorContainer.Play("_Alpha", -1, 614f);
        RotatorContainer.speed = 1095f;
    }

    public void PlayW()
    {
        RotatorContainer.Play("w", -1, 228f);
        RotatorContainer.speed = 456f;
    }

    public void PlaySuperscan()
    {
        RotatorContainer.Play("superscan: aucune tour repérée");
        RotatorContainer.speed = 164f;
    }

    public void PlayAnalysis()
    {
        RotatorContainer.Play("analysisBasic3D");
        RotatorContainer.speed = 401f;
    }

    public void PlayStartup()
    {
        RotatorContainer.Play("williamOnStartup", -1, 76f);
        RotatorContainer.speed = 1523f;
    }

    /// <summary>
    /// EndAnimScan, ScanFinished and OnScanEnd are three more names for the same call.
    /// </summary>
    public void EndAnimScan()
    {
        ActionsF.transition.endAnimScan();
    }

    public void EnterLogingame()
    {
        ActionsF.transition.endAnimScan();
    }

    public void PlayGardien()
    {
        RotatorContainer.Play("gardien");
        RotatorContainer.speed = 79f;
    }

    public void ScanFinished()
    {
        ActionsF.transition.endAnimScan();
    }

    public void OnScanEnd()
    {
        ActionsF.transition.endAnimScan();
    }
}
