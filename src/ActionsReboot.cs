/*
 * Runs a timed reboot sequence with a cooldown measured against VarG.fictionalTime. lancer refuses
 * and reports the remaining wait while the cooldown is pending; otherwise it fades the
 * GameScene.filtreR overlay to black. DOTween completion callbacks then chain onBlackScreen,
 * onWaitEnd and onBlackDisappearEnd: they reset combat, mute the window mixer group, drop and
 * restore the Lyoko connection, and finally call Execution(true). The running flag is set in
 * lancer and cleared in onCloseFinished or razFrom_Rvlp.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsReboot : ActionsF
{

    public FRebootPrefab graph;

    /// <summary>
    /// Earliest fictional time at which lancer may start a reboot again; setting it to the current
    /// time allows reuse at once.
    /// </summary>
    public System.DateTime minimumDateTime_ToReuse;

    public bool dispo = true;

    /// <summary>
    /// Holds the window volume read just before muting, so onBlackDisappearEnd can put it back.
    /// </summary>
    private float savedVolume = 1f;

    public void razFrom_Rvlp() {
        minimumDateTime_ToReuse = VarG.fictionalTime;
        running = false;
        SetReuseTime(VarG.fictionalTime);
    }

    bool running;

    public void onWaitEnd() {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
        GameScene.filtreR.DOFade(0f, 2f).OnComplete(onBlackDisappearEnd);
    }

    public void lancer()
    {
        // A positive span means the cooldown is still pending; zero or negative lets the reboot
        // start. Example: with the cooldown set to T+48h5s and the current time T+47h, the span is
        // 1h5s, so the anomaly reports that time left.
        if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0) {
            ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse());
        } else {
            running = true;
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
            VarG.modePauseRebootRVLP = true;
            Cursor.visible = false;
            GameScene.filtreR.gameObject.SetActive(value: true);
            GameScene.filtreR.color = Color.black;
            // The zero-duration fade drops alpha to 0 right after the line above made the overlay
            // opaque, so the one-second fade starts from transparent.
            GameScene.filtreR.DOFade(0f, 0f);
            GameScene.filtreR.DOFade(1f, 1f).OnComplete(onBlackScreen);
            GameScene.KillAllFocus();
            EndGameStats.nbReboots++;
        }
    }

    //autre script a override
    public override void onCloseStarted() {
        lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public void onBlackScreen() {
        // The 48h5s cooldown counts from the moment the screen is black, not from the call to
        // lancer.
        SetReuseTime(VarG.fictionalTime.AddHours(48.0).AddSeconds(5.0));
        foreach (LyokoGuide item in LyokoGuide.liste) {
            if (!item.enDestruction && item.GetTerritoire().getMondeVName() == "lyoko") {
                item.StartRebootFreeze();
            }
        }
        CombatScene.razAll();
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
        // -80 dB on the mixer is effectively silence for the window sounds.
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
        connexionLyoko.connexionFromReboot(false);
        // The overlay is already at alpha 1, so this fade acts as a two-second hold on black
        // before onWaitEnd runs.
        GameScene.filtreR.DOFade(1f, 2f).OnComplete(onWaitEnd);
    }

    public override void onOpenFinished() {
        graph.MainAnm.speed = 1f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
    }

    //autre script a override
    public override void onCloseFinished() {
        GameScene.animCamGlitch();
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
        running = false;
        Cursor.visible = true;
        GameScene.UpdateFocus();
        GameScene.Instance.CallRebootWaves();
    }

    public void SetReuseTime(System.DateTime dt) {
        minimumDateTime_ToReuse = dt;
    }

    public ActionsReboot(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0):base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    public TimeSpan GetSpanTime_TillNextReuse() {
        TimeSpan return_value = minimumDateTime_ToReuse - VarG.fictionalTime;
        return return_value;
    }

    public void onBlackDisappearEnd() {
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);
        GameScene.filtreR.gameObject.SetActive(value: false);
        connexionLyoko.connexionFromReboot(true);
        VarG.modePauseRebootRVLP = false;
        // Runs only after the pause flag is cleared and the connection is restored.
        Execution(true);
    }

    //autre script a override
    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FRebootPrefab>();
        // A freshly initialised window starts with no cooldown.
        razFrom_Rvlp();
    }

    public bool isRunning() {
        return running;
    }

    //autre script a override
    public override void onOpenStarted() {
        graph.MainAnm.speed = 1f;
        // Restarts the clip from its first frame; setting speed to 0 then freezes it there until
        // onOpenFinished sets speed back to 1.
        graph.MainAnm.Play("RebootAnm", -1, 0f);
        graph.MainAnm.speed = 0f;
    }

    public void __BB_OBFUSCATOR_113() {
    }
    public void __BB_OBFUSCATOR_118() {
    }
    public void __BB_OBFUSCATOR_130() {
    }
    public void __BB_OBFUSCATOR_142() {
    }
    public void __BB_OBFUSCATOR_148() {
    }
}
