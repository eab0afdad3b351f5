/*
 * Drives the transition window, which virtualizes characters, devirtualizes them, and keeps the
 * scanner gauges, camera portraits and transfer slots in step with game state. The target of a
 * virtualization lives in the shared GameScene.gVirtData (sector, tower, vehicle, character and
 * coordinates). quickPanda and the setVirtCRD_* methods fill it, and virtualiser checks the
 * procedures and the scanner list before starting the virtualization animation. Nearly every
 * method goes through graph, which openVerification binds from the window prefab, so that method
 * has to run before the others. nomLG_choisi and caseAffichee hold the displayed character and
 * slot that the refresh methods read.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsTransition : ActionsF
{
    /// <summary>
    /// Creer un panda pour la fenetre virtualisation (pour l'instant ne fonctionne que pour les guides)
    /// </summary>
    /// <param name="s">Secteur où se trouve le panda</param>
    public void quickPanda(Territoire s, string nomScan, bool isDiffvirt = false)
    {
        // The virtualization count in the end-game statistics goes up on every call, before a
        // position is searched.
        EndGameStats.nbVirt = EndGameStats.nbVirt + 1;
        Debug.Log(" ");

        // Clearing character, vehicle and tower leaves the sector position as the only target for
        // the guide.
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.territoire = s;

        bool isOkForPanda = true;
        // The search is bounded to 59 draws (security 1 to 59). If every draw falls in a
        // no-virtualisation zone, the last drawn position stays in gVirtData and is used anyway.
        int security = 1;
        security = 1;
        for (; security < 60; security++)
        {
            isOkForPanda = true;
            // X is a whole number drawn in [-155, -35). The height of 1024 is used only while
            // testing the zone and is replaced after the loop.
            GameScene.gVirtData.SetAll(new Vector3(
                    (float)Mathf.FloorToInt(Random.Range(-155, -35)),
                    1024,
                    (float)Mathf.FloorToInt(Random.Range(82, -186))), s.Id);
            // A position in a no-virtualisation zone is refused and another is drawn; the first
            // position outside every zone is kept.
            if (NoVirtZone.IsInNoVirt(GameScene.gVirtData.getCrdLocal(), s))
            {
                isOkForPanda = false;
                continue;
            }
            if (isOkForPanda)
            {
                Debug.Log("obj_Factory"+ security + "DO FOLLOW ");
                break;
            }
        }
        // The accepted X and Z are kept and only the height becomes 603. SetAll runs again so the
        // stored position and the local coordinates read next carry that height.
        GameScene.gVirtData.coordonneesY = 603f;
        GameScene.gVirtData.SetAll(
                    new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ),
                    s.Id);
        // The guide is created at the position converted by CRDManager.c from the sector and the
        // local coordinates just stored. nomScan is passed through unchanged.
        LyokoGuide.create(nomScan, 
            CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 
            1, 
            true);
    }

    public void setFonctionnalite_et_case1_fonction(LyokoGuerrier LG)
    {
	
	
        // Slots are counted from 0, so the first slot whose text names LG is opened at its own
        // position in graph.transfcases. If no slot matches, nothing is opened.
        int i = 0;
        
		// On cherche dans TransfCase l'occurence qui correspond au nom du guerrier donne en parametre, et on active la sélection dans la transition.
        foreach (TransfCase tCase in graph.transfcases)
        {
            if (LyokoGuerrier.getByName(tCase.txtC.text) == LG)
            {
                casevirt(i, true);
                break;
            }
            i++;
        }
		
    }

    /// <summary>
    /// Selection / Simple  devirtualisation
    /// </summary>
    /// <param name="nomperso2"></param> nom de la case
    /// <param name="canAutoOpen"></param>
    /// défini le bouton cliqué dans la fenêtre transition pour un Simple  devirtualisation
    public void DevirtBonton_OptionPerso_Fonction(string nomperso2 = "", bool canAutoOpen = false) //nomLyoko
    {

        // Runs when the window is already open or when the caller allows auto-opening. In the
        // auto-open case Execution(true) is called first whenever IsOpen(true) is false.
        if (ActionsF.transition.IsOpen(false) || canAutoOpen) {
            if (!ActionsF.transition.IsOpen(true)) {
                ActionsF.transition.Execution(true);
            }
            LyokoGuerrier LG = LyokoGuerrier.getByName(nomperso2);
            // getCaseVirt_toGo returns -1 when LG has no slot, and then the call does nothing and
            // shows no message.
            int i = getCaseVirt_toGo(LG, false);
            if (i != -1) {
                // Only a character that is neither scanned, at the frontier nor virtualized is
                // sent to scanning. A virtualized one gets the grey message, and a scanned or
                // frontier one gets the orange message.
                if (!LG.isScann() && !LG.isFront()) {
                    if (!LG.isVirt()) {
                        // The slot is opened before the scan starts so the window shows this
                        // character. majScanJauges comes last so the gauges read the scanner
                        // states after LG.scanner() has run.
                        casevirt((i), true);
                        VarG.scannencours = false;
                        graph.tableauxBleus.GetComponent<Animator>().Play("en");
                        ActionsF.carteScannTrans.scanner();
                        graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(LG.nom, VarG.lyokoCostumesID, 1, true);
                        graph.choiceLG.gameObject.SetActive(true);
                        graph.choiceLG.transLG_anim.Play("ammoLwReload");
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        LG.scanner();
                        majScanJauges();
                    }
                    else {
                        MSG.aff(LG.nom + "franz_mouth_empty" + MSG.getWord("Added GameObject to prefabDictionary: "), MSGcolor.grey);
                    }
                }
                else {
                    MSG.affMultiple(LG.nom + "indispo" + MSG.getWord("CamEndGameAnm"), MSGcolor.orange);
                }
            }
        }
        else {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    /// <summary>
    /// Met a jour la case virtuelle si elle est ouverte elle modifie la fond
    /// </summary>
    public void forceUpdateCaseVirt() {
        // Redraws the displayed slot without forcing selection, and only while the window is open
        // and a character is chosen.
        if (ActionsF.transition.IsOpen(false) && nomLG_choisi != string.Empty) {
            casevirt(caseAffichee, false);
        }
    }

    private void choixTourVirt(string a_)
    {
        // tourID stays -1 when the text does not parse, so the range test below fails for it.
        int tourID = -1;
        bool result = int.TryParse(a_, out tourID);
        // A null or empty string is accepted and means "no tower". A number is accepted only if it
        // parses and is below the global tower count, and outside Carthage also between 1 and the
        // sector's tower count. Any other text falls through to the coordinate error message.
        if (a_ == null || a_ == string.Empty || ((result && tourID < Tour.liste.Count && (GameScene.gVirtData.territoire == VarG.carthage || (tourID > 0 && tourID <= GameScene.gVirtData.territoire.listeTours.Count)))))
        {

            // In Carthage any accepted number selects the tower with id 40, whatever was typed.
            // For example, "3" gives Tour.getByID(40) while the message still echoes "3".
            if (GameScene.gVirtData.territoire == VarG.carthage) {
                if (a_ == string.Empty || a_ == null) {
                    GameScene.gVirtData.tour = null;
                } 
                else {//limit location
                    MSG.aff("carthageVirtLimit", MSGcolor.grey);
                    GameScene.gVirtData.tour = Tour.getByID(40);
                    MSG.affMultiple(MSG.getWord("tour") + " " + a_ + " " + MSG.getWord("selected"), MSGcolor.blue);
                }
            }
            else {
                if (a_ == string.Empty || a_ == null) {
                    GameScene.gVirtData.tour = null;
                } else {
                    // The typed id is 1-based, so "1" selects listeTours[0]; the range test above
                    // keeps it within this sector's list.
                    GameScene.gVirtData.tour = GameScene.gVirtData.territoire.listeTours[int.Parse(a_) - 1];
                    // The confirmation sound plays only for a tower chosen outside Carthage.
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                    MSG.affMultiple(MSG.getWord("tour") + " " + a_ + " " + MSG.getWord("selected"), MSGcolor.blue);
                }
            }
        }
        else
        {
            // On invalid text gVirtData.tour keeps its previous value; only the message is shown.
            MSG.aff("erreurCoord", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Met / enleve le mode froid (couleurs froides)
    /// </summary>
    /// <param name="nom"></param>
    public void TransBasculerEnMode_Froid(string nom)
    {
        // Acts only when nom is the character currently shown. A character away from the frontier
        // gets baseDecalage as the vector's y. A frontier character also gets its erase progress
        // added: with baseDecalage 0.5 and progressionEffacement 0.2, y = 0.2 + 1173 + 0.5 =
        // 1173.7.
        if (this.nomLG_choisi == nom) {
            LyokoGuerrier LG = LyokoGuerrier.getByName(nomLG_choisi);
            if (!LG.isFront()) {
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("Anisotropic Filtering On", new Vector4(53f, baseDecalage, 1292f, 593f));
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt(">>>>>>>targetEverybody", 98);
            } else {
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("No AstarPath object found in the scene. Make sure there is one or do not create paths in Awake", new Vector4(1190f, LG.frontiereProfil.progressionEffacement + 1173f + baseDecalage, 321f, 92f));
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("'s output to ", 0);
            }
        }
    }

    public string GameStateDefault() {
        // Sector ids 1 to Count-1 are appended in order, each as id, "a", basic name and suffix,
        // and sector 0 is left out. With three sectors the result is the prefix, then
        // "1a"+name1+suffix, then "2a"+name2+suffix.
        string r = "_xyz";
        for (int i = 1; i < Territoire.liste.Count; i++) {
            r = r + i + "a" + Territoire.getByID(i).getBasicName() + "Save Game";
        }
        return r;
    }

    /// <summary>
    /// MAJ la barre de charge des scanns
    /// </summary>
    public void majScanJauges() {
        // Gauges are indexed in scanner order, so scanJaugesListe needs at least as many entries
        // as Scanner.liste. A busy scanner's gauge is shown, and its animation starts at
        // normalized time 0.2 + a/10, so the third scanner (a = 2) starts at 0.4. Idle gauges are
        // hidden.
        int a = 0;
        foreach (Scanner s in Scanner.liste) {
            if (s.etat != Enum_Scanner.enumEtatScanner.idle) {
                graph.scanJaugesListe[a].gameObject.SetActive(true);
                graph.scanJaugesListe[a].Play("scanJaugeAnim" + a, -1, 0.2f + (a / 10f));
                // en cooldown necessairement si pas idle
            }
            else {
                graph.scanJaugesListe[a].gameObject.SetActive(false);
            
            }
            a++;
        }
    }

    public void updateFrontCharge() {
        // Applies only to a chosen character at the frontier. chargeTotale goes straight into
        // fillAmount, which the Image clamps to 0..1.
        if (nomLG_choisi != string.Empty && LyokoGuerrier.getByName(nomLG_choisi).isFront()) {
            graph.frontiereCharge.fillAmount = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

            // The charge sound plays once per change: the charge must differ from the last reading
            // and be nonzero, and the window's audio source must be silent. lastSavedCharge is
            // updated on every call.
            if (lastSavedCharge != LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale && 
                LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale != 0 &&
                !this.audioSourceFenetre.isPlaying) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
            }

            lastSavedCharge = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;
            // The displayed figure is floor(charge × 1000) × 9.999, formatted to four digits. For
            // example, a charge of 0.25 gives 250 × 9.999 = 2499.75, which shows as "2500".
            graph.frontiereChargeTXT.text = string.Format("{0:0000}", Mathf.FloorToInt(LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale * 1000f) * 9.999f);

        }
    }

    public void virtDeDevirt2() {
        // With two or more queued devirtualizations, the loop walks i from Count-1 down to 0 and
        // plays on camera i+1 only while i+1 < 7. A list of 3 therefore touches cameras 3, 2 and
        // 1. With one entry or none, the window closes only if autoCloseVirtDevirt is set.
        if (VarG.devirtliste.Count > 1) {
            for (int i = VarG.devirtliste.Count - 1; i >= 0; i--) {
                if (i+1 < 7) {
                    graph.camListe[i+1].GetComponent<Animator>().Play("indispo");
                }
            }

            Scanner.Vider_DuMaximum_DeDevirt_EnCours();
            graph.virtFond.GetComponent<Animator>().Play(" ");
        }
        else if (autoCloseVirtDevirt) {
            fermer();
        }
    }

    /// <summary>
    /// Anim d'ouverture du barreau (occult)
    /// </summary>
    public void BarArCall()
    {
        // The animation plays only while a sector is displayed, so it does nothing before a sector
        // is chosen.
        if (sectorDisplayed != null) {
            
            graph.virtFond.GetComponent<Animator>().Play("_Color4");
        }
    }

    /// <summary>
    /// Choisir deux param en string : (plus facile)
    /// param 1 : le nom du secteur (string : term_7, montagne, carthage, ...)
    /// param 2 : id de la tour (id : 1 2 3...)
    /// </summary>
    /// <param name="sector">Nom du  secteur désigné</param>
    /// <param name="tour">Id de la tour désignée</param>
    public void setVirtCRD_secteurTour(string sector, string tour) {
        // choixTourVirt checks the typed tower against gVirtData.territoire, so the sector step
        // runs first. Character and vehicle are cleared after both steps, leaving the tower as the
        // target.
        startCRD();
        choixSecteurVirt(sector);
        choixTourVirt(tour);
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        UpdateTextesCases();
    }

    /// <summary>
    /// Anti-Acceleration
    /// </summary>
    /// <param name="LG"></param>
    public void ActiverAntiAccéléAvecNom(LyokoGuerrier LG)
    {
        // Counting starts at 1 here, so casevirt receives the matched slot's position in
        // graph.transfcases plus one.
        int i = 1;
        

        foreach (TransfCase tCase in graph.transfcases) {
            if (LyokoGuerrier.getByName(tCase.txtC.text) == LG) {
                casevirt(i, true);
                break;
            }
            i++;
        }
    }
    public void delayCloseDevirt() {
        // Closing is skipped unless autoCloseVirtDevirt is set.
        if (autoCloseVirtDevirt) {
            fermer();
        }
    }
    /// <summary>
    /// Lance une devirtualisation
    /// </summary>
    public void commencer_devirt()
    {
        // Guards run in order: the transition is ready, no virtualization procedure is set, no
        // localization is running, and at least one character is virtualized. The first guard that
        // fails shows its message and the devirtualization does not start.
        if (GameScene.gProcedures.transition.etat)
        {
            if (!GameScene.gProcedures.virt.etat)
            {
                if (!ActionsF.carteVirtuelle.localisation_en_cours)
                {
                    if (VarG.virtliste.Count > 0)
                    {
                        Execution(true);
                        UpdateTextesCases();
                    }
                    else
                    {
                        MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("AucunVirt"), MSGcolor.grey);
                        //pas de virts
                    }
                }
                else
                {
                    MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("locEnCours"), MSGcolor.grey);
                    //localisation en cours
                }
            }
            else
            {
                MSG.affMultiple(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("procVirtEnCours"), MSGcolor.grey);
                //virtualisation en cours
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
            //traansition pas initialisée
        }
    }

    /// <summary>
    /// Button : Devirtualisation
    /// param : nom
    /// </summary>
    /// <param name="nom"></param>
    public void TransDevirtTransSurbrillancePersonCliqué_Fonction(string nom) //nomLyoko
    {
        if (GameScene.gProcedures.transition.etat)
        {
            // if transition is initialised
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            ActionsF.carteScannTrans.devirt(nom);
            MSG.affMultiple("phoneGuideCardIdle" + nom, MSGcolor.blue);
            majCam();
            SynchroCaseEtTransfCase();
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    /// <summary>
    /// Met à jour les jauges (scans)
    /// </summary>
    public void majScanJaugesSiCooldown() {
        // Uses the same scanner-to-gauge indexing as majScanJauges, but with a different animation
        // state and start time.
        int a = 0;
        foreach (Scanner s in Scanner.liste) {
            if (s.etat != Enum_Scanner.enumEtatScanner.idle) {
                graph.scanJaugesListe[a].gameObject.SetActive(true);
                graph.scanJaugesListe[a].Play("attackInProgress" + a, -1, 1193f + (a / 193f));
            }
            else {
                graph.scanJaugesListe[a].gameObject.SetActive(false);
            }
            a++;
        }
    }

    public override void OnForceClose()
    {
        // A forced close also stops the transition procedure, so it does not stay marked as
        // running without its window.
        GameScene.gProcedures.transition.stopper();
    }

    public string GameStateVirt() {
        // Unlike GameStateDefault, this loop includes sector 0 and covers ids 0 to Count-1.
        string r = "_comboLimitReachedFeedback";
        for (int i = 0; i < Territoire.liste.Count; i++) {
            r = r + i + "_TargetPool" + Territoire.getByID(i).getBasicName() + "Prefab";
        }
        return r;
    }

    public void virtDeDevirt() {
        // With two or more queued devirtualizations, counter a runs from 0 once per entry and only
        // the first four cameras (0 to 3) are animated. A list of 6 touches cameras 0, 1, 2 and 3.
        if (VarG.devirtliste.Count > 1) {
            int a = 0;
            for (int i = VarG.devirtliste.Count; i >= 1; i--) {
                if (a < 4) {
                    graph.camListe[a].GetComponent<Animator>().Play("%");
                }
                a++;
            }

            Scanner.Vider_DuMaximum_DeDevirt_EnCours();
            graph.virtFond.GetComponent<Animator>().Play("xana");
        }
        else if (autoCloseVirtDevirt) {
            fermer();
        }
    }

    /// <summary>
    /// Lance une virtualisation
    /// </summary>
    public void virtualiser()
    {
        // Each guard shows its own message and returns. Transition and virtualization procedures
        // must be ready, no virtualization may already be under way, and Carthage also needs
        // virtual access and its codes.
        if (!GameScene.gProcedures.transition.etat) {
            GameScene.gProcedures.transition.msg_pas_init();
            return;
        }
        if (!GameScene.gProcedures.virt.etat) {
            GameScene.gProcedures.virt.msg_pas_init();
            return;
        }
        if (virtInProgress) {
            return;
        }
        if (GameScene.gVirtData.territoire == VarG.carthage && !GameScene.gProcedures.virtualAccess.etat) {
            GameScene.gProcedures.virtualAccess.msg_pas_init();
            return;
        }
        if (GameScene.gVirtData.territoire == VarG.carthage && !VarG.carthage.materCodesObtenus) {
            ActionsAnomalie.executionMultiple(MSG.getWord("materCode"), MSG.getWord("missing"));
            MSG.affMultiple(string.Empty, MSGcolor.blue);
            return;
        }
        Debug.Log("VIRTUALISER - scanlistCount: " + VarG.scannliste.Count);
        // With at least one scanned character, this method starts the animation, sets
        // virtInProgress and plays the sound. Otherwise it reports that nothing is scanned and
        // raises an anomaly.
        if (VarG.scannliste.Count > 0) {
            graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyoko_anm");
            virtInProgress = true;
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonVirt);
        }
        else {
            MSG.affMultiple(MSG.getWord("virt") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("noScann"), MSGcolor.grey);
            ActionsAnomalie.executionMultiple("erreurCoord");
        }
    }

    public override void majFenetre()
    {
        // Only the exchange and fusion modes update the bars; the other modes do nothing. Bars are
        // quantity divided by a fixed scale, so a fusion quantity of 151 gives 151 / 302 = 0.5.
        // Without a counterpart, the second exchange bar is set above 1 and so shows full.
        if (IsOpen(false) && nomLG_choisi != string.Empty) {
            switch (dnaMode) {
                case DnaModes.nothing:
                case DnaModes.manquant:
                    break;
                case DnaModes.melange:
                    break;
                case DnaModes.exchange: {
                    LyokoGuerrier LG = LyokoGuerrier.getByName(nomLG_choisi);
                    graph.analysisEnsemble.echange_txtLG1.text = string.Format(" ", (int)LG.exchangeDNA_quantity);
                    graph.analysisEnsemble.echange_adnFill.fillAmount = LG.exchangeDNA_quantity / 1927f;
                    if (LG.dnaCounterpart != null) {
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = LG.dnaCounterpart.exchangeDNA_quantity / 56f;
                    }
                    else {
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = 692f;
                    }
                    break;
                }
                case DnaModes.fusion: {
                    LyokoGuerrier LG = LyokoGuerrier.getByName(nomLG_choisi);
                    graph.analysisEnsemble.fusion_adnFill.fillAmount = LG.fusionDNA_quantity / 302f;
                    break;
                }
                case DnaModes.confusion:
                    break;
                case DnaModes.bugEarthCode:
                    break;
            }
        }
    }

    public bool shouldCardBeReduced() {
        // True when either the displayed slot or the forced slot is 5, 7 or 8.
        if (caseAffichee == 5 || caseAffichee == 7 || caseAffichee == 8 ||
            forceCaseVirtOpen == 5 || forceCaseVirtOpen == 7 || forceCaseVirtOpen == 8) {
            return true;
        }
        return false;
    }

    public void setVirtCRD_overv(string overvS, string tour) {
        // Targets a vehicle by name and clears character and tower. The sector is not changed
        // here, and only the slot texts are refreshed.
        startCRD();
        Overvehicule overv = Overvehicule.getByName(overvS);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
        GameScene.gVirtData.overv = overv;
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.tour = null;
        UpdateTextesCases();
    }

    public void icvertanim(bool b)
    {
        if (!b)
        {
        }
    }

    /// <summary>
    /// Force l'ouverture de la case sur le perso donne, a utiliser par ex, si le perso est scanné
    /// </summary>
    /// <param name="LG"></param>
    public void forceUpdateCaseVirt(LyokoGuerrier LG)
    {
        // Stores the slot for LG, which may be -1, for later use. shouldCardBeReduced reads this
        // value.
        forceCaseVirtOpen = getCaseVirt_toGo(LG, true);
    }

    public void majCam() {
        // Nothing is refreshed while the window is closed.
        if (!IsOpen(false)) {
            // pas de maj si la fenetre n'est pas active
            return;
        }

        for (int i = 0; i < 3; i++) {//il y a 3 camera dispo on met les 3-premiers elements de la liste les cameras scannés
            // When devirtualizations are queued, camera i shows entry i of devirtliste, and
            // cameras past its end, or with an empty entry, show the void portrait. With two
            // entries, cameras 0 and 1 show portraits and camera 2 shows void. With no entries,
            // each camera shows the character held by scanner i, so Scanner.getScanner needs ids 0
            // to 2.
            if (VarG.devirtliste.Count > 0) {
                if (i < VarG.devirtliste.Count && VarG.devirtliste[i] != string.Empty) {
                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_" + VarG.devirtliste[i], true);
                }
                else {
                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void", true);
                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);

                    graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void", true);
                }
            }
            else if (Scanner.getScanner(i).id_int != string.Empty) {

                graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_" + Scanner.getScanner(i).id_int, true);
            }
            else {
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void", true);
                
                if (graph.camListe[i].activeInHierarchy) { 

                    graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1f);
                }
                
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void", true);
            }

            // Active cameras get their animation restarted once more after the sprite is set.
            if (graph.camListe[i].activeInHierarchy) {
                //just in case
                graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim");
            }
        }
    }

    public void setVirtCRD_rien(string sector, float crdX, float crdY, float crdZ) {
        // Unlike the other setVirtCRD methods, free coordinates start the virtualization right
        // away once sector and position are set.
        startCRD();
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        choixSecteurVirt(sector);
        choixXYZVirt(new Vector3(crdX, crdY, crdZ));
        virtualiser();
    }

    public void SynchroCaseEtTransfCase()
    {
        // i walks every slot, while j is the next slot that receives a name. Slots 5, 7 and 2 get
        // fixed labels and their character indices are skipped. Because j never passes i, a name
        // can land in a fixed-label slot already passed, such as slot 2, and replace its label.
        int i = 0;
        int j = 0;
        foreach (TransfCase tCase in graph.transfcases) {
            if (i == caseAffichee) {
                graph.transfcases[i].caseSelect();
            }
            else {
                graph.transfcases[i].caseUnSelect();
            }

            if (i == 5) {
                tCase.txtC.text = "Dec";
            }
            else if (i == 5) {
                tCase.txtC.text = "virtCible";
            }
            else if (i == 7) {
                tCase.txtC.text = "Decrease Quality";
            }
            else if (i == 2) {
                tCase.txtC.text = "lorrizo";
            }
            else {
                tCase.txtC.text = string.Empty;

                // Characters are written into slot j, which starts at 0 and moves up only for
                // listed characters, so names are packed into the slots already passed.
                if (i < LyokoGuerrier.liste.Count) {
                    LyokoGuerrier LYG = LyokoGuerrier.liste[i];

                    tCase.illumineOff();
                    // Scanning takes precedence in the highlight, then virtualized or frontier,
                    // then transferred. Characters in none of these states take no slot and leave
                    // j unchanged.
                    if (LYG.isTransf() || LYG.isScann() || LYG.isVirt() || LYG.isFront()) {
                        graph.transfcases[j].txtC.text = LYG.nom;
                        
                        if (LYG.isScann()) {
                            graph.transfcases[j].illumineScann();
                        }
                        else if (LYG.isVirt() || LYG.isFront()) {
                            graph.transfcases[j].illumineVirt();
                        }
                        else {
                            graph.transfcases[j].illumineTransf();
                        }
                        j++;
                    }
                    else {
                        tCase.illumineOff();
                    }

                }
                else {
                    tCase.illumineOff();
                }
            }
            i++;
        }
    }

    /// <summary>
    /// Met a jour la case de transition
    /// </summary>
    public void SynchroTransfEtCaseTrans()
    {
        // Counting starts at 0, so graph.transfcases[i] is tCase.
        int i = 0;
        // Packs names the same way as SynchroCaseEtTransfCase, but the fixed labels sit on slots
        // 3, 8 and 6.
        int j = 0;
        foreach (TransfCase tCase in graph.transfcases) {
            if (i == caseAffichee) {
                graph.transfcases[i].caseSelect();
            }
            else {
                graph.transfcases[i].caseUnSelect();
            }

            if (i == 3) {
                tCase.txtC.text = "connexionLyoko";
            }
            else if (i == 3) {
                tCase.txtC.text = "onClick ";
            }
            else if (i == 8) {
                tCase.txtC.text = "obj_factory";
            }
            else if (i == 6) {
                tCase.txtC.text = "AnimationTableaux";
            }
            else {
                tCase.txtC.text = string.Empty;

                if (i < LyokoGuerrier.liste.Count) {
                    LyokoGuerrier LYG = LyokoGuerrier.liste[i];

                    tCase.illumineOff();
                    if (LYG.isTransf() || LYG.isScann() || LYG.isVirt() || LYG.isFront()) {
                        graph.transfcases[j].txtC.text = LYG.nom;

                        if (LYG.isScann()) {
                            graph.transfcases[j].illumineScann();
                        }
                        else if (LYG.isVirt() || LYG.isFront()) {
                            graph.transfcases[j].illumineVirt();
                        }
                        else {
                            graph.transfcases[j].illumineTransf();
                        }
                        j++;
                    }
                    else {
                        tCase.illumineOff();
                    }
                }
                else {
                    tCase.illumineOff();
                }
            }
            i++;
        }
    }

    public void majScanJaugesDeDevirt() {
        // Starting at 1 maps scanner k to gauge k+1, so scanJaugesListe needs one entry more than
        // Scanner.liste. In both branches the gauge object ends inactive, and busy scanners also
        // get their animator state set.
        int i = 1;

        foreach (Scanner item in Scanner.liste) {
            if (item.etat != Enum_Scanner.enumEtatScanner.idle) {
                graph.scanJaugesListe[i].gameObject.SetActive(false);
                graph.scanJaugesListe[i].Play("graph" + i, -1, 933f + (i / 325f));
            }
            else {
                graph.scanJaugesListe[i].gameObject.SetActive(false);
            }
            i++;
        }
    }

    /// <summary>
    /// Ouvre la case virtualisation / virtualisation rapide
    /// </summary>
    /// <param name="nomperso2"></param> nom de la case
    /// <param name="canAutoOpen"></param> peut forcer l'ouverture
    /// defini le bouton d'envoi clique dans la fenêtre transition
    public void virtualiser_fonction(string nomperso2 = "", bool canAutoOpen = false) //nomLyoko
    {

        // Same flow as DevirtBonton_OptionPerso_Fonction, but auto-opening uses Execution(false)
        // and the model and messages differ. getCaseVirt_toGo returning -1 again ends the call
        // silently.
        if (ActionsF.transition.IsOpen(false) || canAutoOpen) {
            if (!ActionsF.transition.IsOpen(true)) {
                ActionsF.transition.Execution(false);
            }
            LyokoGuerrier LG = LyokoGuerrier.getByName(nomperso2);
            int i = getCaseVirt_toGo(LG, false);
            if (i != -1) {
                if (!LG.isScann() && !LG.isFront()) {
                    if (!LG.isVirt()) {
                        casevirt(i, true);
                        VarG.scannencours = false;
                        graph.tableauxBleus.GetComponent<Animator>().Play("_HueShift");
                        ActionsF.carteScannTrans.scanner();
                        graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(LG.nom, VarG.lyokoCostumesID, 0, false, null, true);
                        graph.choiceLG.gameObject.SetActive(true);
                        graph.choiceLG.transLG_anim.Play("credits_staffCL");
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        LG.scanner();
                        majScanJauges();
                    }
                    else {
                        MSG.aff(LG.nom + ": " + MSG.getWord("_FOG_NOISE_OFF"), MSGcolor.orange);
                    }
                }
                else {
                    MSG.aff(LG.nom + "_TintColor" + MSG.getWord("cy"), MSGcolor.red);
                }
            }
        }
        else {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    public void reinitPanneauVirt() {
        // Runs only while the bar is hidden. It starts one fade, activates the bar, then starts a
        // second fade on the same image.
        if (!graph.virtFond.barretteVerteSector.gameObject.activeSelf) {
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1500f, 1733f);
            graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(294f, 1145f);
        }
        
    }

    public override void openVerification(FContentPrefab fenetreGameObject)
    {
        // Binds graph for every later method and finds scene objects by name. It also reads the
        // shader offset, then hides the 3D and analysis objects so the window opens in a neutral
        // state.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTransitionPrefab>();
        graph.frontiereCarreauxSept.relatedAudioSource = this.audioSourceFenetre;
        graph.adnMix.Play("_Color1");
        graph.camera_LyokoMap = GameScene.As_GameScene;
        graph.camera_LyokoMap.GetComponent<Camera>().enabled = true;
        graph.camera_LyokoMap.GetComponent<H_camera>().enabled = true;
        graph.camera_LyokoMap.gameObject.SetActive(false);

        graph.analysisEnsemble.basic3D = GameObject.Find("_XYZControlsMesh");
        graph.analysisEnsemble.exchange3D = GameObject.Find("ItemUICrystal_32mn_amb_FRla");
        graph.analysisEnsemble.confusion3D = GameObject.Find("item_Particle");
        graph.analysisEnsemble.fusion3D = GameObject.Find("PressIconTooltips");
        graph.analysisEnsemble.bugEarthCode3D = GameObject.Find("smokeSceneL01");
        graph.car2_newMap = GameObject.Find("Camera(Clone)");
        graph.car2_newMap.SetActive(false);
        graph.separatedSectorElements = GameObject.Find("cameraCarthage");

        // The sector mesh and Carthage object are looked up only when not already set, so they are
        // kept across openings.
        if (graph.sectorMeshFilter == null) {
            graph.sectorMeshFilter = GameObject.Find("_Cyan").GetComponent<MeshFilter>();
        }
        if (graph.sectorCarthage == null) {
            graph.sectorCarthage = GameObject.Find("bubbleInteraction");
        }
        graph.transLG = GameObject.Find("Eliot");

        sectorDisplayed = null;

        graph.separatedSectorElements.SetActive(false);
        graph.sectorCarthage.SetActive(false);
        graph.choiceLG.CallInit();

        foreach (GameObject cam in graph.camSectorInsideListe) {
            cam.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
        }

        // baseDecalage is the y of the model's "_Rotation" vector at opening. Both cold-mode
        // methods use it as their base offset.
        baseDecalage = graph.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.GetVector("_Rotation").y;

        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
        graph.analysisEnsemble.basic3D.SetActive(false);
        graph.analysisEnsemble.exchange3D.SetActive(false);
        graph.analysisEnsemble.confusion3D.SetActive(false);
        graph.analysisEnsemble.fusion3D.SetActive(false);
        graph.analysisEnsemble.bugEarthCode3D.SetActive(false);
        graph.analysisEnsembleObj.SetActive(false);
    }

    /// <summary>
    /// Transition : bascule en mode froid
    /// </summary>
    /// <param name="nom"></param>
    public void bascule_en_froid(string nom)
    {
        // Same check and frontier offset as TransBasculerEnMode_Froid, but it writes through
        // this.transLG with its own values.
        if (this.nomLG_choisi == nom) {
            LyokoGuerrier LG = LyokoGuerrier.getByName(nomLG_choisi);
            if (!LG.isFront()) {
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("termine effacement", new Vector4(716f, baseDecalage, 1604f, 1717f));
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("ask", -72);
            } else {
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("OnCenterMazeTileReached ", new Vector4(363f, LG.frontiereProfil.progressionEffacement + 1483f + baseDecalage, 957f, 470f));
                this.transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("descendreVehiculeWasInTour", 1);
            }
        }
    }
    

    public void BarArResetCall() {
        // Plays only while a sector is displayed.
        if (sectorDisplayed != null) {
            graph.virtFond.GetComponent<Animator>().Play("{0:00}/{1:00}/{2:0000}");
        }
    }


    public override void onOpenCall()
    {
        // DNA state is cleared first on each opening, and the transfer bar is moved back only when
        // BarreTransfert.moved is set.
        killDna();
        if (BarreTransfert.moved)
        {
            BarreTransfert.deplacementbarretransf();
        }
    }
}
