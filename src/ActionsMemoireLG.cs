using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ActionsMemoireLG : ActionsF
{
    /// <summary>
    /// Window component that holds the brain, gauge, timer and text animators and fields that every
    /// mode switch below drives.
    /// </summary>
    public FMemoireLGPrefab graph;

    /// <summary>
    /// Warrior shown in the window; setLG sets it, and onCloseFinished and raz clear it to null.
    /// </summary>
    public LyokoGuerrier LwSelected;

    private GameObject camObject;

    private LG_3dSwap model3d;

    /// <summary>
    /// Current display mode, from 0 to 4, or -1 when no mode is applied; setModeM compares against
    /// it so that a mode is only replayed when it changes.
    /// </summary>
    public int modeMemoire = -1;

    public ActionsMemoireLG(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Ignores warriors without an available mission, and only prints a grey message for warriors
    /// that are not virtualized; otherwise it runs memoireLG and then hands it the warrior.
    /// </summary>
    public void ExecuteFor(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible)
        {
            return;
        }

        if (!LG.isVirt())
        {
            MSG.affMultiple(LG.nom + " " + MSG.getWord("noVirt"), MSGcolor.grey);
            return;
        }

        memoireLG.Execution(false);
        memoireLG.setLG(LG);
    }

    /// <summary>
    /// The scene camera and 3D model are shown before the null check, so they stay visible even
    /// when no warrior was set and maj is skipped.
    /// </summary>
    public override void onOpenStarted()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("lyokowarrior unsetted in memory analysis window");
            return;
        }

        // Only when the Meduse power is active on this very virtualized, guided warrior is the
        // mode taken from that power; otherwise maj picks the mode on its own.
        if ((LwSelected.isVirt() && LwSelected.GetGuide() != null) && VarG.meduseFonction.isUsingItsPower() && VarG.meduseFonction.LGunderControl == LwSelected)
        {
            setModeM(VarG.meduseFonction.modePouvoir);
        }

        maj();
    }

    public override void onOpenFinished()
    {
    }

    /// <summary>
    /// Resetting modeMemoire to -1 makes the next setModeM call replay its animations and sounds
    /// even if the same mode is chosen again.
    /// </summary>
    public override void onCloseFinished()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Caches the window component and the shared memory camera and model from GameScene, then
    /// hides them until the window opens.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
        graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Lyoko maps to mode 0 and Xanatifier to mode 1; any other power leaves the mode unchanged.
    /// </summary>
    public void setModeM(MedusePower mp)
    {
        if (mp == MedusePower.Lyoko)
        {
            setModeM(0);
        }
        else if (mp == MedusePower.Xanatifier)
        {
            setModeM(1);
        }
    }

    /// <summary>
    /// Returns early for the current mode, so calling this every update does not restart animations
    /// or replay the init sound.
    /// </summary>
    public void setModeM(int a)
    {
        if (modeMemoire == a)
        {
            return;
        }

        Debug.Log("setModeM " + a);
        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("memoryWindowAppear");
                // The init sound only plays when etat is 2; modes 3 and 4 play their end sound
                // whatever etat is.
                if (etat == 2)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }

                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeAbsorb");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                // Layer -1 with normalized time 0 restarts the timer animation from its first
                // frame.
                graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                graph.loopAudioSource.Play();
                break;
            case 1:
                graph.animator.Play("memoryWindowAppear");
                if (etat == 2)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }

                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeFill");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                graph.loopAudioSource.Play();
                break;
            case 2:
                graph.animator.Play("memoryWindowAppear");
                if (etat == 2)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }

                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play("memoryWindowXanafied");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                graph.loopAudioSource.Stop();
                break;
            case 4:
                graph.animator.Play("memoryWindowDead");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraDead");
                graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                graph.loopAudioSource.Stop();
                break;
        }
    }

    /// <summary>
    /// Modes 3 and 4 turn these off, which freezes the brain animations on their current pose.
    /// </summary>
    private void EnableBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }

    public void maj()
    {
        // Skipped when etat is 0 or 3, which also avoids reading LwSelected while the window is
        // not showing it.
        if ((etat == 0) || (etat == 3))
        {
            return;
        }

        // Pads to four digits, so a memory of 42 is shown as 0042.
        graph.memoryTextField.text = string.Format("{0:0000}", LwSelected.memoire);
        // Checks run in priority order: an unconscious warrior with no memory left gets mode 4
        // before any Xana check. Xana control, or full memory of 9999 or more while in mode 1,
        // gets mode 3.
        if ((LwSelected.memoire <= 0) && LwSelected.IsUnconscious())
        {
            setModeM(4);
        }
        else if (((modeMemoire != 3) && LwSelected.controleXana) || ((LwSelected.memoire >= 9999) && (modeMemoire == 1)))
        {
            setModeM(3);
        }
        else if (((modeMemoire == 1) && (LwSelected != null)) && (VarG.meduseFonction.LGunderControl == LwSelected))
        {
            setModeM(1);
        }
        else if (((modeMemoire == 0) && (LwSelected != null)) && (VarG.meduseFonction.LGunderControl == LwSelected))
        {
            setModeM(0);
        }
        else
        {
            setModeM(2);
        }

        // Random.Range with int arguments excludes the upper bound, so the value runs from 0 to
        // 99998. It is padded to six digits, so 1234 is shown as 001234.
        graph.blueTextField.text = string.Format("{0:000000}", UnityEngine.Random.Range(0, 99999));
    }

    public void setLG(LyokoGuerrier LG)
    {
        LwSelected = LG;
        // Loads the warrior's model by name, using the global costume ID.
        model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, null, false);
    }

    /// <summary>
    /// Hides the camera and model and clears the warrior, but unlike onCloseFinished it leaves
    /// modeMemoire, the timer and the loop sound as they are.
    /// </summary>
    public override void raz()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }
}
