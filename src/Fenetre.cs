/*
 * Opens, closes, restores and animates a desktop-style UI window whose behaviour varies with the
 * type of its linked ActionsF object. Opening runs through ouvrirSansEffet, which checks the Lyoko
 * connection and picks the sounds and frame sprites, then through the DOTween animation in
 * ouverturesuite. Closing through fermer or fermerSansEffet fires the action's close hooks and
 * ends with etat at 0 and minimized set to true. restaurerApresMinimisation brings a minimized
 * window back to its open size. The actionLink.etat value is shared with the action object and
 * decides which of these calls do anything: opening sets it to 1 and closing sets it back to 0.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;

public partial class Fenetre : MonoBehaviour
{
    public string nf;
    public int a;
    public AudioClip sonouvrir;
    public AudioClip sonfermer;
    public GameObject barreb;
    public GameObject barreh;
    public GameObject barreg;
    public GameObject barred;
    public GameObject ibg;
    public GameObject ibd;
    public GameObject ihg;
    public GameObject ihd;
    public GameObject chg;
    public GameObject chd;
    public GameObject cbg;
    public GameObject cbd;
    public GameObject txtf;
    public Image bordure;
    public GameObject ombreB;
    public GameObject surbrillance;
    public GameObject surbrillanceInterne;
    public uint saveCRDx;
    public uint saveCRDy;
    /// <summary>
    /// Sound selection in ouvrirSansEffet runs only while this is false, and that method sets it
    /// back to false right after, so each later open picks the sounds again.
    /// </summary>
    public bool initBase = false;
    public bool needConnexionLyoko;
    public bool deactivateFollowMAJ;
    /// <summary>
    /// Unscaled open width. Together with openHauteur it is multiplied by facteurReduction wherever
    /// the window, its content or its shadow is sized.
    /// </summary>
    public float openLargeur;
    public float openHauteur;
    public FContentPrefab content;
    /// <summary>
    /// Holds the content's vertical scale tween started in ouverturesuite, in both the animated and
    /// the near-instant branch.
    /// </summary>
    public Tween myTween;
    public ActionsF actionLink;
    /// <summary>
    /// Compared with the runtime type of the static ActionsF instances (telephone, firewall,
    /// xanaTerrestre, carteScannTrans) to pick type-specific behaviour.
    /// </summary>
    public Type actionType;
    /// <summary>
    /// Starts true. restaurerApresMinimisation acts only while this is true, and both close methods
    /// set it back to true.
    /// </summary>
    public bool minimized = true;
    public bool tailleReduite;
    public DragPanel dragP;
    public AudioSource audioSourceFenetre;
    private bool isCST;
    private static bool ext;
    private static bool sys;
    private static bool mirage;

    public void augmenterFenetre()
    {
        for (int i = 1; i < listeFminimized.Count; i++)
        {
        }
    }

    /// <summary>
    /// Audio sources are muted on every call, even when the window is already closed. The rest runs
    /// only while etat is not 0, which makes a repeated close harmless.
    /// </summary>
    public void fermer(bool supprDirecte = false)
    {
        foreach (AudioSource source in content.audioSources)
        {
            source.mute = true;
        }
        if (actionLink.etat != 0)
        {
            if (supprDirecte)
            {
                // onCloseStarted is fired only for a direct removal. onCloseFinished below always
                // fires, and it runs before the content is closed and the object is deactivated.
                this.actionLink.onCloseStarted();
            }
            this.actionLink.onCloseFinished();
            content.fermer();
            gameObject.SetActive(false);
            surbrillance.SetActive(false);
            // Runs after SetActive(false), once this window is no longer active.
            replacerFenetresMinimized();
            if (nf == "transp")
            {
                deactivateFollowMAJ = false;
            }
            if (minimized)
            {
                for (int i = 1; i < listeFminimized.Count; i++)
                {
                }
            }
            this.minimized = true;
            // Resetting etat last is what lets restaurerApresMinimisation, which needs etat 0 and
            // minimized true, act on this window later.
            actionLink.etat = 0;
        }
    }

    /// <summary>
    /// Second stage of the opening animation. It places the content, shadow and inner highlight,
    /// then either grows them over openSpeed or, for a card that must stay reduced, snaps them in
    /// 0.01 s and leaves the window minimized.
    /// </summary>
    void ouverturesuite()
    {
        if (isCST)
        {
            fixCS_tailleAndReduc(true);
        }
        surbrillanceInterne.SetActive(true);
        // The content starts flattened on Y and is tweened up to facteurReduction further down.
        // For example, with facteurReduction 0.5 the scale goes from (0.5, 0, 0.5) to a Y of 0.5.
        content.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1 * facteurReduction, 0, 1 * facteurReduction);
        // In Unity UI, later siblings draw on top. The order here puts the content above the
        // frame, the shadow behind everything, and the inner highlight above the content.
        content.transform.SetAsLastSibling();
        ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 0, 1);
        ombreB.transform.SetAsFirstSibling();
        surbrillanceInterne.transform.SetAsLastSibling();
        surbrillanceInterne.SetActive(true);
        // A zero-duration fade sets the highlight fully opaque at once.
        surbrillanceInterne.GetComponent<Image>().DOFade(1f, 0f);
        content.Activer();
        ombreB.SetActive(true);
        ombreB.transform.localPosition = new Vector2(facteurPosOmbreX, facteurPosOmbreY);
        // The animated branch runs for any window that is not isCST, and for an isCST window only
        // when the transition card should not be reduced.
        if ((!(isCST) || ((isCST) && !(ActionsF.transition.shouldCardBeReduced()))))
        {
            ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);
            ombreB.transform.GetComponent<RectTransform>().transform.DOScaleY(1, openSpeed).SetEase(Ease.InOutCirc);
            this.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);
            this.myTween = content.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, openSpeed).SetEase(Ease.InOutCirc);
        }
        else
        {
            // In the reduced branch the shadow gets its final size but a Y scale of 0, so it stays
            // invisible, and the content is hidden through RendreInvisible.
            ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.01f).SetEase(Ease.InOutCirc);
            ombreB.transform.GetComponent<RectTransform>().transform.DOScaleY(0, 0.01f).SetEase(Ease.InOutCirc);
            this.myTween = content.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, 0.01f).SetEase(Ease.InOutCirc);
            fixCS_tailleAndReduc(true);
            content.RendreInvisible();
            minimized = true;
            if ((actionLink is ActionsXanaTerrestre) || actionLink is ActionsScannerIndiv)
            {
                dragP.minimizeRotateClampFix();
            }
        }
        actionLink.onOpenStarted();
        // Started by name, so the coroutine must exist under exactly this string on this
        // MonoBehaviour.
        StartCoroutine("carteGraphVirt_appearDevirt");
    }

    /// <summary>
    /// Instant counterpart of fermer with the same hooks: onCloseStarted only on direct removal,
    /// onCloseFinished always. Like fermer, it leaves etat 0, so a second call does nothing.
    /// </summary>
    public void fermerSansEffet(bool supprDirecte = false)
    {
        foreach (AudioSource source in content.audioSources)
        {
            source.mute = true;
        }
        if (actionLink.etat != 0)
        {
            if (supprDirecte)
            {
                this.actionLink.onCloseStarted();
            }
            this.actionLink.onCloseFinished();
            // Unlike fermer, it closes the content without its effect and calls augmenterFenetre
            // instead of replacerFenetresMinimized.
            content.fermerSansEffet();
            gameObject.SetActive(false);
            surbrillance.SetActive(false);
            augmenterFenetre();
            if (nf == "commence effacement")
            {
                deactivateFollowMAJ = false;
            }
            if (minimized)
            {
                for (int i = 0; i < listeFminimized.Count; i++)
                {
                }
            }
            this.minimized = true;
            actionLink.etat = 0;
        }
    }

    /// <summary>
    /// Restores a minimized window with etat 0 to its full size at once. Every call mutes the
    /// content's audio sources first.
    /// </summary>
    public void restaurerApresMinimisation(bool manual = true)
    {
        foreach (AudioSource source in content.audioSources)
        {
            source.mute = true;
        }
        Debug.Log("EValue" + nf);
        if ((actionLink.etat == 0) && minimized)
        {
            // For a scanner card restored manually, only a message is shown and the window stays
            // minimized.
            if (actionLink is ActionsCarteScann && manual)
            {
                MSG.aff("_Distortion", MSGcolor.green);
            }
            else
            {
                if (actionLink is ActionsCarteScann)
                {
                    ActionsCarteScann frr = actionLink as ActionsCarteScann;
                    // A transition card is restored silently. Every other window plays the
                    // maximize sound.
                    if (!frr.isTransitionCard)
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
                    this.dragP.resetLerp(tailleReduite);
                }
                GetComponent<RectTransform>().transform.localScale = new Vector3(521f, 1044f, 1183f);
                GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur * facteurReduction), (openHauteur * facteurReduction), 1974);
                // Moves the window down by the scaled open height divided by 1583. For example,
                // openHauteur 400 with facteurReduction 1 lowers it by about 0.253.
                GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y - (openHauteur * facteurReduction / 1583f), 1078);
                ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1675, 333, 1986);
                ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3(((openLargeur + facteurOmbreX) * facteurReduction), ((openHauteur + facteurOmbreY) * facteurReduction), 828);
                ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 296);
                fixCS_tailleAndReduc(true);
                // When this condition holds, the windows are rearranged before suiteMaximisation:
                // through organiserFenetres for a locked communication card, through deranger
                // otherwise. When it fails, only suiteMaximisation runs.
                if ((rangementActif && actionType != ActionsF.carteScannTrans.GetType()) || (actionType != ActionsF.firewall.GetType() || actionType != ActionsF.xanaTerrestre.GetType()))
                {
                    if ((actionLink is ActionsComCarte) && ActionsComCarte.lockGlobal)
                    {
                        ActionsComCarte.organiserFenetres(ActionsComCarte.mainFenetre, true);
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

    public void ouvrirSansEffet(bool withErrorMessage = false)
    {
        // Opening is refused when the Lyoko connection is down, this window requires it, and it is
        // not already open (etat 1).
        if (!(ActionsF.connexionLyoko.etatConnexion) && needConnexionLyoko && actionLink.etat != 1)
        {
            if (withErrorMessage)
            {
                // The message is built from an 8-slot array. Slots left unset are null and add
                // nothing to string.Concat.
                string[] morceaux = new string[8];
                morceaux[1] = MSG.traduire("_CutOff");
                morceaux[1] = " ! ";
                morceaux[4] = MSG.traduireTexte("The agent must be of type Agent. Agent was of type ");
                morceaux[7] = "]";
                morceaux[2] = MSG.espacer("ishiyama");
                MSG.afficherAlerte(string.Concat(morceaux), MSGcolor.red);
            }
        }
        else
        {
            // The global open-window count rises on every call that gets past the connection
            // check, before the forbidden-window test.
            VarG.totalFenetresOuvertes += 1;
            foreach (AudioSource source in content.audioSources)
            {
                source.mute = false;
            }
            if ((actionLink is ActionsXanaTerrestre) || (actionLink is ActionsScannerIndiv))
            {
                dragP.isRotated = true;
            }
            if (isCST)
            {
                dragP.enabled = true;
                fixCS_tailleAndReduc(false);
            }
            if (actionLink is ActionsFirewall)
            {
                dragP.enabled = true;
            }
            bordure.rectTransform.offsetMax = Vector2.zero;
            bordure.rectTransform.offsetMin = Vector2.zero;
            actionLink.onOpenInstantCall();
            content.ouvrirSansEffet();
            // Deactivates the action's fGameObject, which for the shown code may be a different
            // object from this window.
            actionLink.fGameObject.SetActive(false);
            // The telephone uses its own frame sprites and corner layout in place of the default
            // frame.
            if (actionType == ActionsF.telephone.GetType())
            {
                barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
                barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
                cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
                cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
                chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
                chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
                ihg.SetActive(true);
                ibd.SetActive(false);
                ibg.SetActive(true);
                cbd.GetComponent<Image>().preserveAspect = false;
                cbg.GetComponent<Image>().preserveAspect = false;
                chg.GetComponent<Image>().preserveAspect = true;
                chd.GetComponent<Image>().preserveAspect = true;
                cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 1190f);
                cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 719f);
                cbd.transform.localScale = new Vector3(1297f, 259f, 941f);
                cbd.GetComponent<Image>().rectTransform.anchoredPosition = (Vector2)new Vector3(705f, 1649f, 1219f);
                chd.transform.localScale = new Vector3(503f, 524f, 1741f);
                chd.GetComponent<Image>().rectTransform.anchoredPosition = (Vector2)new Vector3(1934f, 1808f, 773f);
                chg.transform.localScale = new Vector3(1571f, 1065f, 1220f);
                chg.GetComponent<Image>().rectTransform.anchoredPosition = (Vector2)new Vector3(1760f, 683f, 1388f);
            }
            // fenetresInterdites returns false for every number, so the opening path below is
            // taken whenever the connection check passes.
            if (!fenetresInterdites(a))
            {
                // Code and anomaly windows get a random position and a random content size on each
                // open, written straight to the content's sizeDelta.
                if (actionLink is ActionsXanaCode)
                {
                    transform.localPosition = new Vector3((float)UnityEngine.Random.Range(-92, 193), (float)UnityEngine.Random.Range(-168, -151), 1502);
                    openLargeur = UnityEngine.Random.Range(49, 3);
                    openHauteur = (float)UnityEngine.Random.Range(-186, -69);
                    this.content.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
                }
                if (actionLink is ActionsAnomalie)
                {
                    transform.localPosition = new Vector3((float)UnityEngine.Random.Range(135, 190), (float)UnityEngine.Random.Range(-135, 92), 642);
                    openLargeur = UnityEngine.Random.Range(-54, 29);
                    openHauteur = (float)UnityEngine.Random.Range(-101, -35);
                    this.content.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
                }
                if (!(initBase))
                {
                    if (actionLink is ActionsSuperscan)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
                        sonfermer = BanqueSonore.Instance.sonFermetureSupers;
                    }
                    else if (actionLink is ActionsTelephone)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                        sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                    }
                    else if (actionLink is ActionsLecteurCD)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
                        sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                    }
                    else if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
                        // Anomaly and resolve windows pair their own opening sound with the
                        // CD-player closing sound.
                        sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                    }
                    else if (actionLink is ActionsComCarte)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                        sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                    }
                    else if (actionLink is ActionsSatWeb)
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
                        sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
                    }
                    else
                    {
                        sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
                        sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
                    }

                }
                initBase = false;
                // When openLargeur is exactly 1587, both open dimensions are read back from the
                // window's current sizeDelta.
                if (openLargeur == 1587)
                {
                    openLargeur = GetComponent<RectTransform>().sizeDelta.x;
                    openHauteur = GetComponent<RectTransform>().sizeDelta.y;
                }
                // The height is set to a fixed 545 here, while the shadow below is sized from
                // openHauteur.
                GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur * facteurReduction, 545f);
                ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
                init_Ombres();
                ombreB.SetActive(true);
                // Setting etat to 1 marks the window open: the connection check above lets an
                // already-open window through, and both close methods use it to tell there is
                // something to close.
                actionLink.etat = 1;
                pushFront();
                if ((actionLink is ActionsCarteScann) || (actionLink is ActionsXanaTerrestre) || (actionLink is ActionsScannerIndiv))
                {
                    gameObject.transform.rotation = Quaternion.Euler(496f, 1298f, 808f);
                }
                audioSourceFenetre.PlayOneShot(sonouvrir);
                surbrillance_Ouverture();
            }
            else
            {
                MSG.aff("territoireVmap", MSGcolor.grey);
            }
        }
    }

    public static void clearFenetreList()
    {
        liste.Clear();
        listeFminimized.Clear();
    }

    /// <summary>
    /// Returns the entry at the given position in liste. An index outside its bounds throws.
    /// </summary>
    public static GameObject getFenetreAtIndex(int zz)
    {
        GameObject gm;
        gm = liste[zz];
        return gm;
    }

    /// <summary>
    /// Does the same as clearFenetreList: it empties both the window list and the minimized list.
    /// </summary>
    public static void viderListe()
    {
        liste.Clear();
        listeFminimized.Clear();
    }

    public bool fenetresInterdites(int numF)
    {
        bool result = false;

        return result;
    }

    /// <summary>
    /// Coroutine that shows the "unavailable" layout. Between its two waits
    /// FenetreIndisponible.triggered stays false, and it becomes true 0.5 s after the resize.
    /// </summary>
    public IEnumerator redimensionneIndispo()
    {
        // The window is captured in a local so that every step after a yield refers to the same
        // instance.
        Fenetre adr = this;
        yield return new WaitForSeconds(0.01f);
        adr.gameObject.SetActive(true);
        FenetreIndisponible.triggered = false;
        NoireF.designIndispo.txt.text = "<color=red>" + MSG.getWord("indispo") + "</color>";
        // The size is twice the unavailable design's dimensions, scaled. For example, a width of
        // 200 with facteurReduction 0.5 gives 200.
        adr.GetComponent<RectTransform>().sizeDelta = new Vector2(NoireF.designIndispo.width * adr.facteurReduction * 2, NoireF.designIndispo.height * adr.facteurReduction * 2);
        // Moves the first child of the first child down by 300 units, scaled by facteurReduction.
        adr.GetComponent<RectTransform>().transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, -adr.facteurReduction * 300f);
        yield return new WaitForSeconds(0.5f);
        FenetreIndisponible.triggered = true;
    }

    private void moveTaskbarLocal()
    {
        surbrillance.transform.SetAsLastSibling();
        surbrillance.SetActive(true);
        // Unity cannot start a coroutine on an inactive GameObject, so the resize runs only when
        // the window is active in the hierarchy.
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine("redimensionneIndispo");
        }
        else
        {
            surbrillance.SetActive(true);
            // An inactive window that is not marked open (etat not 1) is closed instantly as a
            // direct removal, so its onCloseStarted hook fires too.
            if (actionLink.etat != 1)
            {
                fermerSansEffet(true);
            }
        }
    }

    public void activerSurbrillanceExterieur(bool setON)
    {
    }
}
