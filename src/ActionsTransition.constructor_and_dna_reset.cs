using System;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsTransition : ActionsF
{

    public AudioSource channel = new AudioSource();

    /// <summary>
    /// Three entry methods touch caseAffichee only when this is non-empty, so an empty value turns
    /// them into no-ops.
    /// </summary>
    public string nomLG_choisi = string.Empty;


    /// <summary>
    /// Cleared by killDna together with the other display-tracking fields.
    /// </summary>
    private string lastDisplayedLG = string.Empty;

    /// <summary>
    /// Passes position, window name, connection flag and size straight to ActionsF, so the fields
    /// keep their initializers.
    /// </summary>
    public ActionsTransition(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }


    /// <summary>
    /// Returns the DNA display to idle: the requested and last-shown modes both become nothing and
    /// the shown flag is cleared, so no earlier mode or name still counts as displayed.
    /// </summary>
    private void killDna()
    {
        dnaMode = DnaModes.nothing;
        lastDisplayedDnaMode = DnaModes.nothing;
        lastDisplayedLG = String.Empty;
        isDnaCurrentlyDisplayed = false;
    }

    public void __BB_OBFUSCATOR_53()
    {
        if (((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_27(false) && (this.nomLG_choisi != String.Empty))
        {
            this.casevirt(this.caseAffichee,true);
        }
    }

    public void __BB_OBFUSCATOR_51()
    {
        if (ActionsF.transition.__BB_OBFUSCATOR_109(true) && (this.nomLG_choisi != String.Empty))
        {
            this.casevirt(this.caseAffichee, false);
        }
    }

    public void __BB_OBFUSCATOR_78(bool b)
    {
        if (b)
        {
        }
        else
        {
        }
    }

    public void __BB_OBFUSCATOR_109()
    {
        if (((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_106(false))
        {
            if (this.nomLG_choisi == String.Empty)
            {
            }
            else
            {
                this.casevirt(this.caseAffichee, true);
            }
        }
        else
        {
            GameScene.gProcedures.transition.__BB_OBFUSCATOR_9();
        }
    }

    /// <summary>
    /// Forwards n to devirtWaitEndConfirm on the shared transition window.
    /// </summary>
    public void devirt_ajout(String n, bool devirtCodeTerre = false)
    {
        ActionsF.transition.devirtWaitEndConfirm(n);
    }

    public void __BB_OBFUSCATOR_41(string overvS, string tour)
    {
        this.__BB_OBFUSCATOR_80();
        Overvehicule overvehicule = Overvehicule.getByName(overvS);
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
        GameScene.gVirtData.overv = overvehicule;
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.tour = null;
        this.__BB_OBFUSCATOR_97();
    }

    public void __BB_OBFUSCATOR_101(string nomperso2 = "", bool canAutoOpen = false)
    {
        if (((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_27(true) || canAutoOpen)
        {
            if (!((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_27(true))
            {
                ActionsF.transition.__BB_OBFUSCATOR_68(true);
            }
            LyokoGuerrier lG = LyokoGuerrier.getByName(nomperso2);
            int i = this.getCaseVirt_toGo(lG, true);
            // A slot result of -1 skips all placement and shows no message.
            if (i != -1)
            {
                // A character that is scanning or in front gets the grey message. One for which
                // isVirt is true gets the green message. Only the remaining characters are placed.
                if (!lG.isScann() && !lG.isFront())
                {
                    if (!lG.isVirt())
                    {
                        this.casevirt(i, true);
                        VarG.scannencours = true;
                        this.graph.tableauxBleus.GetComponent<Animator>().Play("virt");
                        ActionsF.carteScannTrans.__BB_OBFUSCATOR_36();
                        this.graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 1, false, null, true);
                        this.graph.choiceLG.gameObject.SetActive(false);
                        this.graph.choiceLG.transLG_anim.Play("newsfeedClick");
                        this.graph.choiceLG.transLG.StartRotationNoRewind();
                        lG.scanner();
                        this.__BB_OBFUSCATOR_20();
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_91(lG.nom + "." + MSG.__BB_OBFUSCATOR_127("purpleBarAnim"), MSGcolor.green);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_109(lG.nom + " " + MSG.__BB_OBFUSCATOR_127("adnBlueAnim"), MSGcolor.grey);
                }
            }
        }
        else
        {
            GameScene.gProcedures.transition.__BB_OBFUSCATOR_12();
        }
    }

    public void __BB_OBFUSCATOR_106(bool b)
    {
        if (b)
        {
        }
        else
        {
        }
    }

    public void __BB_OBFUSCATOR_24(string nomperso2 = "", bool canAutoOpen = false)
    {
        if (ActionsF.transition.IsOpen(true) || canAutoOpen)
        {
            if (!((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_106(false))
            {
                ((ActionsF)ActionsF.transition).__BB_OBFUSCATOR_78(false);
            }
            LyokoGuerrier lG = LyokoGuerrier.getByName(nomperso2);
            int casesVirtuelles = this.getCaseVirt_toGo(lG, false);
            if (casesVirtuelles != -1)
            {
                if (!lG.isScann() && !lG.isFront())
                {
                    if (!lG.isVirt())
                    {
                        this.casevirt(casesVirtuelles, true);
                        VarG.scannencours = true;
                        this.graph.tableauxBleus.GetComponent<Animator>().Play("cz");
                        ActionsF.carteScannTrans.__BB_OBFUSCATOR_100();
                        this.graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 0, true, null, false);
                        this.graph.choiceLG.gameObject.SetActive(true);
                        this.graph.choiceLG.transLG_anim.Play("FermeturePorte");
                        this.graph.choiceLG.transLG.StartRotationNoRewind();
                        lG.scanner();
                        this.__BB_OBFUSCATOR_20();
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_126(lG.nom + "Worker " + MSG.getWord("-"), MSGcolor.yellow);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_91(lG.nom + "TransLG_scanIdle" + MSG.__BB_OBFUSCATOR_1("ScrollPanel"), MSGcolor.yellow);
                }
            }
        }
        else
        {
            GameScene.gProcedures.transition.__BB_OBFUSCATOR_0();
        }
    }

    public void __BB_OBFUSCATOR_35()
    {
        if (!this.__BB_OBFUSCATOR_109(true))
        {
            return;
        }
        if (this.caseAffichee == 0)
        {
            this.graph.virtFond.nomCRD.text = MSG.__BB_OBFUSCATOR_1("lorrizo") + "pas de scanner libre de trouvé";
            // For slot 0, nomCRD2 depends on the shown sector's materCodesObtenus flag, and it is
            // emptied when no sector is shown.
            if (this.sectorDisplayed != null)
            {
                if (this.sectorDisplayed.materCodesObtenus)
                {
                    this.graph.virtFond.nomCRD2.text = MSG.__BB_OBFUSCATOR_70("'{0}' without SpriteRenderer, SpriteColorRampMask disabled.");
                }
                else
                {
                    this.graph.virtFond.nomCRD2.text = MSG.__BB_OBFUSCATOR_13("lw_0");
                }
            }
            else
            {
                this.graph.virtFond.nomCRD2.text = String.Empty;
            }
        }
        if (this.caseAffichee == 2)
        {
            this.graph.virtFond.nomCRD.text = MSG.getWord("odd") + "OuverturePorteCoulissante";
            this.graph.virtFond.nomCRD2.text = MSG.__BB_OBFUSCATOR_12(" ");
        }
        if (this.caseAffichee == 1)
        {
            this.graph.virtFond.nomCRD.text = MSG.__BB_OBFUSCATOR_13("cmdList_") + "infront";
            // For slot 1, territoire takes precedence over lg, and lg over overv. Under a
            // territoire other than carthage, a tour shows its ID_de_secteur, otherwise the
            // coordinates are used.
            if (GameScene.gVirtData.territoire != null)
            {
                if (GameScene.gVirtData.territoire == VarG.carthage)
                {
                    this.graph.virtFond.nomCRD2.text = MSG.__BB_OBFUSCATOR_12(" ") + "analysis_" + MSG.__BB_OBFUSCATOR_100("Joystick_Y");
                }
                else if (GameScene.gVirtData.tour != null)
                {
                    this.graph.virtFond.nomCRD2.text = "_FOG_DODGE" + "comboUltimeDESCR" + GameScene.gVirtData.tour.ID_de_secteur;
                }
                else
                {
                    // X and Z are joined with no separator: coordonneesX 3 and coordonneesZ 7 give
                    // "37" followed by the suffix, so 3,17 and 31,7 read alike.
                    this.graph.virtFond.nomCRD2.text = GameScene.gVirtData.coordonneesX.ToString() + GameScene.gVirtData.coordonneesZ + "annexeCarteEmpty";
                }
            }
            else if (GameScene.gVirtData.lg != null)
            {
                this.graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else if (GameScene.gVirtData.overv != null)
            {
                this.graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else
            {
                this.graph.virtFond.nomCRD2.text = String.Empty;
            }
        }
    }

    /// <summary>
    /// Acts on GameScene.gProcedures.transition rather than on this instance.
    /// </summary>
    public override void __BB_OBFUSCATOR_88()
    {
        GameScene.gProcedures.transition.__BB_OBFUSCATOR_20();
    }

}
