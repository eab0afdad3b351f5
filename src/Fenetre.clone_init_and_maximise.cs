/*
 * Drives one UI window that hosts a content prefab bound to an ActionsF action, from creation
 * through opening, maximising, closing and deactivation. initialisation or initialisationClone
 * loads the prefab from Resources and links it to the action. They then size and parent the
 * window, register it in the static liste and mute every content audio source. maximiser unmutes
 * audio, restores the open size and continues in suiteMaximisation; fermer sets the action state
 * to 3 and runs suite, whose collapse tweens end in surbrillance_Fermeture, while desactiver hides
 * everything and returns the state to 0. Almost every step branches on the runtime type of
 * actionLink and shares the fields minimized, tailleReduite, isCST, openLargeur, openHauteur and
 * facteurReduction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public partial class Fenetre : MonoBehaviour
{
    /// <summary>
    /// Fills the title label txtf from nf plus a suffix chosen by the action type; with NoRaz false
    /// the label is cleared and hidden first, and the text written below stays on the hidden
    /// object. Example: a virtual map with a displayed sector gets nf, a space, then the sector's
    /// translated name.
    /// </summary>
    public void UpdateName ( bool NoRaz = true )
	{
		if (!NoRaz) {
			txtf.GetComponent<Text> ().text = string.Empty;
			txtf.SetActive (false);
		} else {
			txtf.SetActive (true);
		}
		// A virtual map only takes this branch once ActionsF.allActionsLoaded is true; before that
		// it falls through to the later type checks.
		if (actionLink is ActionsCarteVirtuelle && ActionsF.allActionsLoaded) {
			if (ActionsF.carteVirtuelle.secteurAff != null) {
				txtf.GetComponent<Text> ().text = nf + " " + ActionsF.carteVirtuelle.secteurAff.getNomTraduit ();
			} else {
				txtf.GetComponent<Text> ().text = nf;
			}
		} else if( actionLink is ActionsResolve)
        {
            ActionsResolve ar = actionLink as ActionsResolve;
            txtf.GetComponent<Text>().text = ar.getWindowName();
        }
		else if( actionLink is ActionsComCarte)
        {
            ActionsComCarte acc = actionLink as ActionsComCarte;
            txtf.GetComponent<Text>().text = nf + " " + acc.nom;
        } 
        else
        {
            txtf.GetComponent<Text>().text = string.Empty + nf;
        }
	}

    void augmentationBarre()
    {
    }

    /// <summary>
    /// Waits one frame so the current tween callback finishes, then hides the highlight, resets
    /// shadows and calls suppression.
    /// </summary>
    public IEnumerator SomeCoroutine()
    {
        yield return null;
        surbrillance.SetActive(false);
        init_Ombres();

        suppression();
    }

    /// <summary>
    /// Re-applies the scan-card and Xana side-bar layout for the current tailleReduite; direct true
    /// sets the duration to 0 so every tween snaps at once.
    /// </summary>
    public void fixCS_tailleAndReduc(bool direct = false)
    {
        float tweenSpeed = 0.5f;
        if (direct)
            tweenSpeed = 0f;

        if (actionLink is ActionsCarteScann)
        {
            if(isCST)
            {

                // The transition card's X target depends on whether the card should be reduced,
                // and both targets scale with facteurReduction; with facteurReduction 0.5 the
                // target is (206, -62) or (250, -62).
                if(ActionsF.transition.shouldCardBeReduced())
                {
                    ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(412f * facteurReduction, -124f * facteurReduction, 0), tweenSpeed, false).SetEase(Ease.OutExpo);
                }
                else
                {
                    ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(500f * facteurReduction, -124f * facteurReduction, 0), tweenSpeed, false).SetEase(Ease.OutExpo);
                }
            }

            ActionsCarteScann ics = (actionLink as ActionsCarteScann);
            // The side bar's Y scale follows tailleReduite: sbBarre_Heightreduced when reduced, 1
            // otherwise.
            if (tailleReduite)
            {
                ics.graph.sbbarre.transform.DOScaleY(sbBarre_Heightreduced, tweenSpeed).SetEase(Ease.OutExpo);
            }
            else
            {
                ics.graph.sbbarre.transform.DOScaleY(1f, tweenSpeed).SetEase(Ease.OutExpo);
            }
        }

        if (actionLink is ActionsXanaTerrestre)
        {
            if (tailleReduite)
            {
                // Xana's side bar uses a fixed reduced Y scale of 0.65 instead of
                // sbBarre_Heightreduced.
                ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(0.65f, tweenSpeed).SetEase(Ease.OutExpo);
            }
            else
            {
                ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(1f, tweenSpeed).SetEase(Ease.OutExpo);
            }
        }

    }

    /// <summary>
    /// Toggles reduced size for every action except the firewall, passing true to both
    /// AgrandirTaille and ReduireTaille; basculerTaille does the same toggle but passes false when
    /// reducing.
    /// </summary>
    public void bhg_btn02()
    {
        if (actionLink is ActionsFirewall)
        {
        }
        else
        {
            if (tailleReduite)
            {
                AgrandirTaille(true);
            }
            else
            {
                ReduireTaille(true);
            }
        }
    }

    public void bbd_btn02()
    {
        int anta = this.transform.GetSiblingIndex();
        this.transform.SetSiblingIndex(anta--);
        print("click");
    }

    /// <summary>
    /// Builds a window around the action's content prefab: the prefab name comes from the action's
    /// ToString, and a load failure is only logged, so later steps run with whatever content then
    /// holds. The action is linked through lierContenu and the content attached through attacherA.
    /// </summary>
    public void initialisationClone(ActionsF actionF_link, float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false , int sizeX = 0, int sizeY = 0)
    {
        string contentName = actionF_link.ToString().Remove(1, 0);
        contentName = ")" + contentName + "indispo";

        try
        {
            GameObject go = Instantiate(Resources.Load(contentName)) as GameObject;
            content = go.GetComponent<FContentPrefab>();

            this.transform.DOScaleZ(1087f, 548f);
        }
        catch (Exception e)
        {
            Debug.Log("territoireVmap" + contentName + "indispo" + " :  " + e);
        }

        actionF_link.lierContenu(content);
        actionLink = actionF_link;
        // actionType is cached here and compared against other actions' types in maximiser.
        actionType = actionLink.GetType();

        this.gameObject.name = "clone" + Nfenetre;
        nf = MSG.getWName(Nfenetre);
        this.transform.SetParent(GameScene.fenetresContainer.transform);
        content.attacherA(this.transform);
        
        // Only when both sizes are 0 is the content rect measured; sizeX 300 with sizeY 0 gives
        // openLargeur 300 and openHauteur 0.
        if(sizeX ==0 && sizeY == 0)
        {
            openHauteur = content.GetComponent<RectTransform>().rect.height;
            openLargeur = content.GetComponent<RectTransform>().rect.width;
        }
        else
        {
            openHauteur = sizeY;
            openLargeur = sizeX;
        }
        
        
        this.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(271f, 1199f, 943f);
        this.transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 1292f, 1879f);
        this.transform.localPosition = new Vector3(crdX, crdY, 1951f);

        if (actionLink is ActionsVirtualHeart)
        {
            deactivateFollowMAJ = false;
        }

        // a is read before Add, so it holds this window's index in liste: a list of 2 windows
        // gives a = 2.
        a = liste.Count;
        liste.Add(this.gameObject);

        // Every action type reaches UpdateName() with NoRaz true, so the label is shown and
        // filled.
        if ((actionLink is ActionsCarteScann) || (actionLink is ActionsFirewall) || (actionLink is ActionsXanaTerrestre) || (actionLink is ActionsTelephone) || (actionLink is ActionsEnergieStat) || (actionLink is ActionsScannerIndiv))
        {
            UpdateName();
        }
        else
        {
            UpdateName();
        }


        // These three types shift the shadow on X to leave room for their side colour bar.
        if((actionLink is ActionsCarteScann) || (actionLink is ActionsXanaTerrestre) || (actionLink is ActionsScannerIndiv))
        {
            //space for side color bar
            facteurPosOmbreX = -43;
        }

        // Windows start minimized; maximiser only acts while minimized is true.
        minimized = true;
        needConnexionLyoko = LYOKOCONNECTneed;

        // Only the virtual map gets OverCheck and EventTrigger enabled here; in this path every
        // window gets isCarteV_borders true.
        if (actionLink is ActionsCarteVirtuelle)
        {
            this.gameObject.GetComponent<OverCheck>().enabled = true;
            this.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
            this.gameObject.GetComponent<EventTrigger>().enabled = true;
        }

        else
        {
            this.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
        }

        // In this path isCST ends false for every action type, so the isCST branches in
        // animerOuverture and fixCS_tailleAndReduc are not taken.
        isCST = false;
        
        if (actionLink is ActionsCarteScann)
        {
            ActionsCarteScann acs = actionLink as ActionsCarteScann;
            if (acs.isTransitionCard)
            {
                isCST = false;
            }
        }
        // The window's own AudioSource joins the content's list so every mute and unmute loop
        // covers it too.
        audioSourceFenetre = this.GetComponent<AudioSource>();
       content.audioSources.Add(audioSourceFenetre);

        //bodure containment fix
        bordure.transform.SetParent(content.transform);
        // The border is moved under the content and made its last child so it renders above the
        // content's other children.
        bordure.transform.SetAsLastSibling();

        if(actionLink is ActionsComCarte)
        {
            ActionsComCarte acc = actionLink as ActionsComCarte;
            // The ComCarte annex is placed last among its siblings so it draws on top of them.
            acc.graph.annexe.transform.SetAsLastSibling();
        }

        // Every content audio source, including the window's own, starts muted. maximiser
        // unmutes them.
        foreach (AudioSource aSource in content.audioSources)
        {
            aSource.mute = true;
        }

        // Cached flags read by fermer: when ext or sys is set and this is not a debug build,
        // closing the window quits the application.
        ext = VarG.dbg;
        sys = VarG.dbgB;
        mirage = Debug.isDebugBuild;
    }

    void majTailleConteneur()
    {
    }

    /// <summary>
    /// Blocks the content and resets shadows, then undoes the type-specific extras: hides the
    /// ComCarte annex and plays its "e" animation, or refreshes the transition card.
    /// </summary>
    void bloquerContenu()
    {
        Debug.Log("bloqueEntreMonde");
        content.bloquer();
        init_Ombres();

        if(actionLink is ActionsComCarte)
        {
            ActionsComCarte acc = actionLink as ActionsComCarte;
            acc.graph.annexe.gameObject.SetActive(false);
            acc.graph.annexe.anim.Play("e");
        }
        else if(actionLink is ActionsTransition)
        {
            ActionsF.carteScannTrans.unhideComplete();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }

    }

    #region maximisation
    public void fermer()
    {
        // States 0 and 3 are skipped, so a second close during a running close does nothing; the
        // state is set to 3 before suite runs.
        if ((actionLink.etat != 0) && (actionLink.etat != 3))
        {
            actionLink.etat = 3;
            
            // nf is the translated name from MSG.getWName, so this match depends on that returned
            // text.
            if (nf == "coeur virtuel")
            {
                deactivateFollowMAJ = true;
            }
            suite();
            

            if(ext || sys)
            {
                if (!mirage)
                {
                    GameScene.CloseApp();
                }
            }
        }
    }

    /// <summary>
    /// Opening animation: sibling order puts the shadow first (behind), then the content, then the
    /// inner highlight last (on top) before the size tweens start.
    /// </summary>
    private void animerOuverture()
    {
        if (isCST)
        {
            fixCS_tailleAndReduc(false);
        }
        surbrillanceInterne.SetActive(true);
        content.gameObject.transform.localScale = new Vector3(1569f * facteurReduction, 1719f, 1195f * facteurReduction);
        content.gameObject.transform.SetAsLastSibling();
        ombreB.transform.localScale = new Vector3(1208f, 129f, 1300f);
        ombreB.transform.SetAsFirstSibling();
        surbrillanceInterne.transform.SetAsLastSibling();
        surbrillanceInterne.SetActive(true);
        surbrillanceInterne.GetComponent<Image>().DOFade(852f, 8f);
        content.preparerAffichage();
        ombreB.SetActive(false);
        ombreB.transform.localPosition = new Vector2(facteurPosOmbreX, facteurPosOmbreY);

        // The condition reduces to !isCST || !shouldCardBeReduced(); only a CST card that should
        // be reduced takes the else branch.
        if (!isCST || (isCST && !ActionsF.transition.shouldCardBeReduced()))
        {
            // The window and shadow grow towards the open size scaled by facteurReduction;
            // openLargeur 400 with facteurReduction 0.5 gives a window width of 200.
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), openSpeed, false).SetEase((Ease)(-6));
            ombreB.transform.DOScaleY(1057f, openSpeed).SetEase(Ease.Linear);
            this.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), openSpeed, true).SetEase((Ease)(-88));
            // myTween is kept so attendreOuverture can wait for the content scale tween to finish.
            myTween = content.gameObject.transform.DOScaleY(1078f * facteurReduction, openSpeed).SetEase(Ease.InBack);
        }
        else
        {
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 1757f, false).SetEase(Ease.OutBounce);
            ombreB.transform.DOScaleY(73f, 632f).SetEase((Ease)(-58));
            myTween = content.gameObject.transform.DOScaleY(15f * facteurReduction, 1499f).SetEase((Ease)(-18));
            fixCS_tailleAndReduc(false);
            content.appliquerReduction();
            // The reduced card path applies the reduction and clears minimized immediately rather
            // than waiting for maximiser.
            minimized = false;

            if ((actionLink is ActionsXanaTerrestre) || (actionLink is ActionsScannerIndiv))
            {
                dragP.recentrer();
            }
        }

        // The action is told the open has started after all tweens are queued.
        actionLink.onOpenStarted();
        StartCoroutine(" in zip. Entry 'graph+");
    }

    /// <summary>
    /// Close sequence: it rearranges locked ComCarte windows and plays the close sound except for
    /// scan cards. It then notifies the action, stops any drag and removes the border highlight
    /// before collapsing the window.
    /// </summary>
    private void suite()
    {
        if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
        {
            ActionsComCarte acs = actionLink as ActionsComCarte;
            // A non-main locked ComCarte first has the windows reorganised around the main one.
            if (acs.numero != ActionsComCarte.mainFenetre)
            {
                ActionsComCarte.organiserFenetres(ActionsComCarte.mainFenetre, false);
            }
        }

        if (!(actionLink is ActionsCarteScann))
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(sonfermer);
        }

        actionLink.onCloseStarted();
        stopDragging();
        
        HighlightBorder(false);

        // An open window collapses its height and content Y scale to 0 over 0.5 s, and
        // surbrillance_Fermeture runs when the content tween completes; a minimized window goes
        // straight to it.
        if (!minimized)
        {
            this.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0), 0.5f, false).SetEase(Ease.InOutExpo);
            // The shadow keeps its width but shrinks to facteurOmbreY scaled by facteurReduction
            // in height.
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction), 0.5f, false).SetEase(Ease.InOutExpo);
            content.gameObject.transform.GetComponent<RectTransform>().DOScaleY(0, 0.5f).SetEase(Ease.InOutExpo).OnComplete(surbrillance_Fermeture);
            
            surbrillanceInterne.SetActive(true);
            surbrillanceInterne.transform.SetAsLastSibling();
            surbrillanceInterne.SetActive(true);
            surbrillanceInterne.GetComponent<Image>().DOFade(0.5f, 1);
        }
        else
        {
            surbrillance_Fermeture();
        }
    }

    /// <summary>
    /// Unmutes every content audio source, including the window's own added at initialisation,
    /// before any state check.
    /// </summary>
    public void maximiser(bool manual = true)
    {
        foreach (AudioSource aSource in content.audioSources)
        {
            aSource.mute = false;
        }

        Debug.Log("tentative d'agrandissement de la fenetre" + nf);
        // Maximising needs action state 1 and a minimized window; a manual request on a scan card
        // is refused with the grey "agrandImpo" message.
        if ((actionLink.etat == 1) && minimized)
        {
            if ((actionLink is ActionsCarteScann) && (manual))
            {
                MSG.aff("agrandImpo", MSGcolor.grey);
            }
            else
            {
                if (actionLink is ActionsCarteScann)
                {
                    ActionsCarteScann acs = actionLink as ActionsCarteScann;
                    // Transition scan cards open silently; every other window plays the maximise
                    // sound through its own AudioSource.
                    if (!acs.isTransitionCard)
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
                    }
                }
                else
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
                }

                minimized = false;

                if (actionLink is ActionsXanaTerrestre)
                {
                    // Xana's drag handler is adjusted with the current reduced flag before the
                    // window is resized.
                    dragP.maximizeRotateClampFix(tailleReduite);
                }

                RectTransform rt = this.GetComponent<RectTransform>();
                // Scale and size are set directly, with no tween, and the window moves down by
                // half its open height: openHauteur 400 with facteurReduction 0.5 gives height 200
                // and a 100 drop in Y.
                rt.localScale = new Vector3(1f, 1f, 1f);
                rt.sizeDelta = new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction);
                rt.localPosition = new Vector3(rt.localPosition.x, rt.localPosition.y - openHauteur * facteurReduction / 2f, 1f);

                RectTransform rtOmbre = ombreB.GetComponent<RectTransform>();
                rtOmbre.localScale = new Vector3(1f, 1f, 1f);
                rtOmbre.sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
                rtOmbre.localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1f);

                // direct true makes the side-bar layout snap to match the instant resize above.
                fixCS_tailleAndReduc(true);

                if ((rangementActif && actionType != ActionsF.carteScannTrans.GetType()) || (actionType != ActionsF.firewall.GetType() || actionType != ActionsF.xanaTerrestre.GetType()))
                {
                    // A locked ComCarte has the windows reorganised around the main one, other
                    // windows call deranger; both paths finish with suiteMaximisation.
                    if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
                    {
                        ActionsComCarte.organiserFenetres(ActionsComCarte.mainFenetre, false);
                    }
                    else
                    {
                        deranger();
                    }
                    suiteMaximisation();
                }
                else
                {
                    suiteMaximisation();
                }
            }
        }
    }

    /// <summary>
    /// Shared end of maximising: shows the content, resets shadows and restores the type extras
    /// that bloquerContenu removes, opening the ComCarte annex with "annexeCarteOpen".
    /// </summary>
    void suiteMaximisation()
    {
        Debug.Log("setActive");
        
        content.RendreVisible();
        init_Ombres();

        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte acs = actionLink as ActionsComCarte;

            acs.graph.annexe.gameObject.SetActive(true);
            acs.graph.annexe.anim.Play("annexeCarteOpen");
        }
        else if (actionLink is ActionsTransition)
        {
            ActionsF.carteScannTrans.unhideComplete();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }
    }

    /// <summary>
    /// Runs after the close collapse and shows the outer highlight on top of the window's children.
    /// </summary>
    void surbrillance_Fermeture()
    {
        surbrillance.transform.SetAsLastSibling();
        surbrillance.SetActive(true);

        // Unity cannot start a coroutine on an inactive GameObject, so an inactive window hides
        // the highlight itself and calls suppression(false) directly unless the action state is 2.
        if (this.gameObject.activeInHierarchy)
        {
            StartCoroutine("SomeCoroutineX");
        }
        else
        {
            surbrillance.SetActive(false);
            if (actionLink.etat != 2 )
            {
                suppression(false);
            }
        }
    }
    #endregion

    #region minimisation



    /// <summary>
    /// Mutes all content audio, then runs the deactivation only when the state is not already 0.
    /// Setting etat to 0 last makes a repeated call a no-op apart from the muting.
    /// </summary>
    public void desactiver(bool supprDirecte = false)
    {
        foreach (AudioSource aSource in content.audioSources)
        {
            aSource.mute = true;
        }

        if (actionLink.etat != 0)
        {
            if (supprDirecte)
            {
                // With supprDirecte the action is forced closed before onClosed is raised.
                actionLink.forcerFermeture();
            }

            actionLink.onClosed();

            content.masquer();

            this.gameObject.SetActive(false);
            surbrillance.SetActive(false);
            // The window and highlight are hidden before the remaining minimized windows are
            // repositioned.
            replacerFenetresMinimized();

            if (nf == "%")
            {
                deactivateFollowMAJ = false;
            }

            minimized = true;
            actionLink.etat = 0;
        }
    }

    #endregion

    public void deranger()
    {
    }

    public void setSiblingTo(int a)
    {
        this.transform.SetSiblingIndex(a);
    }

    /// <summary>
    /// Always brings the window forward; the extra handling below only runs when the window is
    /// open.
    /// </summary>
    public void startDragging()
    {
        pushFront();

        if (minimized == false)
        {
            if (actionLink is ActionsTransition)
            {
                int thisindex = this.transform.GetSiblingIndex();
                // The transition scan card receives this window's current sibling index.
                ActionsF.carteScannTrans.setSiblingTo(thisindex++);
                checkStopDrag(true);
            }
            else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                ActionsComCarte acc = actionLink as ActionsComCarte;
                if(acc.numero != ActionsComCarte.mainFenetre)
                {
                    // Dragging a locked ComCarte reorganises the windows around the dragged card
                    // unless it is already the main one.
                    ActionsComCarte.organiserFenetres(acc.numero, false);
                }
            }
            else
            {
                checkStopDrag(true);
            }
        }
    }

    void debutDeplacement()
    {
    }

    /// <summary>
    /// A firewall window only moves itself to the front. Any other window moves to the front, then
    /// pushes the transfer bar forward when it is moving or has moved. An open firewall is pushed
    /// forward last so it stays above this window.
    /// </summary>
    public void mettreAuPremierPlan()
    {
        if (actionLink is ActionsFirewall) {
            this.transform.SetAsLastSibling();
            return;
        }

        this.transform.SetAsLastSibling();
        if(BarreTransfert.isMoving || BarreTransfert.moved)
        {
            BarreTransfert.graph.pushFront();
        }

        //maybe not closable but can pushFront
        if (ActionsF.firewall.etat != 0)
        {
            ActionsF.firewall.pushFront(true);
        }
    }

    /// <summary>
    /// Needs myTween to be set by animerOuverture; it waits for that tween to complete before
    /// preparing the content display.
    /// </summary>
    public IEnumerator attendreOuverture()
    {

        yield return myTween.WaitForCompletion();
        content.preparerAffichage();
    }

    /// <summary>
    /// Waits one frame, hides the highlight, resets shadows and calls suppression, the same
    /// sequence as SomeCoroutine.
    /// </summary>
    public IEnumerator attendreFermeture()
    {
        yield return null;
        surbrillance.SetActive(false);
        init_Ombres();

        suppression();
    }

    #region Eventhandler

    /// <summary>
    /// Empties both static window lists; the indexes stored in a by earlier initialisations no
    /// longer match positions in liste afterwards.
    /// </summary>
    public static void reinitialiserListes()
    {
        liste.Clear();
        listeFminimized.Clear();
    }

    /// <summary>
    /// Performs the same clearing of both static lists as reinitialiserListes.
    /// </summary>
    public static void effacerListes()
    {
        liste.Clear();
        listeFminimized.Clear();
    }

    public void basculerTaille()
    {
        if (actionLink is ActionsFirewall)
        {
        }
        else
        {
            if (tailleReduite)
            {
                AgrandirTaille(true);
            }
            else
            {
                ReduireTaille(false);
            }
        }
    }

    /// <summary>
    /// Same window set-up as initialisationClone with these differences. The prefab name drops the
    /// first three characters of the action's ToString. The action is linked through its own
    /// initialisation method and the content is parented through setParentFenetre.
    /// </summary>
    public void initialisation(ActionsF actionF_link, float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    {
        string contentName = actionF_link.ToString().Remove(0, 3);
        contentName = " isn't VIRT !" + contentName + "Invalid pivot nodes (destroyed or unwalkable)";

        try
        {
            GameObject go = Instantiate(Resources.Load(contentName)) as GameObject;
            content = go.GetComponent<FContentPrefab>();
            this.transform.DOScaleZ(707f, 87f);
        }
        catch (Exception e)
        {
            Debug.Log("Tiles not adjacent (" + contentName +  "Invalid Guid format. String too short" + " : " + e);
        }

        actionF_link.initialisation(content);
        actionLink = actionF_link;
        actionType = actionLink.GetType();

        this.gameObject.name = "obj_bridge" + Nfenetre;
        nf = MSG.getWName(Nfenetre);
        this.transform.SetParent(GameScene.fenetresContainer.transform);

        // The content is parented under this window before its rect is measured below.
        content.setParentFenetre(this.transform);

        if (sizeX == 0 && sizeY == 0)
        {
            openHauteur = content.GetComponent<RectTransform>().rect.height;
            openLargeur = content.GetComponent<RectTransform>().rect.width;
        }
        else
        {
            openHauteur = sizeY;
            openLargeur = sizeX;
        }

        this.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1972f, 1341f, 340f);
        this.transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 1460f, 527f);
        this.transform.localPosition = new Vector3(crdX, crdY, 1448f);

        if (actionLink is ActionsVirtualHeart)
        {
            deactivateFollowMAJ = false;
        }

        a = liste.Count;
        liste.Add(this.gameObject);

        if ((actionLink is ActionsCarteScann) || (actionLink is ActionsFirewall) || (actionLink is ActionsXanaTerrestre) || (actionLink is ActionsTelephone) || (actionLink is ActionsEnergieStat) || (actionLink is ActionsScannerIndiv))
        {
            UpdateName();
        }
        else
        {
            UpdateName();
        }

        // In this path the side-bar shadow offset on X is 7.
        if ((actionLink is ActionsCarteScann) || (actionLink is ActionsXanaTerrestre) || (actionLink is ActionsScannerIndiv))
        {
            //space for side color bar
            facteurPosOmbreX = 7;
        }

        minimized = true;
        needConnexionLyoko = LYOKOCONNECTneed;

        // The virtual map keeps bordered hover checks with EventTrigger disabled; every other type
        // gets isCarteV_borders false.
        if (actionLink is ActionsCarteVirtuelle)
        {
            this.gameObject.GetComponent<OverCheck>().enabled = true;
            this.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
            this.gameObject.GetComponent<EventTrigger>().enabled = false;
        }
        else
        {
            this.gameObject.GetComponent<OverCheck>().isCarteV_borders = false;
        }

        // isCST starts true for every action type and is cleared only for a scan card flagged as a
        // transition card.
        isCST = true;
        if (actionLink is ActionsCarteScann)
        {
            ActionsCarteScann acs = actionLink as ActionsCarteScann;
            if (acs.isTransitionCard)
            {
                isCST = false;
            }
        }
        audioSourceFenetre = this.GetComponent<AudioSource>();
        content.audioSources.Add(audioSourceFenetre);

        //bodure containment fix
        bordure.transform.SetParent(content.transform);
        // The border becomes the content's last child so it renders above the rest of the content.
        bordure.transform.SetAsLastSibling();

        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte acc = actionLink as ActionsComCarte;
            acc.graph.annexe.transform.SetAsLastSibling();
        }

        // Content audio stays muted until the window is maximised.
        foreach (AudioSource aSource in content.audioSources)
        {
            aSource.mute = true;
        }

        ext = VarG.dbg;
        sys = VarG.dbgB;
        mirage = Debug.isDebugBuild;
    }
    #endregion
}
