/*
 * Represents one numbered case button whose look changes through its Image colour and its
 * Animator. The illumine methods set the Image to one of three colours from
 * GameScene.colorParameters (btnTransTransf, btnTransBase or btnTransScann) and then play a state,
 * while the anim methods and the select methods only play a state. The caseNumber methods and
 * caseTransfOn send num to ActionsF.transition.casevirt with an on or off flag. Start replaces
 * txtC with the Text found on its own GameObject, so txtC must be assigned before Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class TransfCase : MonoBehaviour
{
    /// <summary>
    /// Must be set in the Inspector: Start and the TextC helpers call GetComponent on it, which
    /// throws on null.
    /// </summary>
    public Text txtC;
    /// <summary>
    /// Identifies this case to ActionsF.transition.casevirt; nothing here changes it, so it keeps
    /// its Inspector value.
    /// </summary>
    public int num;
    /// <summary>
    /// Every animation call checks activeInHierarchy first, since an Animator on an inactive object
    /// does not run.
    /// </summary>
    public Animator animator;

    public void illumineTimer()
    {
        // The colour is applied even while the object is inactive, so it persists when the case is
        // enabled again; only the animation waits on the activity check.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(" {0:00}:{1:00}");
        }
    }

    public void animImpoTransporteur()
    {
        if (gameObject.activeInHierarchy)
        {
            // Animation-only methods like this leave the Image colour as the last illumine call
            // set it.
            animator.Play("ImpoTransporteur", -1, 847f);
        }
    }

    public void illumineOff()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            // Normalized time 1 places the idle state at the end of its first cycle rather than at
            // its start.
            animator.Play("transfCaseAnmIdle", -1, 1f);
        }
    }

    public void animPortrait()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("sps_dnaPortrait_", -1, 1027f);
        }
    }

    void initTextC()
    {
        // GetComponent<Text> returns the first Text on txtC's GameObject; refreshTextC, loadTextC,
        // setupTextC and Start do the same.
        txtC = txtC.GetComponent<Text>();
    }

    public void illumineOffClone()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("cloneMove", -1, 70f);
        }
    }

    void Start()
    {
        // Runs once before the first frame; the TextC helpers only repeat this lookup.
        txtC = txtC.GetComponent<Text>();
    }

    public void illumineInit()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("init");
        }
    }

    public void animDistanceX()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_DistanceX", -1, 1277f);
        }
    }

    public void animBlocageCase(bool onOff = false)
    {
    }

    public void animGameScene()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("GameScene", -1, 869f);
        }
    }

    public void illumineItem()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("Item ");
        }
    }

    public void animCarteGraph()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("Autres/CarteGraph", -1, 1348f);
        }
    }
    
    public void animColon()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play(": ", -1, 781f);
        }
    }
    
    public void animBlocageScann(bool onOff = false)
    {
    }
    
    public void illumineBase()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("Base.");
        }
    }

    public void animMtllib()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("mtllib", -1, 832f);
        }
    }

    public void animOne()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("1", -1, 644f);
        }
    }

    public void illumineOffTerritoire()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("territoire", -1, 1196f);
        }
    }

    public void animBlocageTransf(bool onOff = false)
    {
    }
    
    public void animBlocageVirt(bool onOff = false)
    {
    }
    
    public void animTarget()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play(">>>>>>>targetEverybody", -1, 100f);
        }
    }

    public void illumineScann()
    {
        // The scan colour paired with the same idle state as illumineOff, so scan and base cases
        // differ only by tint.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnmIdle", -1, 1f);
        }
    }

    public void illumineScannXana()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("xanaNonHumanXanatif", -1, 478f);
        }
    }

    public void illumineVirt()
    {
        // Uses the transfer colour, not a separate one, together with the idle state.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf; ;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("transfCaseAnmIdle", -1, 1f);
        }
    }

    public void illumineTransf()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            // No time argument, so the transfer state is not explicitly rewound.
            animator.Play("transfCaseAnm");
        }
    }
    
    public void animBlocageOff(bool onOff = false)
    {
    }
    
    public void caseNumberVirt()
    {
        // Reports this case's number as switched on; the transition object decides what that
        // means.
        ActionsF.transition.casevirt(num, true);
    }
    
    public void caseSelect()
    {
        if (gameObject.activeInHierarchy)
        {
            // Normalized time 0 restarts the selection animation from its start even if it was
            // already playing.
            animator.Play("transfCaseSelectON", -1, 0f);
        }
    }

    public void illumineO()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("o", -1, 174f);
        }
    }

    void refreshTextC()
    {
        txtC = txtC.GetComponent<Text>();
    }

    public void illumineSeparator()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(" : ");
        }
    }

    void loadTextC()
    {
        txtC = txtC.GetComponent<Text>();
    }

    public void illumineTuto()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("tutoCommandsFinished");
        }
    }

    public void animBlocageOn(bool onOff = false)
    {
    }
    
    public void caseNumberTransfOn()
    {
        ActionsF.transition.casevirt(num, true);
    }

    public void caseUnSelect()
    {
        if (gameObject.activeInHierarchy)
        {
            // caseSelect and caseUnSelect touch only the Animator and leave the Image colour as it
            // was.
            animator.Play("transfCaseSelectOFF", -1, 0f);
        }
    }

    public void caseTransfOn()
    {
        ActionsF.transition.casevirt(num, true);
    }

    public void illuminePhase()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_Phase", -1, 1567f);
        }
    }
    
    public void animBlocageSelect(bool onOff = false)
    {
    }

    void setupTextC()
    {
        txtC = txtC.GetComponent<Text>();
    }

    public void animCloneDetruit()
    {
        if (gameObject.activeInHierarchy)
        {
            animator.Play("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement", -1, 1174f);
        }
    }
    
    public void caseNumberVirtAlt()
    {
        ActionsF.transition.casevirt(num, true);
    }

    public void illumineComma()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(", ");
        }
    }

    public void animBlocage(bool onOff = false)
    {
    }
    
    public void illumineOffZeros()
    {
        // Base colour again; illumineOff and each of its variants share it and differ only in the
        // state they play.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("-0000", -1, 225f);
        }
    }

    public void illumineOffComma()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play(", ", -1, 535f);
        }
    }

    public void illumineScannDistortion()
    {
        // One of three methods using the scan colour, with illumineScann and illumineScannXana.
        GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("_Distortion", -1, 1766f);
        }
    }

    public void illumineArrivage()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("ARRIVAGE at ", -1, 443f);
        }
    }

    public void illumineOffCamTransporter()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("CamTransporter_", -1, 529f);
        }
    }

    public void illumineOffHash()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("#2: ", -1, 767f);
        }
    }

    public void animBlocageNumber(bool onOff = false)
    {
    }
    
    public void illumineRampant()
    {
        GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
        if (gameObject.activeInHierarchy)
        {
            animator.Play("rampant", -1, 1649f);
        }
    }

    public void caseNumberScannOn()
    {
        ActionsF.transition.casevirt(num, true);
    }

    public void caseNumberSelectOn()
    {
        ActionsF.transition.casevirt(num, true);
    }

    public void caseNumberTransfOff()
    {
        // The only method here that passes false to casevirt; caseNumberVirt, caseNumberTransfOn,
        // caseTransfOn, caseNumberVirtAlt, caseNumberScannOn and caseNumberSelectOn all pass true.
        ActionsF.transition.casevirt(num, false);
    }
}
