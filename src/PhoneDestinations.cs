/*
 * Drives a phone menu that sets a destination for the entity in ActionsF.telephone.appelLG, or
 * makes it follow another entity. SetEnsemble picks a set of objective names, and showMoreOptions
 * fills a button array with those names in slots 0 to 3 and with followable entities from slot 4
 * on. SetBtn labels and highlights each button. The static BTN handles a button press by changing
 * the follow or objective state. AffMenu slides the main and secondary panels in and out with
 * DOTween, and it resets the main buttons whenever the main panel is shown or hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PhoneDestinations : MonoBehaviour
{
    //
    public BtnComPhone[] button_menuP_List;
    public BtnComPhone[] button_menuS_List;
    public BtnQuickPhone[] quickPhoneButtons_List;
    //
    public GameObject menuPrincipal;
    public GameObject menuSecondaire;
    /// <summary>
    /// True while the secondary panel is shown; AffMenu keeps it in sync and the mouse handlers
    /// read it.
    /// </summary>
    public bool inSecondaryMenu;
    //
    public Text followerTXT;
    public Text destinationTXT;
    //
    public Color32 red;
    public Color32 orange;
    public Color32 blue;
    public Color32 green;
    //ici les listes utilisees sont celles cree pour les lg mais une liste speciale est cree pour les destinations
    List<LyokoGuerrier> LGsuivables = new List<LyokoGuerrier>();

    //Gestion des bouttons lies aux LG
    #region ====================================================// btn lie au lg

    #region ====================================================//affichage
    private void showMoreOptions(string[] listeObj, bool main)
    {
        // Fills every button of the chosen array; slots with no data get an empty name, which
        // blanks them.
        BtnComPhone[] liste;
        if (main)
        {
            liste = button_menuP_List;
        }
        else
        {
            liste = button_menuS_List;
        }
        LGsuivables.Clear();
        // Only entities whose mission is available and which are not the called entity itself can
        // be followed.
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if ((bool)lg.missionDisponible && ActionsF.telephone.appelLG != lg)
            {
                LGsuivables.Add(lg);
            }
        }
        for (int i = 0; i < liste.Length; i++)
        {
            if (i >= 4)
            {
                // The count test keeps the index in range; with 6 buttons and 1 followable entity,
                // slot 4 gets LGsuivables[0] and slot 5 is blanked because 1 + 4 > 5 is false.
                if (LGsuivables.Count + 4 > i && LGsuivables[i - 4] != null)
                {
                    SetBtn(i, LGsuivables[i - 4].nomTraduit, main);
                }
                else
                {
                    SetBtn(i, string.Empty, main);
                }
            }
            else if (listeObj.Length > i && listeObj[i] != null && listeObj[i] != string.Empty)
            {
                SetBtn(i, listeObj[i], main);
            }
            else
            {
                SetBtn(i, string.Empty, main);
            }
        }
    }

    /// <summary>
    /// Sets a button's label and whether it is highlighted, judged against the called entity's
    /// current follow target or objective.
    /// </summary>
    public void SetBtn(int buttonNum = 0, string obj_Or_sub = "", bool main = false)
    {
        BtnComPhone[] liste;
        if (main)
        {
            liste = button_menuP_List;
        }
        else
        {
            liste = button_menuS_List;
        }
        if (obj_Or_sub != string.Empty)
        {
            if (main)
            {
                LyokoGuerrier lg = ActionsF.telephone.appelLG;
                if (buttonNum >= 4)
                {
                    // A follow slot is highlighted when the called entity already follows the
                    // entity of that name.
                    if (lg.realFollow == LyokoGuerrier.getByName(obj_Or_sub))
                    {
                        getButton(buttonNum, liste).setName(obj_Or_sub, true, main, string.Empty);
                    }
                    else
                    {
                        getButton(buttonNum, liste).setName(obj_Or_sub, false, main, string.Empty);
                    }
                }
                else if (lg.realFollow == null && lg.objectif != null
                    && (lg.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub)
                        || lg.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub).subObjGroup))
                {
                    getButton(buttonNum, liste).setName(obj_Or_sub, true, main, lg.objectif.name);
                }
                else
                {
                    getButton(buttonNum, liste).setName(obj_Or_sub, false, main, string.Empty);
                }
            }
            else if (RealObjectif.getByName(obj_Or_sub) != null)
            {
                LyokoGuerrier lg = ActionsF.telephone.appelLG;
                if (lg.objectif == RealObjectif.getByName(obj_Or_sub))
                {
                    getButton(buttonNum, liste).setName(RealObjectif.getByName(obj_Or_sub).nom, true, main, string.Empty);
                }
                else
                {
                    getButton(buttonNum, liste).setName(RealObjectif.getByName(obj_Or_sub).nom, false, main, string.Empty);
                }
            }
        }
        else
        {
            // An empty name clears the label and the highlight.
            getButton(buttonNum, liste).setName(string.Empty, false, false, string.Empty);
        }
    }

    public BtnComPhone getButton(int index, BtnComPhone[] listeExtract)
    {
        return listeExtract[index];
    }
    #endregion //affichage

    #endregion //btn lie au lg

    public void Update_QuickPhoneBtns()
    {
        foreach (BtnQuickPhone btn in quickPhoneButtons_List)
        {
            btn.Maj();
        }
    }

    /// <summary>
    /// Handles a press; SetEnsemble(nom) runs first, so a main place button has already filled the
    /// secondary buttons with its sub-places before that panel slides in.
    /// </summary>
    public static void BTN(TypeMenu typeM, int index, string nom)
    {
        PhoneDestinations destinations = ActionsF.telephone.graph.phoneDestinationSystem;
        destinations.SetEnsemble(nom);
        LyokoGuerrier lg = ActionsF.telephone.appelLG;
        if (typeM == TypeMenu.principal)
        {
            if (index >= 4)
            {
                Debug.Log("DO FOLLOW " + index);
                // Clears any entity that follows the called one before the called one starts
                // following, so the two do not follow each other.
                foreach (LyokoGuerrier autre in LyokoGuerrier.liste)
                {
                    if (autre.realFollow == lg)
                    {
                        autre.realFollow = null;
                    }
                }
                ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
                lg.realFollow = LyokoGuerrier.getByName(nom);
                // The objective is first cleared with the true flag, then copied from the followed
                // entity.
                lg.setObjectif(null, true);
                lg.setObjectif(LyokoGuerrier.getByName(nom).objectif, false);
                // Redraws the main buttons so the new follow target shows as highlighted.
                destinations.SetEnsemble("base");
            }
            else
            {
                Debug.Log("AFFMENU" + index);
                destinations.AffMenu(true, destinations.menuSecondaire, true);
                // Hiding the main panel also calls SetEnsemble("base"), which refills only the
                // main buttons, so the secondary content just loaded stays.
                destinations.AffMenu(false, destinations.menuPrincipal, true);
            }
        }
        else if (typeM == TypeMenu.secondaire)
        {
            // Choosing a place ends any following, then returns to the main panel, which refreshes
            // its highlights.
            lg.setObjectif(RealObjectif.getByName(nom), false);
            lg.realFollow = null;
            destinations.AffMenu(false, destinations.menuSecondaire, true);
            destinations.AffMenu(true, destinations.menuPrincipal, true);
        }
    }

    public void Initialiser()
    {
        SetEnsemble("base");
        // Without animation the panels snap into place, so the phone opens straight onto the main
        // panel.
        AffMenu(false, menuSecondaire, false);
        AffMenu(true, menuPrincipal, false);
        followerTXT.text = MSG.getWord("follower");
        destinationTXT.text = MSG.getWord("destination");
        LGsuivables.Clear();
        int i = 0;
        // Quick button i is paired with entity i; buttons at or past Count - 1 are reset, and
        // buttons whose entity has no available mission are left untouched.
        foreach (BtnQuickPhone btn in quickPhoneButtons_List)
        {
            if (i >= LyokoGuerrier.liste.Count - 1)
            {
                btn.Raz();
            }
            else if ((bool)LyokoGuerrier.liste[i].missionDisponible)
            {
                btn.SetLG(LyokoGuerrier.liste[i]);
            }
            i++;
        }
        Update_QuickPhoneBtns();
    }

    public void SetEnsemble(string nomEnsemble)
    {
        // Any other name matches no branch and changes nothing.
        if (nomEnsemble == "base")
        {
            showMoreOptions(new string[] { "obj_Kadic", "obj_City", "obj_Forest", "obj_Factory" }, true);
        }
        if (nomEnsemble == "obj_Kadic")
        {
            showMoreOptions(new string[] { "obj_Classroom", "obj_Canteen", "obj_Dorm", "obj_Gym", "obj_Park" }, false);
        }
        if (nomEnsemble == "obj_City")
        {
            showMoreOptions(new string[] { "obj_Sewers", "obj_Yumishouse", "obj_Bridge" }, false);
        }
        if (nomEnsemble == "obj_Forest")
        {
            showMoreOptions(new string[] { "obj_ForestRoad", "obj_Hermitage", "obj_Cliffs" }, false);
        }
        if (nomEnsemble == "obj_Factory")
        {
            showMoreOptions(new string[] { "obj_Cathedrale", "obj_Labo", "obj_Scanners", "obj_Superc" }, false);
        }
    }

    public void OnMouseUp()
    {
        // A click or the pointer leaving closes an open secondary panel and brings back the main
        // one.
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire, true);
            AffMenu(true, menuPrincipal, true);
        }
    }

    public void OnMouseExit()
    {
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire, true);
            AffMenu(true, menuPrincipal, true);
        }
    }

    public void AffMenu(bool onOFF = false, GameObject menu = null, bool withAnim = true)
    {
        // Hidden and shown positions for the main panel; the secondary panel replaces them with
        // its own.
        Vector2 posCache = new Vector2(-183.7f, 14.1f);
        Vector2 posAffiche = new Vector2(2.9f, 14.1f);
        CanvasGroup cg = menu.GetComponent<CanvasGroup>();
        if (menu == menuSecondaire)
        {
            posCache = new Vector2(183.7f, 14.1f);
            posAffiche = new Vector2(4.24f, 14.1f);
            inSecondaryMenu = onOFF;
        }
        else
        {
            // Every show or hide of the main panel resets the main buttons to the base set.
            SetEnsemble("base");
        }
        if (onOFF)
        {
            menu.SetActive(true);
            if (withAnim)
            {
                // Starts from the hidden position so the slide always runs the full distance; the
                // panel becomes interactable only once the move completes.
                menu.GetComponent<RectTransform>().localPosition = posCache;
                menu.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                menu.GetComponent<RectTransform>().DOLocalMove(posAffiche, ActionsComCarte.menuAnimSpeed, true)
                    .SetEase(Ease.InOutSine)
                    .OnComplete(() => setInteractable(cg));
            }
            else
            {
                menu.GetComponent<Image>().fillAmount = 1f;
                menu.GetComponent<RectTransform>().localPosition = posAffiche;
                cg.interactable = true;
                cg.blocksRaycasts = true;
            }
        }
        else if (withAnim)
        {
            // Stays active while the fill and move tweens play, and is deactivated when the move
            // completes.
            menu.SetActive(true);
            menu.GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            menu.GetComponent<RectTransform>().DOLocalMove(posCache, ActionsComCarte.menuAnimSpeed, true)
                .SetEase(Ease.InOutSine)
                .OnComplete(() => setDisable(menu));
        }
        else
        {
            menu.GetComponent<Image>().fillAmount = 0f;
            menu.SetActive(false);
        }
    }

    private void setInteractable(CanvasGroup cg)
    {
        cg.interactable = true;
        cg.blocksRaycasts = true;
    }

    public void setDisable(GameObject menu)
    {
        menu.SetActive(false);
    }
}
