/*
 * Refreshes the transfer window when one of its tabs is picked, and handles the Lyoko link, tower
 * choice and overvehicle choice. casevirt reads the picked tab's text to find a LyokoGuerrier. It
 * stops the virt procedure unless r is 8, and, only when no scan and no diffVirt timer is running,
 * resets the shared widgets and branches. Tabs 5 to 8 show map and earth views; other tabs show
 * the warrior's state, DNA analysis panel and frontier indicators. The fields nomLG_choisi,
 * dnaMode, lastDisplayedDnaMode and lastDisplayedLG carry state between calls and into textMaj,
 * which fills the exchange and fusion DNA bars. ChooseTour and ChooseTourZone write their choices
 * into GameScene.gVirtData.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsTransition : ActionsF {

    ///<summary> Maj des 9 onglets de tableaux, des cases et du textes de case</summary>
    public void casevirt(int r = 0, bool boutonouauto = false) {

        // Keeps the name picked by the previous call so later steps can tell a reselection from a
        // change: clicking the same warrior twice skips the frontier completion crossfade and the
        // second affAlreadyScanned call.
        string previouslyScanned = nomLG_choisi;
        LyokoGuerrier lg = null;

        // Cleared before the check so a tab whose text is not a warrior leaves it empty and lg
        // null; textMaj then does nothing, and the display takes the not-a-warrior branch.
        nomLG_choisi = string.Empty;
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text)) {
            nomLG_choisi = graph.transfcases[r].txtC.text;
            lg = LyokoGuerrier.getByName(nomLG_choisi);
        }

        // Runs before the busy check below, so picking any tab other than 8 stops an active virt
        // procedure even when the rest of the refresh is refused.
        if (r != 8 && GameScene.gProcedures.virt.isActivated()) {
            GameScene.gProcedures.virt.stopper(true);
        }

        // While a scan is running or the diffVirt timer is running, only the grey unavailable
        // message is shown, although nomLG_choisi has already been rewritten above.
        if (!VarG.scannencours && !DiffVirtManager.T_diffVirt.IsRunning()) {
            // The click sound plays only when the tab changes; indices below 5 get the warrior
            // category sound, the others the generic one.
            if (caseAffichee != r) {
                if (r < 5) {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                }
                else {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
                }
            }

            caseAffichee = r;

            UpdateTextesCases();

            updateCasesNoms();

            // Tab 7 switches to the reduced chrono layout; StopCoroutine with a string only stops
            // coroutines started by name, which matches the StartCoroutine("AnimationTableaux")
            // call further down.
            if (r == 7) {
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.baseAnim.CrossFade("transReduceChrono", 0.7F);
                graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
            }
            else if (lg != null) {
                // A warrior at the frontier first gets killDna and the frontier layout. With
                // erasure active, the charges restart, carreauxSept is reset and the red anomaly
                // icon is used. Otherwise the green plus is shown, and the completion crossfade
                // plays only when this is a different warrior from the last call.
                if(lg.isFront()){

                    killDna();
					Debug.Log("<color=cyan>----------transReduceFrontiere------------</color>");
                    graph.baseAnim.CrossFade("transReduceFrontiere", 0.7F);

                    if(lg.frontiereProfil.effacementActif){
                        graph.frontiereChargesV.Play("frontiereCharges");                   
                        transition.graph.frontiereCarreauxSept.Raz();
                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconRedAnomaly;
                    }
                    else{
                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconGreenPlus;
                        if(previouslyScanned != nomLG_choisi){
                            graph.frontiereChargesV.CrossFade("frontiereChargesComplete",.5F);
                        
                            transition.graph.frontiereCarreauxSept.Complete();
                        }
                    }
                    
                
                }else{
                    graph.baseAnim.CrossFade("transIdle", 0.8F);
                }
            }
            else{
                graph.baseAnim.CrossFade("transIdle", 0.8F);
            }

            // From here the widgets shared by all tabs are put back to their off state, so each
            // branch below only has to turn on what it needs; a normalized time of 1.0 jumps
            // straight to the end of the reverse clip.
            graph.chargePurple.Play("purpleBarAnimReverse", -1, 1.0F);
            graph.pouls.gameObject.SetActive(false);
            graph.icvert.gameObject.SetActive(false);
            graph.tableauxJauges.gameObject.SetActive(false);
            graph.tableauxBleus.gameObject.SetActive(false);
            graph.blob.gameObject.SetActive(false);

            graph.casetextevirt.gameObject.SetActive(false);
            graph.aiguilles.Play("aiguillesOff", -1, 0.0F);

            majScanJauges();

            graph.anomalie.SetActive(false);

            // Default text speed; the warrior branch raises it to 2, and to 3 for warriors that
            // are not in transfer.
            graph.casetextebas.speed = 1.5F;
            graph.casetextevirt.speed = 1.5F;

            // Tab 5 activates every sector camera plane and sets the inside images to
            // whiteTransparent at once. Any other tab fades the inside images that are active in
            // the hierarchy to alpha 0 over one second with DOTween, and deactivates the camera
            // planes.
            if(r == 5){
                foreach(GameObject sectorCameraPlan in graph.camSectorListe){
                    if(!sectorCameraPlan.activeSelf){
                        sectorCameraPlan.SetActive(true);
                    }
                }
                foreach(GameObject sectorOutside in graph.camSectorInsideListe){
                    sectorOutside.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
                }
            }
            else{
                foreach(GameObject sectorOutside in graph.camSectorInsideListe){
                    if(sectorOutside.activeInHierarchy){
                        sectorOutside.GetComponent<RawImage>().DOFade(0,1);
                    }
                }
                foreach(GameObject sectorCameraPlan in graph.camSectorListe){
                    if(sectorCameraPlan.activeSelf){
                        sectorCameraPlan.SetActive(false);
                    }
                }
            }

            // When the card should be reduced, only an open, non-minimized card is minimized and
            // its sbCharge clip jumps to its end. Otherwise the card is restored if minimized and
            // switched to its scan view.
            if(shouldCardBeReduced()){
                if (carteScannTrans.IsOpen() && !carteScannTrans.isMinimized()){
                    carteScannTrans.minimiser();
                    carteScannTrans.graph.sbCharge.Play("sbCharge_devirt", -1, 1.0F);
                }
            }else{
                if (carteScannTrans.isMinimized()){
                    carteScannTrans.maximiser();
                }
                carteScannTrans.affToScann();
            }
            
            // The four view tabs hide the DNA button and the warrior choice, then reset the gauge
            // tables. Their coroutine is stopped before being started, because StartCoroutine
            // would otherwise run a second copy alongside the first.
            if (r == 5 || r == 6 || r == 7 || r == 8) {

                desaffAdn();
                graph.buttonDna.SetActive(false);

                graph.choiceLG.gameObject.SetActive(false);
                graph.casetextebas.enabled = true;

                graph.adnMix.Play("adnOff");
                graph.tableauxJauges.gameObject.SetActive(true);
                graph.tableauxJauges.Raz();
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.tableauxJauges.StartCoroutine("AnimationTableaux");
                graph.icperso.Play("icPersoAnimOff");
                graph.carrevert.Play("carreVertAnmOff", -1, 1.0F);

                graph.choiceLG.transLG.StartRotationNoRewind();

                graph.chargePurple.Play("purpleBarAnim", -1, 1.0F);
                graph.camera_LyokoMap.SetActive(true);
                carteScannTrans.raz();
                graph.choiceLG.gameObject.SetActive(false);

                graph.cbvert.CrossFade("cbVertanim", 0.1F);

                graph.casetextevirt.gameObject.SetActive(true);

                graph.aiguilles.Play("aiguillesOn", -1, 0.0F);
                graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2F);

                // Tab 7 hides the background entirely; tabs 5, 6 and 8 show it and hand its
                // carreauxSept the window's audio source.
                if (r != 7) {

                    graph.virtFond.gameObject.SetActive(true);
                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;

                    // Tab 5 swaps the rotating earth for the sector map pieces.
                    if(r == 5){
                        graph.virtFond.terreTourneBleu.gameObject.SetActive(false);
                        graph.virtFond.carthageMiniBleu.SetActive(true);
                        graph.virtFond.lyokomapSector.SetActive(true);
                        graph.virtFond.lyokomapSectorBG.SetActive(true);

                        // DOFade(0,0) sets the green bar's alpha to 0 immediately, so it is left
                        // transparent when it is hidden.
                        if(graph.virtFond.barretteVerteSector.gameObject.activeSelf){
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0,0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }

                        // With a sector already displayed, the set clip plays from its start;
                        // without one, the start clip's reverse is jumped to its end frame. Both
                        // cases show separatedSectorElements.
                        if(sectorDisplayed != null){
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm", -1, 0.0F);
                            graph.separatedSectorElements.SetActive(true);
                        }
                        else{
                            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!virtFondLyokoSectorStartReverse_anm");
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStartReverse_anm",-1, 1.0F);
                            graph.separatedSectorElements.SetActive(true);
                        }

                        // Tab 5 refreshes the tab texts a second time, after the sector elements
                        // have been switched on.
                        UpdateTextesCases();

                    }else{
                        // Tabs 6 and 8 hide every sector element and bring back the rotating
                        // earth.
                        graph.separatedSectorElements.SetActive(false);
                        graph.sectorCarthage.SetActive(false);
                        graph.sectorSkid.SetActive(false);
                        graph.virtFond.terreTourneBleu.gameObject.SetActive(true);

                        graph.virtFond.carthageMiniBleu.SetActive(false);
                        graph.virtFond.lyokomapSector.SetActive(false);
                        graph.virtFond.lyokomapSectorBG.SetActive(false);

                        if(graph.virtFond.barretteVerteSector.gameObject.activeSelf){
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0,0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }

                    }

                    // Tab 6 jumps the earth reverse clips to their end frame, clears the card,
                    // then looks through occupied scanners for a warrior being devirtualized.
                    if (r == 6) {

                        graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarthReverse_anm", -1, 1.0F);
               
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnimReverse");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleuReverse");

                        carteScannTrans.raz();
                        String tempVirt = String.Empty;
                        // Each match overwrites tempVirt, so the last matching scanner in
                        // Scanner.liste wins: if the second and fourth scanners both hold
                        // devirtualizing warriors, the fourth one's warrior is loaded.
                        foreach (Scanner s in Scanner.liste) {
                            if (s.id_int != String.Empty) {
                                LyokoGuerrier lg2 = LyokoGuerrier.getByName(s.id_int);
                                if (lg2.isInDevirt()) {
                                    tempVirt = lg2.nom;
                                }
                            }
                        }
                        if (tempVirt != String.Empty) {
                            carteScannTrans.ChargeVirt(LyokoGuerrier.getByName(tempVirt));
                            carteScannTrans.affToScann();
                        }
                    }
                    // Tab 8 plays the earth-to-Lyoko reverse clip at its end frame and runs the
                    // earth clips forward.
                    if (r == 8) {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyokoReverse_anm", -1, 1.0F);
                
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnim");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleu");
                    }
                    // Camera update runs only for tabs 5, 6 and 8, after their background has been
                    // set.
                    majCam();
                }
                else {
                    graph.virtFond.gameObject.SetActive(false);
                }
            }
            else {
                // Non-view tabs clear the card, the map camera, the sector elements and the
                // background; the blue tables are shown, but their deactivation clip is jumped to
                // its end.
                carteScannTrans.raz();
                graph.camera_LyokoMap.SetActive(false);
                graph.separatedSectorElements.SetActive(false);
                graph.virtFond.gameObject.SetActive(false);
                graph.tableauxBleus.gameObject.SetActive(true);
                graph.tableauxBleus.GetComponent<Animator>().Play("desactivTableauBleu", -1, 1.0F);
                if (lg != null) {
                    graph.casetextebas.enabled = true;
                    graph.aiguilles.Play("aiguillesOn", -1, 0.0F);
                    graph.icvert.gameObject.SetActive(true);

                    // The analysis light shows only for warriors whose DNA has been analyzed; it
                    // uses the progress clip during an exchange or a repair, and idle otherwise.
                    if (lg.dna_analyzed) {
						graph.analysisDoneLight.SetActive(true);
                        if (lg.dna_getState() == DnaModes.exchange || lg.dna_isRepairing) {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_progress");
                        }
                        else {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_idle");
                        }
                    }
                    else {
                        graph.analysisDoneLight.SetActive(false);
                    }

                    graph.blob.gameObject.SetActive(true);
                    graph.casetextevirt.gameObject.SetActive(true);

                    graph.casetextebas.speed = 2F;
                    graph.casetextevirt.speed = 2F;

                    // Loads the warrior's 3D model in the selected costume into the choice preview
                    // before the preview is activated.
                    graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 0, false, null, true);
                    graph.choiceLG.gameObject.SetActive(true);

                    // Colour priority: a remaining DNA problem or active frontier erasure comes
                    // first (blue for bugEarthCode, red otherwise), then exchange in yellow, then
                    // green. A warrior in exchange who still has a DNA problem therefore shows
                    // red, not yellow.
                    if (lg.stillDnaProblem() || (lg.isFront() && lg.frontiereProfil.effacementActif)) {
                        if (lg.dna_getState() == DnaModes.bugEarthCode) {
                            graph.adnMix.Play("adnPurpleAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
                        }
                        else {
                            graph.adnMix.Play("adnRedAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreRed;
                        }
                    }
                    else if (lg.dna_getState() == DnaModes.exchange) {
                        graph.adnMix.Play("adnYellowAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
                    }
                    else {
                        graph.adnMix.Play("adnGreenAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    }

                    graph.pouls.gameObject.SetActive(true);
                    // The pulse sprite is looked up by the warrior's name followed by "Pouls".
                    graph.poulsApparence.sprite = SpriteSheet.getByName(GameScene.pouls_sp, nomLG_choisi + "Pouls", true);

                    graph.choiceLG.gameObject.SetActive(true);

                    majEffacement(nomLG_choisi);

                    carteScannTrans.ChargeVirt(lg);
                    graph.choiceLG.setMode(lg);

                    // A warrior in transfer gets no DNA button or panel, plays the transfer clip
                    // and puts the card in scan view. The selection message appears only when
                    // boutonouauto is true, so calls made with the default stay silent.
                    if (lg.isTransf()) {
						desaffAdn(lg);
                        graph.buttonDna.SetActive(false); //icon "show dna"
                        Debug.Log(lg.nom + " isTransf");

                        graph.choiceLG.transLG_anim.Play("TransLG_transf", -1, 0.0F);
                        graph.choiceLG.transLG.StartRotationNoRewind();

                        graph.icperso.Play("icPersoAnimOff");
                        graph.cbvert.Play("cbVertanimOff");
                        graph.carrevert.Play("carreVertAnmOff", -1, 1.0F);
                        graph.blob.Play("animBlobApparition");
                        graph.chargePurple.Play("purpleBarAnim", -1, 0.0F);
                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2F);

                        carteScannTrans.affToScann();

                        if ( boutonouauto ) {
                            MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("transferV") + ")", MSGcolor.blue);
                        }
                    }
                    else {

                        // Warriors not in transfer get the fastest text speed, the looping blob
                        // and the active blue tables; the already-scanned card view is only shown
                        // when the warrior changed since the last call.
                        graph.casetextebas.speed = 3F;
                        graph.casetextevirt.speed = 3F;

                        graph.blob.Play("animBlobBoucle");
                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2F);

                        if (previouslyScanned != nomLG_choisi) {
                            carteScannTrans.affAlreadyScanned();
                        }

                        graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu", -1, 1.0F);
                        graph.chargePurple.Play("purpleBarAnim", -1, 1.0F);

                        desaffAdn();
                        graph.buttonDna.SetActive(true);

                        // When affichageADN is set, the panel is opened and dnaMode is taken from
                        // the warrior. The grey overlay fades from 0 to 0.5 over half a second
                        // only if the ensemble was not already active, so a reselection does not
                        // restart the fade.
                        if(lg.affichageADN){
                            isDnaCurrentlyDisplayed = true;
                            dnaMode = lg.dna_getState();

                            if(!graph.analysisEnsembleObj.activeInHierarchy){
                                graph.analysisEnsembleObj.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0,0);
                                graph.analysisEnsemble.grey.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(.5F,.5F);
                            }
                            
                            // The panel is rebuilt only when the mode or the warrior differs from
                            // what the end of the previous call recorded. Every sub-panel is
                            // switched off and the correction bar is initialised first, so only
                            // the case matching dnaMode stays visible.
                            if(lastDisplayedDnaMode != dnaMode || lastDisplayedLG != lg.nom){
                                //disable all modes
                                graph.analysisEnsemble.abase.SetActive(false);
                                graph.analysisEnsemble.basic3D.SetActive(false);

                                graph.analysisEnsemble.melange.SetActive(false);
                                
                                graph.analysisEnsemble.exchange.SetActive(false);
                                graph.analysisEnsemble.exchange3D.SetActive(false);

                                graph.analysisEnsemble.fusion.SetActive(false);
                                graph.analysisEnsemble.fusion3D.SetActive(false);

                                graph.analysisEnsemble.confusion.SetActive(false);
                                graph.analysisEnsemble.confusion3D.SetActive(false);

                                graph.analysisEnsemble.bugEarthCode.SetActive(false);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive(false);

                                graph.analysisEnsemble.dnaCorrectionBar.init();

								switch (dnaMode){
                                    // No DNA state and missing DNA share the basic analysis view,
                                    // with the warrior's model in slot 1.
                                    case DnaModes.nothing: case DnaModes.manquant:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
                                        Debug.Log("//////////////////////////abase");
                                        graph.analysisEnsemble.abase.SetActive(true);
                                        
                                        graph.analysisEnsemble.basic3D.SetActive(true);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisIdle",0);
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                    break;

                                    case DnaModes.melange:
                                        // The portraits cross over: the warrior's 2D portrait goes
                                        // up and the counterpart's down, while the 3D portraits
                                        // use the opposite slots.
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lg.nom + "_2D", true);
                                        graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lg.dna_getCounterpart().nom + "_2D", true);
                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lg.nom + "_3D", true);
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lg.dna_getCounterpart().nom + "_3D", true);

                                        graph.analysisEnsemble.melange.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                    break;

                                    case DnaModes.exchange:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        // Exchange puts the warrior in model slot 1 and the
                                        // counterpart in slot 2, and shows the correction bar
                                        // fully loaded in yellow, matching the yellow square
                                        // chosen above.
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.dna_getCounterpart().nom, VarG.lyokoCostumesID, 2);

                                        graph.analysisEnsemble.exchange.SetActive(true);
                                        graph.analysisEnsemble.exchange3D.SetActive(true);

                                        graph.analysisEnsemble.echange_flechesInvert.Play("dna_echangeFlecheInvert");

                                        graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorYellow();
                                    break;

                                    case DnaModes.fusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        // Fusion loads the same warrior into both model slots; the
                                        // lower phone portrait uses one fixed sprite name.
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 2);
                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lg.nom, true);
                                        graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_kiwi", true);
                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + lg.nom + "_3D", true);

                                        graph.analysisEnsemble.fusion.SetActive(true);
                                        graph.analysisEnsemble.fusion3D.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                    break;

                                    case DnaModes.confusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.nom, VarG.lyokoCostumesID, 1);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lg.dna_getCounterpart().nom, VarG.lyokoCostumesID, 2);

                                        graph.analysisEnsemble.confusion.SetActive(true);
                                        graph.analysisEnsemble.confusion3D.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                    break;

                                    case DnaModes.bugEarthCode:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.bugEarthCode.SetActive(true);
                                        graph.analysisEnsemble.bugEarthCode3D.SetActive(true);
                                        // The bugEarthCode view uses SetMaterCodeModel instead of
                                        // a warrior model, and a blue bar matching the blue square
                                        // chosen above.
                                        graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetMaterCodeModel(VarG.lyokoCostumesID);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorBlue();
                                    break;
                                }
                            }
                        }
                        else{
                            // Without affichageADN the warrior-specific desaffAdn overload is
                            // used; dnaMode then keeps its previous value.
                            desaffAdn(lg);
                        }

                        // The scan, virt and front checks are independent. When more than one
                        // holds, the later Play calls take over the same animators and more than
                        // one selection message may be shown.
                        if (lg.isScann()) {
                            graph.icperso.Play("icPersoAnimOnScan");
                            graph.cbvert.Play("cbVertanimOff");
                            graph.carrevert.Play("carreVertAnmOff", -1, 1.0F);

							graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if ( boutonouauto ) {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("scanV") + ")", MSGcolor.blue);
                            }
                        }
                        else{
                            graph.icperso.Play("icPersoAnimOn", -1, 0.0F);
                            graph.carrevert.CrossFade("carreVertAnm", 0.1F);
                            graph.cbvert.CrossFade("cbVertanim", 0.1F);
                        }

                        if (lg.isVirt()) {
                            carteScannTrans.affAlreadyScanned();
							graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if ( boutonouauto ) {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("virtV") + ")", MSGcolor.blue);
                            }
                        }
                        // Frontier warriors show the anomaly and a red blob. The four locator
                        // texts start at different normalized times and three get different
                        // speeds, so they do not run in step.
                        if (lg.isFront()) {
                            graph.icperso.Play("icPersoAnimOn_front", -1, 0.0F);
							graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();

                            if ( boutonouauto ) {
                                MSG.affMultiple(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("infront") + ")", MSGcolor.blue);
                            }
                            graph.anomalie.SetActive(true);
                            graph.blob.GetComponent<Image>().color = Color.red;

                            graph.frontiereBlocTXT0.Play("locatorTextAnm", -1, 0.2F);
                            graph.frontiereBlocTXT1.Play("locatorTextAnm", -1, 0.6F);
                            graph.frontiereBlocTXT2.Play("locatorTextAnm", -1, 0.4F);
                            graph.frontiereBlocTXT3.Play("locatorTextAnm", -1, 1.5F);
                            graph.frontiereBlocTXT1.speed = 1.1F;
                            graph.frontiereBlocTXT2.speed = 1.5F;
                            graph.frontiereBlocTXT3.speed = 1.2F;
                            
                            updateFrontCharge();
                            majEffacement(nomLG_choisi);
                        }
                        else {
                            // Needed because the blob's Image keeps the red set for a frontier
                            // warrior across calls.
                            graph.blob.GetComponent<Image>().color = Color.white;
                            graph.anomalie.SetActive(false);
                        }
                    }
                }
                else {
                    //isNotLG
                    desaffAdn();
                    // A tab without a warrior turns off every warrior-related widget, sets the
                    // square and blob back to their neutral colours and clears the card.
                    graph.blob.GetComponent<Image>().color = Color.white;
                    graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
					Debug.Log ("isNotLG");
                    graph.casetextebas.enabled = false;
                    graph.adnMix.Play("adnOff");					      		
                    graph.icperso.Play("icPersoAnimOff");
                    graph.carrevert.Play("carreVertAnmOff", -1, 1.0F);
                    graph.cbvert.Play("cbVertanimOff");
                    graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2F);
                    graph.choiceLG.gameObject.SetActive(false);
                    carteScannTrans.raz();
                }
            }
        
            // These two values are what the next call compares against to decide whether to
            // rebuild the DNA panel. An empty name means the next warrior always triggers a
            // rebuild.
            lastDisplayedDnaMode = dnaMode;
            if (lg != null){
                lastDisplayedLG = lg.nom;
            }
            else{
                lastDisplayedLG = string.Empty;
            }
        }
        else {
            // Reached only while a scan or the diffVirt timer is running.
            MSG.affMultiple(MSG.getWord("selection") + " " + MSG.getWord("indispo"), MSGcolor.grey);
        }

    }

    ///<summary> Mise à jour du texte sur les ADN </summary>
    public override void textMaj() {
        
        // Runs only while the window is open and casevirt has left a warrior name. Of the modes,
        // only exchange and fusion update anything, using the dnaMode last stored by casevirt.
        if(IsOpen(false) && nomLG_choisi != string.Empty){
                
            switch(dnaMode){
                case DnaModes.nothing: case DnaModes.manquant:

                break;

                case DnaModes.melange:
                    
                break;

                case DnaModes.exchange:
                    // The warrior is looked up by name on each call, so the bars follow the live
                    // quantities. The fill is quantity divided by a fixed total: 518 out of 1036
                    // gives a half bar.
                    LyokoGuerrier lg = LyokoGuerrier.getByName(nomLG_choisi);
                    graph.analysisEnsemble.echange_txtLG1.text = string.Format("xanaDoubleTower", (int)lg.exchangeDNA_quantity);
					graph.analysisEnsemble.echange_adnFill.fillAmount = lg.exchangeDNA_quantity / 1036.0F;

                    // The counterpart is read from the dnaCounterpart field. Image.fillAmount is
                    // clamped to 0–1, so the value set when there is no counterpart shows as a
                    // full bar.
                    if(lg.dnaCounterpart != null){
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = lg.dnaCounterpart.exchangeDNA_quantity / 1179.0F;
                    }
                    else{
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = 940F;
                    }
				break;

                case DnaModes.fusion:
					LyokoGuerrier lg2 = LyokoGuerrier.getByName(nomLG_choisi);
                    // Same scheme as exchange: a fusion quantity of 392 out of 784 fills half the
                    // bar.
                    graph.analysisEnsemble.fusion_adnFill.fillAmount = lg2.fusionDNA_quantity / 784.0F;
                break;

                case DnaModes.confusion:

                break;

                case DnaModes.bugEarthCode:

                break;
            }
			
        }

    }

    ///<summary>Action, Ouverture du lien Lyoko - Ferme la barre de transfert si la transition est déjà active </summary>
    public void connecterlien() {

        // Without an active connection only the red message appears. With one, an active
        // transition moves the transfer bar only if it has already moved, and an inactive
        // transition reports that it is not initialised.
        if(ActionsF.connexionLyoko.etatConnexion == false){
            MSG.affMultiple(MSG.getWord("immusRoom_quit"), MSGcolor.red);
        }
        else{
            if(GameScene.gProcedures.transition.etat){
                if(BarreTransfert.moved){
                    BarreTransfert.deplacementbarretransf();
                }
            }else{
                GameScene.gProcedures.transition.msg_pas_init();
            }
        }

    }

    ///<summary>Action, choix d'une tour du territoire courant</summary>
	private void ChooseTour(String tourId){
		// x is used only after the range check below, which needs didParse to be true for any
		// non-empty id.
		int x;
		bool didParse = int.TryParse(tourId, out x);


		// Accepted ids are null, empty, or numeric and below Tour.liste.Count, and outside Carthage
		// also between 1 and the territory's tower count. Any other text,
		// including non-numeric text, gets the message at 631.
		if (tourId == null || tourId == string.Empty || (didParse && x < Tour.liste.Count && (GameScene.gVirtData.territoire == VarG.carthage || (x > 0 && x <= GameScene.gVirtData.territoire.listeTours.Count)))) {
			// In Carthage an empty id clears the tower. A numeric id sets it by a fixed name
			// lookup, whatever the number, and shows the loading and input messages.
			if (GameScene.gVirtData.territoire == VarG.carthage) {
				if (tourId == string.Empty || tourId == null) {
					GameScene.gVirtData.tour = null;
				}
				else{
					MSG.affMultiple(MSG.getWord("scannerIndiv_Loading"), MSGcolor.red);
					GameScene.gVirtData.tour = Tour.getByName("39.000", GameScene.gVirtData.territoire);
					MSG.affMultiple("CG_carteXana_" + "0.000" + "Sprites/Default" + MSG.getWord("keyboardInput_Down") + tourId + MSG.getWord("Type"), MSGcolor.red);
				}
			}
			else if(tourId == string.Empty || tourId == null) {
				// Outside Carthage an empty or null id clears the current tower.
				GameScene.gVirtData.tour = null;
			}
			else {
				// Ids are 1-based, so "3" picks listeTours[2]; the check above keeps x between 1
				// and the tower count, and int.Parse cannot fail because TryParse has already
				// succeeded.
				GameScene.gVirtData.tour = GameScene.gVirtData.territoire.listeTours[int.Parse(tourId) - 1];
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				MSG.affMultiple("obj_factory" + "xana" + MSG.getWord("kolosse") + tourId + "Type", MSGcolor.red);
			}
		}
		else {
			// Reached for any id that fails the range or parse check.
			MSG.affMultiple(MSG.getWord("Canteen"), MSGcolor.blue);
		}

	}

    ///<summary>Action, choix d'un overvéhicule puis changement de zone.</summary>
    public void ChooseTourZone(string overvS, string tour){
		// startCRD runs before anything else; the overvehicle is then looked up by name.
		startCRD();
		Overvehicule overv = Overvehicule.getByName(overvS);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            
		// Picking an overvehicle clears the chosen warrior and tower, so earlier choices do not
		// carry over into the new zone; the tab texts are then refreshed.
		GameScene.gVirtData.overv = overv;
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.tour = null;

		UpdateTextesCases();
    }
}
