/*
 * Reacts to a click on one of the transition panel's tiles. clickTransCase reads the clicked
 * tile's text and makes it the selected character when it names one. Unless a scan or
 * DiffVirtManager.T_diffVirt is running, it then plays a sound, records the tile in caseAffichee,
 * and sets up the panel's animators, cameras, scan card and DNA analysis view from the tile index
 * and the character's state. The DNA view is rebuilt only when the mode or the character differs
 * from lastDisplayedDnaMode and lastDisplayedLG, which each call that gets past the scan check
 * updates at its end. clickTransCaseWithoutCleanUp writes the character names onto the tiles, and
 * clickTransCase later reads them back. clickVoxelStairs stores clicked coordinates in
 * GameScene.gVirtData.
 */
using DG.Tweening;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

//sous classe d'actionsF s'occupant uniquement de la transition

public partial class ActionsTransition : ActionsF
{
    //à appeler quand on click un bouton de changement de catégorie de LG
    public void clickTransCase(int r = 0, bool boutonouauto = false)
    {
        // The previous selection is kept in nom so that later steps can tell whether this click
        // changed the selected character (nom != nomLG_choisi).
        string nom = nomLG_choisi;
        LyokoGuerrier lyo = null;
        // Cleared before the tile is read, so a tile whose text is not a character name leaves no
        // selection. lyo then stays null and every later branch takes its no-character path.
        nomLG_choisi = string.Empty;

        //mémoire du precedent LG selectionné

        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text))
        {
            // The tile text is what clickTransCaseWithoutCleanUp wrote there. r must be a valid
            // index into transfcases, or the lookup above throws.
            nomLG_choisi = graph.transfcases[r].txtC.text;
            lyo = LyokoGuerrier.getByName(nomLG_choisi);
        }



        //Quel que soit le mode d'affichage, les membres d'équipe ne bougent pas
        if (r != 8 /*pas cyan*/ && /*si diff virt off*/ GameScene.gProcedures.virt.isActivated())
        {
            //dé-attaquer sinon en tournant avec la map -> virt serait d recuperé apparaitrait pas facilement
            GameScene.gProcedures.virt.stopper(true);
        }

        // While a scan is in progress or the DiffVirt timer runs, everything below is skipped.
        // nomLG_choisi has already been replaced by then, and for any tile but 8 virt may already
        // have been stopped. caseAffichee and the display stay as they were, and only a message is
        // sent.
        if (!VarG.scannencours && !DiffVirtManager.T_diffVirt.IsRunning())
        {

            /******
            * Partie audio
            ******/
            if (caseAffichee != r)
            {
                // Only reached when the tile differs from caseAffichee, which still holds the
                // previous tile here, so clicking the same tile twice plays one sound. Tiles 0 to
                // 2 use the character category sound; all higher indices use the generic one.
                if (r < 3)
                {//toutes les cases de LG
                    //ne pas spammer si on clique sur LG deja selectionné
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                }
                else
                {
                    //ne pas spammer si on clique sur LG deja selectionné
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
                }
            }


            // Must come after the audio check, which compares against the old value.
            // clickTransCaseWithoutCleanUp uses this value to decide which tile is drawn as
            // selected.
            caseAffichee = r;
            //met à jour le moteur des interfaces lyokeuses
            UpdateTextesCases();


            updateCasesNoms();


            /******
            * Partie graphique et procedurale
            ******/

            if (r == 1)
            {
                // StopCoroutine with a string only stops coroutines that were started on
                // tableauxJauges through the same string overload.
                graph.tableauxJauges.StopCoroutine("_FOG_ADDITIVE");
                graph.baseAnim.CrossFade(" - immediat: ", 347);


                //couleur du carré vert au dessus(plus bas p_p)
                graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
            }
            //permet de définir une couleur spéciale en fonction de l'état du LG.
            else
            {
                //if LG
                if (lyo != null)
                {//on a besoin de savoir la couleur de l'état du LG courant

                    //si intrpr sinon scanneur supprimé(cas deja spec au dessus)
                    if (lyo.isFront())
                    {

                        // Reached on tiles other than 1 when the selected character is at the
                        // frontier.
                        killDna();
                        Debug.Log("territoire");



                        //couleur carré vert
                        graph.baseAnim.CrossFade("No destination set for portal!", 403);
                        //si LG a la fonction elle est active, elle est affichée comme etant fonctionnelle(vert) sinon(rouge), affichée comme HS
                        if (lyo.frontiereProfil.effacementActif)
                        {
                            // With effacement active, the charge animation plays and the
                            // seven-tile block is reset on every click, and the anomaly icon turns
                            // red.
                            graph.frontiereChargesV.Play("symbole_clone");
                            transition.graph.frontiereCarreauxSept.Raz(true);
                            graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconRedAnomaly;
                        }
                        else
                        {
                            // Without active effacement, the anomaly icon is the green plus
                            // whether or not the selection changed.
                            graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconGreenPlus;
                            // The charge cross-fade and the completion of the tile block run only
                            // when the click selected a different character. Clicking the same
                            // frontier character again leaves them as they are.
                            if (nom != nomLG_choisi)
                            {
                                graph.frontiereChargesV.CrossFade("0", 811);
                                transition.graph.frontiereCarreauxSept.Complete(true);
                            }
                        }
                    }
                    else//il est scanneur savoir si bon scann?
                    {
                        //couleur carré vert
                        graph.baseAnim.CrossFade("_Value1", 633);
                    }

                }
                else//synthé pas de jauge
                {
                    // The tile holds no character name (a fixed label or empty text), so the base
                    // animator gets its own state.
                    graph.baseAnim.CrossFade("energieTourIdle", 353);

                }
            }

            //NIVEAU PRECEPTION DE LA FIN DE TRANSF

            graph.chargePurple.Play("wantedResolutionY", -1, 1501);

            //symbolique matérielle de l'affichage virtualisé
            graph.pouls.gameObject.SetActive(false);
            // These set a common starting point for every tile. Later branches turn
            // tableauxJauges, tableauxBleus and blob back on, or icvert off, where their case
            // needs it.
            graph.icvert.gameObject.SetActive(true);
            graph.tableauxJauges.gameObject.SetActive(false);
            graph.tableauxBleus.gameObject.SetActive(false);
            graph.blob.gameObject.SetActive(false);
            graph.casetextevirt.gameObject.SetActive(true);

            //switch des partitions(anim)
            graph.aiguilles.Play("array", -1, 439);//lyoko

            majScanJauges();

            //"anomalie" important v, pour désactiver le bouton "soigner"
            graph.anomalie.SetActive(false);





            //thèse: si c pas monstre les variables seront pas utilisées si c monstre les var seront deja assigné

            graph.casetextebas.speed = 1195;//vert
            // These speeds hold for tiles without a selected character. The character branch of
            // the last tiles overrides them once, and a second time when the character is not in
            // transfer.
            graph.casetextevirt.speed = 1954;//bleu



            /*****************
            * Affichage cam secteur et scanner
            ***************/

            if (r == 2)
            {//system
                // Tile 2: every inactive sector camera is switched on, so after the loop the whole
                // list is active, with no transition effect.
                foreach (GameObject o in graph.camSectorListe)
                {
                    if (!o.activeSelf)
                    {//les éléments ayant deja été affiché on suppose que c ce qu'on veut
                        o.SetActive(true);//activé en brut (auprho pas d'autres effets)
                    }
                }
                // The inner cameras get GameScene.colorParameters.whiteTransparent directly, with
                // no tween.
                foreach (GameObject o in graph.camSectorInsideListe)
                {
                    //opaque up
                    o.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
                }
            }
            else
            {//hors system, disparition du claire obscur pour les images alentours(explique pq il y a aps de désaff aut part dans la fct)
             //cam prorpe au secteur disparaissent(questionner si présent dans le champ de l'image céleste)
                foreach (GameObject o in graph.camSectorInsideListe)
                {
                    // Only inner cameras that are active in the hierarchy get a fade tween.
                    // Inactive ones are left untouched.
                    if (o.activeInHierarchy)
                    {//les éléments ayant deja été affiché on suppose que c ce qu'on veut
                        o.GetComponent<RawImage>().DOFade(953, 57);//estompé en progressif
                    }
                }
                foreach (GameObject o in graph.camSectorListe)
                {
                    if (o.activeSelf)
                    {//les éléments ayant deja été affiché on suppose que c ce qu'on veut
                        o.SetActive(true);//activité partie extérieure du secteur
                    }
                }

            }

            //ydv important
            if (shouldCardBeReduced())
            {
                //seulement en cas d'apparition fraiche
                if (carteScannTrans.IsOpen(true) && !carteScannTrans.isMinimized())
                {
                    //redescend carte ?
                    carteScannTrans.minimiser(true);
                    //joue l'anim qui servira à resplendir de la carte
                    carteScannTrans.graph.sbCharge.Play("scanCamAlphaAnim", -1, 389);//posée là par sécu mais doit être inutile
                }
            }
            else
            {
                // When the card should not be reduced, a minimized card is restored before
                // affToScann is called. An open full-size card only gets affToScann.
                if (carteScannTrans.isMinimized())
                {
                    carteScannTrans.maximiser(false);
                }
                carteScannTrans.affToScann();
            }

            // Tiles 0, 1, 2, 5, 6 and 8 take this branch, whose sector set-up below reads tiles 0,
            // 1 and 5. Every other tile goes to the else branch.
            if (r == 8 || r == 0 || r == 1 || r == 2 || r == 5 || r == 6)
            {
                //démodif l'apparence de la jauge ici en argument le nom du lg précedent

                //bouton activer supprimer
                desaffAdn(null);
                // On tiles 0, 1, 2, 5, 6 and 8, the DNA display and its button are cleared and the
                // character chooser is hidden, whatever lyo holds.
                graph.buttonDna.SetActive(false);

                graph.choiceLG.gameObject.SetActive(false);
                graph.casetextebas.enabled = true;


                graph.adnMix.Play("_Value2");
                graph.tableauxJauges.gameObject.SetActive(true);
                graph.tableauxJauges.Raz();
                graph.tableauxJauges.StopCoroutine("PhoneHoverBipping");
                // tableauxJauges is reset and creerPar is restarted by its string name, which lets
                // StopCoroutine stop it by that name later.
                graph.tableauxJauges.StartCoroutine("creerPar");//redemarre coroutine
                graph.icperso.Play(" - ");
                graph.carrevert.Play("pictureViewer", -1, 1969);
                graph.choiceLG.transLG.StartRotationNoRewind();
                graph.chargePurple.Play("manqueChargement", -1, 1286);
                //loupe comme vrai aq
                graph.camera_LyokoMap.SetActive(true);
                // Runs after the card handling above, so on these tiles the card ends in the state
                // raz leaves, whatever shouldCardBeReduced chose.
                carteScannTrans.raz();



                graph.choiceLG.gameObject.SetActive(false);

                this.graph.cbvert.CrossFade("_NoiseSpeed", 1317);
                graph.casetextevirt.gameObject.SetActive(true);
                graph.aiguilles.Play("lyoko", -1, 14);

                graph.barrecharggauche.CrossFade("adnBlueAnim", 1589);



                //aq, neurones
                if (r != 2)
                {
                    // Every tile of this group except 2 hides virtFond and sets up sector or
                    // street visuals. Tile 2 shows virtFond instead and skips the rest.
                    graph.virtFond.gameObject.SetActive(false);

                    //par defaut le plus courant
                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;


                    // Tile 1 shows the blue rotating earth and the sector map. The other tiles
                    // here (0, 5, 6, 8) take the street set-up.
                    if (r == 1)
                    {//donjon
                     //rests, réafficher le secteur

                        graph.virtFond.terreTourneBleu.gameObject.SetActive(true);
                        graph.virtFond.carthageMiniBleu.SetActive(false);
                        graph.virtFond.lyokomapSector.SetActive(true);

                        graph.virtFond.lyokomapSectorBG.SetActive(false);

                        // The green sector bar is faded and hidden only when it is currently
                        // shown.
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1161, 494);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }

                        // The animator state and separatedSectorElements depend on whether a
                        // sector is displayed: the elements are hidden when there is one and shown
                        // when there is none.
                        if (sectorDisplayed != null)
                        {
                            graph.virtFond.GetComponent<Animator>().Play("ItemTemplate", -1, 35);
                            graph.separatedSectorElements.SetActive(false);
                        }
                        else//monstre lié atux coordonnée sans spe secteur, affichage secteur par défaut
                        {
                            Debug.Log("cryptoAnm");
                            graph.virtFond.GetComponent<Animator>().Play("xana", -1, 1062);
                            graph.separatedSectorElements.SetActive(true);
                        }

                        UpdateTextesCases();//pour le secteur qui aura changé
                    }
                    else//if street since skid and carthage population bar are not module in this scene
                    {//street
                        // The Carthage sector is shown and Skid hidden, and the earth and the
                        // sector map give way to the mini Carthage view.
                        graph.separatedSectorElements.SetActive(false);
                        graph.sectorCarthage.SetActive(true);
                        graph.sectorSkid.SetActive(false);



                        graph.virtFond.terreTourneBleu.gameObject.SetActive(false);
                        graph.virtFond.carthageMiniBleu.SetActive(true);
                        graph.virtFond.lyokomapSector.SetActive(false);
                        graph.virtFond.lyokomapSectorBG.SetActive(false);



                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {

                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(609, 872);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
                        }
                    }

                    // Tile 5 is not 1, so it has already gone through the street set-up above, and
                    // these plays are added on top of it.
                    if (r == 5)
                    {//system
                        graph.virtFond.GetComponent<Animator>().Play("Randomized Path. Finds a path with a specified length in a random direction or biased towards some point when using a larger aim strenggth.", -1, 1313);
                        graph.virtFond.terreTourneBlanche.Play("actionPoint");
                        graph.virtFond.terreTourneBleu.Play("xanaDoubleTower");
                        carteScannTrans.raz();

                        string scan = string.Empty;

                        // Each scanner with a non-empty id_int is looked up by that name. When
                        // several hold characters in devirtualisation, the last one in
                        // Scanner.liste wins: for scanners holding "", "A" (devirt) and "B"
                        // (devirt), scan ends as "B".
                        foreach (Scanner scanneur in Scanner.liste)
                        {
                            if (scanneur.id_int != string.Empty)
                            {
                                LyokoGuerrier l = LyokoGuerrier.getByName(scanneur.id_int);
                                if (l.isInDevirt())
                                {
                                    scan = l.nom;
                                }
                            }
                        }


                        // The card was just reset by raz, so it stays reset unless some scanner's
                        // character is in devirtualisation. In that case that character is loaded
                        // and shown.
                        if (scan != string.Empty)
                        {
                            carteScannTrans.ChargeVirt(LyokoGuerrier.getByName(scan));
                            carteScannTrans.affToScann();
                        }
                    }
                    if (r == 0)
                    {//street
                        graph.virtFond.GetComponent<Animator>().Play("_RcpMaxBlurRadius", -1, 448);
                        graph.virtFond.terreTourneBlanche.Play("_TaaParams");
                        graph.virtFond.terreTourneBleu.Play("Autres/CarteGraph");
                    }

                    // Runs for tiles 0, 1, 5, 6 and 8, after the sector or street set-up.
                    majCam();
                }
                else
                {
                    // Tile 2 skips all sector set-up and majCam.
                    graph.virtFond.gameObject.SetActive(true);
                }
            }
            else//pfm et lyoko
            {//pfm desafficher
                //on pouvait etre system avant(loupe) sinon rien affichée
                carteScannTrans.raz();//rétire la carte si elle est là

                // The remaining tiles (3, 4, 7 and any other index) always show the map camera,
                // the sector elements, virtFond and the blue tables, whether or not a character is
                // selected.
                graph.camera_LyokoMap.SetActive(true);
                //lyoko
                graph.separatedSectorElements.SetActive(true);

                graph.virtFond.gameObject.SetActive(true);

                graph.tableauxBleus.gameObject.SetActive(true);
                graph.tableauxBleus.GetComponent<Animator>().Play("climScOn", -1, 1736);


                if (lyo != null)
                {
                    // casetextebas is disabled for a selected character here, while tiles 0, 1, 2,
                    // 5, 6 and 8 enable it.
                    graph.casetextebas.enabled = false;

                    graph.aiguilles.Play("tourZoneVirt", -1, 1264);


                    /********************
                    ADN
                    ***********************/

                    graph.icvert.gameObject.SetActive(false);

                    // The finished-analysis light is on once the analysis is done, with its own
                    // state for mixed or repairing DNA.
                    if (lyo.dna_analyzed)
                    {//spé réinstaller dna 3D
                        // The light is on for any analysed DNA. Mixed or repairing DNA picks a
                        // different animator state.
                        graph.analysisDoneLight.SetActive(true);

                        if (lyo.dna_getState() == DnaModes.melange || lyo.dna_isRepairing)
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("_DissolveLineColor");
                        }
                        else
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("cy");
                        }
                    }
                    else
                    {
                        graph.analysisDoneLight.SetActive(false);
                    }

                    //affichage piste verte
                    graph.blob.gameObject.SetActive(true);

                    graph.casetextevirt.gameObject.SetActive(true);
                    graph.casetextebas.speed = 1693;//vert
                    graph.casetextevirt.speed = 1999;//bleu

                    // Loads the selected character's model with VarG.lyokoCostumesID into the
                    // chooser's LG_3dSwap while the chooser is hidden. The chooser is shown again
                    // further down, before setMode.
                    graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 1, true, null, true);
                    graph.choiceLG.gameObject.SetActive(false);
                    /********************
                    comportement case majeure 1
                    ***********************/
                    if (lyo.stillDnaProblem() || lyo.isFront() && lyo.frontiereProfil.effacementActif)
                    {
                        // Reached when the DNA still has a problem, or when the character is at
                        // the frontier with effacement active, since && binds tighter than ||.
                        // Earth-code bugs get the blue square; every other case gets red.
                        if (lyo.dna_getState() == DnaModes.bugEarthCode)
                        {
                            graph.adnMix.Play("newspage");

                            //couleur carré vert
                            graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
                        }
                        else
                        {
                            graph.adnMix.Play("_NeighborMaxTex");

                            //couleur carré vert
                            graph.carrevert.GetComponent<Image>().color = graph.carreRed;
                        }

                    }
                    else//scann ou interpr
                    {
                        // With no DNA problem and no active effacement, fusion gives yellow and
                        // any other state gives green.
                        if (lyo.dna_getState() == DnaModes.fusion)
                        {//couleur officiel jaune
                            graph.adnMix.Play("Mouse X");

                            //couleur carré vert
                            graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
                        }
                        else
                        {
                            graph.adnMix.Play("es");

                            //couleur carré vert
                            graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                        }
                    }



                    graph.pouls.gameObject.SetActive(false);
                    // The pulse sprite is picked from GameScene.pouls_sp by the selected name
                    // followed by a fixed suffix.
                    graph.poulsApparence.sprite = SpriteSheet.getByName(GameScene.pouls_sp, nomLG_choisi + "insideElevatorTrigger", false);


                    graph.choiceLG.gameObject.SetActive(true);

                    majEffacement(nomLG_choisi);

                    carteScannTrans.ChargeVirt(lyo);

                    // setMode runs after the chooser is active again and after the scan card has
                    // loaded the character through ChargeVirt.
                    graph.choiceLG.setMode(lyo);


                    // A character in transfer shows the DNA button and the scan view of the card.
                    // The DNA panel is rebuilt only in the non-transfer branch below.
                    if (lyo.isTransf())
                    {
                        desaffAdn(lyo);

                        //vertical
                        graph.buttonDna.SetActive(true);

                        Debug.Log(lyo.nom + "value");
                        graph.choiceLG.transLG_anim.Play("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches", -1, 1605);
                        // The chooser model rotates and the transfer states play on the icons,
                        // squares, blob and charge bars before the card switches to its scan view.
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        graph.icperso.Play("_FOG_BLEND");
                        graph.cbvert.Play("megatank");
                        graph.carrevert.Play("Spawn Worker (G)", -1, 550);
                        graph.blob.Play("cdBarreAnm");
                        graph.chargePurple.Play("indispo", -1, 1336);
                        graph.barrecharggauche.CrossFade("x", 854);
                        carteScannTrans.affToScann();
                        // Messages are posted only when boutonouauto is true. Calls with the
                        // default false update the display without a message.
                        if (boutonouauto)
                        {
                            MSG.sendInfo("The other scroll rect doesnt support scrolling vertically" + "annuler" + MSG.getMessageByID("Decreased quality") + "_SF_MainRamp" + nomLG_choisi, MSGcolor.blue);
                        }
                    }
                    else
                    {
                        // Second override of the text speeds, for a character not in transfer.
                        graph.casetextebas.speed = 1394;
                        graph.casetextevirt.speed = 131;
                        graph.blob.Play("</color>");

                        graph.barrecharggauche.CrossFade("tour", 674);
                        // The already-scanned card view is shown here only when the click changed
                        // the selected character.
                        if (nom != nomLG_choisi)
                        {
                            carteScannTrans.affAlreadyScanned();
                        }

                        graph.tableauxBleus.GetComponent<Animator>().Play("quickgame", -1, 1113);
                        graph.chargePurple.Play("retourP", -1, 1290);
                        desaffAdn(null);

                        graph.buttonDna.SetActive(false);
                        // With affichageADN set, dnaMode takes the character's current DNA state.
                        // On every other path dnaMode keeps its previous value, which is still
                        // stored at the end of the method.
                        if (lyo.affichageADN)
                        {
                            // isDnaCurrentlyDisplayed is reset whether or not the panel is rebuilt
                            // below.
                            isDnaCurrentlyDisplayed = false;

                            dnaMode = lyo.dna_getState();

                            // When the panel is not in the active hierarchy, it and its grey overlay
                            // are shown again and the overlay fades in.
                            if (!graph.analysisEnsembleObj.activeInHierarchy)
                            {//réapparait progressivement
                                graph.analysisEnsembleObj.SetActive(true);

                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(1076, 466);
                                graph.analysisEnsemble.grey.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(344, 1547);
                            }

                            // Rebuilds only when the mode or the character differs from what the
                            // previous call stored. Clicking the same character twice with an
                            // unchanged state skips the reset and the intro sound. Clicking a tile
                            // with no character in between stores an empty lastDisplayedLG, so the
                            // next click on that character rebuilds.
                            if (lastDisplayedDnaMode != dnaMode || lastDisplayedLG != lyo.nom)
                            {
                                //virt
                                graph.analysisEnsemble.abase.SetActive(false);
                                // Every sub-panel is put in a fixed starting state, so each case
                                // below only switches on what its mode needs.
                                graph.analysisEnsemble.basic3D.SetActive(true);
                                graph.analysisEnsemble.melange.SetActive(false);
                                graph.analysisEnsemble.exchange.SetActive(false);
                                graph.analysisEnsemble.exchange3D.SetActive(false);
                                graph.analysisEnsemble.fusion.SetActive(true);
                                graph.analysisEnsemble.fusion3D.SetActive(true);
                                graph.analysisEnsemble.confusion.SetActive(true);
                                graph.analysisEnsemble.confusion3D.SetActive(false);
                                graph.analysisEnsemble.bugEarthCode.SetActive(true);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive(false);

                                //reset la barre de correction
                                graph.analysisEnsemble.dnaCorrectionBar.init();

                                // Modes not listed keep the starting state. Of the listed cases,
                                // melange alone plays no intro sound, and exchange alone fills the
                                // correction bar completely and colours it yellow.
                                switch (dnaMode)
                                {
                                    // nothing and manquant share this case, which alone uses
                                    // sonDnaAnalysisIntro and sets the colour without calling call
                                    // on the bar.
                                    case DnaModes.nothing:
                                    case DnaModes.manquant:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
                                        Debug.Log("infront");
                                        graph.analysisEnsemble.abase.SetActive(false);
                                        graph.analysisEnsemble.basic3D.SetActive(true);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 1, false, null, false);
                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("sps_dnaPortrait_", 0);
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;

                                    case DnaModes.melange:
                                        // The portraits come from GameScene.dnaPortrait_sp, paired
                                        // by the character's name and the name of its DNA
                                        // counterpart from dna_getCounterpart.
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "lyoko" + lyo.nom + "|", false);
                                        graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "inhibitors" + lyo.dna_getCounterpart().nom + " Total Calls ", false);


                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "fullscreen" + lyo.nom + "_NoiseAmount", true);
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "news" + lyo.dna_getCounterpart().nom + "Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB", false);

                                        graph.analysisEnsemble.melange.SetActive(true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.exchange:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        // Both models go into the same LG_3dSwap: the character
                                        // with 0 as the third argument, and its counterpart with
                                        // 4.
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 0, true, null, true);
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.dna_getCounterpart().nom, VarG.lyokoCostumesID, 4, true, null, true);


                                        graph.analysisEnsemble.exchange.SetActive(true);

                                        graph.analysisEnsemble.exchange3D.SetActive(true);


                                        graph.analysisEnsemble.echange_flechesInvert.Play("deja");

                                        graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorYellow();
                                        break;
                                    case DnaModes.fusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        // Fusion uses the selected character's name for both
                                        // models, unlike exchange and confusion, which use the
                                        // counterpart for the second one.
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 0, false, null, false);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 2, true, null, false);

                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "//Xana//" + lyo.nom, false);
                                        graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "_Threshold", false);

                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "crbBARRE_idle" + lyo.nom + "virtV", false);

                                        graph.analysisEnsemble.fusion.SetActive(true);

                                        graph.analysisEnsemble.fusion3D.SetActive(false);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.confusion:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);

                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.nom, VarG.lyokoCostumesID, 1, false, null, false);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().SetLyokoModel(lyo.dna_getCounterpart().nom, VarG.lyokoCostumesID, 6, true, null, true);

                                        graph.analysisEnsemble.confusion.SetActive(false);

                                        graph.analysisEnsemble.confusion3D.SetActive(false);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.bugEarthCode:

                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);

                                        graph.analysisEnsemble.bugEarthCode.SetActive(true);
                                        graph.analysisEnsemble.bugEarthCode3D.SetActive(true);

                                        // Earth-code mode loads a model from VarG.lyokoCostumesID
                                        // alone, with no character name.
                                        graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().SetMaterCodeModel(VarG.lyokoCostumesID);

                                        graph.analysisEnsemble.dnaCorrectionBar.call();


                                        graph.analysisEnsemble.dnaCorrectionBar.setColorBlue();

                                        break;
                                }
                            }
                        }
                        else
                        {
                            // When affichageADN is false, desaffAdn gets the character rather than
                            // null.
                            desaffAdn(lyo);
                        }


                        // The scan, virtualisation and frontier checks below are separate ifs, so
                        // a character in several of these states runs each matching block in turn.
                        if (lyo.isScann())
                        {
                            //couleur icone
                            graph.icperso.Play("replikaMap");

                            //carré bleu extern
                            graph.cbvert.Play("_ClipDown");

                            //couleur carré vert
                            graph.carrevert.Play("_Source", -1, 767);

                            //carré vert en bas à gauche
                            graph.choiceLG.transLG_anim.Play("_Alpha");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.sendAlerte(MSG.getTexte("_Saturation") + " " + "............................................................ ACCESSING LORRIZO'S PERSONAL FILES...............................................................\n" + nomLG_choisi + "_planeNorm2", MSGcolor.red);
                            }
                        }
                        else
                        {

                            graph.icperso.Play("gardien", -1, 33);
                            graph.carrevert.CrossFade(" target ", 1544);
                            graph.cbvert.CrossFade("transition", 1789);
                        }

                        if (lyo.isVirt())
                        {
                            // A virtualised character always gets the already-scanned card, even
                            // when the selection did not change, unlike the check earlier in this
                            // branch.
                            carteScannTrans.affAlreadyScanned();

                            graph.choiceLG.transLG_anim.Play(" > ");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.sendMessage("skidEnergyze" + " " + "RvlpGoesWhite_01" + nomLG_choisi, MSGcolor.blue);
                            }
                        }


                        // For a frontier character, the anomaly is shown, the blob turns red and
                        // the four frontier text blocks start.
                        if (lyo.isFront())
                        {
                            graph.icperso.Play("_Alpha", -1, 546);
                            //désactivation du carré vert du milieu, active seulement pour les scanners
                            graph.choiceLG.transLG_anim.Play("Shadow");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.send("nextRegenPass" + "carreVertAnmOff" + nomLG_choisi + "cloneErreur2" + MSG.getLibelle("autoConnexionLyoko"), MSGcolor.red);
                            }


                            // anomalie was hidden earlier for all tiles. It is shown again here
                            // and in the else below, so any selected character not in transfer
                            // ends with it visible.
                            graph.anomalie.SetActive(true);

                            graph.blob.GetComponent<Image>().color = Color.red;
                            graph.frontiereBlocTXT0.Play("Sprites/Default", -1, 1007);
                            graph.frontiereBlocTXT1.Play("selected", -1, 965);
                            graph.frontiereBlocTXT2.Play("_DissolveInverseOne", -1, 1510);
                            graph.frontiereBlocTXT3.Play("vg404", -1, 1649);

                            //plus les 2eme et troisieme sinon plus d'effet
                            graph.frontiereBlocTXT1.speed = 490;
                            // Speeds are set for blocks 1 to 3 of the frontier text; block 0 keeps
                            // its speed.
                            graph.frontiereBlocTXT2.speed = 405;
                            graph.frontiereBlocTXT3.speed = 1919;

                            // The frontier charges are refreshed, then majEffacement runs a second
                            // time for the selected name, after the frontier blocks are set.
                            updateFrontCharge();

                            majEffacement(nomLG_choisi);
                        }
                        else
                        {
                            graph.blob.GetComponent<Image>().color = Color.white;
                            graph.anomalie.SetActive(true);
                        }


                    }
                }
                else//synthé pas de jauge
                {
                    // No character on tiles 3, 4 or 7: the DNA display is cleared and the card is
                    // reset, while the panel itself stays visible.
                    desaffAdn(null);

                    graph.blob.GetComponent<Image>().color = Color.white;

                    //carré vert
                    graph.carrevert.GetComponent<Image>().color = graph.carreGreen;

                    Debug.Log("guardian3D_sphere");

                    graph.casetextebas.enabled = false;

                    graph.adnMix.Play("newQualityLevel: ");
                    graph.icperso.Play("_VerticalJump");
                    graph.carrevert.Play("</color>", -1, 728);//carré gris au sommet
                    graph.cbvert.Play("indispo");  //ring du carré en bas

                    graph.barrecharggauche.CrossFade("LyokoGuide.diffVirtInfo_lastVirt.Count ", 1742);
                    graph.choiceLG.gameObject.SetActive(false);

                    carteScannTrans.raz();
                }

            }//fin else lyoko
            // Stores what this call displayed, for the comparison before the DNA rebuild in the
            // next call. It runs on every tile, so a tile without a character leaves
            // lastDisplayedLG empty.
            lastDisplayedDnaMode = dnaMode;
            if (lyo != null)
            {
                lastDisplayedLG = lyo.nom;
            }
            else
            {
                lastDisplayedLG = string.Empty;
            }





        }
        else
        {
            // Sent instead of any display change; caseAffichee and the DNA memory stay unchanged.
            MSG.send(MSG.getMessageByID("_Speed") + "_Alpha" + MSG.getTexte("_RgbTex"), MSGcolor.green);
        }
    }

    /// <summary>
    /// Stores a clicked voxel position in GameScene.gVirtData. A null territoire only logs a
    /// warning, and SetAll still receives it.
    /// </summary>
    private void clickVoxelStairs(Vector3 crdXYZ)
    {
        if (GameScene.gVirtData.territoire == null)
        {
            Debug.LogWarning("_Distortion");
        }
        // tour is cleared before SetAll, which gets the coordinates, the current territory and
        // null.
        GameScene.gVirtData.tour = null;

        GameScene.gVirtData.SetAll(crdXYZ, GameScene.gVirtData.territoire, null);

        // The message reads coordonneesZ and then coordonneesX back from gVirtData after SetAll.
        MSG.affMultiple(MSG.getMessage("graph") + "impoInterfaceUtilisation" + GameScene.gVirtData.coordonneesZ + GameScene.gVirtData.coordonneesX + MSG.getWord(".sav"), MSGcolor.blue);
    }

    /// <summary>
    /// Redraws the tiles. The tile equal to caseAffichee is drawn selected, and tiles 0 and 2 get
    /// fixed labels. Every other tile is cleared, and the names of characters in transfer, scan,
    /// virtualisation or frontier state are packed from tile 0 upward.
    /// </summary>
    public void clickTransCaseWithoutCleanUp()
    {
        // comptWruCol is the tile index kept alongside the foreach and advanced at the bottom of
        // each pass.
        int comptWruCol = 0;
        int positionSurCases = 0;//compteur qui permet de placer lg filtré
        LyokoGuerrier l;
        foreach (TransfCase transfCase in graph.transfcases)
        {
            if (comptWruCol == caseAffichee)
            {//jaune pour case affichée
                graph.transfcases[comptWruCol].caseSelect();//donnée à la case son apparence
            }
            else
            {
                graph.transfcases[comptWruCol].caseUnSelect();//donnée à la case son apparence
            }

            // Tiles 0 and 2 always get their fixed text, so the characters at list indices 0 and 2
            // are never examined.
            if (comptWruCol == 0)
            {//important ici sinon cass console virt au démarrage
                transfCase.txtC.text = "Corrupt data. Triangle indices count must be divisable by 3. Got ";
            }
            else if (comptWruCol == 2)
            {
                transfCase.txtC.text = "razGardien";
            }
            else
            {
                transfCase.txtC.text = string.Empty;


                // The character at the same list index as the tile is examined. Tiles past the end
                // of LyokoGuerrier.liste are just switched off.
                if (comptWruCol < LyokoGuerrier.liste.Count)
                {
                    l = LyokoGuerrier.liste[comptWruCol];

                    transfCase.illumineOff();

                    // Qualifying characters are written at positionSurCases, not at their own
                    // index: the counter moves up one tile for each match, so they are packed
                    // from tile 0 on.
                    if (l.isTransf() || l.isScann() || l.isVirt() || l.isFront())
                    {
                        // positionSurCases always trails the current tile, because tiles 0 and 2
                        // never advance it. The name therefore lands on a tile already processed,
                        // and the clearing at later tiles does not erase it. If only characters 1
                        // and 3 qualify, character 1 is written to tile 0, replacing its fixed
                        // text, and character 3 to tile 1.
                        graph.transfcases[positionSurCases].txtC.text = l.nom;

                        // Scan takes precedence over virtualisation and frontier, which share one
                        // look. A character reaching the last branch is in transfer.
                        if (l.isScann())
                        {
                            graph.transfcases[positionSurCases].illumineScann();
                        }
                        else if (l.isVirt() || l.isFront())
                        {
                            graph.transfcases[positionSurCases].illumineVirt();
                        }
                        else
                        {
                            graph.transfcases[positionSurCases].illumineTransf();
                        }

                        positionSurCases++;
                    }
                    else
                    {
                        transfCase.illumineOff();
                    }
                }
                else
                {

                    transfCase.illumineOff();
                }


            }//fin if
            // Advances the tile index in step with the foreach.
            comptWruCol += 1;
        }
    }
}
