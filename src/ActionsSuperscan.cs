/*
 * Keeps one tower selected by its universal ID in IDUniv_tour_aff, where -1 means none, and shows
 * its position, gauges and status in this window. Choosing a tower, by side through
 * afficherTourCamp or by ID through afficherTour, either opens the window or calls switcherTour
 * and desaff, which fade out the old display and restart the search. During a search chiffretour
 * drives changerchiffres, which fills the coordinates with random numbers, until scannFin hands
 * the ID to confirmer; confirmer writes the real values through terminer_animchiffres and starts
 * majInfosTimer. From then on MAJ_info rebuilds the info text, and updateTauxHP moves the HP gauge
 * toward the tower's hp. The flags recherche_en_cours, animVoid and animEnded are shared by these
 * steps and decide which of them may run.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class ActionsSuperscan : ActionsF
    {
    /// <summary>
    /// Assigned in initialisation from the window object; all UI access below goes through it, so
    /// the other methods assume initialisation has already run.
    /// </summary>
    public FSuperscanPrefab graph;
    /// <summary>
    /// Created in initialisation with the autoSuperscann cost; autoSuperscanner sends energy to it
    /// when enabling and returns that energy when disabling.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Set true only at the end of scannFin; updateTauxHP, alertedesactivation and the capture
    /// animations wait for it, so none of them act before the first scan has finished.
    /// </summary>
    private bool animEnded;
    /// <summary>
    /// True while a search is shown; changerchiffres runs only while it is true, and MAJ_info,
    /// updateTauxHP's callers and the capture animations hold back until it is false.
    /// </summary>
    public bool recherche_en_cours;
    public int IDUniv_tour_aff = -1;
    /// <summary>
    /// Checked in UpdateTimersFast to drive changerchiffres; started by rechercheChiffresStart,
    /// stopped by terminer_animchiffres and on close.
    /// </summary>
    private MainTimer chiffretour = new MainTimer(0.02f);
    /// <summary>
    /// Checked in updateTimers to drive MAJ_info; started once a tower is localized, stopped on
    /// switch and close.
    /// </summary>
    public MainTimer majInfosTimer = new MainTimer(0.05f);
    /// <summary>
    /// Starts true, so choixAutoTour picks a tower on open or connect until autoSuperscanner turns
    /// it off.
    /// </summary>
    public bool autoSuperscann = true;
    /// <summary>
    /// True when the window shows no tower; onOpenFinished and desaff use it to choose between
    /// starting a search at once and playing the finish animation first.
    /// </summary>
    public bool animVoid = true;
    /// <summary>
    /// True while remplissageImmediatHP's tween runs, so updateTauxHP does not step the gauge
    /// against the tween.
    /// </summary>
    public bool fastUpdateHPtext;
    /// <summary>
    /// Resting local position of the info text, captured in initialisation; the text is hidden 30
    /// below it or reset 40 above it, then slides back to it when shown.
    /// </summary>
    private Vector3 posInfoTour;

    public ActionsSuperscan( float crdX = 0, float crdY = 0,string Nfenetre = "unnamed",
            bool LYOKOCONNECTneed = false,int sizeX = 0,int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    /// <summary>
    /// Puts the 3D tower field in its unzoomed state and clears the search flag, so nothing is
    /// scrambled until a tower is chosen.
    /// </summary>
    public override void onOpenCall()
        {
        SuperscanTowerField3D.Display(true);
        SuperscanTowerField3D.SetTowerZoomedMode(false,false);
        animVoid = true;
        recherche_en_cours = false;
        }
    /// <summary>
    /// True if any available, virtualized warrior whose guide points at the displayed tower is
    /// repairing while in the bugEarthCode state; the next three checks share the first three
    /// conditions and differ only in the last.
    /// </summary>
    public bool isRepairingEarthCode()
        {
        foreach (LyokoGuerrier lyokoguerrier in LyokoGuerrier.liste)
            {
            if (lyokoguerrier.missionDisponible && lyokoguerrier.isVirt() && (int)lyokoguerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoguerrier.dna_isRepairing && lyokoguerrier.dna_getState() == DnaModes.bugEarthCode)
                {
                return true;
                }
            }
        return false;
        }

    /// <summary>
    /// Same match as isRepairingEarthCode, but for repairs in any state other than bugEarthCode, so
    /// one warrior never satisfies both.
    /// </summary>
    public bool isRepairingDNA()
        {
        foreach (LyokoGuerrier lyokoguerrier in LyokoGuerrier.liste)
            {
            if (lyokoguerrier.missionDisponible && lyokoguerrier.isVirt() && (int)lyokoguerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoguerrier.dna_isRepairing && lyokoguerrier.dna_getState() != DnaModes.bugEarthCode)
                {
                return true;
                }
            }
        return false;
        }
    /// <summary>
    /// Matches on the exchange state alone; dna_isRepairing is not consulted here.
    /// </summary>
    public bool isExchangingDNA()
        {
        foreach (LyokoGuerrier lyokoguerrier in LyokoGuerrier.liste)
            {
            if (lyokoguerrier.missionDisponible && lyokoguerrier.isVirt() && (int)lyokoguerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoguerrier.dna_getState() == DnaModes.exchange)
                {
                return true;
                }
            }
        return false;
        }

    /// <summary>
    /// Matches through the guide's own isRetrievingData flag instead of a DNA state.
    /// </summary>
    public bool isRetrievingData()
        {
        foreach (LyokoGuerrier lyokoguerrier in LyokoGuerrier.liste)
            {
            if (lyokoguerrier.missionDisponible && lyokoguerrier.isVirt() && (int)lyokoguerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoguerrier.GetGuide().isRetrievingData)
                {
                return true;
                }
            }
        return false;
        }

    /// <summary>
    /// Cancels the 3-period blip, stops both timers and hides the sigil, then calls desaff last to
    /// run the same fade-out used when switching towers.
    /// </summary>
    public override void onCloseStarted()
        {
        ActionsF.inhibiteurs.closeIfPossible();
        graph.CancelInvoke("blipRegulier");
        majInfosTimer.Stop();
        graph.xanasigle.Effacer(false);
        chiffretour.Stop();
        recherche_en_cours = false;
        desaff();
        }

    /// <summary>
    /// Resets the model and the superscan procedure and sets the ID back to -1, so the next open
    /// with no chosen tower goes to choixAutoTour.
    /// </summary>
    public override void onCloseFinished()
        {
        graph.Tour3D.Raz();
        fastUpdateHPtext = false;
        majInfosTimer.Stop();
        chiffretour.Stop();
        GameScene.gProcedures.superscan.terminer(true);
        this.IDUniv_tour_aff = -1;
        SuperscanTowerField3D.Display(false);
        }

    /// <summary>
    /// Puts every field into its zero display ("0:00:00", empty gauges, "0000 | 0000") before the
    /// window appears, so no old tower data shows while it opens.
    /// </summary>
    public override void onOpenStarted()
        {
        this.graph.anim.Play("superscanIdleVide");
        this.graph.xanasigle.gameObject.SetActive(false);
        this.graph.territoire_monde.text = "0:00:<size=40>00<size>";
        this.graph.etatTour.fillAmount = 0f;
        this.graph.etatTourCadre.fillAmount = 0f;
        this.graph.tauxHP.text = string.Empty;
        this.graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", 0, 0);
        this.graph.xanasigle.Effacer(false);
        this.RAZinfoTour();
        GameScene.gProcedures.superscan.initialiser();
        }

    /// <summary>
    /// With a tower already chosen and the view idle, the search animation and scrambling start
    /// here; with none chosen, choixAutoTour may pick one.
    /// </summary>
    public override void onOpenFinished()
        {
        SuperscanTowerField3D.SetTowerZoomedMode(false, false);
        if (this.IDUniv_tour_aff != -1)
            {
            if (this.animVoid)
                {
                this.animVoid = false;
                this.graph.anim.Play("superscanChercheTour", -1, 0f);
                SuperscanTowerField3D.SetTowerZoomedMode(true, false);
                this.rechercheChiffresStart();
                }
            this.graph.tauxHP.DOFade(1f, 1f);
            // A duration of 0 sets the alpha at once; 0.45 is the same gauge alpha confirmer uses.
            this.graph.etatTour.DOFade(0.45f, 0f);
            this.graph.etatTourCadre.DOFade(0.45f, 0f);
            }
        else
            {
            this.choixAutoTour();
            }
        // Cancelling first keeps repeated opens from stacking a second repeating blip; the blip
        // then repeats every 3 from time 0.
        this.graph.CancelInvoke("blipRegulier");
        this.graph.InvokeRepeating("blipRegulier", 0f, 3f);
        }

    /// <summary>
    /// Does nothing when no tower is shown; otherwise opens the virtual map at the tower's
    /// territory, passing the sector index plus 1 as the label in terminer_animchiffres also does.
    /// </summary>
    public void localiserTour()
        {
        if (this.IDUniv_tour_aff != -1)
            {
            Tour aff_tour = this.GetAffTower();
            ActionsF.carteVirtuelle.Execution(false);
            ActionsF.carteVirtuelle.locstart(CRDManager.c(aff_tour.GetTerritoire(), aff_tour.ID_de_secteur + 1));
            ActionsF.carteVirtuelle.pushFront(false);
            }
        }

    private void end()
        {
        this.fastUpdateHPtext = false;
        }

    /// <summary>
    /// Tweens both gauges to hp/100; the frame gets 0.2 less time. Example: hp 75, speed 1 gives
    /// the frame 0.75 at 0.8 and the main gauge 0.75 at 1, after which end clears fastUpdateHPtext.
    /// </summary>
    public void remplissageImmediatHP(float speed)
        {
        this.fastUpdateHPtext = true;
        this.graph.etatTourCadre.DOFillAmount(this.GetAffTower().hp / 100f, speed - 0.2f);
        this.graph.etatTour.DOFillAmount(this.GetAffTower().hp / 100f, speed).OnComplete(new TweenCallback(this.end));
        }

    /// <summary>
    /// Enabling while off pays the maintien cost if AskForEnergy allows; disabling while on returns
    /// the energy; any other combination only shows testDejaCommencer. sansMessage suppresses every
    /// message but changes nothing else.
    /// </summary>
    public void autoSuperscanner(bool activer = false, bool sansMessage = false)
        {
        if (activer && !this.autoSuperscann)
            {
            if (this.AskForEnergy())
                {
                Camps.lorrizo.energyManager.SendTo(this.energieProfile, DepensesEnergy.autoSuperscann.maintien, false);
                if (!sansMessage)
                    {
                    MSG.affMultiple("auto" + MSG.getWord("autosps") + " on", MSGcolor.blue);
                    }
                this.autoSuperscann = true;
                }
            else if (!sansMessage)
                {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
                }
            }
        else if (!activer && this.autoSuperscann)
            {
            this.energieProfile.rendreEnergie(true, true);
            if (!sansMessage)
                {
                MSG.affMultiple("auto" + MSG.getWord("autosps") + " off", MSGcolor.blue);
                }
            this.autoSuperscann = false;
            }
        else if (!sansMessage)
            {
            MSG.affMultiple("testDejaCommencer", MSGcolor.blue);
            }
        }

    public void autoSuperscanOnConnect()
        {
        this.choixAutoTour();
        }

    /// <summary>
    /// Only acts in auto mode. The array order sets priority: xana, then franz, then lorrizo; the
    /// first side with an active, detectable tower is shown and break stops the search. If none
    /// qualifies, nothing changes.
    /// </summary>
    private void choixAutoTour()
        {
        if (this.autoSuperscann)
            {
            string[] array = new string[]
            {
                "xana",
                "franz",
                "lorrizo"
            };
            foreach (string text in array)
                {
                if (Tour.isThereActive(text) && this.IsTowerDetectable(Tour.getByID(Tour.returnActive(text)).GetTerritoire()))
                    {
                    ActionsF.superscan.afficherTourCamp(text);
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRechercheStart);
                    break;
                    }
                }
            }
        }

    /// <summary>
    /// Fades out the current data, sets the zoom mode and stores the new ID. With start true the
    /// inhibitor window is left alone and desaff is skipped, so no search animation is started from
    /// here.
    /// </summary>
    public void switcherTour(int a, bool start = false)
        {
        UnityEngine.Debug.Log("tentative de switch vers tour " + a);
        if (ActionsF.inhibiteurs.IsOpen(false) && !start)
            {
            ActionsF.inhibiteurs.closeIfPossible();
            }
        this.majInfosTimer.Stop();
        this.graph.territoire_monde.text = "0:00:<size=40>00<size>";
        this.graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", 0, 0);
        this.graph.xanasigle.Effacer(false);
        this.graph.etatTour.DOFade(0f, 0.5f);
        this.graph.etatTourCadre.DOFade(0f, 0.5f);
        this.graph.tauxHP.DOFade(0f, 0.5f);
        this.graph.infoTourTXT.DOFade(0f, 1f);
        // RAZinfoTour runs when this slide completes, clearing the text and parking it above its
        // rest position for the next show.
        this.graph.infoTourTXT.transform.DOLocalMoveY(this.posInfoTour.y - 30f, 1f, false).OnComplete(new TweenCallback(this.RAZinfoTour));
        // When already zoomed the field plays its back-to-loop animation; otherwise it only
        // switches to zoomed mode.
        if (SuperscanTowerField3D.isZoomed())
            {
            SuperscanTowerField3D.SetTowerZoomedMode(true, true);
            SuperscanTowerField3D.instance.animator.Play("towerField_BackToLoop");
            }
        else
            {
            SuperscanTowerField3D.SetTowerZoomedMode(true, false);
            }
        this.IDUniv_tour_aff = a;
        if (!start)
            {
            this.desaff();
            }
        }

    /// <summary>
    /// Marks a search as pending first, so endSwitch restarts the search. With a tower on screen
    /// the gauges and text fade and superscanFinish is cross-faded in; with an idle view endSwitch
    /// runs at once.
    /// </summary>
    private void desaff()
        {
        this.recherche_en_cours = true;
        if (!this.animVoid)
            {
            this.graph.etatTour.DOFade(0f, 0.5f);
            this.graph.etatTourCadre.DOFade(0f, 0.5f);
            this.graph.tauxHP.DOFade(0f, 0.5f);
            this.graph.infoTourTXT.DOFade(0f, 0.5f);
            this.graph.infoTourTXT.transform.DOLocalMoveY(this.posInfoTour.y - 30f, 0.5f, false).OnComplete(new TweenCallback(this.RAZinfoTour));
            this.graph.anim.CrossFade("superscanFinish", 0.1f);
            }
        else
            {
            this.endSwitch();
            }
        }

    /// <summary>
    /// Resets the model, then either restarts the search animation from its first frame and the
    /// scrambling, or, with no search pending, marks the view idle.
    /// </summary>
    public void endSwitch()
        {
        this.graph.Tour3D.Raz();
        if (this.recherche_en_cours)
            {
            this.animVoid = false;
            this.graph.anim.Play("superscanChercheTour", -1, 0f);
            this.rechercheChiffresStart();
            }
        else
            {
            this.animVoid = true;
            }
        }

    /// <summary>
    /// Stops the scrambling and writes the real values. X is the tower's local x floored; Z comes
    /// from a ray cast down 30 units from 1 unit above the tower, and a miss leaves the hit point
    /// at zero, giving "0000". Example: x 123.7 gives "0123".
    /// </summary>
    public void terminer_animchiffres()
        {
        this.chiffretour.Stop();
        if (this.IDUniv_tour_aff != -1)
            {
            RaycastHit raycastHit;
            Physics.Raycast(this.GetAffTower().transform.position + Vector3.up, Vector3.down, out raycastHit, 30f);
            Debug.Log("hitpoint " + raycastHit.point);
            this.graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", Mathf.FloorToInt(this.GetAffTower().transform.localPosition.x), Mathf.FloorToInt(raycastHit.point.z));
            // Example: type_secteur 2, ID_de_secteur 0, Numero_de_Monde 3 gives
            // "2:01:<size=40>03</size>".
            this.graph.territoire_monde.text = this.GetAffTower().type_secteur.ToString() + ":" + string.Format("{0:00}", this.GetAffTower().ID_de_secteur + 1) + ":<size=40>" + string.Format("{0:00}", this.GetAffTower().Numero_de_Monde) + "</size>";
            // Towers activated by anything other than "lyoko" are announced with the activator's
            // name after tourActivePar; lyoko towers use the plain tour wording.
            if (this.GetAffTower().activation != "lyoko")
                {
                MSG.affMultiple(MSG.getWord("tourActivePar") + " " + this.GetAffTower().activation + " " + MSG.getWord("localisee"), MSGcolor.blue);
                }
            else
                {
                MSG.affMultiple(MSG.getWord("tour") + " " + this.GetAffTower().activation + " " + MSG.getWord("localisee"), MSGcolor.blue);
                }
            // Started only if idle, so a repeated localization does not restart the timer.
            if (!this.majInfosTimer.IsRunning())
                {
                this.majInfosTimer.Start();
                }
            }
        else
            {
            this.graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", 0, 0);
            MSG.aff("pasTourReperee", MSGcolor.blue);
            }
        }

    /// <summary>
    /// With a = -1 the stored ID is kept as it is. Otherwise an unavailable tower gives -1, and a
    /// tower with type_secteur 4 or higher is kept only when virtualAccess.etat is set, else it
    /// raises the anomaly and gives -1. Then it switches if open or opens through the pre-alarm.
    /// </summary>
    public void afficherTour(int a = -1)
        {
        Debug.Log("afficherTour " + a);
        if (a != -1)
            {
            if (!Tour.getByID(a).getIndispo())
                {
                if (Tour.getByID(a).type_secteur >= 4)
                    {
                    if (GameScene.gProcedures.virtualAccess.etat)
                        {
                        this.IDUniv_tour_aff = a;
                        }
                    else
                        {
                        ActionsAnomalie.executionMultiple("tourSuperscan_noConnect_Carthage");
                        this.IDUniv_tour_aff = -1;
                        }
                    }
                else
                    {
                    this.IDUniv_tour_aff = a;
                    }
                }
            else
                {
                this.IDUniv_tour_aff = -1;
                }
            }
        if (this.IsOpen(false))
            {
            this.switcherTour(this.IDUniv_tour_aff, false);
            }
        else
            {
            this.ExecuteWithPreAlarm();
            }
        }

    public void rechercheChiffresStart()
        {
        this.recherche_en_cours = true;
        this.chiffretour.Start();
        }

    /// <summary>
    /// terminer_animchiffres runs before IDUniv_tour_aff is set to bb, so it reads the stored ID;
    /// scannFin passes that same ID, so both agree. Gauges restart at 0, and updateTauxHP then
    /// climbs them by 0.01 per call.
    /// </summary>
    public void confirmer(int bb)
        {
        this.animVoid = false;
        this.terminer_animchiffres();
        this.recherche_en_cours = false;
        this.graph.Tour3D.contourCligne();
        this.IDUniv_tour_aff = bb;
        // The tower model takes the colour of the side dominant in the tower's energy profile
        // before the activation animation plays.
        this.graph.Tour3D.setUpcomingColor(this.getCampDominant().towerColorSuperscan);
        this.graph.Tour3D.animActivation();
        this.graph.etatTourCadre.fillAmount = 0f;
        this.graph.etatTour.fillAmount = 0f;
        this.graph.tauxHP.text = string.Empty;
        this.graph.etatTour.DOFade(0.45f, 0f);
        this.graph.etatTourCadre.DOFade(0.45f, 0f);
        this.graph.tauxHP.DOFade(1f, 1f);
        // The sigil is shown only for towers activated by "xana" and hidden for every other
        // activator.
        if (this.GetAffTower().activation == "xana")
            {
            this.graph.xanasigle.Afficher(false);
            }
        else
            {
            this.graph.xanasigle.Effacer(false);
            }
        UnityEngine.Debug.Log(string.Concat(new object[]
        {
            "superscan: ID_de_secteur ",
            this.IDUniv_tour_aff + 1,
            "| ID Univ ",
            this.GetAffTower().ID_de_secteur,
            "| Camp Dominant ",
            this.getCampDominant().nom
        }));
        }

    /// <summary>
    /// Walks the tower list until the index equals the stored ID and confirms it. With ID -1 the
    /// first pass clears the search and closes the window. animEnded is set true whichever branch
    /// ran.
    /// </summary>
    public void scannFin()
        {
        for (int num = 0; num < Tour.liste.Count; num++)
            {
            if (num == this.IDUniv_tour_aff && this.IDUniv_tour_aff != -1)
                {
                this.confirmer(num);
                break;
                }
            if (this.IDUniv_tour_aff == -1 || num == Tour.liste.Count)
                {
                Debug.Log("superscan: aucune tour repérée");
                this.IDUniv_tour_aff = -1;
                this.recherche_en_cours = false;
                this.fermer();
                break;
                }
            }
        this.animEnded = true;
        }

    /// <summary>
    /// Hides the text instantly, empties it and the HP text, and parks it 40 above the rest
    /// position; MAJ_info later slides it down to posInfoTour.
    /// </summary>
    public void RAZinfoTour()
        {
        this.graph.infoTourTXT.DOFade(0f, 0f);
        this.graph.infoTourTXT.text = string.Empty;
        this.graph.tauxHP.text = string.Empty;
        this.graph.infoTourTXT.transform.localPosition = new Vector2(this.posInfoTour.x, this.posInfoTour.y + 40f);
        }

    /// <summary>
    /// Must run before any other method: it binds graph, creates the energy profile, finds the
    /// "TourSuperscan" object in the scene by name and records the info text's rest position.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
        {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSuperscanPrefab>();
        this.energieProfile = new EnergieNeeder(DepensesEnergy.autoSuperscann, 0, string.Empty);
        this.graph.Tour3D = GameObject.Find("TourSuperscan").GetComponent<TourSuperscan>();
        this.posInfoTour = this.graph.infoTourTXT.transform.localPosition;
        }

    /// <summary>
    /// Returns the translated yes or no word for a flag, as used in the info text.
    /// </summary>
    public string translateOnOff(bool a)
        {
        if (a)
            {
            return MSG.getWord("oui");
            }
        return MSG.getWord("non");
        }

    /// <summary>
    /// Runs only while open and searching. Random.Range with int bounds excludes the maximum, so
    /// coordinates fall in 0 to 1000 and the label parts in 0 to 9, 0 to 10 and 0 to 10.
    /// </summary>
    public void changerchiffres()
        {
        if (this.IsOpen(false) && this.recherche_en_cours)
            {
            Text text = this.graph.coordonnees.GetComponent<Text>();
            text.text = string.Format("{0:0000} | {1:0000}", UnityEngine.Random.Range(0, 1001), Mathf.FloorToInt((float)UnityEngine.Random.Range(0, 1001)));
            this.graph.territoire_monde.text = UnityEngine.Random.Range(0, 10) + ":" + string.Format("{0:00}", UnityEngine.Random.Range(0, 11)) + ":<size=40>" + string.Format("{0:00}", UnityEngine.Random.Range(0, 11)) + "</size>";
            }
        }

    /// <summary>
    /// Reacts only when the window is not closed (etat nonzero), the deactivating tower is the
    /// displayed one, no search runs and the first scan has ended.
    /// </summary>
    public void alertedesactivation(int IDtour_se_desactivant)
        {
        if (this.etat != 0f && this.IDUniv_tour_aff == IDtour_se_desactivant && !this.recherche_en_cours && this.animEnded)
            {
            this.suiteX();
            }
        }

    /// <summary>
    /// Hides the sigil and plays the deactivation animation in the colour of the side that
    /// activated the tower, with its sound.
    /// </summary>
    public void suiteX()
        {
        this.graph.xanasigle.Effacer(false);
        this.graph.Tour3D.setUpcomingColor(Camps.getByName(this.GetAffTower().activation).towerColorSuperscan);
        this.graph.Tour3D.animDesactivation();
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTourDesactivation);
        }

    /// <summary>
    /// When closed, opens through the pre-alarm instead. When open, returns early unless visible, a
    /// tower is shown, no search runs, the scan has ended and the tower flags blipPriseDeControle;
    /// the colour is the dominant side's if it differs from the activator, else the minor side's.
    /// </summary>
    public void callAnimPriseControleON()
        {
        Debug.Log("callAnimPriseControleON");
        if (this.IsOpen(false))
            {
            if (!this.isVisible() || this.IDUniv_tour_aff == -1 || this.recherche_en_cours || !this.animEnded || !this.GetAffTower().blipPriseDeControle)
                {
                return;
                }
            if (this.GetAffTower().energieProfile.getCampDominant_name() != this.GetAffTower().activation)
                {
                this.graph.Tour3D.setUpcomingColor(this.getCampDominant().towerColorSuperscan);
                }
            else
                {
                this.graph.Tour3D.setUpcomingColor(this.getCampMineur().towerColorSuperscan);
                }
            this.graph.Tour3D.animActivation();
            }
        else
            {
            this.ExecuteWithPreAlarm();
            }
        }

    /// <summary>
    /// Same guards as the ON variant without opening the window; plays deactivation in the
    /// activator's colour.
    /// </summary>
    public void callAnimPriseControleOFF()
        {
        if (this.isVisible() && this.IDUniv_tour_aff != -1 && !this.recherche_en_cours && this.GetAffTower().blipPriseDeControle && this.animEnded)
            {
            this.graph.Tour3D.setUpcomingColor(Camps.getByName(this.GetAffTower().activation).towerColorSuperscan);
            this.graph.Tour3D.animDesactivation();
            }
        }

    /// <summary>
    /// Plays the capture sound for the displayed tower only when it flags blipPriseDeControle.
    /// </summary>
    public void callSonPriseControle()
        {
        if (this.IDUniv_tour_aff != -1 && this.GetAffTower().blipPriseDeControle)
            {
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);
            }
        }

    /// <summary>
    /// Runs MAJ_info each time majInfosTimer reaches its period while the window is open.
    /// </summary>
    public override void updateTimers()
        {
        if (this.IsOpen(false) && this.majInfosTimer.incrementReach())
            {
            this.MAJ_info();
            }
        }

    /// <summary>
    /// Skipped while searching, paused, not fully open (etat exactly 1) or with the info text
    /// inactive.
    /// </summary>
    public void MAJ_info()
        {
        if (!this.recherche_en_cours && !VarG.modePause && (double)this.etat == 1.0 && this.graph.infoTourTXT.IsActive())
            {
            if (this.IDUniv_tour_aff != -1)
                {
                Tour tour = this.GetAffTower();
                // The universal ID is shown one-based, so ID 0 appears as 1.
                string text = string.Concat(new object[]
                {
                    MSG.getWord("idUniversel"),
                    " : ",
                    tour.ID_universel + 1,
                    "\n",
                    MSG.getWName("inhibitors"),
                    ": ",
                    this.translateOnOff(tour.inhbiteursActifs),
                    "\n"
                });
                if (!tour.IsActivatedBy("lyoko"))
                    {
                    text = string.Concat(new string[]
                    {
                        text,
                        "\n",
                        MSG.getWord("controle"),
                        ": ",
                        tour.activation
                    });
                    }
                // Each side's rate line is added only when that rate is above 0, so sides with no
                // share are left out.
                if (tour.energieProfile.getTauxByName("xana") > 0f)
                    {
                    text = text + "\nxana : " + tour.energieProfile.getTauxByName("xana");
                    }
                if (tour.energieProfile.getTauxByName("lorrizo") > 0f)
                    {
                    text = text + " \n" + MSG.getName("lorrizo") + ": " + tour.energieProfile.getTauxByName("lorrizo");
                    }
                if (tour.energieProfile.getTauxByName("franz") > 0f)
                    {
                    text = text + " \n" + MSG.getName("franz") + ": " + tour.energieProfile.getTauxByName("franz");
                    }
                if (tour.energieProfile.getTauxByName("neutre") > 0f)
                    {
                    text = text + " \nDEBUG NEUTRE: " + tour.energieProfile.getTauxByName("neutre");
                    }
                if (this.isExchangingDNA())
                    {
                    text = text + "\n" + MSG.getWord("dnaBeingExchanged");
                    }
                if (this.isRepairingEarthCode())
                    {
                    text = text + "\n" + MSG.getWord("bugEarthCodeBeingFixed");
                    }
                if (this.isRepairingDNA())
                    {
                    text = text + "\n" + MSG.getWord("dnaBeingRepaired");
                    }
                if (this.isRetrievingData())
                    {
                    text = text + "\n" + MSG.getWord("dataBeingRetrieved");
                    }
                if (this.isDecryptJournal())
                    {
                    text = text + "\n" + MSG.getWord("decryptage") + ": " + ActionsF.journalDecrypt.graph.decryptageTaux;
                    }
                if (tour.IsActivatedBy("xana"))
                    {
                    text = text + "\n" + MSG.getWord("limitedAccess") + " : " + this.translateOnOff(true);
                    }
                if (tour.passage)
                    {
                    text = string.Concat(new object[]
                    {
                        text,
                        "\n",
                        MSG.getWord("passage"),
                        " : ",
                        tour.getPassage().GetTerritoire().getNomTraduit(),
                        " ",
                        tour.getPassage().ID_de_secteur + 1
                    });
                    }
                // Empty text means the hidden state, so the text is reset and slid in from above
                // before the new content is set.
                if (this.graph.infoTourTXT.text == string.Empty)
                    {
                    this.RAZinfoTour();
                    this.graph.infoTourTXT.DOFade(1f, 1f);
                    this.graph.infoTourTXT.transform.DOLocalMoveY(this.posInfoTour.y, 1f, false);
                    }
                this.graph.infoTourTXT.text = text;
                this.updateTauxHP();
                }
            else
                {
                this.graph.etatTourCadre.fillAmount = 0f;
                this.graph.etatTour.fillAmount = 0f;
                this.graph.tauxHP.text = string.Empty;
                if (this.graph.infoTourTXT.text == string.Empty)
                    {
                    this.graph.infoTourTXT.DOFade(0f, 1f);
                    this.graph.infoTourTXT.transform.DOLocalMoveY(this.posInfoTour.y - 30f, 1f, false).OnComplete(new TweenCallback(this.RAZinfoTour));
                    }
                }
            }
        }

    /// <summary>
    /// Moves the gauge 0.01 per call toward hp/100. Example: fill 0.50 and hp 53 reach 0.53 after
    /// three calls, showing "53%". Skipped during a fast fill, before the first scan ends or with
    /// no tower.
    /// </summary>
    public void updateTauxHP()
        {
        if (this.fastUpdateHPtext || !this.animEnded || this.IDUniv_tour_aff == -1)
            {
            return;
            }
        if (this.graph.etatTour.fillAmount > this.GetAffTower().hp / 100f)
            {
            this.graph.etatTour.fillAmount -= 0.01f;
            }
        if (this.graph.etatTour.fillAmount < this.GetAffTower().hp / 100f)
            {
            this.graph.etatTour.fillAmount += 0.01f;
            }
        // The frame gauge mirrors the main gauge exactly on every step.
        this.graph.etatTourCadre.GetComponent<Image>().fillAmount = this.graph.etatTour.fillAmount;
        this.graph.tauxHP.text = Mathf.FloorToInt(this.graph.etatTour.fillAmount * 100f) + "%";
        }

    /// <summary>
    /// Steps the HP gauge on every call and scrambles numbers each time chiffretour reaches its
    /// period.
    /// </summary>
    public override void UpdateTimersFast()
        {
        if (this.IsOpen(false))
            {
            this.updateTauxHP();
            if (this.chiffretour.incrementReach())
                {
                this.changerchiffres();
                }
            }
        }

    public void afficherTourCamp(string camp = "")
        {
        // Spelling variants of the name are folded into "lorrizo" before the lookup, because
        // towers are matched by this exact side name.
        if (camp == "jérémie" || camp == "jérèmie" || camp == "jeremy")
            {
            camp = "lorrizo";
            }
        // Resolves the side to its active tower, using -1 when there is none or it is not
        // detectable; the anomaly is raised here only for type_secteur exactly 4. afficherTour
        // then validates the ID again and opens or switches.
        this.graph.Tour3D.Raz();
        if (Tour.isThereActive(camp))
            {
            if (this.IsTowerDetectable(Tour.getByID(Tour.returnActive(camp)).GetTerritoire()))
                {
                this.IDUniv_tour_aff = Tour.returnActive(camp);
                }
            else
                {
                if (Tour.getByID(Tour.returnActive(camp)).type_secteur == 4)
                    {
                    ActionsAnomalie.executionMultiple("tourSuperscan_noConnect_Carthage");
                    }
                this.IDUniv_tour_aff = -1;
                }
            }
        else
            {
            this.IDUniv_tour_aff = -1;
            }
        this.afficherTour(this.IDUniv_tour_aff);
        }

    /// <summary>
    /// Any territory other than VarG.carthage is detectable; VarG.carthage is detectable only while
    /// virtualAccess.etat is set.
    /// </summary>
    public bool IsTowerDetectable(Territoire t)
        {
        return t != VarG.carthage || (t == VarG.carthage && GameScene.gProcedures.virtualAccess.etat);
        }

    /// <summary>
    /// Logs an error when no tower is stored but still returns Tour.getByID with -1.
    /// </summary>
    public Tour GetAffTower()
        {
        if (this.IDUniv_tour_aff == -1)
            {
            Debug.LogError("no towerID found");
            }
        return Tour.getByID(this.IDUniv_tour_aff);
        }

    /// <summary>
    /// Looks up the minor side's name in the displayed tower's energy profile and returns that
    /// side.
    /// </summary>
    public Camps getCampMineur()
        {
        return Camps.getByName(this.GetAffTower().energieProfile.getCampMineur_name());
        }

    /// <summary>
    /// Same as getCampMineur for the dominant side.
    /// </summary>
    public Camps getCampDominant()
        {
        return Camps.getByName(this.GetAffTower().energieProfile.getCampDominant_name());
        }

    /// <summary>
    /// Checks whether lorrizo's energy manager holds the maintien cost of the auto mode.
    /// </summary>
    public override bool AskForEnergy()
        {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.autoSuperscann.maintien);
        }

    /// <summary>
    /// True only when the journal decrypt window has a tower, that tower's ID matches the displayed
    /// one and its decrypt timer is running; the null check comes first so the ID is never read
    /// from a missing tower.
    /// </summary>
    public bool isDecryptJournal()
        {
        if (ActionsF.journalDecrypt.tourDecryptage != null && ActionsF.journalDecrypt.tourDecryptage.ID_universel == this.IDUniv_tour_aff && ActionsF.journalDecrypt.TDecryptage.IsRunning())
            {
            return true;
            }
        return false;
        }

    /// <summary>
    /// Does nothing when already open. For a xana-activated tower it plays the pre-alarm sound and
    /// defers opening by 1 through GameScene's InvokeSuperscanExecution; otherwise it opens at
    /// once.
    /// </summary>
    public void ExecuteWithPreAlarm()
        {
        if (this.IsOpen(false))
            {
            return;
            }
        if (this.IDUniv_tour_aff != -1 && Tour.getByID(this.IDUniv_tour_aff).IsActivatedBy("xana"))
            {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.superscanPreAlarm);
            GameScene.Instance.Invoke("InvokeSuperscanExecution", 1f);
            }
        else
            {
            this.Execution(true);
            }
        }

    }
