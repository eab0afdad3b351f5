/*
 * Manages one on-screen window built around an action object. Init loads the window's content
 * prefab by a name taken from the action and parents it under the shared windows container. It
 * also records the open size, adds the window to the static list and mutes all its audio. ouvrir
 * later checks availability and applies per-type layout tweaks. It picks the open and close sounds
 * once, collapses the frame's height and starts the scale-in through surbrillance_Ouverture.
 * ReduireTaille and AgrandirTaille tween content scale and frame size by facteurReduction, and the
 * static lists liste and listeFminimized are shared by every window until viderListes or razAll
 * clears them. Init must run before ouvrir, which reads content, actionLink and audioSourceFenetre
 * set there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class Fenetre : MonoBehaviour
{
    public bool isChangingSize = true;

    /// <summary>
    /// Multiplier applied to openLargeur and openHauteur when sizing the frame and shadow; 1 means
    /// full size, and ReduireTaille sets 0.75 (0.55 for the virtual card), so a 400-wide window
    /// becomes 300 wide.
    /// </summary>
    public float facteurReduction = 1f;
    /// <summary>
    /// The first two are margins added to the open size before scaling, e.g. 400x300 at factor 1
    /// gives a 410x340 shadow; Init changes the X position offset to -8 for the scan card, Xana
    /// distance and single-scanner windows.
    /// </summary>
    private int facteurOmbreX = 10, facteurOmbreY = 40, facteurPosOmbreX = 7, facteurPosOmbreY = -11;

    /// <summary>
    /// Refuses to open when the Lyoko connection is off, the window needs it and the action's etat
    /// is not 3; the refusal message only shows when withErrorMessage is true, otherwise the call
    /// silently does nothing.
    /// </summary>
    public void ouvrir(bool withErrorMessage = false)
    {
        if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != 3)
        {
            if (withErrorMessage)
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
        }
        else
        {
            VarG.totalFenetresOuvertes += 1;
            //unmute sounds
            foreach (AudioSource src in content.audioSources)
                src.mute = false;


            // ajustements spécifiques
            if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
                dragP.isRotated = true;
            // A transition scan card cannot be dragged and gets its size fix applied before the
            // frame is resized below.
            if (isCST)
            {
                dragP.enabled = false;
                fixCS_tailleAndReduc(true);
            }
            if (actionLink is ActionsFirewall)
                dragP.enabled = false;

            // Zero offsets put the border's edges exactly on its anchors, undoing any size left
            // from an earlier open.
            bordure.rectTransform.offsetMax = Vector2.zero;
            bordure.rectTransform.offsetMin = Vector2.zero;



            // The action's open hook runs before the content is partly activated and before the
            // action's own object is shown.
            actionLink.onOpenCall();
            content.ActiverPartiellement();
            actionLink.fGameObject.SetActive(true);


            // SPECIAL STYLE TÉLÉPHONE
            if (actionType == ActionsF.telephone.GetType())
            {
                // Phone style swaps the frame sprites for the phone graphics, hides three inner
                // images and turns off aspect preservation so the corners stretch; the right-hand
                // and top corners are mirrored with an X scale of -1 and shifted by 7 px to line
                // up.
                barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
                barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
                cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
                cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
                chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
                chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;

                ihg.SetActive(false); ibd.SetActive(false); ibg.SetActive(false);
                cbd.GetComponent<Image>().preserveAspect = false;
                cbg.GetComponent<Image>().preserveAspect = false;
                chg.GetComponent<Image>().preserveAspect = false;
                chd.GetComponent<Image>().preserveAspect = false;
                cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 25);  // # fix ibg bas gauche
                cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 25);  // # fix ibg bas gauche <<
                cbd.transform.localScale = new Vector3(-1f, 1f, 0f);
                cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7, 0, 0);
                chd.transform.localScale = new Vector3(-1f, 1f, 0f);
                chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7, 25, 0);
                chg.transform.localScale = new Vector3(-1f, 1f, 0f);
                chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(0, 25, 0);
            }




            // a is this window's index in liste, set in Init; when the window is forbidden a grey
            // message shows and the sound, animation and state change below are skipped.
            if (fenetresInterdites(a))
            {
                MSG.aff("progIndispo", MSGcolor.grey);
                return;
            }


            if (actionLink is ActionsXanaCode)
            {
                // Integer Random.Range excludes its maximum, so the position falls in -200..200 on
                // each axis, width in 300..500 and height in 330..500, drawn anew on each open.
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-200, 201), UnityEngine.Random.Range(-200, 201), 0);
                openLargeur = UnityEngine.Random.Range(300, 501);
                openHauteur = UnityEngine.Random.Range(330, 501);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }

            if (actionLink is ActionsAnomalie)
            {
                // Same scheme with wider placement: X in -300..300, Y in -250..250, width
                // 300..400, height 230..320.
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-300, 301), UnityEngine.Random.Range(-250, 251), 0);
                openLargeur = UnityEngine.Random.Range(300, 401);
                openHauteur = UnityEngine.Random.Range(230, 321);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }


            // Son
            if (!initBase)
            {
                // Sounds are chosen only on the first open because initBase is set right after;
                // later opens reuse them. Anomaly and resolve windows pair the anomaly open sound
                // with the CD player close sound, and the card communication window reuses the
                // phone pair.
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

            initBase = true;




            // Zero means no open size is known, so the frame's current size is taken as the open
            // size.
            if (openLargeur == 0)
            {
                openLargeur = GetComponent<RectTransform>().sizeDelta.x;
                openHauteur = GetComponent<RectTransform>().sizeDelta.y;
            }


                // Height starts at 0 so the opening animation grows from a collapsed frame; with
                // openLargeur 400, openHauteur 300 and factor 0.75 the frame is 300x0 and the
                // shadow 307.5x255, kept hidden just below.
                GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur * facteurReduction, 0);
                ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);



            init_Ombres();


            ombreB.SetActive(false); // ferme l'ombre pour l'ouverture
            // Manual resizing is refused while etat is 2, since both resize methods expect etat 1.
            actionLink.etat = 2; // override fermé->ouvert
            pushFront();
            // These three map windows are shown rotated a quarter turn.
            if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
                gameObject.transform.rotation = Quaternion.Euler(0, 0, 90);  // rotation 90° pour les deux cartes, xana distance, et scanner indiv

            audioSourceFenetre.PlayOneShot(sonouvrir);
            // The open sound starts at the same moment as the scale-in animation.
            surbrillance_Ouverture();
        }
    }



    /// <summary>
    /// The prefab path drops the first seven characters of the action's string, so an action
    /// printing as ActionsHorloge loads FContentPrefab/FHorlogePrefab; a load failure is only
    /// logged, and the rest of Init goes on with whatever content then holds.
    /// </summary>
    public void Init(ActionsF actionF_link, float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    {
        // dissocie le nom de l'action de l'action, et prend le Prefab de la fenetre dans le dossier ressources/FContentPrefab
        string x = actionF_link.ToString().Remove(0, 7);
        x = "FContentPrefab/F" + x + "Prefab";
        try
        {
            GameObject o = Instantiate(Resources.Load(x)) as GameObject;
            content = o.GetComponent<FContentPrefab>();
            // A short tween sets the Z scale to 1 over 0.1 s.
            DG.Tweening.ShortcutExtensions.DOScaleZ(this.transform, 1.000f, 0.1f);

        }
        catch (Exception e)
        {
            Debug.Log("prefab " + x + " non trouvé  " + e);
        }
        // The action is initialised with the content before actionLink is assigned, so it cannot
        // rely on this window's actionLink yet.
        actionF_link.initialisation(content);

        actionLink = actionF_link;
        actionType = actionLink.GetType();
        gameObject.name = "Fenetre_" + Nfenetre;                     // criteres DragPanel
        nf = MSG.getWName(Nfenetre);
        transform.SetParent(GameScene.fenetresContainer.transform);                       // criteres DragPanel

        content.initialiser(transform);




        // Only when both sizes are zero is the prefab used; if just one is given, the other is
        // taken as 0, e.g. sizeX 300 with sizeY 0 gives openHauteur 0.
        if (sizeX == 0 && sizeY == 0)                                    // sizeX et sizeY, tailles de l'ombre, sont prises du prefab (déjà rempli dans Unity)
        {                                         // afin d'homogénéiser tous les éléments propres a chaque fenetre j'ai adopté un schéma 
            openHauteur = content.GetComponent<RectTransform>().rect.height;     // qui utilise CS préférentiellement, et Unity seulement pour les éléments
            openLargeur = content.GetComponent<RectTransform>().rect.width;      // esthétiques, impossibles a représenter autrement.
        }
        else // mais si des valeurs sont entrées, on les prend en préférence.
        {
            openHauteur = sizeY;
            openLargeur = sizeX;
        }


        // Scale is reset to 1 so a later open animation starts from a known state.
        transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);
        transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 0, 1);          // reduction facteur X
        transform.localPosition = new Vector3(crdX, crdY, 0);                                        // placement de la fenetre sur l'ecran

        if (actionLink is ActionsVirtualHeart)
            deactivateFollowMAJ = true;

        // The index is fixed when the window is added; it stays valid only until the static lists
        // are cleared.
        a = liste.Count;                                         // va a la position suivante de la liste des obj

        liste.Add(gameObject);                               // remplit la liste avec l'objet de la fenetre

        // These six window types start with their name in the closed form; every other type uses
        // the open form.
        if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall || actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone || actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv) // fenetres non réductibles
            UpdateName(false); // update nom de la fenetre en état fermée
        else
            UpdateName(true);


        // corrections esthétiques apres init
        if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            facteurPosOmbreX = -8;

        minimized = false;
        // Stored for the Lyoko connection check in ouvrir.
        needConnexionLyoko = LYOKOCONNECTneed;


        if (actionLink is ActionsCarteVirtuelle)
        {
            // Only the virtual card enables hover checking with its special border and the event
            // trigger; other windows just clear the border flag.
            gameObject.GetComponent<OverCheck>().enabled = true;
            gameObject.GetComponent<OverCheck>().isCarteV_borders = true;  // special carteV
            gameObject.GetComponent<EventTrigger>().enabled = true;
        }
        else
        {
            gameObject.GetComponent<OverCheck>().isCarteV_borders = false;
        }




        // isCST ends true only for a scan card marked as a transition card, and ouvrir, the resize
        // methods and surbrillance_Ouverture branch on it.
        isCST = false;

        if (actionLink is ActionsCarteScann)
        {
            ActionsCarteScann ams = (ActionsCarteScann)actionLink;
            if (ams.isTransitionCard)
            {
                isCST = true;
            }

        }





        // The window's own source joins the content's list so the mute loop below and the unmute
        // loop in ouvrir include it.
        audioSourceFenetre = GetComponent<AudioSource>();
        content.audioSources.Add(audioSourceFenetre);


        // bordure rouge
        bordure.transform.SetParent(content.transform);
        // As the last child, the border draws above every other element of the content.
        bordure.transform.SetAsLastSibling();


        // utilisé non associé directement dans les gameobjects
        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte act = (ActionsComCarte)actionLink;
            // The card communication annexe is brought to the front of its parent as well.
            act.graph.annexe.transform.SetAsLastSibling();
        }


        // pas de doublon ouverture -> mute by default
        foreach (AudioSource src in content.audioSources)
            src.mute = true;



        // utilisation de variables ext & sys & mirage initialisées ici pour des contrôles rapides ultérieurs
        ext = VarG.dbg;
        // Debug flags are cached here so later checks don't re-read the globals.
        sys = VarG.dbgB;
        mirage = Debug.isDebugBuild;
    }



    /// <summary>
    /// Ends a maximise: restores the open name, clears minimized and hands over to
    /// suiteMaximisation.
    /// </summary>
    private void end()
    {
        UpdateName(true);
        minimized = false;
        suiteMaximisation();
    }




    /// <summary>
    /// The first guard returns only for manual calls; a non-manual call goes on even when
    /// minimized, already reduced or not in etat 1. The transition card is refused only manually,
    /// while the heart and clock windows are refused in every case.
    /// </summary>
    public void ReduireTaille(bool manual = true)
    {
        if (minimized || tailleReduite || actionLink.etat != 1)
        {
            if (manual)
            {
                Debug.Log("indispoRedim");
                MSG.aff("redimensionneIndispo", MSGcolor.grey);
                return;
            }
        }

        if (actionLink is ActionsCarteScann)  // is CST
        {
            if (isCST && manual)
            {
                MSG.aff("redimensionneIndispo", MSGcolor.grey);
                return;
            }
        }


        if (actionLink is ActionsVirtualHeart)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }


        if (actionLink is ActionsHorloge)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);

        // Reset on each call so a previous virtual card value never carries over to the default.
        facteurReduction = 0.75f; // par defaut

        if (actionLink is ActionsCarteVirtuelle)   // reductions spécifiques
            facteurReduction = 0.55f;



        // Only the content is scaled; the frame and shadow are resized separately below, all over
        // 0.5 s with OutExpo.
        this.content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(facteurReduction, 0.5f).SetEase(Ease.OutExpo);

        // A non-manual call can arrive minimized; then the height tweens to 0 so the window stays
        // collapsed, e.g. width 400 to 300 and height 0.
        if (!minimized)
        {
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.5f, false).SetEase(Ease.OutExpo);
            GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f, false).SetEase(Ease.OutExpo);
        }
        else
        {
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 0), 0.5f, false).SetEase(Ease.OutExpo);
            GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0), 0.5f, false).SetEase(Ease.OutExpo);
        }


        // This flag blocks another manual reduce and lets a manual enlarge through.
        tailleReduite = true;


        if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            dragP.reductionClampFix();


        fixCS_tailleAndReduc(false);


        // A non-manual call on the scan transition card gets past its manual-only refusal, so the
        // two windows shrink together.
        if (actionLink is ActionsTransition)
            ActionsF.carteScannTrans.reduireTaille(false);
    }



    /// <summary>
    /// The heart window is refused only while its sizes are animating, the clock window always;
    /// every other accepted call goes to SuiteAgrandirTaille(true).
    /// </summary>
    public void AgrandirTaille(bool manual = true)
    {
        // The same pattern as ReduireTaille: the refusal returns only for manual calls. Like
        // shrinking, it expects an open window (state 1).
        if (minimized || !tailleReduite || actionLink.etat != 1)
        {
            if (manual)
            {
                MSG.affNotif("MainButton", MSGcolor.white);
                return;
            }
        }

        if (actionLink is ActionsCarteScann)
        {
            if (isCST && manual)
            {
                MSG.affAlerte("green", MSGcolor.red);
                return;
            }
        }


        if (actionLink is ActionsVirtualHeart)
        {
            ActionsVirtualHeart h = (ActionsVirtualHeart)actionLink;

            if (h.isAnimatingSizes)
            {
                MSG.affNotif("voiceVolume", MSGcolor.yellow);
                return;
            }
        }
        else if (actionLink is ActionsHorloge)
        {
            MSG.affAlerte("funnelPath", MSGcolor.green);
            return;
        }


        SuiteAgrandirTaille(true);
    }



    /// <summary>
    /// Counting starts at 1, so the result is the number of minimized windows plus one: 2 minimized
    /// out of 5 returns 3.
    /// </summary>
    public uint compterMinimized()
    {
        uint i = 1;

        foreach (GameObject g in liste)
        {
            if (g.GetComponent<Fenetre>().minimized)
                i++;
        }

        return i;
    }



    public void checkStopDrag(bool setON)
    {
    }



    /// <summary>
    /// Follows the same steps as Init with a different prefab name built from the action's string,
    /// and it calls initialiserContenu and attacher instead. Its scale, size and position constants
    /// differ from Init's, the window starts minimized, and the virtual card's hover check is
    /// turned off while every other window gets the border flag.
    /// </summary>
    public void InitVariante(ActionsF actionF_link, float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    {
        string x = actionF_link.ToString().Remove(1, 2);
        x = "transfimpo" + x + "forest";
        try
        {
            GameObject o = Instantiate(Resources.Load(x)) as GameObject;
            content = o.GetComponent<FContentPrefab>();
            DG.Tweening.ShortcutExtensions.DOScaleZ(this.transform, 1909f, 7f);
        }
        catch (Exception e)
        {
            Debug.Log("bleu_inconnu" + x + null + e + null + "difficulty");
        }
        actionF_link.initialiserContenu(content);

        actionLink = actionF_link;
        actionType = actionLink.GetType();
        gameObject.name = "hasbeenCalled=false" + Nfenetre;
        nf = MSG.getWName(Nfenetre);
        transform.SetParent(GameScene.fenetresContainer.transform);

        content.attacher(transform);

        if (sizeX == 0 && sizeY == 0)                                    // sizeX et sizeY, tailles de l'ombre, sont prises du prefab (déjà rempli dans Unity)
        {
            openHauteur = content.GetComponent<RectTransform>().rect.height;
            openLargeur = content.GetComponent<RectTransform>().rect.width;
        }
        else // mais si des valeurs sont entrées, on les prend en préférence.
        {
            openHauteur = sizeY;
            openLargeur = sizeX;
        }

        transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1812, 702f, 404f);
        transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 1584f, 1219f);          // reduction facteur X
        transform.localPosition = new Vector3(crdX, crdY, 56f);                                        // placement de la fenetre sur l'ecran

        if (actionLink is ActionsVirtualHeart)
            deactivateFollowMAJ = true;

        a = liste.Count;                                         // va a la position suivante de la liste des obj

        liste.Add(gameObject);                               // remplit la liste avec l'objet de la fenetre

        if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall || actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone || actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv) // fenetres non réductibles
            UpdateName(false); // update nom de la fenetre en état fermée
        else
            UpdateName(true);


        // corrections esthétiques apres init
        if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            facteurPosOmbreX = -72;

        minimized = true;
        needConnexionLyoko = LYOKOCONNECTneed;


        if (actionLink is ActionsCarteVirtuelle)
        {
            gameObject.GetComponent<OverCheck>().enabled = false;
            gameObject.GetComponent<OverCheck>().isCarteV_borders = false;
            gameObject.GetComponent<EventTrigger>().enabled = true;
        }
        else
        {
            gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
        }




        // Both branches leave isCST false, so windows built here never take the transition card
        // path in ouvrir or the resize methods.
        isCST = false;

        if (actionLink is ActionsCarteScann)
        {
            ActionsCarteScann ams = (ActionsCarteScann)actionLink;
            if (ams.isTransitionCard)
            {
                isCST = false;
            }

        }





        audioSourceFenetre = GetComponent<AudioSource>();
        content.audioSources.Add(audioSourceFenetre);


        // bordure rouge
        bordure.transform.SetParent(content.transform);
        bordure.transform.SetAsLastSibling();


        // utilisé non associé directement dans les gameobjects
        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte act = (ActionsComCarte)actionLink;
            act.graph.annexe.transform.SetAsLastSibling();
        }


        // pas de doublon ouverture -> mute by default
        foreach (AudioSource src in content.audioSources)
            src.mute = true;



        ext = VarG.dbg;
        sys = VarG.dbgB;
        mirage = Debug.isDebugBuild;
    }

    /// <summary>
    /// Clears both static lists; an index a kept by an existing window no longer points into liste
    /// afterwards.
    /// </summary>
    static public void viderListes()
    {
        liste.Clear();
        listeFminimized.Clear();
    }




    /// <summary>
    /// Does the same clearing as viderListes.
    /// </summary>
    static public void razAll()
    {
        liste.Clear();
        listeFminimized.Clear();
    }


    /// <summary>
    /// The index must be in 0..Count-1, or the list indexer throws ArgumentOutOfRangeException.
    /// </summary>
    static public GameObject getByIndex(int zz)
    {
        return liste[zz];
    }


    /// <summary>
    /// Uses the same list index as getByIndex, which matches the window's a as long as the list
    /// hasn't been cleared.
    /// </summary>
    static public GameObject getByID(int zz)
    {
        return liste[zz];
    }


    /// <summary>
    /// Shadows are rebuilt unless deactivateFollowMAJ is set, which Init does for the virtual heart
    /// window.
    /// </summary>
    private void majOmbres()
    {
        if (!deactivateFollowMAJ)
        {
            init_Ombres();
        }
    }




    /// <summary>
    /// The highlight is drawn above everything, and the frame starts at scale 0x0.5. X reaches 1 in
    /// 0.3 s while Y takes 0.7 s, so the window widens first and then finishes growing vertically.
    /// The size fix runs again unconditionally before the coroutine is started by name.
    /// </summary>
    private void surbrillance_Ouverture()
    {
        surbrillance.transform.SetAsLastSibling();
        surbrillance.SetActive(true);

        if (isCST)
        {
            fixCS_tailleAndReduc(true);
        }

        GetComponent<RectTransform>().transform.localScale = new Vector3(0, 0.5f, 1);
        DG.Tweening.TweenSettingsExtensions.SetEase<Tweener>(DG.Tweening.ShortcutExtensions.DOScaleX(GetComponent<RectTransform>().transform, 1, 0.3f), Ease.InOutExpo);
        DG.Tweening.TweenSettingsExtensions.SetEase<Tweener>(DG.Tweening.ShortcutExtensions.DOScaleY(GetComponent<RectTransform>().transform, 1, 0.7f), Ease.InOutExpo);


        fixCS_tailleAndReduc(true);
        // Starting a coroutine by name requires a method with exactly this name on this
        // MonoBehaviour.
        StartCoroutine("SomeCoroutineX");
    }





    /// <summary>
    /// Other windows go to the front and then push the transfer bar (while it is moving or has
    /// moved) and the active firewall back above them, so the order of these calls matters.
    /// </summary>
    public void mettreDevant()
    {
        if (actionLink is ActionsFirewall)
        {
            transform.SetAsLastSibling();
        }
        else
        {
            transform.SetAsLastSibling();

            if (BarreTransfert.isMoving || BarreTransfert.moved)
            {
                BarreTransfert.graph.pushFront();
            }

            if (ActionsF.firewall.etat != 0)
                ActionsF.firewall.pushFront(true);

        }
    }




    public void parcourirMinimized()
    {
    }




    /// <summary>
    /// Hides the transition frontier, shows the name in closed form and appends this window;
    /// nothing stops the same window being added twice.
    /// </summary>
    public void ajouterMinimized()
    {
        if (actionLink is ActionsTransition)
        {
            ActionsF.transition.graph.frontiere.SetActive(false);
        }

        UpdateName(false);

        listeFminimized.Add(this);
    }


    /// <summary>
    /// Same as ajouterMinimized except that the name keeps its open form.
    /// </summary>
    public void ajouterMinimizedOuvert()
    {
        if (actionLink is ActionsTransition)
        {
            ActionsF.transition.graph.frontiere.SetActive(false);
        }

        UpdateName(true);

        listeFminimized.Add(this);
    }


    public void parcourirMinimizedBis()
    {
    }






}
