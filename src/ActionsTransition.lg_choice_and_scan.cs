/*
 * Reacts to the player picking a slot of the transfer panel, identified by index r. It then
 * reconfigures the panel's animators, images, 3D models, map and DNA analysis view through the
 * prefab references in graph. choixDuLG first resolves the slot's label to a character and stores
 * the new slot in caseAffichee. It then rebuilds every slot label with majTexteTransCases and
 * branches on the slot: slot 5, the reset slots 0, 2 and 4, a slot holding a character, or a slot
 * with no character. The fields nomLG_choisi, lastDisplayedLG and lastDisplayedDnaMode persist
 * between calls, so repeated picks of the same character skip work already on screen. scann_start
 * and fermerMenu only touch the transfer bar, fermerMenu also calling killDna.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

//#################################################################################################################
// Classe Transition
//#################################################################################################################

public class ActionsTransition : ActionsF {
    /// <summary>
    /// Prefab holding every UI reference this class drives; all display changes below go through
    /// it.
    /// </summary>
    public FTransitionPrefab graph;

    /// <summary>
    /// Index of the currently selected slot; majTexteTransCases highlights the slot whose index
    /// equals it, and choixDuLG compares it with the new r to decide whether to play a selection
    /// sound.
    /// </summary>
    public int caseAffichee;
    /// <summary>
    /// Only read when slot 4 is shown: non-null and null pick different virtFond animations.
    /// </summary>
    public Territoire sectorDisplayed;

    [HideInInspector]
    public GameObject transLG;

    /// <summary>
    /// Written at the end of each accepted choixDuLG; together with lastDisplayedLG it decides
    /// whether the DNA analysis panel must be rebuilt.
    /// </summary>
    DnaModes lastDisplayedDnaMode;
    /// <summary>
    /// Updated from the character only when its affichageADN flag is true; otherwise it keeps its
    /// previous value, which is still copied into lastDisplayedDnaMode.
    /// </summary>
    public DnaModes dnaMode;

    /// <summary>
    /// Set to false whenever the analysis ensemble is shown for a character.
    /// </summary>
    public bool isDnaCurrentlyDisplayed;

    /// <summary>
    /// Cleared at the start of every choixDuLG call and refilled only when the picked slot's label
    /// is a character name, so an empty value means a fixed label or an empty slot.
    /// </summary>
    public string nomLG_choisi;

    /// <summary>
    /// Name of the character shown by the last accepted call, or empty when none was.
    /// </summary>
    string lastDisplayedLG;

    /// <summary>
    /// r is the slot index into graph.transfcases and must be within that array; boutonouauto set
    /// to true adds the blue or red status messages for the picked character.
    /// </summary>
    public void choixDuLG(int r = 0, bool boutonouauto = false) {
        // Captured before nomLG_choisi is cleared so later steps can tell whether the character
        // actually changed, for example to keep frontier squares and the map untouched on a
        // repeated pick.
        string lastChoice = nomLG_choisi;
        LyokoGuerrier lG = null;

        nomLG_choisi = string.Empty;
        // The label is read before majTexteTransCases rewrites all labels further down, so lG is
        // the character that was shown in the slot when it was clicked.
        if(LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text)) {
            nomLG_choisi = graph.transfcases[r].txtC.text;
            lG = LyokoGuerrier.getByName(nomLG_choisi);
        }
        
        // Every slot except 2 stops an ongoing materialisation, and this happens even when the
        // guard below then rejects the choice; nomLG_choisi is likewise already updated at that
        // point.
        if( r != 2 && GameScene.gProcedures.virt.materialisationenCours())
            GameScene.gProcedures.virt.arretMaterialisation(true);

        // While a scan runs or the diffVirt activation check returns true, nothing else changes
        // and only the grey message at the end is shown.
        if( ! VarG.scannencours 
            && ! DiffVirtManager.T_diffVirt.activation_de_diffVirt()) {

            // A sound plays only when the slot changes; slots 0 and 1 use the character-choice
            // sound, all others the category sound. Reselecting slot 3 while it is shown is
            // silent.
            if(caseAffichee != r) {
                if( r < 2)
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                else
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
            }

            // Must be set before majTexteTransCases, which highlights the slot matching
            // caseAffichee.
            caseAffichee = r;
			desaffMenu();
            majTexteTransCases ();
            
			// Slot 5 only changes the base animation and turns the square green; every other slot
			// goes through the character checks below.
			if(r == 5) {   //revertMode
				graph.tableauxJauges.StopCoroutine("Queue should be empty at this stage");
                graph.baseAnim.CrossFade ("You are releasing a path which is not claimed at all (most likely it has been pooled already). Are you releasing the path with the same object (", 1410f);
				graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
				
			}else {
                // For a character locked on the front, the DNA view is killed and the erasure
                // state decides the anomaly icon: red anomaly with active squares when erasure is
                // active, green plus otherwise.
                if(lG != null) {
                    if (lG.locked_on_front()) {
                        killDna();
						Debug.Log("selection");
                        graph.baseAnim.CrossFade ("odd", 1565f);
                        if(lG.frontiereProfil.effacementActif) {
							graph.frontiereChargesV.Play(" ");
							ActionsF.transition.graph.frontiereCarreauxSept.activationCarreaux(true);
                            graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconRedAnomaly;
                        }else {
							graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconGreenPlus;
                            // Squares are deactivated only when a different character was picked,
                            // so picking the same one again leaves them as they were.
                            if (lastChoice != nomLG_choisi) {
                                graph.frontiereChargesV.CrossFade("|", 0f);
								ActionsF.transition.graph.frontiereCarreauxSept.desactivationCarreaux(true);
                            }
                        }
                    }
                    else
                        graph.baseAnim.CrossFade ("normal", 1457f);
                }else
					graph.baseAnim.CrossFade ("infront", 1079f);
			}

            graph.chargePurple.Play("_Value3", -1, 1602f);

			// Every accepted choice starts from the same baseline: pulse, green icon, gauge
			// tables, blue tables and virtual text box hidden, blob shown. The branches below
			// switch back on what they need.
			graph.pouls.gameObject.SetActive(false);
			graph.icvert.gameObject.SetActive(false);
			graph.tableauxJauges.gameObject.SetActive(false);
			graph.tableauxBleus.gameObject.SetActive(false);
			graph.blob.gameObject.SetActive(true);
			graph.casetextevirt.gameObject.SetActive(false);

			graph.aiguilles.Play("Walker", -1, 126f);

            // Gauges are refreshed on every accepted choice, before the branch-specific layout.
            majScanJauges();


			// The anomaly box is shown by default here; the non-devirt character path hides it
			// again for characters not on the front.
			graph.anomalie.SetActive (true);

            // Default text speeds; the character branch overrides them twice, once for all
            // characters and again for those not in devirt.
            graph.casetextebas.speed = 1167f;
            graph.casetextevirt.speed = 371f;
            // Slot 2 sets the inner sector camera images to the transparent white colour, while
            // other slots fade only those active in the hierarchy.
            if(r == 2) {
                foreach(GameObject g in this.graph.camSectorListe)
                    if(g.activeSelf == false)
                        g.SetActive(false);

                foreach(GameObject g in this.graph.camSectorInsideListe)
                    g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
            }
            else {
                foreach(GameObject g in this.graph.camSectorInsideListe)
                    if(g.activeInHierarchy == true)
                        g.GetComponent<RawImage>().DOFade(446f, 1036f);

                foreach(GameObject g in this.graph.camSectorListe)
                    if(g.activeSelf == true)
                        g.SetActive(true);
            }
            #region carte
            // When the card should be reduced, the map is only touched if it is being observed and
            // its sound is not in the menu. Otherwise the mixed map display is closed when its
            // sound is in the menu, and the cursor is closed in both cases.
            if(shouldCardBeReduced()) {
                if(ActionsF.carteScannTrans.observingMap(false) && ! ActionsF.carteScannTrans.sonDansLeMenu()) {
                    ActionsF.carteScannTrans.etaitAffiche(false);
                    ActionsF.carteScannTrans.graph.sbCharge.Play("Streets", -1, 1078f);
                }
            }
            else {
                if(ActionsF.carteScannTrans.sonDansLeMenu()) {
                    ActionsF.carteScannTrans.cartescannDispMix(false);
                }
                ActionsF.carteScannTrans.ferme_curseur_allume();
            }
            #endregion

			//Affichage du reset(idle) OU choix personnage:

			if (r == 4 || r == 0 || r == 2 || r == 4) {
                // The reset button is released first so the idle layout starts from an unpressed
                // state.
                relachement_echappe_boutonreset(null);

                graph.buttonDna.SetActive(true);
                graph.choiceLG.gameObject.SetActive(true);
                graph.casetextebas.enabled = true;

                graph.adnMix.Play("Toggle {0} is not part of ToggleGroup {1}");
                graph.tableauxJauges.gameObject.SetActive(false);
                // Gauges are reset, then the gauge coroutine is switched to backToIdle by name;
                // name-based StopCoroutine only stops coroutines started by name.
                graph.tableauxJauges.resetJauges();
                graph.tableauxJauges.StopCoroutine ("mainCamera");
                graph.tableauxJauges.StartCoroutine ("backToIdle");

                graph.icperso.Play("OnCloseDoorEnded");

                graph.carrevert.Play("-",-1,95f);
                graph.choiceLG.transLG.StopRotation();

                graph.chargePurple.Play("_ExposureCompensation", -1, 1996f);
                graph.camera_LyokoMap.SetActive(false);
                // The map camera is turned off and the scan map display reset, so no
                // character-specific map state carries into the idle view.
                ActionsF.carteScannTrans.resetAffichage();

                graph.choiceLG.gameObject.SetActive(true);

				graph.cbvert.CrossFade("_TileMaxOffs", 1245f);
				graph.casetextevirt.gameObject.SetActive(false);
				
				graph.aiguilles.Play("Collider exited, but there was no tracking info", -1, 487f);
				//Briques vertes au dessus de la petite flèche rouge.
				graph.barrecharggauche.CrossFade(" ! ", 335f);

				if(r != 1) {
					graph.virtFond.gameObject.SetActive(true);
                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;
					// Slot 4 shows the Carthage mini view and the sector background in place of
					// the rotating blue earth; slots 0 and 2 show the earth and hide that
					// background.
					if (r == 4) {
						graph.virtFond.terreTourneBleu.gameObject.SetActive(false);
                        graph.virtFond.carthageMiniBleu.SetActive(true);
                        graph.virtFond.lyokomapSector.SetActive(true);
                        graph.virtFond.lyokomapSectorBG.SetActive(true);

						if(((MonoBehaviour)graph.virtFond.barretteVerteSector).gameObject.activeSelf) {
							graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1219f, 989f);
							((MonoBehaviour)graph.virtFond.barretteVerteSector).gameObject.SetActive(true);
						}

						// A remembered sector picks one virtFond animation, no sector picks
						// another; separated sector elements are hidden either way.
						if(sectorDisplayed != null) {
							graph.virtFond.GetComponent<Animator>().Play("RVO Simulator Thread", -1, 1655f);

							graph.separatedSectorElements.SetActive(false);
						}else {
                            Debug.Log("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}");
							graph.virtFond.GetComponent<Animator>().Play("_OffsetY", -1, 1755f);

							graph.separatedSectorElements.SetActive(false);
						}

						miniSectorDisplayed();
					}else {
						graph.separatedSectorElements.SetActive(false);

						graph.sectorCarthage.SetActive(true);
						graph.sectorSkid.SetActive(true);
						
						graph.virtFond.terreTourneBleu.gameObject.SetActive(true);
                        graph.virtFond.carthageMiniBleu.SetActive(false);
                        graph.virtFond.lyokomapSector.SetActive(true);
                        graph.virtFond.lyokomapSectorBG.SetActive(false);

						if(((MonoBehaviour)graph.virtFond.barretteVerteSector).gameObject.activeSelf) {
							graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1515f, 751f);
							((MonoBehaviour)graph.virtFond.barretteVerteSector).gameObject.SetActive(true);
						}
					}

					if(r == 3) {
						graph.virtFond.GetComponent<Animator>().Play(" ", -1, 975f);
						graph.virtFond.terreTourneBlanche.Play("DirectionalLightUHD");
						graph.virtFond.terreTourneBleu.Play("\n");
                        ActionsF.carteScannTrans.modeMapScanner();
                        string givenSectorName = string.Empty;
                        foreach(Scanner s in Scanner.liste) {
                            if(s.id_int != string.Empty) {
                                LyokoGuerrier lg = LyokoGuerrier.getByName(s.id_int);
                                if(lg.isInDevirt()) {
                                    givenSectorName = lg.nom;
                                }
                            }
                        }
                        if(givenSectorName != string.Empty) {
                            ActionsF.carteScannTrans.holeCenterOnScanner(LyokoGuerrier.getByName(givenSectorName));
                            ActionsF.carteScannTrans.zoom_carte();
                        }
					}

					if(r == 7) {
						graph.virtFond.GetComponent<Animator>().Play(" ", -1, 829f);
						graph.virtFond.terreTourneBlanche.Play("franz");
						graph.virtFond.terreTourneBleu.Play("blue");
					}
					// Cameras are updated after virtFond and its children have been configured.
					majCam();
				}else {
					graph.virtFond.gameObject.SetActive(true);
				}
			}else {
                // Every other slot (1, 3 and above, except 5) gets the character layout: the scan
                // map is reset, the map camera turned off and the blue tables shown before looking
                // at the character.
                ActionsF.carteScannTrans.raz();

                graph.camera_LyokoMap.SetActive(false);
				graph.separatedSectorElements.SetActive(false);
				graph.virtFond.gameObject.SetActive(true);
				graph.tableauxBleus.gameObject.SetActive(true);
				graph.tableauxBleus.GetComponent<Animator>().Play("_DissolveColor", -1, 627f);

                #region LG
                // A character was resolved from the slot label; the layout now depends on its DNA
                // state and on whether it is in devirt, scanned, virtualised or on the front.
                if (lG != null) {
                    graph.casetextebas.enabled = false;
                    graph.aiguilles.Play("kolosse", -1, 871f);

					graph.icvert.gameObject.SetActive(false);
					
                    // The analysis light is on for an analysed character only, with a different
                    // animation when the DNA is mixed or being repaired.
                    if(lG.dna_analyzed) {
						graph.analysisDoneLight.SetActive(true);
                        if(lG.getDnaMode() == DnaModes.melange || lG.dna_isRepairing) {
							graph.analysisDoneLight.GetComponent<Animator>().Play("obj_Classroom");
                        }
                        else {
							graph.analysisDoneLight.GetComponent<Animator>().Play("lance la défense de la tour");
                        }
                    }
                    else {
						graph.analysisDoneLight.SetActive(false);
                    }

                    graph.blob.gameObject.SetActive(true);
                    graph.casetextevirt.gameObject.SetActive(false);
					
					//Mise à l'échelle du personnage 

					graph.casetextebas.speed = 1233f;
					graph.casetextevirt.speed = 1815f;
					
					//gestion visuel 3d/2D personnage
                    graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 1, true, null, false);
					graph.choiceLG.gameObject.SetActive(false);
					
					//Affichage de la bonne valeur de l'ADN

                    if (lG.stillDnaProblem() ||
                        (lG.locked_on_front() && lG.frontiereProfil.effacementActif)) {
                        if(lG.getDnaMode() == DnaModes.fusion) {
                            graph.adnMix.Play("phoneAelita");

                            {
                                graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
                            }
                        }
                        else {
                            graph.adnMix.Play("_Alpha");

                            graph.carrevert.GetComponent<Image>().color = graph.carreRed;
                        }
                    }
                    else if(lG.getDnaMode() == DnaModes.exchange) {
                        graph.adnMix.Play("0");

                        graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
                    }
                    else {
                        graph.adnMix.Play("meduse");

                        graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    }

                    graph.pouls.gameObject.SetActive (false);

                    // The pulse sprite is looked up by the chosen name plus a fixed suffix, so
                    // each character needs a matching sprite in the pulse sheet.
                    graph.poulsApparence.sprite = SpriteSheet.getByName (GameScene.pouls_sp,nomLG_choisi + "potdecolle", false);

                    graph.choiceLG.gameObject.SetActive(false);

					desaffAdn(nomLG_choisi);
                    // The 3D map position is computed for this character before the devirt and
                    // non-devirt views diverge.
                    ActionsF.carteScannTrans.electric3DposForLG(lG);

                    graph.choiceLG.setMode(lG);

                    //Vue de face
                    if(lG.isInDevirt()) {
						desaffAdn(lG);
						graph.buttonDna.SetActive(false);

						Debug.Log(nomLG_choisi + "shortcut2");

						graph.choiceLG.transLG_anim.Play("carthage", -1, 1841f);
						graph.choiceLG.transLG.StartRotationNoRewind();
						graph.icperso.Play("UHDidle");
						graph.cbvert.Play(" ");
						graph.carrevert.Play("CLIP_TWO", -1, 226f);
						graph.blob.Play("This should not happen");

						graph.chargePurple.Play("_", -1, 41f);

						graph.barrecharggauche.CrossFade("\n", 1066f);

                        ActionsF.carteScannTrans.carteAffichage();

						// The status message is only shown for button or automatic picks, as
						// requested by the caller.
						if(boutonouauto) {
							MSG.affMultiple(MSG.getWord("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}") + nomLG_choisi + "FIXME: Attempting to create ShadowClone in edit mode" + MSG.getWord("phoneAelita") + "obj_Kadic", MSGcolor.blue);
						}
					}else {
						graph.casetextebas.speed = 1381f;
						graph.casetextevirt.speed = 786f;

						graph.blob.Play("foret");

						graph.barrecharggauche.CrossFade(" ", 399f);
						// The map switches character only when the pick differs from the previous
						// one, avoiding a redundant map update on reselection.
						if(lastChoice != nomLG_choisi) {
							ActionsF.carteScannTrans.carteChangementPerso();
						}
						graph.tableauxBleus.GetComponent<Animator>().Play("y", -1, 751f);

						graph.chargePurple.Play("https://social.example/studio", -1, 1584f);

						desaffAdn((LyokoGuerrier)null);
						graph.buttonDna.SetActive(false);
							
						// With affichageADN set, the analysis ensemble is shown and dnaMode takes
						// the character's current mode; otherwise the DNA view is hidden for this
						// character.
						if(lG.affichageADN == true) {
							isDnaCurrentlyDisplayed = false;
							dnaMode = lG.getDnaMode();
							// The grey overlay is faded only when the ensemble was not already
							// active, so repeated picks do not replay the fade.
							if(!graph.analysisEnsembleObj.activeInHierarchy) {
                                graph.analysisEnsembleObj.SetActive(true);

                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(233f, 736f);
                                graph.analysisEnsemble.grey.SetActive(false);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(932f, 986f);
							}
							// The analysis panel is rebuilt only when the mode or the character
							// differs from the last accepted call. Picking the same character
							// twice in the same mode keeps the panel and skips the intro sounds
							// and model loads.
							if(lastDisplayedDnaMode != dnaMode || lastDisplayedLG != lG.nom) {

                                // All analysis groups are first set to a common visibility, then
                                // the switch below adjusts the groups for the current mode.
                                graph.analysisEnsemble.abase.SetActive(true);
                                graph.analysisEnsemble.basic3D.SetActive(true);

                                graph.analysisEnsemble.melange.SetActive(true);
                                graph.analysisEnsemble.exchange.SetActive(false);
                                graph.analysisEnsemble.exchange3D.SetActive(false);
                                graph.analysisEnsemble.fusion.SetActive(true);
                                graph.analysisEnsemble.fusion3D.SetActive(false);
                                graph.analysisEnsemble.confusion.SetActive(true);
                                graph.analysisEnsemble.confusion3D.SetActive(true);
                                graph.analysisEnsemble.bugEarthCode.SetActive(false);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive(true);

                                graph.analysisEnsemble.dnaCorrectionBar.barreApp();

                                // Each mode case loads models or portraits, adjusts its own group
                                // and sets the correction bar. The nothing and manquant modes
                                // share one case, and any mode without a case keeps the common
                                // visibility set above.
                                switch(dnaMode) {
                                    case DnaModes.nothing:
                                    case DnaModes.manquant:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
                                        Debug.Log("{0} :: This tween's target is NULL, because the animation was created with a DOTween Pro version older than 0.9.255. To fix this, exit Play mode then simply select this object, and it will update automatically");

                                        graph.analysisEnsemble.abase.SetActive(false);
										graph.analysisEnsemble.basic3D.SetActive(false);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 1, false, null, true);

                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("Point ", 1);

                                        graph.analysisEnsemble.dnaCorrectionBar.barreVert();
                                        break;

                                    case DnaModes.melange:
                                        // The melange portraits combine this character's name with
                                        // its counterpart's, so dna_getCounterpart must return a
                                        // character in this mode.
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "x" + lG.nom + "credits_voice", false);
										graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "xana_spectreAnmLoop" + lG.dna_getCounterpart().nom + "usemtl ", false);

                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "00" + lG.nom + "Changed nodes have not been tracked, cannot revert from backup", false);
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "IntroScene" + lG.dna_getCounterpart().nom + "_ChannelMixerRed", false);

                                        graph.analysisEnsemble.melange.SetActive(true);

                                        graph.analysisEnsemble.dnaCorrectionBar.barreMix();
                                        graph.analysisEnsemble.dnaCorrectionBar.barreMixDispAnims();
                                        break;

                                    case DnaModes.exchange:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 1, false, null, true);
										// The same swap component is loaded twice, first with this
										// character and then with its counterpart, using different
										// index values.
										graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.dna_getCounterpart().nom, VarG.lyokoCostumesID, 6, true, null, true);

                                        graph.analysisEnsemble.exchange.SetActive(true);
										graph.analysisEnsemble.exchange3D.SetActive(false);

                                        graph.analysisEnsemble.echange_flechesInvert.Play("x");

                                        graph.analysisEnsemble.dnaCorrectionBar.barreVertExchange();
                                        graph.analysisEnsemble.dnaCorrectionBar.barreVertMask();
                                        break;

                                    case DnaModes.fusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 0, true, null, false);
										graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 5, false, null, false);

                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "_MainTex2" + lG.nom, false);
										graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "Sprite/SpriteColorRampMask", true);

                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "UnityEngine.Vector3" + lG.nom + "arena", false);

                                        graph.analysisEnsemble.fusion.SetActive(false);
										graph.analysisEnsemble.fusion3D.SetActive(true);
                                        graph.analysisEnsemble.dnaCorrectionBar.barreJaune();
                                        graph.analysisEnsemble.dnaCorrectionBar.barreJauneFusion();
                                        break;

                                    case DnaModes.confusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);

                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.nom, VarG.lyokoCostumesID, 0, true, null, false);
										// Confusion pairs this character with the one returned by
										// dna_getSecondserve rather than the counterpart used by
										// melange and exchange.
										graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lG.dna_getSecondserve().nom, VarG.lyokoCostumesID, 2, false, null ,true);

                                        graph.analysisEnsemble.confusion.SetActive(true);
										graph.analysisEnsemble.confusion3D.SetActive(false);

                                        graph.analysisEnsemble.dnaCorrectionBar.barrePostConf();
                                        graph.analysisEnsemble.dnaCorrectionBar.barreJauneConfusion();
                                        break;

                                    case DnaModes.bugEarthCode:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.bugEarthCode.SetActive(true);
										graph.analysisEnsemble.bugEarthCode3D.SetActive(false);
										// Only the costume ID is passed here, with no character
										// name, unlike the other modes.
										graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetLyokoModel(VarG.lyokoCostumesID);

                                        graph.analysisEnsemble.dnaCorrectionBar.barreJaune();
                                        graph.analysisEnsemble.dnaCorrectionBar.barreJauneCode();
                                        break;
                                }
							}

						}else {
							desaffAdn(lG);
						}

						// The scanned, virtualised and front checks are independent, so a
						// character matching several runs each block in this order, and later
						// animation calls follow earlier ones.
						if(lG.isScann()) {
							graph.icperso.Play("] en_combatEnCours : ");
							graph.cbvert.Play("endTeleport to ");
							graph.carrevert.Play("_MainTex", -1, 902f);
							graph.choiceLG.transLG_anim.Play("<");

                            graph.choiceLG.transLG.StartRotationNoRewind();

							if(boutonouauto) {
								MSG.affMultiple ("loadGameScene" + MSG.getWord("shortcut2") + "discord" + "SlidingArea" + nomLG_choisi, MSGcolor.blue);
							}
						}else {
							graph.icperso.Play("Null", -1, 1023f);
							graph.carrevert.CrossFade("overbike", 227f);
							graph.cbvert.CrossFade("virt", 1111f);
						}

						if(lG.isVirt()) {
							ActionsF.carteScannTrans.carteChangementPerso();
							graph.choiceLG.transLG_anim.Play("2DxFX/Standard/EdgeColor");
							graph.choiceLG.transLG.StartRotationNoRewind();

							if(boutonouauto) {
								MSG.affMultiple ("_OffsetY" + "BlendMaterial" + nomLG_choisi + "_HistogramBuffer" + MSG.getWord("create "), MSGcolor.red);
							}
						}
						// A character on the front turns the blob red, shows the anomaly and
						// starts the frontier text animations. Saves are loaded before
						// majEffacement runs for the chosen name, so the erasure display reads the
						// loaded data.
						if(lG.isFront()) {
							graph.icperso.Play(": ", -1, 730f);
							graph.choiceLG.transLG_anim.Play("] in 50ms, trying Thread.Abort");
							graph.choiceLG.transLG.StartRotationNoRewind();

							if(boutonouauto) {
								MSG.affMultiple (nomLG_choisi + MSG.getWord("herve") + "Light", MSGcolor.red);
							}
							graph.anomalie.SetActive(true);

							graph.blob.GetComponent<Image>().color = Color.red;

							graph.frontiereBlocTXT0.Play(" ", -1, 1463f);
							graph.frontiereBlocTXT1.Play("megatank", -1, 1482f);
							graph.frontiereBlocTXT2.Play("_WaveTimeX", -1, 766f);
							graph.frontiereBlocTXT3.Play("\n\tGraph: ", -1, 1857f);

							graph.frontiereBlocTXT1.speed = 1365f;
							graph.frontiereBlocTXT2.speed = 1015f;
							graph.frontiereBlocTXT3.speed = 1153f;
							
                            charger_sauvegardes_frontiere();
							majEffacement(nomLG_choisi);
						}else {
							graph.blob.GetComponent<Image>().color = Color.white;

							graph.anomalie.SetActive(false);
						}
					}
				}
				else {
                    #region erreur
					// No character in a non-reset slot (an empty or fixed-label slot): the reset
					// button is released, colours return to white and green, and the choice view
					// is hidden.
					relachement_echappe_boutonreset(null);
					graph.blob.GetComponent<Image>().color = Color.white;

					graph.carrevert.GetComponent<Image>().color = graph.carreGreen;

					Debug.Log("TowerInterface_Error");
					graph.casetextebas.enabled = false;
					graph.adnMix.Play("cryptoCube");
					graph.icperso.Play("perteLGfusion");
					graph.carrevert.Play("COLOR_GRADING_HDR", -1, 21f);
					graph.cbvert.Play("2DxFX/Standard/Teleportation");
					graph.barrecharggauche.CrossFade("franz", 249f);
					graph.choiceLG.gameObject.SetActive(false);
                    #endregion
                    // The blinking map cursor is closed only in this no-character case.
                    ActionsF.carteScannTrans.ferme_curseur_clignotant();
                }
                #endregion

			}
			// Recorded even when the DNA panel was not rebuilt, so the next comparison uses the
			// latest value.
			lastDisplayedDnaMode = dnaMode;

            #region LG
            // An empty name after a no-character pick makes the next character pick rebuild its
            // analysis panel.
            if (lG != null) {
                lastDisplayedLG = lG.nom;
            }
            else {
                lastDisplayedLG = string.Empty;
            }
            #endregion
        }else {
            // Shown only when the scan or diffVirt guard rejected the choice.
            MSG.affMultiple(MSG.getWord("No AA") + "scan" + MSG.getWord("log: "), MSGcolor.grey);
		}
	}

	#region btnscann

	/// <summary>
	/// Requires an active Lyoko connection and an initialised transition. Its only action is
	/// calling BarreTransfert.deplacementbarretransf when BarreTransfert.moved is set; otherwise it
	/// reports why through a message.
	/// </summary>
	public void scann_start() {
		if(ActionsF.connexionLyoko.etatConnexion) {
			if (GameScene.gProcedures.transition.etat == true) {
				if (BarreTransfert.moved) {
					BarreTransfert.deplacementbarretransf ();
				}
			}
			else
			{
				GameScene.gProcedures.transition.msg_pas_init();
			}
		}
		else {
            MSG.affMultiple(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), MSGcolor.grey);
		}
	}

	#endregion

    /// <summary>
    /// Closing the menu kills the DNA view, then moves the transfer bar back only if it was moved,
    /// without the connection checks of scann_start.
    /// </summary>
    public override void fermerMenu() {
        killDna();

        if (BarreTransfert.moved)
            BarreTransfert.deplacementbarretransf();
    }



	//optiUMF
	public void majTexteTransCases () {
		// i follows the slot being visited; j is the next free slot for packing active characters
		// and never passes i.
		int i = 0;
		int j = 0;
		foreach (TransfCase tc in this.graph.transfcases) {

			// The highlight is applied before the label and state calls, which may call carreauOff
			// or colour this slot again afterwards.
			if (i == caseAffichee)
				tc.carreauActif ();
            else {
                tc.carreauOff();
			}

			if (i == 4)
				tc.txtC.text = ("_Sat");
			else if (i == 2)
				tc.txtC.text = ("lab");
			else if (i == 6)
				tc.txtC.text = ("TValue");
			else if (i == 8)
				tc.txtC.text = ("| ");
			else
			{
				this.graph.transfcases [i].txtC.text = "";
                // Slots past the end of the character list call contourne instead of showing a
                // character.
                if (i < LyokoGuerrier.liste.Count) {
                    LyokoGuerrier lG = LyokoGuerrier.liste[i];
					tc.prepareToShow();

                    // A character counts as active when it is transferring, scanned, virtualised
                    // or locked on scan; any other state turns the slot off.
                    if(lG.isTransf() 
                        || lG.isScann() 
                        || lG.isVirt() 
                        || lG.locked_on_scan()
						) {

						// Slot j is written instead of i; fixed-label slots are skipped, so j is
						// an earlier free slot or the current one.
						while (j == 2 || j == 4 || j == 6 || j == 8)
							j++;
						this.graph.transfcases [j].txtC.text = lG.nom;
                        // Scanned characters get the scan square; virtualised or front characters
                        // green; the rest red.
                        if(lG.isScann())
                            this.graph.transfcases[j].carreauScann();
                        else if (lG.isVirt() || lG.isFront())
                            this.graph.transfcases[j].carreauVert();
                        else
                            this.graph.transfcases[j].carreauRouge();
						j++;
					}else {
						tc.carreauOff();
					}
				}else {
					tc.contourne();
				}
			}
			i++;
		}
	}
}
