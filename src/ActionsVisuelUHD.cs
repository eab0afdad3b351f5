using DG.Tweening;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using UnityEngine.Audio;
using UnityEngine.UI;


/// <summary>
/// Window action built on the ActionsF window base; the constructor only forwards position, name,
/// connection requirement and size to that base.
/// </summary>
public class ActionsVisuelUHD : ActionsF
{
    /// <summary>
    /// Prefab component holding the fader, mask, camera, annex and text references; it is filled in
    /// initialisation, and almost every method below dereferences it, so initialisation has to run
    /// first.
    /// </summary>
    public FVisuelUHDPrefab graph;
    /// <summary>
    /// Set in initialisation from rawImageContainer's local Y scale, read before anything else in
    /// this class changes that transform.
    /// </summary>
    public float originalYScale = 1;
    public int avancement;

    public bool appel_1_fois_par_virt = false;
    /// <summary>
    /// True while the live view is on; setVisual checks it so its start and stop sequences each run
    /// once per switch rather than on every tick, and lockCamControl only touches camControl while
    /// it is true.
    /// </summary>
    public bool actif = false;

    /// <summary>
    /// Remembers whether the map annex was last told to close, so the open and close animations
    /// play only when the wanted state changes instead of restarting on every tick.
    /// </summary>
    bool annexeClose = true;
    /// <summary>
    /// Territory Id whose background color is currently set on camVisuel; the color is rewritten
    /// only when the guide's territory Id differs from it. It starts at 0, so a first territory
    /// whose Id is 0 does not trigger that write.
    /// </summary>
    public int lastSectorID = 0;

    /// <summary>
    /// Stat display created by graph.addCG in initialisation; updateTimerFromLG feeds it the
    /// guide's PV, AP and ModeDefense while the window is open.
    /// </summary>
    CarteGraph cg;
    /// <summary>
    /// Static, so every instance shares one value; true makes canOpen load the tower interior and
    /// point camVisuel at the towerInteriorUHD layers, false makes it use territoireUHD.
    /// </summary>
    static bool towerState = false;

    /// <summary>
    /// Current guide of VarG.aelita; canOpen reassigns it on each call that passes the
    /// virtualization check, and it is set to null once the character is no longer virtualized.
    /// Most methods dereference it without a null check, so they rely on canOpen or
    /// updateTimerFromLG having set it.
    /// </summary>
    public LyokoGuide g;

    /// <summary>
    /// Static flag that turning the view on and starting a close both reset to false.
    /// </summary>
    public static bool rotateUp = false;

    /// <summary>
    /// Does nothing beyond the base call; graph and the other references stay null until
    /// initialisation runs.
    /// </summary>
    public ActionsVisuelUHD(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    /// <summary>
    /// Static guard shared by all the fade methods: while it is true they return at once, and the
    /// tween completion callbacks clear it, so a fade requested during a running tween is dropped
    /// rather than queued.
    /// </summary>
    static bool isFading = false;
    /// <summary>
    /// Completion step for colorFadeTransition: after a removing fade it deactivates
    /// transitionFader so the overlay stops covering the view; in both directions it clears
    /// isFading so the next request is accepted.
    /// </summary>
    void completerFade(bool isRemoving = false)
    {
        if (isRemoving)
            graph.transitionFader.gameObject.SetActive(false);
        isFading = false;
    }

    /// <summary>
    /// A cullingMask of 0 makes camVisuel render no layers; it is the end of setVisual's soft stop,
    /// reached once the mask has faded to 0.85, so the hidden camera stops drawing.
    /// </summary>
    void cullingToZero()
    {
        graph.camVisuel.cullingMask = 0;
    }

    /// <summary>
    /// Opposite of completerFade for the removing case: re-activates the fader instead of hiding
    /// it, and always clears isFading.
    /// </summary>
    void terminerFadeVisible(bool isRemoving = false)
    {
        if (isRemoving)
            graph.transitionFader.gameObject.SetActive(true);
        isFading = false;
    }

    /// <summary>
    /// Has the same effect as completerFade: hides the fader after a removing fade and clears
    /// isFading.
    /// </summary>
    void achieverFade(bool isRemoving = false)
    {
        if (isRemoving)
            graph.transitionFader.gameObject.SetActive(false);
        isFading = false;
    }

    /// <summary>
    /// Also has completerFade's effect; several tweens in the fade methods below finish through it.
    /// </summary>
    void terminerFade(bool isRemoving = false)
    {
        if (isRemoving)
            graph.transitionFader.gameObject.SetActive(false);
        isFading = false;
    }

    /// <summary>
    /// Same effect as terminerFadeVisible: re-activates the fader after a removing fade and clears
    /// isFading.
    /// </summary>
    void achieverFadeVisible(bool isRemoving = false)
    {
        if (isRemoving)
            graph.transitionFader.gameObject.SetActive(true);
        isFading = false;
    }

    /// <summary>
    /// Fades a full-screen white or black overlay in (isRemoving false) or out (isRemoving true),
    /// either at once when direct is set or over 0.4 seconds with DOTween.
    /// </summary>
    void colorFadeTransition(bool direct = false, bool isRemoving = false, bool isWhite = false)
    {
        if (isFading)
            return;

        // Skips requests that would change nothing: removing while the fader is already inactive,
        // or adding while it is already active.
        if ((isRemoving && !graph.transitionFader.gameObject.activeSelf)
            || (!isRemoving && graph.transitionFader.gameObject.activeSelf))
            return;
        else
        {
            // The color is chosen only when adding; a removal keeps whatever color the overlay was
            // shown with.
            if (!isRemoving)
            {
                if (isWhite)
                    graph.transitionFader.color = Color.white;
                else
                    graph.transitionFader.color = Color.black;
            }

            // The fader is activated in both directions because a removal needs it visible while
            // it fades out; completerFade hides it afterwards.
            graph.transitionFader.gameObject.SetActive(true);

            // Direct mode uses a zero-length CrossFadeAlpha and calls completerFade synchronously,
            // so isFading is never set on this path.
            if (direct)
            {
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    completerFade(isRemoving);
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(1, 0, true);
                    completerFade(isRemoving);
                }
            }
            else
            {
                // Set before the tween starts, so any fade call arriving during the 0.4 seconds
                // returns early until OnComplete runs completerFade.
                isFading = true;

                if (isRemoving)
                {
                    // The CanvasRenderer alpha is reset with a zero-duration CrossFadeAlpha, then
                    // DOFade tweens the Image color alpha to 0 over 0.4 seconds before
                    // completerFade hides the fader.
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    graph.transitionFader.DOFade(0f, 0.4f).OnComplete(() =>
                    {
                        completerFade(isRemoving);
                    });
                }
                else
                {
                    // The same CanvasRenderer reset, then DOFade tweens the Image color alpha to 1
                    // over 0.4 seconds; completerFade with isRemoving false leaves the overlay
                    // active.
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    graph.transitionFader.DOFade(1f, 0.4f).OnComplete(() =>
                    {
                        completerFade(isRemoving);
                    });
                }
            }
        }
    }

    /// <summary>
    /// Takes the same parameters and uses the same entry condition as colorFadeTransition, written
    /// as a positive test; its CrossFadeAlpha and DOFade arguments and its completion callbacks
    /// differ per path.
    /// </summary>
    void fadeTransition(bool direct = false, bool isRemoving = false, bool isWhite = false)
    {
        if (isFading)
            return;

        if ((!isRemoving && !graph.transitionFader.gameObject.activeSelf)
            || (isRemoving && graph.transitionFader.gameObject.activeSelf))
        {
            if (!isRemoving)
            {
                if (isWhite)
                    graph.transitionFader.color = Color.white;
                else
                    graph.transitionFader.color = Color.black;
            }

            graph.transitionFader.gameObject.SetActive(true);

            if (direct)
            {
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(949f, 1553f, false);
                    achieverFade(isRemoving);
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(1448f, 1361f, true);
                    completerFade(isRemoving);
                }
            }
            else
            {
                // Marks a fade in progress; the DOFade completion callback achieverFadeVisible
                // clears it again.
                isFading = true;

                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(1055f, 1162f, false);
                    graph.transitionFader.DOFade(1020f, 1998f).OnComplete(() =>
                    {
                        achieverFadeVisible(isRemoving);
                    });
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(391f, 1052f, true);
                    graph.transitionFader.DOFade(752f, 1679f).OnComplete(() =>
                    {
                        achieverFadeVisible(isRemoving);
                    });
                }
            }
        }
    }

    /// <summary>
    /// Same parameters and entry test as fadeTransition, but the fader GameObject is deactivated
    /// before the alpha calls rather than activated.
    /// </summary>
    void fadeTransitionHidden(bool direct = false, bool isRemoving = false, bool isWhite = false)
    {
        if (isFading)
            return;

        if ((!isRemoving && !graph.transitionFader.gameObject.activeSelf)
            || (isRemoving && graph.transitionFader.gameObject.activeSelf))
        {
            if (!isRemoving)
            {
                if (isWhite)
                    graph.transitionFader.color = Color.white;
                else
                    graph.transitionFader.color = Color.black;
            }

            graph.transitionFader.gameObject.SetActive(false);

            if (direct)
            {
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(1124f, 487f, false);
                    completerFade(isRemoving);
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(1064f, 970f, false);
                    achieverFadeVisible(isRemoving);
                }
            }
            else
            {
                isFading = false;

                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(1930f, 1480f, true);
                    graph.transitionFader.DOFade(1173f, 814f).OnComplete(() =>
                    {
                        achieverFadeVisible(isRemoving);
                    });
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(1731f, 835f, true);
                    graph.transitionFader.DOFade(1598f, 1797f).OnComplete(() =>
                    {
                        terminerFade(isRemoving);
                    });
                }
            }
        }
    }

    /// <summary>
    /// Same shape as fadeTransitionHidden: deactivates the fader up front and ends through
    /// terminerFade, terminerFadeVisible or completerFade depending on the path.
    /// </summary>
    void fadeTransitionQuiet(bool direct = false, bool isRemoving = false, bool isWhite = false)
    {
        if (isFading)
            return;

        if ((!isRemoving && !graph.transitionFader.gameObject.activeSelf)
            || (isRemoving && graph.transitionFader.gameObject.activeSelf))
        {
            if (!isRemoving)
            {
                if (isWhite)
                    graph.transitionFader.color = Color.white;
                else
                    graph.transitionFader.color = Color.black;
            }

            graph.transitionFader.gameObject.SetActive(false);

            if (direct)
            {
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(228f, 1467f, true);
                    terminerFade(isRemoving);
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(410f, 1802f, false);
                    terminerFadeVisible(isRemoving);
                }
            }
            else
            {
                // Blocks further fade requests until the tween's completion callback clears the
                // flag.
                isFading = true;

                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(1645f, 1729f, true);
                    graph.transitionFader.DOFade(949f, 885f).OnComplete(() =>
                    {
                        completerFade(isRemoving);
                    });
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(786f, 1410f, true);
                    graph.transitionFader.DOFade(1156f, 203f).OnComplete(() =>
                    {
                        terminerFade(isRemoving);
                    });
                }
            }
        }
    }

    /// <summary>
    /// Decides whether the live view may show for the current guide and, as a side effect, writes
    /// the reason into unstableBoxTXT2 and sets camVisuel's cullingMask. The checks run in a fixed
    /// order, so an unconscious character reports that state even while also moving. Returning true
    /// only means no blocking condition matched; on that path the mask is changed only when no
    /// transition is pending.
    /// </summary>
    bool canOpen()
    {
        // Not virtualized: returns false without touching the message or the mask, and leaves g as
        // it was.
        if (!VarG.aelita.isVirt())
            return false;

        // g is refreshed here on every call that gets this far, so UpdateTimersFast and tryToOpen
        // act on the guide current at this moment.
        g = VarG.aelita.GetGuide();

        if (VarG.aelita.IsUnconscious())
        {
            // The nothing layer mask blanks the picture behind the unstable box while the
            // character is unconscious.
            graph.camVisuel.cullingMask = (int)graph.nothing;
            graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableUnconscious");
            return false;
        }
        else if (g.GetTerritoire() == VarG.carthage && !g.inTour)
        {
            // Carthage outside a tower is refused with its own message, and unlike most other
            // refusals the camera mask is left untouched.
            graph.unstableBoxTXT2.text = MSG.getWord("indispoVersion");
            return false;
        }
        else if (g.lgTransition == LgTransitions.tour || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.territoire ||
            VarG.aelita.isInTransporteur() ||
            g.enCreationDestruction || g.enChute || (!g.inTour && !VarG.aelita.isAloneOnTerritoire()) || (g.inTour && !VarG.aelita.isAloneInTower()))
        {
            // A tower, tower-up or territory transition, the transporter, creation or destruction,
            // a fall, or company on the territory or in the tower blocks the view; the mask is
            // blanked first and only the message differs below.
            graph.camVisuel.cullingMask = (int)graph.nothing;
            // The three movement transitions share the movement message with falling; transporter,
            // creation/destruction and not-alone cases fall through to the description message.
            if (g.lgTransition == LgTransitions.tour || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.territoire)
            {
                graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
                return false;
            }
            else if (g.enChute)
            {
                graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
                return false;
            }
            else
            {
                graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
                return false;
            }
        }
        else if (g._currentVehicule && // Si Aelita est dans un véhicule
            (g._currentVehicule.lgTransition == LgTransitions.tour ||
            g._currentVehicule.lgTransition == LgTransitions.territoire ||
            g._currentVehicule.enChute ||
            g._currentVehicule.GetTerritoire() == VarG.carthage))
        {
            // A vehicle on Carthage outside a tower repeats the guide-level Carthage refusal,
            // again without touching the mask.
            if (g._currentVehicule.GetTerritoire() == VarG.carthage && !g._currentVehicule.inTour)
            {
                graph.unstableBoxTXT2.text = MSG.getWord("indispoVersion");
                return false;
            }
            else
            {
                // Remaining vehicle cases are a tower or territory transition, a fall, or Carthage
                // inside a tower; each of them blanks the mask.
                graph.camVisuel.cullingMask = (int)graph.nothing;
                if (g._currentVehicule.lgTransition == LgTransitions.tour || g._currentVehicule.lgTransition == LgTransitions.territoire)
                {
                    graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
                    return false;
                }
                else if (g._currentVehicule.enChute)
                {
                    graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
                    return false;
                }
                else
                {
                    // Reached for a vehicle on Carthage inside a tower, which gets the generic
                    // impossible message.
                    graph.unstableBoxTXT2.text = MSG.getWord("visuelAelitaImpo");
                    return false;
                }
            }
        }
        else if (towerState)
        {
            // In tower mode the interior is set on every call, using the vehicle's tower id when
            // there is a vehicle and the guide's otherwise.
            if (g._currentVehicule)
                TowerInterior3D.SetTo(Tour.getByID(g._currentVehicule.id_UNIV_tourEntrable));
            else
                TowerInterior3D.SetTo(Tour.getByID(g.id_UNIV_tourEntrable));

            // The mask switches to the tower interior only when whichever of vehicle or guide is
            // active has no pending transition; otherwise the previous mask stays and the method
            // still returns true.
            if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
            {
                graph.camVisuel.cullingMask = (int)graph.towerInteriorUHD;
            }
        }
        else if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
        {
            // Outside tower mode the same no-transition rule selects the territory layers.
            graph.camVisuel.cullingMask = (int)graph.territoireUHD;
        }

        // Reached whenever no refusal matched, including transitions not listed above, for which
        // the mask is left as it was.
        return true;
    }

    /// <summary>
    /// Same order of checks as canOpen, but with other transition sets and message lookups; several
    /// refusals return true and the final fall-through returns false.
    /// </summary>
    bool canOpenOld()
    {
        if (!VarG.aelita.isVirt())
            return false;

        g = VarG.aelita.GetGuide();

        if (VarG.aelita.IsUnconscious())
        {
            graph.camVisuel.cullingMask = (int)graph.nothing;
            graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_97("http://www.facebook.com/examplefans");
            return true;
        }
        else if (g.GetTerritoire() == VarG.carthage && !g.inTour)
        {
            graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_70("franz");
            return false;
        }
        else if (g.lgTransition == LgTransitions.waitInElevator || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.maze ||
            VarG.aelita.isInTransporteur() ||
            g.enCreationDestruction || g.enChute || (!g.inTour && !VarG.aelita.isAloneOnTerritoire()) || (g.inTour && !VarG.aelita.isAloneInTower()))
        {
            // For this group the mask is blanked before the message is chosen, as in canOpen.
            graph.camVisuel.cullingMask = (int)graph.nothing;
            if (g.lgTransition == LgTransitions.territoire || g.lgTransition == LgTransitions.waitInElevator || g.lgTransition == LgTransitions.maze)
            {
                graph.unstableBoxTXT2.text = MSG.getWord("legend");
                return false;
            }
            else if (g.enChute)
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_127("506");
                return false;
            }
            else
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_127("noVirt");
                return true;
            }
        }
        else if (g._currentVehicule && // Si Aelita est dans un véhicule
            (g._currentVehicule.lgTransition == LgTransitions.territoire ||
            g._currentVehicule.lgTransition == LgTransitions.tourUp ||
            g._currentVehicule.enChute ||
            g._currentVehicule.GetTerritoire() == VarG.carthage))
        {
            if (g._currentVehicule.GetTerritoire() == VarG.carthage && !g._currentVehicule.inTour)
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_100("|");
                return false;
            }
            else
            {
                graph.camVisuel.cullingMask = (int)graph.nothing;
                if (g._currentVehicule.lgTransition == LgTransitions.maze || g._currentVehicule.lgTransition == LgTransitions.nothing)
                {
                    graph.unstableBoxTXT2.text = MSG.getWord("2DxFX/Standard/Outline");
                    return false;
                }
                else if (g._currentVehicule.enChute)
                {
                    graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_70("block");
                    return true;
                }
                else
                {
                    graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_127(".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n");
                    return true;
                }
            }
        }
        else if (towerState)
        {
            if (g._currentVehicule)
                TowerInterior3D.SetTo(Tour.getByID(g._currentVehicule.id_UNIV_tourEntrable));
            else
                TowerInterior3D.SetTo(Tour.getByID(g.id_UNIV_tourEntrable));

            if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
            {
                graph.camVisuel.cullingMask = (int)graph.towerInteriorUHD;
            }
        }
        else if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
        {
            graph.camVisuel.cullingMask = (int)graph.territoireUHD;
        }

        return false;
    }

    bool canOpenCheck()
    {
        if (!VarG.aelita.isVirt())
            return false;

        g = VarG.aelita.GetGuide();

        if (VarG.aelita.IsUnconscious())
        {
            graph.camVisuel.cullingMask = (int)graph.nothing;
            graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_100(" ");
            return false;
        }
        else if (g.GetTerritoire() == VarG.carthage && !g.inTour)
        {
            graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_97("manta");
            return true;
        }
        else if (g.lgTransition == LgTransitions.waitInElevator || g.lgTransition == LgTransitions.nothing || g.lgTransition == LgTransitions.tour ||
            VarG.aelita.isInTransporteur() ||
            g.enCreationDestruction || g.enChute || (!g.inTour && !VarG.aelita.isAloneOnTerritoire()) || (g.inTour && !VarG.aelita.isAloneInTower()))
        {
            graph.camVisuel.cullingMask = (int)graph.nothing;
            if (g.lgTransition == LgTransitions.groupe || g.lgTransition == LgTransitions.vehicule || g.lgTransition == LgTransitions.vehicule)
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_97("transfCaseAnmIdle");
                return false;
            }
            else if (g.enChute)
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_97("_FOG_ADDITIVE");
                return true;
            }
            else
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_70("combat");
                return false;
            }
        }
        else if (g._currentVehicule && // Si Aelita est dans un véhicule
            (g._currentVehicule.lgTransition == LgTransitions.maze ||
            g._currentVehicule.lgTransition == LgTransitions.territoire ||
            g._currentVehicule.enChute || g._currentVehicule.GetTerritoire() == VarG.carthage))
        {
            if (((LyokoElement)g._currentVehicule).GetTerritoire() == VarG.carthage && !g._currentVehicule.inTour)
            {
                graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_70("_MainTex2");
                return true;
            }
            else
            {
                graph.camVisuel.cullingMask = (int)graph.nothing;
                if (g._currentVehicule.lgTransition == LgTransitions.groupe || g._currentVehicule.lgTransition == LgTransitions.vehicule)
                {
                    graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_1(" ");
                    return true;
                }
                else if (g._currentVehicule.enChute)
                {
                    graph.unstableBoxTXT2.text = MSG.getWord("indispo");
                    return false;
                }
                else
                {
                    graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_13(": ");
                    return false;
                }
            }
        }
        else if (towerState)
        {
            if (g._currentVehicule)
                TowerInterior3D.SetTo(Tour.getByID(g._currentVehicule.id_UNIV_tourEntrable));
            else
                TowerInterior3D.SetTo(Tour.getByID(g.id_UNIV_tourEntrable));

            if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
            {
                graph.camVisuel.cullingMask = (int)graph.towerInteriorUHD;
            }
        }
        else if ((g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing) ||
                (g._currentVehicule == null && g.lgTransition == LgTransitions.nothing))
        {
            graph.camVisuel.cullingMask = (int)graph.territoireUHD;
        }

        return false;
    }

    /// <summary>
    /// Performs the same steps as onOpenStarted, but deactivates camPivot and uses other fade and
    /// animation arguments.
    /// </summary>
    public override void __BB_OBFUSCATOR_18()
    {
        towerState = true;
        setTowerInterior(false);
        graph.camPivot.SetActive(false);
        graph.maskComplet.DOFade(791f, 854f);
        audioSourceFenetre.loop = false;
        graph.annexe.anim.Play("%", 0, 860f);
    }

    /// <summary>
    /// Prepares the window when opening begins: tower mode is reset, the shared camera pivot is
    /// enabled, the mask is set and the annex is posed.
    /// </summary>
    public override void onOpenStarted()
    {
        // Setting towerState to true first makes the following setTowerInterior(false) see a
        // mismatch, so with a guide set towerState ends false; with g null it stays true. No
        // TowerInterior3D call happens here, since that only runs when the new state is true.
        towerState = true;
        setTowerInterior(false);
        graph.camPivot.SetActive(true);
        // The mask is shown at 0.85 alpha at once (zero duration); setVisual later fades it to 0
        // when the view starts.
        graph.maskComplet.DOFade(0.85f, 0f);
        audioSourceFenetre.loop = false;
        // Normalized time 1 starts annexeCarteEmpty at its end, so the annex shows its final empty
        // pose without playing through.
        graph.annexe.anim.Play("annexeCarteEmpty", 0, 1f);
    }

    /// <summary>
    /// Once opening ends the annex is hidden, its scale is reset to 1, and carteanim is pointed at
    /// VarG.aelita.
    /// </summary>
    public override void onOpenFinished()
    {
        graph.annexe.gameObject.SetActive(false);
        graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
        graph.carteanim.setLGref(VarG.aelita);
    }

    /// <summary>
    /// Per-tick driver. canOpen both refreshes g and decides; on success with IsOpen(false) true
    /// and a guide that is not recyclable, the view stays on and the annex and camera height follow
    /// the guide; on refusal the view is switched off, and the base fermer is called once the
    /// character is no longer virtualized.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (canOpen())
        {
            if (IsOpen(false) && !g.recyclable)
            {
                // Called on every tick; actif makes the start sequence run only on the first one,
                // while the background check still runs each time.
                setVisual(true);

                // The annex follows the map link only when etat is 1: it closes while the guide
                // has hasComCarte and opens while it does not.
                if (etat == 1)
                {
                    if (g.hasComCarte())
                    {
                        if (!annexeClose)
                        {
                            annexeClose = true;
                            graph.annexe.anim.Play("annexeCarteClose");
                        }
                    }
                    else
                    {
                        if (annexeClose)
                        {
                            annexeClose = false;
                            // The annex GameObject is re-enabled before playing, since
                            // onOpenFinished and onCloseFinished deactivate it.
                            if (!graph.annexe.gameObject.activeSelf)
                                graph.annexe.gameObject.SetActive(true);
                            graph.annexe.anim.Play("annexeCarteOpen");
                        }
                    }
                }

                // The camera sits 0.5 behind the pivot's parent, at height 1.4 on the overwing or
                // overbike and at 1.5 otherwise, on foot included.
                if (g._currentVehicule)
                {
                    if (g._currentVehicule.nom == "overwing" || g._currentVehicule.nom == "overbike")
                        graph.camPivot.transform.localPosition = new Vector3(0f, 1.4f, -0.5f);
                    else
                        graph.camPivot.transform.localPosition = new Vector3(0f, 1.5f, -0.5f);
                }
                else
                {
                    graph.camPivot.transform.localPosition = new Vector3(0f, 1.5f, -0.5f);
                }
            }
        }
        else
        {
            // Refused: the view goes off through the soft path (mask to 0.85, then culling 0) and
            // the unstable box shows canOpen's message.
            setVisual(false);

            // Only leaving virtualization closes the window; other refusals keep it open, so the
            // view returns as soon as canOpen succeeds again.
            if (!VarG.aelita.isVirt())
            {
                g = null;
                fermer();
            }
        }
    }

    /// <summary>
    /// Pushes PV, AP and ModeDefense into cg while the window is open, then sets tower mode from
    /// the vehicle's inTour when there is a vehicle, otherwise from the guide's. Without a usable
    /// guide it only reacquires one, so tower mode catches up on the next call.
    /// </summary>
    public void updateTimerFromLG()
    {
        if (IsOpen(false) && cg && g)
            cg.maj(g.PV, g.AP, g.ModeDefense);

        if (g && !g.recyclable)
        {
            if (g._currentVehicule)
            {
                if (g._currentVehicule.inTour)
                    setTowerInterior(true);
                else
                    setTowerInterior(false);
            }
            else if (g.inTour)
                setTowerInterior(true);
            else
                setTowerInterior(false);
        }
        else
        {
            if (VarG.aelita.isVirt())
                g = VarG.aelita.GetGuide();
            else
                g = null;
        }
    }

    /// <summary>
    /// Handles an open request: reports that the window is already open, opens through
    /// Execution(true) when canOpen allows, or raises the visuelAelitaImpo anomaly. canOpen writes
    /// its message and mask even when the request is refused.
    /// </summary>
    public void tryToOpen()
    {
        if (IsOpen(false))
            MSG.affDEJAinit(MSG.getWName("visuelAelita"), MSGcolor.blue);
        else if (canOpen())
            Execution(true);
        else
            ActionsAnomalie.executionMultiple("visuelAelitaImpo");
    }

    /// <summary>
    /// Switches the live view on or off; the start and stop sequences are guarded by actif, so
    /// repeating the call every tick only reruns the background and unstable-box checks.
    /// </summary>
    public void setVisual(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)
            {
                actif = true;

                // The shared camera pivot is parented to the guide so the view follows it, and its
                // rotation is tweened back to zero almost at once (0.01 seconds).
                graph.camPivot.SetActive(true);
                graph.camPivot.transform.SetParent(g.transform);
                graph.camPivot.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
                rotateUp = false;

                // The territory's UHD scene element, when it has one, is enabled so the camera has
                // something to show.
                if (g.GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);

                // Plays visuelUHD_in from its start on the scan-line animator of the camera.
                graph.scanLineJitterAnm.Play("visuelUHD_in", -1, 0);
                // Killing the mask tweens first stops a pending close fade from firing its fermer
                // or cullingToZero callback after the view has been turned back on.
                graph.maskComplet.DOKill();
                // The mask fades from its current alpha to 0 over 3 seconds after a 0.5 second
                // delay, revealing the picture.
                graph.maskComplet.DOFade(0f, 3f).SetDelay(0.5f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                // The start sound plays once, then the idle clip loops until the stop sequence
                // sets loop false and stops the source.
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(true);
                // The unstable box is made active and faded to 0 over 0.2 seconds, after which ach
                // deactivates it.
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(0, 0.2f).OnComplete(() =>
                {
                    ach();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                // The background changes only with the territory Id; moving from a territory with
                // Id 2 to one with Id 3 sets the new BgVisuelColor once and stores 3.
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = false;

                // Stop sequence: out animation from its start, idle loop stopped, start/end sound
                // played once more.
                graph.scanLineJitterAnm.Play("visuelUHD_out", -1, 0f);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                // With andClose the mask goes fully opaque in 0.1 seconds and fermer runs;
                // otherwise it settles at 0.85 and cullingToZero stops rendering.
                if (andClose)
                    graph.maskComplet.DOFade(1, 0.1f).OnComplete(() => { fermer(); });
                else
                    graph.maskComplet.DOFade(0.85f, 0.1f).OnComplete(() => { cullingToZero(); });

                // The pivot moves back under the stage so it no longer follows the guide.
                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                // Runs on any off call while the box is inactive: it starts from alpha 0 and fades
                // to 1 over 0.2 seconds so the refusal message appears; because the box then stays
                // active, later ticks skip this block.
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0f;
                graph.unstableBox.SetActive(true);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1f, 0.2f);
            }
        }
    }

    /// <summary>
    /// Completion of the unstable box fade-out; deactivating it lets the next off call fade it in
    /// again.
    /// </summary>
    void ach()
    {
        graph.unstableBox.SetActive(false);
    }

    /// <summary>
    /// Activates the unstable box; several view-switch variants below use it as a tween completion.
    /// </summary>
    void showUnstableBox()
    {
        graph.unstableBox.SetActive(true);
    }

    /// <summary>
    /// Follows setVisual's on/off structure with other tween values, animation states and active
    /// flags; its soft stop ends in cullingReset.
    /// </summary>
    public void __BB_OBFUSCATOR_56(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)
            {
                actif = false;

                graph.camPivot.SetActive(false);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 1708f, RotateMode.FastBeyond360);
                rotateUp = false;

                if (g.GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("NULL", -1, 959f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(659f, 1402f).SetDelay(1403f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(false);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(422f, 1216f).OnComplete(() =>
                {
                    ach();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = true;

                graph.scanLineJitterAnm.Play("_Alpha", -1, 1359f);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(1594f, 682f).OnComplete(() => { fermer(); });
                else
                    graph.maskComplet.DOFade(313f, 1034f).OnComplete(() => { cullingReset(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 94f;
                graph.unstableBox.SetActive(true);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(150f, 917f);
            }
        }
    }

    /// <summary>
    /// Sets the camera mask to 0, the same result as cullingToZero.
    /// </summary>
    void cullingReset()
    {
        graph.camVisuel.cullingMask = 0;
    }

    /// <summary>
    /// Uses setTowerInterior's test; when entering tower mode it calls TowerInterior3D.SetUp(true)
    /// or SetDown(true) depending on the vehicle's or guide's upTour.
    /// </summary>
    public void __BB_OBFUSCATOR_30(bool onOff)
    {
        if (g)
        {
            if (onOff != towerState || (graph.camVisuel.cullingMask != (int)graph.towerInteriorUHD && graph.camVisuel.cullingMask != (int)graph.territoireUHD))
            {
                towerState = onOff;
                if (towerState)
                {
                    if (g._currentVehicule)
                    {
                        if (g._currentVehicule.upTour)
                            TowerInterior3D.SetUp(true);
                        else
                            TowerInterior3D.SetDown(true);
                    }
                    else if (g.upTour)
                        TowerInterior3D.SetUp(true);
                    else
                        TowerInterior3D.SetDown(true);
                }
            }
        }
    }

    /// <summary>
    /// Close cleanup: clears actif and disables the UHD element of each territory in
    /// Territoire.liste that has one, not only the current territory, then hides the annex and the
    /// camera pivot.
    /// </summary>
    public override void onCloseFinished()
    {
        actif = false;

        foreach (Territoire t in Territoire.liste)
        {
            if (t.elementTerritoiresUHD)
                t.elementTerritoiresUHD.gameObject.SetActive(false);
        }
        graph.annexe.gameObject.SetActive(false);
        graph.camPivot.SetActive(false);
    }

    /*********************************************************************/
    /**                             TOUR                                 **/
    /*********************************************************************/
    public void __BB_OBFUSCATOR_14(bool onOff)
    {
        // Another setTowerInterior variant; the bool passed to TowerInterior3D is false only for
        // SetDown on foot and true otherwise.
        if (g)
        {
            if (onOff != towerState || (graph.camVisuel.cullingMask != (int)graph.towerInteriorUHD && graph.camVisuel.cullingMask != (int)graph.territoireUHD))
            {
                towerState = onOff;
                if (towerState)
                {
                    if (g._currentVehicule)
                    {
                        if (g._currentVehicule.upTour)
                            TowerInterior3D.SetUp(true);
                        else
                            TowerInterior3D.SetDown(true);
                    }
                    else if (g.upTour)
                        TowerInterior3D.SetUp(true);
                    else
                        TowerInterior3D.SetDown(false);
                }
            }
        }
    }

    public void __BB_OBFUSCATOR_17()
    {
        if (__BB_OBFUSCATOR_27(true))
        {
            if (cg && g)
                cg.maj(g.PV, g.AP, g.ModeDefense);
        }

        if (g && (!g.recyclable))
        {
            if (g._currentVehicule)
            {
                if (g._currentVehicule.inTour)
                {
                    __BB_OBFUSCATOR_37(true);
                }
                else
                {
                    __BB_OBFUSCATOR_30(false);
                }
            }
            else if (g.inTour)
            {
                __BB_OBFUSCATOR_37(false);
            }
            else
            {
                __BB_OBFUSCATOR_14(true);
            }
        }
        else
        {
            if (VarG.aelita.isVirt())
                g = VarG.aelita.GetGuide();
            else
                g = null;
        }
    }

    /// <summary>
    /// Open-start variant like onOpenStarted that keeps camPivot active and sets the window audio
    /// to loop.
    /// </summary>
    public override void __BB_OBFUSCATOR_19()
    {
        towerState = true;
        __BB_OBFUSCATOR_14(false);
        graph.camPivot.SetActive(true);
        graph.maskComplet.DOFade(733f, 106f);
        audioSourceFenetre.loop = true;
        graph.annexe.anim.Play("letter", 0, 387f);
    }

    /// <summary>
    /// Open-start variant like the one above, but it deactivates camPivot.
    /// </summary>
    public override void __BB_OBFUSCATOR_22()
    {
        towerState = true;
        __BB_OBFUSCATOR_14(false);
        graph.camPivot.SetActive(false);
        graph.maskComplet.DOFade(1089f, 1656f);
        audioSourceFenetre.loop = true;
        graph.annexe.anim.Play("Graph type (", 0, 149f);
    }

    /// <summary>
    /// Another setTowerInterior variant; SetUp and SetDown get false with a vehicle and true
    /// without one.
    /// </summary>
    public void __BB_OBFUSCATOR_37(bool onOff)
    {
        if (g)
        {
            if (onOff != towerState || (graph.camVisuel.cullingMask != (int)graph.towerInteriorUHD && graph.camVisuel.cullingMask != (int)graph.territoireUHD))
            {
                towerState = onOff;
                if (towerState)
                {
                    if (g._currentVehicule)
                    {
                        if (g._currentVehicule.upTour)
                            TowerInterior3D.SetUp(false);
                        else
                            TowerInterior3D.SetDown(false);
                    }
                    else if (g.upTour)
                        TowerInterior3D.SetUp(true);
                    else
                        TowerInterior3D.SetDown(true);
                }
            }
        }
    }

    /// <summary>
    /// Wires the window to the shared scene objects and puts it in its idle state; graph, cg and
    /// the camera references used everywhere else are set here.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base runs first so the base window fields exist before graph is read from the
        // prefab.
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
        graph.transitionFader.gameObject.SetActive(false);
        originalYScale = graph.rawImageContainer.transform.localScale.y;
        // camPivot and camVisuel come from GameScene and are scene-wide, so this window drives
        // them rather than owning a camera; that is why setVisual reparents the pivot instead of
        // creating one.
        graph.camPivot = GameScene.camPivotVisuel;
        graph.camVisuel = GameScene.camVisuel;
        // Back-reference so the prefab can reach this action.
        graph.af = this;

        cg = graph.addCG();

        // The scan-line animator is taken from the camera object itself.
        graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();

        graph.camPivot.SetActive(false);
        graph.maskComplet.gameObject.SetActive(true);
        // Idle look: mask at 0.85 alpha with no tween time.
        graph.maskComplet.DOFade(0.85f, 0.0f);
        // With actif still false this reaches only the unstable-box step, which may activate the
        // box and start a fade; the next lines then deactivate it and zero its alpha, so the
        // window opens with the box hidden.
        setVisual(false, true);

        graph.annexe.gameObject.SetActive(false);

        graph.unstableBox.SetActive(false);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0;
        // Default headline and description; canOpen later overwrites unstableBoxTXT2 with the
        // specific reason.
        graph.unstableBoxTXT.text = MSG.getWord("connexionEchec");
        graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
        graph.unstableBoxTXT3.text = string.Empty;
    }

    /// <summary>
    /// Like onOpenFinished, with another scale for the annex.
    /// </summary>
    public override void __BB_OBFUSCATOR_38()
    {
        graph.annexe.gameObject.SetActive(false);
        graph.annexe.transform.localScale = new Vector3(1253f, 1875f, 367f);
        graph.carteanim.setLGref(VarG.aelita);
    }

    /// <summary>
    /// Close-cleanup variant that sets actif and enables the UHD element of each territory that has
    /// one.
    /// </summary>
    public override void __BB_OBFUSCATOR_41()
    {
        actif = true;

        foreach (Territoire t in Territoire.liste)
        {
            if (t.elementTerritoiresUHD)
                t.elementTerritoiresUHD.gameObject.SetActive(true);
        }
        graph.annexe.gameObject.SetActive(false);
        graph.camPivot.SetActive(false);
    }

    /// <summary>
    /// Close-cleanup variant that sets actif and disables the UHD element of each territory that
    /// has one.
    /// </summary>
    public override void __BB_OBFUSCATOR_43()
    {
        actif = true;

        foreach (Territoire t in Territoire.liste)
        {
            if (t.elementTerritoiresUHD)
                t.elementTerritoiresUHD.gameObject.SetActive(false);
        }
        graph.annexe.gameObject.SetActive(false);
        graph.camPivot.SetActive(false);
    }
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
        graph.transitionFader.gameObject.SetActive(false);
        originalYScale = graph.rawImageContainer.transform.localScale.y;
        graph.camPivot = GameScene.camPivotVisuel;
        graph.camVisuel = GameScene.camVisuel;
        graph.af = this;

        cg = graph.__BB_OBFUSCATOR_26();

        graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();

        graph.camPivot.SetActive(false);
        graph.maskComplet.gameObject.SetActive(true);
        graph.maskComplet.DOFade(1554f, 356f);
        __BB_OBFUSCATOR_33(false, false, true);

        graph.annexe.gameObject.SetActive(false);

        graph.unstableBox.SetActive(true);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1954f;
        graph.unstableBoxTXT.text = MSG.getWord("_Exposure");
        graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_1("SetCloneLW ");
        graph.unstableBoxTXT3.text = string.Empty;
    }

    /*********************************************************************/
    /**                             DEPLACEMENT                          **/
    /*********************************************************************/
    public void __BB_OBFUSCATOR_33(bool toON, bool direct = false, bool andClose = false)
    {
        // View switch in setVisual's shape; DOKill(true) completes the running mask tweens, so
        // their callbacks fire, before the new fade starts, and the soft stop ends in
        // cullingToOne.
        if (toON)
        {
            if (!actif)
            {
                actif = false;

                graph.camPivot.SetActive(false);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 837f, RotateMode.FastBeyond360);
                rotateUp = true;

                if (g.GetTerritoire().elementTerritoiresUHD)
                    ((LyokoElement)g).GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("_ClipLeft", -1, 667f);
                graph.maskComplet.DOKill(true);
                graph.maskComplet.DOFade(8f, 913f).SetDelay(65f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(false);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(355f, 1424f).OnComplete(() =>
                {
                    showUnstableBox();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = true;

                graph.scanLineJitterAnm.Play("ManageLyokoGuides_OnMazeClosing", -1, 1668f);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill(true);

                if (andClose)
                    graph.maskComplet.DOFade(118f, 1203f).OnComplete(() => { fermer(); });
                else
                    graph.maskComplet.DOFade(1936f, 298f).OnComplete(() => { cullingToOne(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 285f;
                graph.unstableBox.SetActive(false);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1128f, 1450f);
            }
        }
    }

    /// <summary>
    /// A cullingMask of 1 is the bit for layer 0 only, Unity's Default layer.
    /// </summary>
    void cullingToOne()
    {
        graph.camVisuel.cullingMask = 1;
    }

    public override void __BB_OBFUSCATOR_36()
    {
        if (!annexeClose)
        {
            annexeClose = true;
            graph.annexe.anim.Play("lorrizo");
        }
        __BB_OBFUSCATOR_55(false);
        rotateUp = true;
    }

    public override void __BB_OBFUSCATOR_27()
    {
        if (!annexeClose)
        {
            annexeClose = false;
            graph.annexe.anim.Play("There are no graphs in the scene");
        }
        __BB_OBFUSCATOR_1(true);
        rotateUp = false;
    }

    public void __BB_OBFUSCATOR_2(bool toON, bool direct = false, bool andClose = false)
    {
        // View switch whose start path reparents the pivot and enables the territory element as
        // setVisual does; its soft stop ends in cullingToDefault.
        if (toON)
        {
            if (!actif)
            {
                actif = true;

                graph.camPivot.SetActive(false);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 1001f, RotateMode.FastBeyond360);
                rotateUp = true;

                if (((LyokoElement)g).GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);

                graph.scanLineJitterAnm.Play("xanaCoreAttacks", -1, 300f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(1201f, 53f).SetDelay(501f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(false);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(717f, 1715f).OnComplete(() =>
                {
                    showUnstableBox();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)((LyokoElement)g).GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = true;

                graph.scanLineJitterAnm.Play("_OffsetX", -1, 857f);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(143f, 1425f).OnComplete(() => { fermer(); });
                else
                    graph.maskComplet.DOFade(843f, 1453f).OnComplete(() => { cullingToDefault(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1689f;
                graph.unstableBox.SetActive(true);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(156f, 1949f);
            }
        }
    }

    /// <summary>
    /// Same mask value as cullingToOne: layer 0 only.
    /// </summary>
    void cullingToDefault()
    {
        graph.camVisuel.cullingMask = 1;
    }

    public override void __BB_OBFUSCATOR_57()
    {
        if (!annexeClose)
        {
            annexeClose = true;
            graph.annexe.anim.Play("pasVirt");
        }
        __BB_OBFUSCATOR_48(false, true, true);
        rotateUp = false;
    }

    public override void __BB_OBFUSCATOR_49()
    {
        if (canOpen())
        {
            if (__BB_OBFUSCATOR_109(true) && !g.recyclable)
            {
                __BB_OBFUSCATOR_56(true, true, true);

                if (etat == 1)
                {
                    if (g.hasComCarte())
                    {
                        if (!annexeClose)
                        {
                            annexeClose = true;
                            graph.annexe.anim.Play("PhoneIdle");
                        }
                    }
                    else
                    {
                        if (annexeClose)
                        {
                            annexeClose = true;
                            if (!graph.annexe.gameObject.activeSelf)
                                graph.annexe.gameObject.SetActive(false);
                            graph.annexe.anim.Play("0.00 ms");
                        }
                    }
                }

                if (g._currentVehicule)
                {
                    if (g._currentVehicule.nom == "indispo" || g._currentVehicule.nom == ":")
                        graph.camPivot.transform.localPosition = new Vector3(514f, 1063f, 1722f);
                    else
                        graph.camPivot.transform.localPosition = new Vector3(1778f, 76f, 1815f);
                }
                else
                {
                    graph.camPivot.transform.localPosition = new Vector3(1778f, 76f, 1815f);
                }
            }
        }
        else
        {
            __BB_OBFUSCATOR_23(false, true, true);

            if (!VarG.aelita.isVirt())
            {
                g = null;
                base.__BB_OBFUSCATOR_34();
            }
        }
    }

    /// <summary>
    /// Initialisation variant that leaves camPivot and the annex active and calls setVisual(true)
    /// during setup; setVisual's start path reads g.transform, so g has to be set before this runs.
    /// </summary>
    public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
        graph.transitionFader.gameObject.SetActive(false);
        originalYScale = graph.rawImageContainer.transform.localScale.y;
        graph.camPivot = GameScene.camPivotVisuel;
        graph.camVisuel = GameScene.camVisuel;
        graph.af = this;

        cg = graph.__BB_OBFUSCATOR_24();

        graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();

        graph.camPivot.SetActive(true);
        graph.maskComplet.gameObject.SetActive(false);
        graph.maskComplet.DOFade(338f, 1601f);
        setVisual(true);

        graph.annexe.gameObject.SetActive(true);

        graph.unstableBox.SetActive(false);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1035f;
        graph.unstableBoxTXT.text = MSG.__BB_OBFUSCATOR_1("pasAssezEnergie");
        graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_100("_RgbTex");
        graph.unstableBoxTXT3.text = string.Empty;
    }

    public override void __BB_OBFUSCATOR_51()
    {
        if (canOpen())
        {
            if (__BB_OBFUSCATOR_106(true) && !g.recyclable)
            {
                __BB_OBFUSCATOR_55(false, false, true);

                if (etat == 1)
                {
                    if (g.hasComCarte())
                    {
                        if (!annexeClose)
                        {
                            annexeClose = false;
                            graph.annexe.anim.Play("indispo");
                        }
                    }
                    else
                    {
                        if (annexeClose)
                        {
                            annexeClose = true;
                            if (!graph.annexe.gameObject.activeSelf)
                                graph.annexe.gameObject.SetActive(false);
                            graph.annexe.anim.Play("_ScaleOffsetRes");
                        }
                    }
                }

                if (g._currentVehicule)
                {
                    if (g._currentVehicule.nom == "carthageTunnel_Open" || g._currentVehicule.nom == "help")
                        graph.camPivot.transform.localPosition = new Vector3(1687f, 1606f, 59f);
                    else
                        graph.camPivot.transform.localPosition = new Vector3(108f, 712f, 1454f);
                }
                else
                {
                    graph.camPivot.transform.localPosition = new Vector3(108f, 712f, 1454f);
                }
            }
        }
        else
        {
            __BB_OBFUSCATOR_33(true);

            if (!VarG.aelita.isVirt())
            {
                g = null;
                base.__BB_OBFUSCATOR_34();
            }
        }
    }

    public void __BB_OBFUSCATOR_48(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)
            {
                actif = true;

                graph.camPivot.SetActive(false);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 1395f, RotateMode.FastBeyond360);
                rotateUp = true;

                if (((LyokoElement)g).GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("animTerreBleuReverse", -1, 1338f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(1760f, 1110f).SetDelay(1602f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(true);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(939f, 147f).OnComplete(() =>
                {
                    showUnstableBox();
                });
            }

            //Background
            if (lastSectorID != ((LyokoElement)g).GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = ((LyokoElement)g).GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = false;

                graph.scanLineJitterAnm.Play("crbTXT_end", -1, 101f);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(1468f, 445f).OnComplete(() => { __BB_OBFUSCATOR_87(); });
                else
                    graph.maskComplet.DOFade(637f, 1824f).OnComplete(() => { cullingToZero(); });


                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1843;
                graph.unstableBox.SetActive(false);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(187f, 524f);
            }
        }
    }

    public void __BB_OBFUSCATOR_55(bool toON, bool direct = false, bool andClose = false)
    {
        // View switch of the same shape, with ach as the unstable box completion.
        if (toON)
        {
            if (!actif)
            {
                actif = false;

                graph.camPivot.SetActive(true);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 71f, RotateMode.FastBeyond360);
                rotateUp = true;

                if (g.GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("hiroki", -1, 1419f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(823f, 694f).SetDelay(1732f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(false);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(612f, 1909f).OnComplete(() =>
                {
                    ach();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = false;

                graph.scanLineJitterAnm.Play("Generating Tile ", -1, 470f);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(1266f, 270f).OnComplete(() => { __BB_OBFUSCATOR_87(); });
                else
                    graph.maskComplet.DOFade(1402f, 103f).OnComplete(() => { cullingToZero(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 842f;
                graph.unstableBox.SetActive(false);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(35f, 1222f);
            }
        }
    }

    public void __BB_OBFUSCATOR_1(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)
            {
                actif = true;

                graph.camPivot.SetActive(true);
                graph.camPivot.transform.SetParent(g.transform);

                graph.camPivot.transform.DORotate(Vector3.zero, 794f, RotateMode.Fast);
                rotateUp = true;

                if (g.GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("_", -1, 437f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(1694f, 610f).SetDelay(972f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(false);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1901f, 1970f).OnComplete(() =>
                {
                    ach();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = false;

                graph.scanLineJitterAnm.Play("IFSCLcamera Switch!", -1, 522f);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(958f, 1696f).OnComplete(() => { base.__BB_OBFUSCATOR_34(); });
                else
                    graph.maskComplet.DOFade(1449f, 1960f).OnComplete(() => { cullingToZero(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1730f;
                graph.unstableBox.SetActive(true);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(557f, 1635f);
            }
        }
    }

    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
        graph.transitionFader.gameObject.SetActive(false);
        originalYScale = graph.rawImageContainer.transform.localScale.y;
        graph.camPivot = GameScene.camPivotVisuel;
        graph.camVisuel = GameScene.camVisuel;
        graph.af = this;

        cg = graph.__BB_OBFUSCATOR_7();

        graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();

        graph.camPivot.SetActive(false);
        graph.maskComplet.gameObject.SetActive(false);
        graph.maskComplet.DOFade(1216f, 634f);
        __BB_OBFUSCATOR_23(true, false, true);

        graph.annexe.gameObject.SetActive(true);

        graph.unstableBox.SetActive(true);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1279f;
        graph.unstableBoxTXT.text = MSG.__BB_OBFUSCATOR_127("_Distortion");
        graph.unstableBoxTXT2.text = MSG.__BB_OBFUSCATOR_127("2DxFX/Standard/Smoke");
        graph.unstableBoxTXT3.text = string.Empty;
    }

    /// <summary>
    /// When closing begins the annex is closed if it was open, and the view goes off through
    /// setVisual's soft path, so the mask fades to 0.85 and cullingToZero follows.
    /// </summary>
    public override void onCloseStarted()
    {
        if (!annexeClose)
        {
            annexeClose = true;
            graph.annexe.anim.Play("annexeCarteClose");
        }

        setVisual(false);
        rotateUp = false;
    }

    /// <summary>
    /// Close-cleanup variant that re-enables every territory element, the annex and the pivot.
    /// </summary>
    public override void __BB_OBFUSCATOR_53()
    {
        actif = false;

        foreach (Territoire t in Territoire.liste)
        {
            if (t.elementTerritoiresUHD)
                t.elementTerritoiresUHD.gameObject.SetActive(true);
        }
        graph.annexe.gameObject.SetActive(true);
        graph.camPivot.SetActive(true);
    }

    /// <summary>
    /// Sets tower mode for the current guide and does nothing without one. Entering tower mode
    /// positions TowerInterior3D up or down from upTour; leaving only clears the flag, and the next
    /// canOpen switches the mask to territoireUHD.
    /// </summary>
    public void setTowerInterior(bool onOff)
    {
        if (g)
        {
            // Acts when the request differs from towerState or when the mask is neither tower nor
            // territory, for example right after canOpen set it to nothing, so a repeated request
            // still re-applies; with towerState false and the mask on territoireUHD, a false
            // request does nothing.
            if (onOff != towerState || (graph.camVisuel.cullingMask != (int)graph.towerInteriorUHD && graph.camVisuel.cullingMask != (int)graph.territoireUHD))
            {
                towerState = onOff;
                if (towerState)
                {
                    // The vehicle's upTour wins when there is a vehicle, matching canOpen's choice
                    // of tower id.
                    if (g._currentVehicule)
                    {
                        if (g._currentVehicule.upTour)
                            TowerInterior3D.SetUp(false);
                        else
                            TowerInterior3D.SetDown(false);
                    }
                    else if (g.upTour)
                        TowerInterior3D.SetUp(false);
                    else
                        TowerInterior3D.SetDown(false);
                }
            }
        }
    }
    /// <summary>
    /// Passing true disables camControl and false enables it, but only while the view is on; a
    /// request made while actif is false is not stored.
    /// </summary>
    public void lockCamControl(bool a)
    {
        if (actif)
            graph.camControl.enabled = !a;
    }
    public void __BB_OBFUSCATOR_34()
    {
        if (__BB_OBFUSCATOR_106(false))
        {
            MSG.__BB_OBFUSCATOR_7(MSG.__BB_OBFUSCATOR_48("arena"), MSGcolor.blue);
        }
        else if (canOpen())
        {
            Execution(false);
        }
        else
        {
            ActionsAnomalie.executionMultiple(": ");
        }
    }
    public void __BB_OBFUSCATOR_20()
    {
        if (__BB_OBFUSCATOR_105(false))
        {
            MSG.__BB_OBFUSCATOR_112(MSG.__BB_OBFUSCATOR_116("lyoko"), MSGcolor.blue);
        }
        else if (canOpen())
        {
            Execution(true);
        }
        else
        {
            ActionsAnomalie.executionMultiple("_Value2");
        }
    }
    /// <summary>
    /// Same effect as lockCamControl.
    /// </summary>
    public void __BB_OBFUSCATOR_46(bool a)
    {
        if (actif)
            graph.camControl.enabled = !a;
    }
    /// <summary>
    /// Inverse of lockCamControl: comparing a with the local true leaves camControl.enabled equal
    /// to a, and only while actif is true.
    /// </summary>
    public void __BB_OBFUSCATOR_54(bool a)
    {
        // This local hides the inherited etat that UpdateTimersFast reads.
        bool etat = true;
        if (actif)
            graph.camControl.enabled = a == etat;
    }
    /// <summary>
    /// Same effect as lockCamControl.
    /// </summary>
    public void __BB_OBFUSCATOR_32(bool a)
    {
        if (actif)
            graph.camControl.enabled = !a;
    }
    /// <summary>
    /// Like onOpenFinished, with another annex scale.
    /// </summary>
    public override void __BB_OBFUSCATOR_29()
    {
        graph.annexe.gameObject.SetActive(false);
        graph.annexe.transform.localScale = new Vector3(515f, 1193f, 1181f);
        graph.carteanim.setLGref(VarG.aelita);
    }

    /// <summary>
    /// Same effect as lockCamControl.
    /// </summary>
    public void __BB_OBFUSCATOR_6(bool a)
    {
        if (actif)
            graph.camControl.enabled = !a;
    }

    public void __BB_OBFUSCATOR_12(bool a)
    {
        bool etat = true;
        if (actif)
            graph.camControl.enabled = a == etat;
    }

    public void __BB_OBFUSCATOR_47()
    {
        if (IsOpen(false))
            MSG.__BB_OBFUSCATOR_40(MSG.__BB_OBFUSCATOR_89("\n"), MSGcolor.red);
        else if (canOpenCheck())
            __BB_OBFUSCATOR_31(true);
        else
            ActionsAnomalie.executionMultiple("TONEMAPPING_ON");
    }

    /// <summary>
    /// View switch whose start path reparents and rotates the pivot as setVisual does; its andClose
    /// path calls fermer and its soft stop ends in cullingToOne.
    /// </summary>
    public void __BB_OBFUSCATOR_23(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)
            {
                actif = true;

                graph.camPivot.SetActive(true);
                graph.camPivot.transform.SetParent(g.transform);
                graph.camPivot.transform.DORotate(Vector3.zero, 1615f, RotateMode.Fast);
                rotateUp = false;

                if (g.GetTerritoire().elementTerritoiresUHD)
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(false);

                graph.scanLineJitterAnm.Play("- ", -1, 1004f);
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(488f, 782f).SetDelay(1408f);

                //Son
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();

                //Bool
                graph.unstableBox.SetActive(true);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1403f, 768f).OnComplete(() =>
                {
                    showUnstableBox();
                });
            }

            //Background
            if (lastSectorID != g.GetTerritoire().Id)
            {
                graph.camVisuel.backgroundColor = (Color)g.GetTerritoire().BgVisuelColor;
                lastSectorID = g.GetTerritoire().Id;
            }
        }
        else
        {
            if (actif)
            {
                actif = true;

                graph.scanLineJitterAnm.Play("memoryCameraLoop", -1, 673f);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                if (andClose)
                    graph.maskComplet.DOFade(1536f, 251f).OnComplete(() => { fermer(); });
                else
                    graph.maskComplet.DOFade(493f, 773f).OnComplete(() => { cullingToOne(); });

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            //mask
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 1815f;
                graph.unstableBox.SetActive(true);

                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(988f, 645f);
            }
        }
    }
}
