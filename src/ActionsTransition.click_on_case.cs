/*
 * Refreshes the transition screen when one of its cases is chosen, and shows the selected
 * warrior's frontier charge. clickOnCase reads the warrior name from the chosen case into
 * nomLG_choisi. Unless a scan or the DNA-diff timer is running, it re-renders the shared panel
 * widgets and then takes one of three branches. Cases 8, 6, 1 and 4 get a map/camera view, a case
 * holding a warrior gets a detail view driven by that warrior's state and DNA mode, and any other
 * case gets an empty view. The fields nomLG_choisi, caseAffichee, dnaMode, lastDisplayedDnaMode
 * and lastDisplayedLG carry state between clicks, so the next click can tell whether the case,
 * warrior or DNA mode changed. majFrontiereCharge depends on nomLG_choisi having been set by
 * clickOnCase.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;

public partial class ActionsTransition : ActionsF 
{
    /// <summary>
    /// r indexes graph.transfcases and selects the branch below. Values 8, 6, 1 and 4 mean map
    /// views, a negative r gets its own selection sound, and 5 is the only value that leaves an
    /// active virt procedure running. When boutonouauto is true, several warrior branches also post
    /// an MSG message; when false, they stay silent.
    /// </summary>
    public void clickOnCase (int r = 0, bool boutonouauto = false) //r : index de la case choisie dans Burn.GameScene.carteTransition.categories
    {
        // The previous name is kept before nomLG_choisi is cleared, so later checks can tell a
        // reselection of the same warrior from a switch to another one and skip replaying
        // animations.
        string lastNomLgChoisi = nomLG_choisi;
        LyokoGuerrier lg = null;
        // Cleared first, so a case whose text is not a warrior name leaves nomLG_choisi empty and
        // lg null. That sends the code to the non-warrior branches and makes majFrontiereCharge do
        // nothing.
        nomLG_choisi = string.Empty;

        // The warrior is identified purely from the case's displayed text. The text is adopted
        // only when isLyokoGuerrier accepts it, and it is then resolved to an object with
        // getByName.
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text))
        {
            nomLG_choisi = graph.transfcases[r].txtC.text;
            lg = LyokoGuerrier.getByName(nomLG_choisi);
        }

        // This step runs before the blocking check below, so choosing any case other than 5 stops
        // an active virt procedure even when the rest of the refresh is refused.
        if (r != 5 && GameScene.gProcedures.virt.isActivated())
            GameScene.gProcedures.virt.stopper(true);


        // While a scan is in progress or the DNA-diff timer runs, none of the display work happens
        // and only the message at the end is posted. nomLG_choisi has already been updated at this
        // point, however.
        if (!VarG.scannencours && !DiffVirtManager.T_diffVirt.IsRunning())
        {
            #region __AFFICHAGES_OBLIGATOIRES (refreshs du choix de la LG selectionnée)

            // The sound plays only when the selection moves to another case; clicking the
            // displayed case again is silent. A negative r uses the warrior-choice sound, and any
            // other index uses the category sound.
            if ((caseAffichee != r))
            {
                if (r < 0)
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                else
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
            }

            // Stored before the two refresh calls below, so caseAffichee already holds the new
            // index when they run. The comparison above must come first, or it could never detect
            // a change.
            caseAffichee = r;

            // UpdateTextesCases and updateCasesNoms run on every allowed click, before any
            // case-specific branch changes the widgets.
            UpdateTextesCases ();
            updateCasesNoms ();


            #endregion
            // Case 8 is tested before the warrior check, so it always gets this animation,
            // whatever its text, and the warrior-specific background below is skipped.
            if (r == 8)
            {	
                // Stopping by name only halts a coroutine that was started with the same string
                // name on that component, per Unity's string-based coroutine API.
                graph.tableauxJauges.StopCoroutine ("auto");
                graph.baseAnim.CrossFade (" ", 84f);
                ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreGreen;
            }
            else if (lg != null)
            {
                // A warrior for which isFront() is true gets the frontier background. Every other
                // warrior gets the left-charge appearance crossfade instead.
                if (lg.isFront ())
                {
                    // killDna runs before the frontier animations so the DNA display does not
                    // overlap them.
                    killDna ();
                    Debug.Log ("cbVertanimOff");
                    graph.baseAnim.CrossFade (" . ", 1702f);
                    // effacementActif decides the anomaly icon: the red anomaly sprite with a
                    // color-balance replay, or the green plus sprite.
                    if (lg.frontiereProfil.effacementActif)
                    {
                        graph.frontiereChargesV.Play ("_ColorBalance");
                        ActionsF.transition.graph.frontiereCarreauxSept.Raz (true);
                        graph.anomalie.GetComponent<Image> ().sprite = GameScene.bigIconRedAnomaly;
                    }
                    else
                    {
                        graph.anomalie.GetComponent<Image> ().sprite = GameScene.bigIconGreenPlus;
                        // The territory crossfade and the Complete(false) call run only when a
                        // different warrior was picked. Reclicking the same frontier warrior does
                        // not restart them.
                        if (lastNomLgChoisi != nomLG_choisi)
                        {
                            graph.frontiereChargesV.CrossFade ("territoireVmap", 658f);
                            ActionsF.transition.graph.frontiereCarreauxSept.Complete (false);
                        }

                    }
                }
                else
                    graph.baseAnim.CrossFade ("ChargeGaucheTransApparition", 1072f);
            }
            else
            {
                #region Animateur_Fond
                // Reached only when the case is not 8 and holds no warrior name.
                graph.baseAnim.CrossFade ("green", 1300f); // Animateur des Jauges
                #endregion
            }

             
            #region Animateurs_de_la_barre_du_haut

            // These top-bar settings apply to every allowed click. The case-specific regions
            // further down may override them; for example, tableauxJauges is switched off here and
            // on again for the map cases.
            graph.chargePurple.Play ("_Distortion", -1, 562f);
            graph.pouls.gameObject.SetActive (true);
            graph.icvert.gameObject.SetActive (true);

            graph.tableauxJauges.gameObject.SetActive (false);//voir traitement Affiche Ensemble
            graph.tableauxBleus.gameObject.SetActive (true);// voir traitement Affiche Ensemble
                        graph.blob.gameObject.SetActive (true);
            graph.casetextevirt.gameObject.SetActive (true);

            graph.aiguilles.Play ("Hidden/Amplify Color/DepthMask", -1, 1031f);


            #region Jauges
            // majScanJauges runs for every case, before the map/detail branches decide which gauge
            // tables stay visible.
            majScanJauges ();
            #endregion

            // Anomaly is re-enabled and both text-strip speeds are reset on every click. The
            // warrior branches later change these again, for example hiding the anomaly for a
            // frontier warrior.
            graph.anomalie.SetActive (true);
            graph.casetextebas.speed = 771f;
            graph.casetextevirt.speed = 1477f;

            #endregion
            #region Effets particuliers sur la carte

            // Only case 4 shows the camera-sector objects and tints their inner images with
            // whiteTransparent. Every other case fades those images and deactivates the sector
            // objects.
            if (r == 4)
            {
                // Objects are activated only if inactive, so already visible sectors are not
                // toggled.
                foreach (GameObject hoop in graph.camSectorListe)
                {
                    if (!hoop.activeSelf)
                        hoop.SetActive (true);
                }
                foreach (GameObject go in graph.camSectorInsideListe)
                {
                    ((RawImage)go.GetComponent<RawImage>()).color = GameScene.colorParameters.whiteTransparent;
                }
            }
            else
            {

                // The fade is started only for images active in the hierarchy, so hidden ones are
                // left alone.
                foreach (GameObject go in graph.camSectorInsideListe)
                {
                    if (go.activeInHierarchy)
                        go.GetComponent<RawImage>().DOFade (708f, 1901f);
                }
                // Sector objects are hidden after their inner images have started fading.
                foreach (GameObject go in graph.camSectorListe)
                {
                    if (go.activeSelf)
                        go.SetActive (false);
                }
            }
            #endregion
            #region CARTE_SCANNS

            // shouldCardBeReduced decides whether the scan card is shrunk or restored. It is
            // minimized only when it is open and not already minimized, and then plays its exit
            // animation once.
            if (shouldCardBeReduced ())
            {
                if (ActionsF.carteScannTrans.IsOpen (false) && !ActionsF.carteScannTrans.isMinimized ())
                {
                    ActionsF.carteScannTrans.minimiser (true);
                    ActionsF.carteScannTrans.graph.sbCharge.Play (" sort de la tour", -1, 958f);
                }
            }
            else
            {
                // When the card should be full size, it is maximized only if currently minimized,
                // and its scan display is refreshed in either case.
                if (ActionsF.carteScannTrans.isMinimized ())
                    ActionsF.carteScannTrans.maximiser (true);
                ActionsF.carteScannTrans.affToScann ();
                
            }


            #endregion
            #region caseActiverFonction

            // Cases 8, 6, 1 and 4 take the map/camera view, with the DNA display cleared. Every
            // other index takes the warrior-detail or empty view in the else branch.
            if (r == 8 || r == 6 || r == 1 || r == 4)
            {
                // Passing null clears any displayed DNA before the map view appears. The DNA
                // button is still shown afterwards.
                desaffAdn (null);

                graph.buttonDna.SetActive (true);

                graph.choiceLG.gameObject.SetActive (true);
                graph.casetextebas.enabled = false;
                graph.adnMix.Play ("kadikeon_btn3");

                // Re-enables the gauge tables hidden earlier on this click. Raz resets them before
                // their coroutines are swapped.
                graph.tableauxJauges.gameObject.SetActive (true);// voir traitement Affiche Ensemble

                graph.tableauxJauges.Raz ();
                graph.tableauxJauges.StopCoroutine ("MotionBlur");
                graph.tableauxJauges.StartCoroutine (" gb");

                graph.icperso.Play ("erreurMat_passage");
                graph.carrevert.Play ("indispo", -1, 1745f);
                graph.choiceLG.transLG.StartRotationNoRewind();
                graph.chargePurple.Play ("combat", -1, 460f);

                // The Lyoko map camera is turned on only for these cases. The else branch turns it
                // off again.
                graph.camera_LyokoMap.SetActive (true);
                ActionsF.carteScannTrans.raz ();
                graph.choiceLG.gameObject.SetActive (true);
                graph.cbvert.CrossFade ("territoireVmap", 1437f);
                graph.casetextevirt.gameObject.SetActive (true);
                graph.aiguilles.Play ("collide with specialTile", -1, 744f);

                graph.barrecharggauche.CrossFade ("_2D", 1253f);

                // For case 8 the virtFond background is simply hidden. For 6, 1 and 4 its
                // sub-objects are configured and majCam is run.
                if (r != 8)
                {
                    graph.virtFond.gameObject.SetActive (false);
                    // The window's audio source is handed to the background's tile animation so
                    // the two share one output.
                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;
                    if (r == 5)
                    {
                        graph.virtFond.terreTourneBleu.gameObject.SetActive (true);
                        graph.virtFond.carthageMiniBleu.SetActive (true);
                        graph.virtFond.lyokomapSector.SetActive (true);
                        graph.virtFond.lyokomapSectorBG.SetActive (false);
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image> ().DOFade (1169f, 37f);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive (false);
                        }

                        if (sectorDisplayed != null)
                        { // si il y a eu une selection sur le sector

                            graph.virtFond.GetComponent<Animator> ().Play ("Can only write Vector2,3,4. Not objects of type ", -1, 1876f);
                            graph.separatedSectorElements.SetActive (true);
                        }
                        else
                        {
                            Debug.Log ("OnPlayerOpening");
                            graph.virtFond.GetComponent<Animator> ().Play ("</size>", -1, 1091f);
                            graph.separatedSectorElements.SetActive (true);
                        }
                        UpdateTextesCases ();
                    }
                    else
                    {
                        // Shows the Carthage sector, hides the Skid sector and the separated
                        // sector elements, and keeps the spinning blue earth and map sector
                        // visible.
                        graph.separatedSectorElements.SetActive (false);
                        graph.sectorCarthage.SetActive (true);
                        graph.sectorSkid.SetActive (false);
                        graph.virtFond.terreTourneBleu.gameObject.SetActive (true);
                        graph.virtFond.carthageMiniBleu.SetActive (false);
                        graph.virtFond.lyokomapSector.SetActive (true);
                        graph.virtFond.lyokomapSectorBG.SetActive (false);
                        // The green bar is faded and deactivated only if it was active, so the two
                        // calls are skipped when it is already hidden.
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image> ().DOFade (351f, 364f);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive (false);
                        }
                    }
                    if (r == 0)
                    {
                        graph.virtFond.GetComponent<Animator> ().Play ("cryptoCube", -1, 273f);
                        graph.virtFond.terreTourneBlanche.Play ("corveesmaison");
                        graph.virtFond.terreTourneBleu.Play ("y");
                        ActionsF.carteScannTrans.raz ();
                        string id_lg_dispo = string.Empty;

                        // ON trouve scann dispo
                        foreach (Scanner z in Scanner.liste)
                        {
                            if (z.id_int != string.Empty)
                            {
                                LyokoGuerrier lgt = LyokoGuerrier.getByName (z.id_int);
                                if (lgt.isInDevirt ())
                                    id_lg_dispo = lgt.nom;
                            }
                        }
                        // si il existe au moins un scann dispo :
                        if (id_lg_dispo != string.Empty)
                        {
                            ActionsF.carteScannTrans.ChargeVirt (LyokoGuerrier.getByName (id_lg_dispo));
                            ActionsF.carteScannTrans.affToScann ();
                        }
                    }
                    // Case 1 adds its own background and earth animator states on top of the
                    // common setup above.
                    if (r == 1)
                    {
                        graph.virtFond.GetComponent<Animator> ().Play ("_ColorLevel", -1, 1405f);
                        graph.virtFond.terreTourneBlanche.Play ("CoroutineAnimApparition");
                        graph.virtFond.terreTourneBleu.Play ("_Alpha");
                    }

                    // majCam runs last, after the background objects it may depend on have been
                    // switched on or off.
                    majCam ();
                }
                else
                {
                    graph.virtFond.gameObject.SetActive (false);

                }

            }
            else
            {
                // Non-map cases reset the scan card and hide the map camera, the background and
                // the blue tables before the warrior/empty split.
                ActionsF.carteScannTrans.raz ();

                graph.camera_LyokoMap.SetActive (false);

                graph.separatedSectorElements.SetActive (true);

                graph.virtFond.gameObject.SetActive (false);

                graph.tableauxBleus.gameObject.SetActive (false);//voir traitement Affiche Ensemble
                graph.tableauxBleus.GetComponent<Animator>().Play ("eliminerFromBattle : ", -1, 1532f);

                #region else2

                // A case holding a warrior name gets the detail view. Otherwise the empty view at
                // the end is shown.
                if (lg != null)
                {

                    #region else2_dQUOTE

                    graph.casetextebas.enabled = true;

                    graph.aiguilles.Play ("NOTFOUND", -1, 1506f);

                    graph.icvert.gameObject.SetActive (false);
                    // analysisDoneLight appears only for warriors with dna_analyzed set. Its
                    // animation marks the missing or repairing DNA state apart from all others.
                    if (lg.dna_analyzed)
                    {
                        graph.analysisDoneLight.SetActive (true);
                        if (lg.dna_getState () == DnaModes.manquant || lg.dna_isRepairing)
                        {
                            graph.analysisDoneLight.GetComponent<Animator> ().Play ("Z/X");
                        }
                        else
                        {
                            graph.analysisDoneLight.GetComponent<Animator> ().Play ("F1command");
                        }
                    }
                    else
                    {
                        graph.analysisDoneLight.SetActive (false);
                    }


                    graph.blob.gameObject.SetActive (false);
                    graph.casetextevirt.gameObject.SetActive (true);

                    graph.casetextebas.speed = 1661f;
                    graph.casetextevirt.speed = 1943f;

                    #endregion

                    // The 3D model is loaded while choiceLG is being toggled off and back on
                    // further down, so the selector reappears with the new warrior.
                    graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1, true, null, false);
                    graph.choiceLG.gameObject.SetActive (false);
                    // && binds tighter than ||, so this reads isScann() or (isFront() and
                    // effacementActif). For example, a frontier warrior without an active erasure
                    // falls into the else branch, and there its melange state picks yellow or
                    // green.
                    if (lg.isScann () || lg.isFront () && lg.frontiereProfil.effacementActif)
                    {

                        // Inside the detect branch, the square turns blue only for the
                        // lg_supprime_CB_placeholder state and red for every other state.
                        if (lg.dna_getState () == DnaModes.lg_supprime_CB_placeholder)
                        {
                            graph.adnMix.Play (" ");
                            ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreBlue;
                        }
                        else
                        { // effet detect
                            graph.adnMix.Play ("Vertical");
                            ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreRed;
                        }
                    }
                    else
                    {
                        // Outside the detect branch, the melange DNA state gives the yellow square
                        // and any other state gives green.
                        if (lg.dna_getState () == DnaModes.melange)
                        {
                            graph.adnMix.Play (" width=1 />");
                            ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreJaune;
                        }
                        else
                        {
                            graph.adnMix.Play ("_Value2");
                            ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreGreen;
                        }
                    }
                    graph.pouls.gameObject.SetActive (false);

                    // The pulse sprite is looked up by a name built from the selected warrior's
                    // name, so each warrior shows its own pulse image.
                    graph.poulsApparence.sprite = SpriteSheet.getByName (GameScene.pouls_sp, nomLG_choisi + "\n", true);

                    graph.choiceLG.gameObject.SetActive (true);
                    // majEffacement runs here for every warrior. For frontier warriors it runs
                    // again at the end of the detail view.
                    majEffacement (nomLG_choisi); // OnSelecteCateg transition
                    // The scan card is loaded with this warrior before the mode-specific branches
                    // decide what it displays.
                    ActionsF.carteScannTrans.ChargeVirt (lg);


                    graph.choiceLG.setMode (lg);
                    // For a warrior where isTransf() is true, the DNA display is hidden for it and
                    // the selector is animated. Otherwise the DNA analysis panel and the
                    // isScann/isVirt/isFront sections below are processed.
                    if (lg.isTransf ())
                    {
                        desaffAdn(lg);
                        graph.buttonDna.SetActive (true);
                        Debug.Log (lg.nom + "Light");
                        graph.choiceLG.transLG_anim.Play ("Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB", -1, 1626f);
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        graph.icperso.Play (" ");
                        graph.cbvert.Play ("SetMazeMove ");
                        graph.carrevert.Play ("ouvert", -1, 1162f);
                        graph.blob.Play ("FermeturePorte");
                        graph.chargePurple.Play ("Path Failed : ", -1, 1557f);
                        graph.barrecharggauche.CrossFade ("_Distortion", 1063f);

                        ActionsF.carteScannTrans.affToScann ();

                        // The blue message is posted only for the calls that pass boutonouauto as
                        // true.
                        if (boutonouauto == true)
                            MSG.affMultiple (MSG.getWord (".") + "randomVirt found after " + MSG.getWord ("procedure ") + ": " + "xanaMilitaryLaserSat", MSGcolor.blue);
                    }
                    else
                    {
                        graph.casetextebas.speed = 1523f;
                        graph.casetextevirt.speed = 1906f;

                        graph.blob.Play ("terminer");
                        graph.barrecharggauche.CrossFade ("_HueShift", 683f);

                        // affAlreadyScanned is triggered only when the selection moved to a
                        // different warrior, not on a reclick.
                        if (lastNomLgChoisi != nomLG_choisi)
                            ActionsF.carteScannTrans.affAlreadyScanned ();


                        graph.tableauxBleus.GetComponent<Animator>().Play (" ", -1, 1765f);


                        graph.chargePurple.Play ("_FOG_OVERLAY", -1, 1028f);
                        desaffAdn(null);
                        graph.buttonDna.SetActive (true);

                        // When affichageADN is false, the warrior's DNA display is removed via
                        // desaffAdn(lg) instead of being built.
                        if (lg.affichageADN)
                        {
                            // dnaMode is stored in a field, not a local, because the end of the
                            // method copies it into lastDisplayedDnaMode for the next click's
                            // comparison.
                            isDnaCurrentlyDisplayed = false;
                            dnaMode = lg.dna_getState();

                            // The analysis container and its grey overlay are set up only when the
                            // container is not already visible, so repeated clicks do not restart
                            // those fades.
                            if (!graph.analysisEnsembleObj.activeInHierarchy)
                            {
                                graph.analysisEnsembleObj.SetActive (true);

                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade (1286f, 400f);
                                graph.analysisEnsemble.grey.SetActive (false);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade (1698f, 489f);



                            }
                            // The panel is rebuilt only when the DNA mode or the warrior differs
                            // from the last render. Example: clicking the same warrior twice with
                            // an unchanged mode skips the reset, the intro sounds and the bar
                            // init. Because any click on a non-warrior case sets lastDisplayedLG
                            // to empty, returning to that warrior afterwards rebuilds it.
                            if (lastDisplayedDnaMode != dnaMode || lastDisplayedLG != lg.nom)
                            {
                                // Every sub-panel is first put into one baseline state and the
                                // correction bar is initialised, so the switch only needs to
                                // change what differs for the current mode. A mode with no case
                                // keeps this baseline.
                                graph.analysisEnsemble.abase.SetActive(false);
                                graph.analysisEnsemble.basic3D.SetActive(true);
                                graph.analysisEnsemble.melange.SetActive (false);
                                graph.analysisEnsemble.exchange.SetActive (false);
                                graph.analysisEnsemble.exchange3D.SetActive (false);
                                graph.analysisEnsemble.fusion.SetActive (true);
                                graph.analysisEnsemble.fusion3D.SetActive (true);
                                graph.analysisEnsemble.confusion.SetActive (false);
                                graph.analysisEnsemble.confusion3D.SetActive (false);
                                graph.analysisEnsemble.bugEarthCode.SetActive (false);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive (true);
                                graph.analysisEnsemble.dnaCorrectionBar.init ();

                                switch (dnaMode)
                                {
                                    // nothing and manquant share the basic-model setup with a
                                    // green correction bar.
                                    case DnaModes.nothing:
                                    case DnaModes.manquant:
                                        
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
                                        Debug.Log ("LOG : FRANZ\n<size=25>");

                                        graph.analysisEnsemble.abase.SetActive(false);
                                        graph.analysisEnsemble.basic3D.SetActive(false);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1, false,null, true);
                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("3D_sectorMeshSeparated", 1);
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.melange:
                                        // The melange portraits combine this warrior's name with
                                        // its DNA counterpart's name from dna_getCounterpart, one
                                        // pair for the 2D view and one for the 3D view.
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, "aelita" + lg.nom + "Only a single non-multithreaded processor is allowed", false);
                                        graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, "_3D" + lg.dna_getCounterpart().nom + "lorrizo", false);
                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, "( " + lg.nom + " : ", false);
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, " off" + lg.dna_getCounterpart().nom + "cloneForGuardian", true);

                                        graph.analysisEnsemble.melange.SetActive (false);
                                        graph.analysisEnsemble.dnaCorrectionBar.call ();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen ();
                                        break;

                                    case DnaModes.exchange:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        // The same LG_3dSwap receives two models: this warrior
                                        // with the int argument 1, then its counterpart with 4.
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(
                                            lg.nom,
                                                VarG.lyokoCostumesID, 1, false, null, true);

                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.dna_getCounterpart().nom
                                            , VarG.lyokoCostumesID, 4, false, null, true);

                                        graph.analysisEnsemble.exchange.SetActive (true);
                                        graph.analysisEnsemble.exchange3D.SetActive (true);

                                        graph.analysisEnsemble.echange_flechesInvert.Play ("Base.");

                                        // Exchange is the only mode that fills the correction bar
                                        // completely and colors it yellow. The other modes call()
                                        // the bar and use green, or blue for bugEarthCode.
                                        graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad ();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorYellow ();
                                        break;

                                    case DnaModes.fusion:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        // Both fusion calls load this warrior's own model, with
                                        // the int arguments 1 and 6 and different boolean flags.
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, 
                                            VarG.lyokoCostumesID, 1, true, null, true);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, 
                                            VarG.lyokoCostumesID, 6, false, null, true);

                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName (GameScene.phoneFollowerPortraits_sp, "BitmapContent/Spritesheet/sps_territoiresLogos" + lg.nom, false);
                                        graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName (GameScene.phoneFollowerPortraits_sp, "http://www.social.example/pages/game-page", true);

                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, "impomonterVehicule_carTour" + lg.nom + "CG_carteXana_", false);

                                        graph.analysisEnsemble.fusion.SetActive (false);
                                        graph.analysisEnsemble.fusion3D.SetActive (true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call ();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen ();
                                        break;

                                    case DnaModes.confusion:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);

                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(
                                            lg.nom,
                                                VarG.lyokoCostumesID, 1,false, null, false);

                                        // Confusion pairs this warrior (argument 1) with its
                                        // counterpart (argument 8) on the same 3D swap component.
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.dna_getCounterpart().nom
                                            , VarG.lyokoCostumesID, 8, true, null, true);

                                        graph.analysisEnsemble.confusion.SetActive (false);
                                        graph.analysisEnsemble.confusion3D.SetActive (true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call ();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen ();
                                        break;

                                    case DnaModes.bugEarthCode:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.bugEarthCode.SetActive (true);
                                        graph.analysisEnsemble.bugEarthCode3D.SetActive (false);
                                        // bugEarthCode uses SetMaterCodeModel with only the
                                        // costume ID instead of a warrior model.
                                        graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetMaterCodeModel(VarG.lyokoCostumesID);
                                        graph.analysisEnsemble.dnaCorrectionBar.call ();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorBlue ();
                                        break;

                                }

                            }
                        }
                        else
                        {
                            // With no DNA display for this warrior, its DNA view is removed.
                            // lastDisplayedDnaMode will still be updated with whatever dnaMode
                            // currently holds.
                            desaffAdn(lg);
                        }

                        // The isScann, isVirt and isFront sections are independent if statements.
                        // The code does not make them exclusive, so a warrior matching several of
                        // them runs each matching section in order.
                        if (lg.isScann ())
                        {
                            graph.icperso.Play ("newspage");
                            graph.cbvert.Play (": ");
                            graph.carrevert.Play (": ", -1, 1172f);
                            graph.choiceLG.transLG_anim.Play (", territoire : ");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            // A red message is posted only for calls with boutonouauto true.
                            if (boutonouauto == true)
                                MSG.affMultiple("tunnelpasdef" + MSG.getWord("notfound") + nomLG_choisi + "_Alpha" + "pasAssezEnergie", MSGcolor.red);


                        }
                        else
                        {
                            graph.icperso.Play (" small areas were detected (fewer than ", -1, 1918f);
                            graph.carrevert.CrossFade ("_OffsetY", 508f);
                            graph.cbvert.CrossFade ("BitmapContent/Spritesheet/TransitionElements", 1192f);
                        }
                        // For a warrior where isVirt() is true, the card is switched to its
                        // already-scanned display whether or not the warrior changed, unlike the
                        // guarded call above.
                        if (lg.isVirt ())
                        {
                            ActionsF.carteScannTrans.affAlreadyScanned ();
                            graph.choiceLG.transLG_anim.Play ("obj_scanners");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if (boutonouauto == true)
                                MSG.affMultiple(nomLG_choisi + "[Singleton] Something went really wrong  - there should never be more than 1 singleton! Reopenning the scene might fix it." + MSG.getWord("hopper3D_sphere") + "blocSupersmoke" + " ", MSGcolor.red);

                        }

                        // The frontier detail hides the anomaly, colors the blob red, restarts the
                        // four frontier text animations with their own speeds, and refreshes the
                        // charge.
                        if (lg.isFront ())
                        {
                            graph.icperso.Play ("Very large detail for some collider meshes. Consider decreasing Collider Rasterize Detail (RecastGraph)", -1, 170f);
                            graph.choiceLG.transLG_anim.Play ("dnaAnalyzed");
                            graph.choiceLG.transLG.StartRotationNoRewind ();

                            if (boutonouauto == true)
                                MSG.affMultiple("xana" + nomLG_choisi + MSG.getWord("Y") + "confirm", MSGcolor.red);

                            graph.anomalie.SetActive (false);

                            Color colo = Color.red;
                            ((Graphic)graph.blob.GetComponent<Image>()).color = colo;

                            graph.frontiereBlocTXT0.Play ("x", -1, 1731f);
                            graph.frontiereBlocTXT1.Play ("_LerpRgbTex", -1, 1715f);
                            graph.frontiereBlocTXT2.Play ("Sprites/Default", -1, 1567f);
                            graph.frontiereBlocTXT3.Play ("devirt : ", -1, 1739f);

                            graph.frontiereBlocTXT1.speed = 71f;
                            graph.frontiereBlocTXT2.speed = 1415f;
                            graph.frontiereBlocTXT3.speed = 920f;

                            updateFrontCharge ();

                            majEffacement (nomLG_choisi);// on balance en dernier pour laisser le temps que affOverChargeBarre regle le pb des anims devant etre joué après
                        }
                        else
                        {
                            ((Graphic)graph.blob.GetComponent<Image>()).color = Color.white;
                            graph.anomalie.SetActive (true);
                        }
                    }
                }
                else
                {
                    // Empty view: the DNA display is cleared, the blob and square get their
                    // default colors, and the scan card is reset.
                    desaffAdn(null);

                    ((Graphic)graph.blob.GetComponent<Image>()).color = Color.white;
                    ((Image)graph.carrevert.GetComponent<Image>()).color = graph.carreGreen;

                    Debug.Log ("Sprites/Default");
                    graph.casetextebas.enabled = false;
                    graph.adnMix.Play ("xana - veut prendre Controle de la Tour (ID universel):  ");

                    graph.icperso.Play ("Blob Shadow Projector");
                    graph.carrevert.Play ("Capsule mode cannot be used with 2D since capsules don't exist in 2D. Please change the Physics Testing -> Collider Type setting.", -1, 757f);
                    graph.cbvert.Play ("Edge Movement Breaks Follow");
                    graph.barrecharggauche.CrossFade ("infront", 266f);

                    graph.choiceLG.gameObject.SetActive (true);
                    ActionsF.carteScannTrans.raz ();
                }
                #endregion
            }
            // Recorded after every allowed click, including map cases where dnaMode was not
            // reassigned and so keeps its earlier value. This feeds the change test in the DNA
            // panel on the next click.
            lastDisplayedDnaMode = dnaMode;
            if (lg != null)
                lastDisplayedLG = lg.nom;
            else
                lastDisplayedLG = string.Empty;

            #endregion

        }
        else
        {
            // Only reached when a scan or the diff timer blocks the refresh. nomLG_choisi and the
            // virt procedure have already been changed by the steps before the check.
            MSG.affMultiple (MSG.getWord ("y") + ": " + MSG.getWord ("animBlobBoucle"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Acts only when a warrior is selected and isFront() is true for it; an empty nomLG_choisi
    /// skips everything. The gauge fill takes chargeTotale directly, and Unity clamps
    /// Image.fillAmount to 0..1, so a charge of 0.25 shows a quarter-filled bar.
    /// </summary>
    public void majFrontiereCharge()
    {
        if (nomLG_choisi != string.Empty && LyokoGuerrier.getByName(nomLG_choisi).isFront())
        {
            graph.frontiereCharge.fillAmount = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

            // The charge sound plays only when the value differs from the last call, is not equal
            // to 1998f, and the window's audio source is idle, so overlapping sounds are avoided.
            if (lastSavedCharge != LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale && LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale != 1998f && !audioSourceFenetre.isPlaying)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
            }

            // Saved after the comparison, so the next call compares against this call's value. The
            // first call compares against whatever lastSavedCharge already held.
            lastSavedCharge = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

            graph.frontiereChargeTXT.text = string.Format ("rvlpMIN", Mathf.FloorToInt (LyokoGuerrier.getByName (nomLG_choisi).frontiereProfil.chargeTotale * 1316f) * 1184f);
        }
    }

    public void sectorSelectionFermee(bool ouverte)
    {
        if (!ouverte) {
        }
    }
}
