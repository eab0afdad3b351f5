/*
 * Manages the materialisation window for the three vehicles, named in the code as overbike,
 * overboard and overwing. Each window is kept in a static registry and tied to its Overvehicule by
 * name. Execution checks the request and opens the window through confirmOpen, which spends upkeep
 * energy. onOpenStarted and onOpenFinished play the appear animations, and endAnimMater spawns the
 * vehicle's guide near the warrior. dematerialiser starts the warrior's devirtualisation, and
 * dematerSuite then unloads riders, returns energy and starts a 15 minute reuse cooldown. A flag
 * set on Carthage makes the next opening a corrupted one that cannot materialise.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsOvervehicule : ActionsF
{
    public ActionsOvervehicule(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
    public FOvervehiculePrefab graph;
    /// <summary>
    /// Registry of every initialised window, in initialisation order; razAll empties it.
    /// </summary>
    public static List<ActionsOvervehicule> liste = new List<ActionsOvervehicule>() ;
    /// <summary>
    /// Rebuilt on every initialisation; its order decides which vehicle name each new window
    /// receives.
    /// </summary>
    private static List<string> namesAtInit = new List<string>() ;
    public string nom = string.Empty;
    /// <summary>
    /// Fictional time before which Execution refuses to materialise again; compared through
    /// GetSpanTime_TillNextReuse.
    /// </summary>
    public DateTime minimumDateTime_ToReuse;
    public int numero;
    public LyokoGuerrier LGRef;
    /// <summary>
    /// Set to 5 when materialisation completes and reset to 0 on dematerialisation.
    /// </summary>
    public uint pv;
    /// <summary>
    /// Riders by warrior name; index 0 is read as the driver, so the first name added is the
    /// driver.
    /// </summary>
    public List<string> utilisateurListe = new List<string>();
    public EnergieNeeder energieProfile;
    public Overvehicule link;
    /// <summary>
    /// Set by dematerialiser and read once by dematerSuite, which clears it; true keeps the window
    /// open as a replacement.
    /// </summary>
    private bool dematerRvlp = false;
    /// <summary>
    /// Set by Execution when the warrior is in a Carthage spot that does not allow vehicles; the
    /// window then opens in its corrupted state.
    /// </summary>
    public bool nextMaterBuggued;

    public String getConducteur()
    {
        // Throws on an empty list, so callers should check conducteurExistant first.
        return utilisateurListe[0];
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>() as FOvervehiculePrefab;

        graph.init(this);
        graph.overvFill.SetActive(false);

        namesAtInit.Clear();
        // The name index equals the registry size before adding, so the first window gets
        // overbike, the second overboard and the third overwing. At most three may be initialised
        // between calls to razAll.
        namesAtInit.AddMany("overbike", "overboard", "overwing");

        numero = ActionsOvervehicule.liste.Count;
        nom = namesAtInit[numero];
        ActionsOvervehicule.liste.Add(this);
        link = Overvehicule.getByName(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0);

        // Setting the reuse time to now gives a zero span, which Execution treats as available,
        // since it only refuses a strictly positive span.
        SetReuseTime(VarG.fictionalTime);
    }

    private void endAnimDemater()
    {
        fermer();
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        link.materialisation = false;
        SetReuseTime(VarG.fictionalTime.AddMinutes(25).AddSeconds(30));
    }

    public static void autoCreate()
    {
        // When Aelita is alone on the territory with Lorrizo's warrior, she takes the first free
        // vehicle in order overwing, overbike, overboard; otherwise each vehicle goes to its usual
        // fighter, silently.
        if (VarG.aelita.isVirt() && VarG.aelita.isOnly_LorrizoWarrior_OnTerritoire())
        {
            if (!VarG.overwing.isUsed())
            {
                ActionsF.overwing.Execution("aelita", false);
            }
            else if (!VarG.overbike.isUsed())
            {
                ActionsF.overbike.Execution("aelita", false);
            }
            else if (!VarG.overboard.isUsed())
            {
                ActionsF.overboard.Execution("aelita", false);
            }
            else
            {
                MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("vehiculesTousPris"), MSGcolor.blue);
            }
        }
        else
        {
            ActionsF.overboard.Execution("odd", false);
            ActionsF.overbike.Execution("ulrich", false);
            ActionsF.overwing.Execution("yumi", false);
        }
    }

    public override bool AskForEnergy()
    {
        // Checks only that the upkeep amount is available and reserves nothing; confirmOpen does
        // the actual sending.
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    public void dematerialiser(bool rvlp)
    {
        UnityEngine.Debug.Log("..délink.materialisation " + nom);
        dematerRvlp = rvlp;
        // The flag is stored even when nothing starts here, so a later dematerSuite still uses the
        // latest choice.
        if (link.isMater() && (!link.dematerialisation_en_cours))
        {
            link.GetGuide().devirtualiser(false);
        }
    }

    public void addLG(string a)
    {
        utilisateurListe.Add(a);
    }

    public static ActionsOvervehicule getByName(String nomOVERV)
    {
        // Returns the first window whose name matches, or null when none does.
        ActionsOvervehicule ls = null;
        foreach (ActionsOvervehicule ao in ActionsOvervehicule.liste)
        {
            if (ao.nom == nomOVERV)
            {
                ls = ao;
                break;
            }
        }
        return ls;
    }

    public override void onCloseFinished()
    {
        // Closing always clears both in-progress flags and the corruption flag, so the next
        // Execution starts from a normal state.
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        nextMaterBuggued = false;
        graph.errorBipLoop.Stop();
    }

    public static void razAll()
    {
        // Each window's references are cleared before the list is emptied, and the next
        // initialisation numbers from zero again.
        foreach (ActionsOvervehicule o in ActionsOvervehicule.liste)
        {
            o.nextMaterBuggued = false;
            o.dematerRvlp = false;
            o.LGRef = null;
        }
        liste.Clear();
    }

    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public override void onOpenFinished()
    {
        // Any other name leaves the previous sprites in place.
        switch (nom)
        {
            case "overbike":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "overboard":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "overwing":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        // Corrupted opening: canMaterialize becomes false, and dematerSuite later uses that to
        // close the window. The pixel animation goes on layer 0 and the warning on layer 1.
        if (nextMaterBuggued)
        {
            link.canMaterialize = false;
            graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0f);
            graph.overvMainAnm.Play("overV_yellowWarning", 1, 0f);
            graph.overvAnm.speed = 1f;
            link.materialisation_en_cours = false;
        }
        else
        {
            link.canMaterialize = true;
            graph.overvMask.Play("overv_mask" + nom.ToLower());
            graph.overvMainAnm.Play("overvCompleteAnm", -1, 0f);
            // onOpenStarted froze this animator at speed 0, and setting it to 1 here lets the
            // appear animation run.
            graph.overvAnm.speed = 1f;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.affMultiple(MSG.getWord("Mmater") + " " + nom, MSGcolor.blue);
            link.materialisation_en_cours = true;
        }
    }

    public void dematerSuite()
    {
        // Riders are taken off before the vehicle is marked as dematerialising and its energy is
        // returned.
        leaveAllConducteur();
        link.dematerialisation_en_cours = true;
        Overvehicule.getByName(nom).RemoveUHD();
        energieProfile.rendreEnergie(true, true);
        if (dematerRvlp)
        {
            // In the replacement case the window stays open and replays its opening state; the 15
            // min cooldown is still applied. The vehicle is marked dematerialised first, so the
            // reopen takes the path that sends the upkeep again.
            link.materialisation = false;
            onOpenStarted();
            SetReuseTime(VarG.fictionalTime.AddMinutes(15));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
        }
        else
        {
            MSG.affMultiple(MSG.getWord("Mdemater") + " " + nom, MSGcolor.blue);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            SetReuseTime(VarG.fictionalTime.AddMinutes(15));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
            // Only a corrupted opening reaches this branch: the window closes itself, and the
            // vehicle may materialise again next time.
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = true;
            }
        }
        dematerRvlp = false;
    }

    public void endAnimMater()
    {
        UnityEngine.Debug.Log("endAnimMater");
        // Five is fixed here, whatever the vehicle.
        pv = 5;
        link.materialisation_en_cours = false;
        graph.overvAnm.Play("mater" + nom + "Complete");
        LyokoGuide lg = LGRef.GetGuide();
        LyokoGuide ov;
        // A falling warrior gets the vehicle 10 units below them to ride on. For example, at y 30
        // with sea level 20, the vehicle appears at y 20, which counts as in the sea because the
        // test uses less than or equal.
        if (lg.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(lg.GetTerritoire(), lg.transform.localPosition + Vector3.down * 10f), 0, true);
            if ((lg.transform.localPosition.y - 10f) <= lg.GetTerritoire().NiveauMer)
            {
                UnityEngine.Debug.Log("vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it");
                // The vehicle guide is already created; only mounting and the gravity change are
                // skipped.
                return;
            }

            lg.setObjectif(ov, false);
            lg.monter_vehicule();
            ov.rvoController.gravity = false;
        }
        else if (lg.carthagePos == CarthagePos.onDomeBridge)
        {
            // On the dome bridge, the appear point comes from Get_VehicleAppearPoint(false) and
            // the vehicle is placed in the dome void.
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inDomeVoid;
        }
        else if (lg.carthagePos == CarthagePos.inCoreRoom)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(true).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inCoreRoom;
        }
        else
        {
            // Outside these cases, the vehicle appears at the warrior's own coordinates.
            ov = LyokoGuide.create(nom, CRDManager.c(lg), 0, true);
        }
    }

    public override void onOpenStarted()
    {
        graph.errorBipLoop.Stop();
        // Reopening while materialised jumps both animations to their end, with normalised time 1.
        if (link.materialisation)
        {
            link.materialisation_en_cours = false;
            graph.overvAnm.Play("mater" + nom + "Complete", -1, 1f);
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 1f);
        }
        else
        {
            if (nextMaterBuggued)
            {
                // The frozen pixel frame and the looping error beep stay until onOpenFinished or a
                // close stops them.
                ActionsAnomalie.executionMultiple(nom, MSG.getWord("overvCannotBeMat_ProtectedSpace"));
                graph.overvAnm.Play("mater" + nom + "AppearPixel", -1, 0f);
                graph.overvAnm.speed = 0f;
                graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0f);
                graph.errorBipLoop.Play();
            }
            else
            {
                // Upkeep is sent here, and the appear animation is frozen on its first frame until
                // onOpenFinished restarts it.
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.overvehicule.maintien, false);
                graph.overvAnm.Play("mater" + nom + "Appear", -1, 0f);
                graph.overvAnm.speed = 0f;
                graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 0f);
            }
        }
    }

    public bool conducteurExistant()
    {
        if (this.utilisateurListe.Count > 0) //if there are pilot or passenger
        {
            return true;
        }
        return false;
    }

    public void Execution(string nomLG, bool withErrorMessage = true)
    {
        // The checks run in a fixed order: cooldown, riders, warrior state, then location. Each
        // failure returns before LGRef or the corruption flag is touched, and a silent call simply
        // does nothing.
        if (VarG.isFl && !isFlEnabled)
        {
            return;
        }
        // A non-zero state means the window is already active, and that is reported even for
        // silent calls.
        if (etat == 0)
        {
            if (link.isUsed())
            { return; }
            if (ActionsF.carthageDataFlux.T_Intervale.IsRunning() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                {
                    ActionsAnomalie.executionMultiple(MSG.getWord("Mmater") + " : " + MSG.getWord("indispo"), MSG.getWord("impoInterfaceUtilisation"));
                }
                return;
            }
            // A positive span means the cooldown is still running. For example, reuse at 10:15
            // against 10:00 leaves 15 minutes.
            if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                {
                    ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse());
                }
                return;
            }
            if (conducteurExistant())
            {
                if (withErrorMessage)
                {
                    MSG.affMultiple(nom + " " + MSG.getWord("dejaMater"), MSGcolor.blue);
                }
                return;
            }
            LGRef = LyokoGuerrier.getByName(nomLG);
            if (!LGRef.isVirt())
            {
                if (withErrorMessage)
                {
                    MSG.affMultiple(nomLG + " " + MSG.getWord("pasVirt") + ", " + nom + " " + MSG.getWord("pasMater"), MSGcolor.blue);
                }
                return;
            }
            if (LGRef.controleXana)
            {
                if (withErrorMessage)
                {
                    MSG.aff("ImpoXanatif", MSGcolor.grey);
                }
                return;
            }
            if (LGRef.IsUnconscious())
            {
                if (withErrorMessage)
                {
                    MSG.aff("ImpoInconscient", MSGcolor.grey);
                }
                return;
            }
            if (LGRef.isInTransporteur())
            {
                if (withErrorMessage)
                {
                    MSG.aff("ImpoTransporteur", MSGcolor.grey);
                }
                return;
            }
            // Outside Carthage, opening is always allowed at this point.
            if (LGRef.GetGuide().GetTerritoire() != VarG.carthage)
            {
                confirmOpen(withErrorMessage);
                return;
            }
            LyokoGuide lg = LGRef.GetGuide();
            // On Carthage, only the dome bridge, the dome void, or the core room within range of
            // the unique core-down element allows a normal opening. Any other spot, such as the
            // core room away from that element, sets the corruption flag.
            if (lg.carthagePos == CarthagePos.onDomeBridge || lg.carthagePos == CarthagePos.inDomeVoid ||
                (lg.carthagePos == CarthagePos.inCoreRoom && lg.hasCarthageElementProximity(LyokoElement.unique_coreDown, 0)))
            {
                confirmOpen(withErrorMessage);
                return;
            }
            nextMaterBuggued = true;
            confirmOpen(withErrorMessage);
        }
        else
            MSG.affDEJAinit(nom, MSGcolor.blue);
    }

    public void confirmOpen(bool withErrorMessage)
    {
        // A corrupted opening skips the energy check and the sending, and still opens the window.
        if (!nextMaterBuggued)
        {
            if (!AskForEnergy())
            {
                if (withErrorMessage)
                {
                    MSG.aff("pasAssezEnergie", MSGcolor.grey);
                }
                return;
            }
            Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.overvehicule.maintien, false);
        }
        else if (withErrorMessage)
        {
            MSG.aff("indispoCond", MSGcolor.grey);
        }
        ouvrir();
    }

    public System.TimeSpan GetSpanTime_TillNextReuse()
    {
        // The result is negative once the reuse time has passed, and zero at the exact moment.
        System.TimeSpan retour = minimumDateTime_ToReuse - VarG.fictionalTime;
        return retour;
    }

    /* remove every LyokoGuerrier goes on the vehicule */
    public void leaveAllConducteur()
    {
        // 999 marks a name with no guide. The loop reads Count on each pass; if dismounting
        // removes a name from this list, later entries shift, and the second identical pass
        // reaches those it skipped.
        for (int c = 0; c < utilisateurListe.Count; c++)
        {
            int iLG = LyokoGuide.identifierGuide(utilisateurListe[c]);
            if (iLG != 999)
            {
                LyokoGuide.getByID(iLG).descendre_vehicule(false);
            }
        }
        for (int c = 0; c < utilisateurListe.Count; c++)
        {
            int iLG = LyokoGuide.identifierGuide(utilisateurListe[c]);
            if (iLG != 999)
            {
                LyokoGuide.getByID(iLG).descendre_vehicule(false);
            }
        }
        // Clearing afterwards leaves no riders even when a name had no guide.
        utilisateurListe.Clear();
    }

    public void removeLG(string a)
    {
        // Removes only the first occurrence of the name; nothing happens if it is absent.
        utilisateurListe.Remove(a);
    }
}
