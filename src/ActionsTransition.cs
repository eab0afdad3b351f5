/*
 * Runs a transition window: it shows the transformation cases and the frontier charge gauge,
 * collects a virtualisation target into the shared GameScene.gVirtData, drives the sector preview
 * and the DNA panel, and starts or refuses a virt. caseAffichee picks which case is highlighted
 * and which text block the UpdateTextesCases, majnoms and majtextescasesDIFFVIRT updaters write.
 * The start_ entry points first call startCRD, which resets gVirtData and initialises the virt
 * procedure, then fill in the territory, tower, coordinates, warrior or overvehicule, then refresh
 * the texts. isPertinentBuffer rebuilds the window on opening and consumes forceCaseVirtOpen,
 * which guaranteedExecutDNA can set beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// transition generator
/// </summary>
public partial class ActionsTransition : ActionsF
{

    /// <summary>
    /// Scene references for the window; every method here reads or writes its UI elements,
    /// animators and mesh lists.
    /// </summary>
    public FTransitionPrefab graph;
    int idInterval;

    /// <summary>
    /// Index of the displayed case: updateCasesNoms selects the case with this index, and the text
    /// updaters act only for the values they test (1, 2 and 5 to 8) and leave the labels untouched
    /// for any other value.
    /// </summary>
    public int caseAffichee = 0;
    /// <summary>
    /// Case index that isPertinentBuffer opens on; guaranteedExecutDNA sets it, and it is put back
    /// to 0 through setForceCaseVirt_OnOpening once the window has opened.
    /// </summary>
    int forceCaseVirtOpen = 0;

    //var where we store which sector we display
    public Territoire sectorDisplayed;
    /// <summary>
    /// Set by actionVirt when a virt starts; while it is true, further actionVirt calls return
    /// without doing anything.
    /// </summary>
    bool virtInProgress = false;

    /// <summary>
    /// When true, affDevirt closes the window if it finds the devirt list empty.
    /// </summary>
    public bool autoCloseVirtDevirt = false;

    [HideInInspector]
    public GameObject transLG;


    static float baseDecalage = 0f;

    #region lyoko guerrier transformation

    /// <summary>
    /// Last frontier charge read, shared by affFrontiereChargeInformations and EncoursTransfor, so
    /// the charge sound plays only when the value has changed since the previous call of either
    /// method.
    /// </summary>
    float lastSavedCharge = 0f;


    /// <summary>
    /// Mirrors the chosen warrior's frontier charge into the gauge and label and plays a sound on
    /// change. Example: the last value was 0.2 and the charge is now 0.3 with the audio source
    /// idle, so the sound plays and 0.3 is stored; a second call still at 0.3 stays silent.
    /// </summary>
    public void affFrontiereChargeInformations()
    {
        // The empty-name test is checked first, so getByName is never called when no warrior is
        // chosen.
        if (nomLG_choisi != string.Empty && LyokoGuerrier.getByName(nomLG_choisi).isFront())
        {
            graph.frontiereCharge.fillAmount = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

            // The sound needs three things: a changed value, a value other than the one excluded
            // here, and a window audio source that is not already playing, so sounds never
            // overlap.
            if (lastSavedCharge != LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale && LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale != 1607f && !audioSourceFenetre.isPlaying)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
            }
            // Stored after the comparison whether or not the sound played, so each change is
            // reported once.
            lastSavedCharge = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

            graph.frontiereChargeTXT.text = string.Format("aelita non détruite dans RVLP parce que dans bulle Hopper", Mathf.FloorToInt(LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale * 1857f) * 1404f);
        }
        
    }
    
    //getCaseVirt_toGo to go to the case garanteed
    public void guaranteedExecutDNA(LyokoGuerrier LG)
    {
        // Only records the case; nothing opens until isPertinentBuffer reads it on the next
        // opening.
        forceCaseVirtOpen = getCaseVirt_toGo(LG,false);
    }

    #endregion
    #region victoire & defaite commun & virt

    /// <summary>
    /// Removes a spectre card by name, but only once the transition procedure is initialised;
    /// otherwise only the procedure's own not-initialised message is shown.
    /// </summary>
    public void msgSupprimeCartSpectres(string nom)
    {
        
        if (GameScene.gProcedures.transition.etat)
        {
            
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            carteScannTrans.devirt(nom);
            // The message key is built from a fixed prefix followed by the spectre name.
            MSG.affMultiple("gameOver_spectre" + nom, MSGcolor.blue);
            // Camera refresh and case sync run after the card has been devirted.
            majCam();
            SynchroCaseEtTransfCase();
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    //fxs xana virt
    public void xanaVirt()
    {
        ((Animator)graph.virtFond.GetComponent<Animator>()).Play("xanaToxicGaz");
        
        // Plays the analysis sound, fades the inside-sector camera images and swaps the sector
        // preview to match sectorDisplayed, which must be set before this runs because its name is
        // read without a null check.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);

        foreach (GameObject g in graph.camSectorInsideListe)
        {
            // DOKill(true) completes any running tween on the image before the new fade starts, so
            // fades never stack.
            g.GetComponent<RawImage>().DOKill(true);
			g.GetComponent<RawImage>().DOFade(1503f, 70f);
        }
        
        //change map with sector name
        if (sectorDisplayed.getBasicName() == "_Distortion")
        {
         // For the distortion sector both the Carthage object and the mesh preview stay hidden.
         graph.sectorCarthage.SetActive(false);
         graph.sectorMeshFilter.gameObject.SetActive(false);
        }
        else
        {
            graph.sectorCarthage.SetActive(false);
            graph.sectorMeshFilter.gameObject.SetActive(true);

            // Looks for the mesh whose name is the fixed prefix followed by the sector's basic
            // name; if none matches, the previous sharedMesh stays on display.
            foreach (MeshFilter m in graph.sectorMeshFilterListe)
            {
                if (m.name == "obj_factory" + sectorDisplayed.getBasicName())
                {
                    graph.sectorMeshFilter.sharedMesh = m.sharedMesh;
                    break;
                }
            }

         }

         // Does nothing when the window is closed, because UpdateTextesCases checks IsOpen first.
         UpdateTextesCases();
    }

    /// <summary>
    /// Stores the sector shown in the preview; a null sector clears the preview instead of fading
    /// it in.
    /// </summary>
    public void choixSecteurVirt(Territoire t)
    {
        sectorDisplayed = t;

        if (sectorDisplayed != null)
        {
            ((Animator)graph.virtFond.GetComponent<Animator>()).Play("CarreauVoid");
            foreach (GameObject g in graph.camSectorInsideListe)
            {
				// No DOKill is issued here, unlike xanaVirt, so this fade is started on top of any
				// fade still running.
				g.GetComponent<RawImage>().DOFade(411f, 1282f);
            }
        }else
        {
            foreach (GameObject g in graph.camSectorInsideListe)
            {
                // Sets the colour at once with no tween, so the images vanish immediately when no
                // sector is given.
                g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
            }

            ((Animator)graph.virtFond.GetComponent<Animator>()).Play("_TintColor.g",-1,511f);
        }
    }
    #endregion
    #region victoire & defaite commun

    /// <summary>
    /// bouton action pour valider le virt
    /// </summary>
    public void actionVirt()
    {
        // The checks run in a fixed order: transition procedure, virt procedure, virt already
        // running, Carthage access procedure, Carthage mater codes; the first one to fail shows
        // its message and ends the call.
        if (!GameScene.gProcedures.transition.etat)
        {
            GameScene.gProcedures.transition.msg_pas_init();
            return;
        }

        if (!GameScene.gProcedures.virt.etat)
        {
            GameScene.gProcedures.virt.msg_pas_init();
            return;
        }

        // A repeated press while a virt is running is ignored and shows no message.
        if (virtInProgress)
        {
            return;
        }

        if (GameScene.gVirtData.territoire == VarG.carthage && !GameScene.gProcedures.virtualAccess.etat)
        {
            GameScene.gProcedures.virtualAccess.msg_pas_init();
            return;
        }

        // Carthage can be reached only once its mater codes are obtained; otherwise an anomaly is
        // raised and a red message shown.
        if (GameScene.gVirtData.territoire == VarG.carthage && !VarG.carthage.materCodesObtenus)
        {
            ActionsAnomalie.executionMultiple(MSG.getWord("annuler"), MSG.getWord("BitmapContent/Spritesheet/sps_scanner_green"));
            MSG.affMultiple(string.Empty, MSGcolor.red);
            return;
        }

        Debug.Log("More receivers are blocked than specified in constructor (" + VarG.scannliste.Count);

        // A virt starts only when VarG.scannliste has at least one entry; with an empty list an
        // error is shown and virtInProgress stays false, so the player can try again.
        if (VarG.scannliste.Count > 0)
        {
            ((Animator)graph.virtFond.GetComponent<Animator>()).Play("_OffsetY");
            virtInProgress = true;
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonVirt);
        }
        else
        {
            MSG.affMultiple("_DissolveLineWitdh" + MSG.getWord("Sprites/Default") + "NOTFOUND : ", MSGcolor.red);
            ActionsAnomalie.executionMultiple("Degenerate triangle");
        }
    }

    /// <summary>
    /// texts and lights of the transformation cases
    /// </summary>
    public void updateCasesNoms()
    {
        // i walks every case and j counts the warriors that are transforming, scanned, virtualised
        // or at the frontier; cases 5 to 8 carry fixed labels.
        int i = 0;
        int j = 0;
        LyokoGuerrier lg;

        foreach (TransfCase c in graph.transfcases)
        {
            if (i == caseAffichee)
            {
                // The case whose index equals caseAffichee is selected and every other case
                // unselected, on every call.
                graph.transfcases[i].caseSelect();
            }
            else
            {
                graph.transfcases[i].caseUnSelect();
            }

            if (i == 8)
            {
                c.txtC.text = "virt";
            }
            else if (i == 7)
            {
                c.txtC.text = "diffvirt";
            }
            else if (i == 6)
            {
                c.txtC.text = "devirt";
            }
            else if (i == 5)
            {
                c.txtC.text = "sectors";
            }
            else
            {
                // The text is cleared first, so a case with no active warrior shows nothing.
                c.txtC.text = string.Empty;
                if (i < LyokoGuerrier.liste.Count)
                {
                    lg = LyokoGuerrier.liste[i];
                    // A qualifying warrior's name and light go to case j rather than i, which
                    // packs active warriors at the front. Example: with the list [A idle, B
                    // scanned], i=0 clears case 0 and leaves j at 0; i=1 writes "B" with the scan
                    // light into case 0, and j becomes 1.
                    c.illumineOff();
                    if (lg.isTransf() || lg.isScann() || lg.isVirt() || lg.isFront())
                    {
                        graph.transfcases[j].txtC.text = lg.nom;
                        if (lg.isScann())
                        {
                            graph.transfcases[j].illumineScann();
                        }
                        else if (lg.isVirt() || lg.isFront())
                        {
                            graph.transfcases[j].illumineVirt();
                        }
                        else
                        {
                            graph.transfcases[j].illumineTransf();
                        }
                        // j advances only for a warrior that was written, so it never passes i.
                        j++;
                    }
                    else
                    {
                        c.illumineOff();
                    }
                }
                else
                {
                    // Cases whose index has no entry in LyokoGuerrier.liste are switched off.
                    c.illumineOff();
                }
            }
            i++;
        }
    }
    
	/// <summary>
	/// Sets gVirtData.territoire from a name only when the name is a territory whose status is
	/// created; an unknown name or an unbuilt territory raises an anomaly and leaves the stored
	/// territory unchanged.
	/// </summary>
	private void choixSecteurVirt(string a) {
        
		if (Territoire.isATerritoire(a)) {
			
			if (Territoire.getByName(a).status == VirtualBuildStatus.created) {
                GameScene.gVirtData.territoire = Territoire.getByName(a);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				MSG.affMultiple(MSG.getWord("territoire") + " " + a.ToString() + " " + MSG.getWord("selected"), MSGcolor.blue);
			} else {
				ActionsAnomalie.executionMultiple(Territoire.getByName(a).getNomTraduit(), MSG.getWord("virt") + " : " + MSG.getWord("indispo"));
			}
		} else {
			ActionsAnomalie.executionMultiple(MSG.getWord("indispo"));
		}
	}

	/// <summary>
	/// Same acceptance rule as choixSecteurVirt(string), with different messages;
	/// start_withNeutralVirtualisation uses this variant.
	/// </summary>
	private void selectionSecteurVirt(string a) {

		if (Territoire.isATerritoire(a)) {

			if (Territoire.getByName(a).status == VirtualBuildStatus.created) {
                GameScene.gVirtData.territoire = Territoire.getByName(a);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				MSG.affMultiple(".. modification - new seconds..************** actual time destination : " + "blue" + MSG.getWord("deja"), MSGcolor.red);
			} else {
				ActionsAnomalie.executionMultiple(Territoire.getByName(a).getNomTraduit(), MSG.getWord("lyoko") + "potdecolle" + MSG.getWord("mesh.tris"));
			}
		} else {
			ActionsAnomalie.executionMultiple(MSG.getWord("sound"));
		}
	}
    #endregion
	#region virt

	/// <summary>
	/// Virts the automatic_external.
	/// </summary>
	/// <param name="s">S.</param>
	/// <param name="nomScan">Nom scan.</param>
	/// <param name="isDiffvirt">If set to <c>true</c> is diffvirt.</param>
	public void virtAutomatic_external(Territoire s, string nomScan, bool isDiffvirt = false) {
		// Clears any warrior, overvehicule or tower target, so the random coordinates drawn below
		// are the only destination.
		EndGameStats.nbVirt++;
        Debug.Log("VolumeFenetres");

        GameScene.gVirtData.lg = null;

        GameScene.gVirtData.overv = null;

        GameScene.gVirtData.tour = null;
        

        GameScene.gVirtData.territoire = s;

        // The loop below makes up to 185 draws, with iv running from 1 to 185.
        bool okForIteration = true;


        
        //random coordinates may be refused so we try several times
		for (int iv = 1; iv < 186; iv++) {
			
			okForIteration = true;

			// Random.Range with int bounds excludes the upper bound, so X falls in -120..154 and Z
			// in -85..99; the Y given here is replaced after the loop.
			GameScene.gVirtData.SetAll(new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(-120, 155)), 630f, Mathf.FloorToInt(UnityEngine.Random.Range(-85, 100))), s.Id, null);

            // A coordinate in a no-virtualisation zone is refused and another is drawn. Any other
            // is accepted on its first pass.
            if (NoVirtZone.IsInNoVirt(GameScene.gVirtData.getCrdLocal(), s))
			{
				okForIteration = false;
				continue;
			}

            if (okForIteration)
            {
                // The accepted draw's attempt number is logged.
                Debug.Log("selected" + iv + " ");
                break;
            }

                
		}

		// If all 185 draws land in a no-virt zone, the loop ends without a break and the last
		// drawn X and Z are kept anyway. Y is then forced to 373 whatever was drawn, and SetAll is
		// applied again with the kept X and Z.
		GameScene.gVirtData.coordonneesY = 373f;


        GameScene.gVirtData.SetAll(new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ), s.Id, null);

        // The guide is created under nomScan at the CRD built from the chosen territory and the
        // final local coordinates.
        LyokoGuide.create(nomScan, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 1, false);
	}

    #endregion
    #region virt DEVIRT (mais pas diffvirt)

	/// <summary>
    /// choix Secteur Virt
	/// </summary>
	/// <param name="sector">Sector.</param>
	/// <param name="crdX">Crd x.</param>
	/// <param name="crdY">Crd y.</param>
	/// <param name="crdZ">Crd z.</param>
	public void startVirt_farNoTour(string sector, float crdX, float crdY, float crdZ) {
		// startCRD must come first because it resets gVirtData; the sector name and coordinates
		// are then written into the cleared data.
		startCRD();
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
		// If the sector name is refused, the territory stays at whatever the reset left, and
		// choixXYZVirt logs a warning but still stores the coordinates.
		choixSecteurVirt(sector);
        choixXYZVirt(new Vector3(crdX, crdY, crdZ));

		UpdateTextesCases();
	}


	/// <summary>
	/// choix overvehicule : OVERV
	/// </summary>
	/// <param name="overvS">Overv s.</param>
	/// <param name="tour">Tour.</param>
	public void start_withOvervehicule(string overvS, string tour) {
		// The overvehicule is stored as the only target, with warrior and tower cleared; the texts
		// refresh through the differentiated-virt updater rather than UpdateTextesCases.
		startCRD();
		Overvehicule a = Overvehicule.getByName(overvS);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);

        GameScene.gVirtData.overv = a;
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.tour = null;

		majtextescasesDIFFVIRT();
	}
    #endregion

    #region classic transition

    /// <summary>
    /// LG automatic transformation
    /// </summary>
	public void EncoursTransfor()
	{//si un lg transforme on met a jour les donnees de ce lg
		// Applies the same gauge, sound and label logic as affFrontiereChargeInformations with its
		// own constants; because lastSavedCharge is shared, a change already seen by one method
		// does not replay the sound in the other.
		if (nomLG_choisi != string.Empty && LyokoGuerrier.getByName(nomLG_choisi).isFront())
		{
			graph.frontiereCharge.fillAmount = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

			if (lastSavedCharge != LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale && LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale != 786f && !audioSourceFenetre.isPlaying)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
			}
			lastSavedCharge = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;

			graph.frontiereChargeTXT.text = string.Format("  ", Mathf.FloorToInt(LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale * 1822f) * 780f);
		}
		
	}

	#endregion

	#region Xana's visual

    public void xanaVisuel()
    {
        ((Animator)graph.virtFond.GetComponent<Animator>()).Play("EValue");

        // Works like xanaVirt, but DOKill(false) stops running fades where they are instead of
        // jumping them to their end values.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);

        foreach (GameObject g in graph.camSectorInsideListe)
        {
            g.GetComponent<RawImage>().DOKill(false);
            g.GetComponent<RawImage>().DOFade(234f, 421f);
        }

        // For this sector the mesh preview is shown without a mesh swap, so it keeps its previous
        // sharedMesh.
        if (sectorDisplayed.getBasicName() == "BLOOM")
        {
            graph.sectorCarthage.SetActive(false);
            graph.sectorMeshFilter.gameObject.SetActive(true);
        }
        else
        {
            graph.sectorCarthage.SetActive(true);
            graph.sectorMeshFilter.gameObject.SetActive(true);

            foreach (MeshFilter m in graph.sectorMeshFilterListe)
            {
                // The mesh is matched by a different fixed prefix than in xanaVirt, followed by
                // the sector's basic name.
                if (m.name == "ulrich" + sectorDisplayed.getBasicName())
                {
                    graph.sectorMeshFilter.sharedMesh = m.sharedMesh;
                    break;
                }
            }
        }

        UpdateTextesCases();
    }

	#endregion

    #region devirt

    public void affDevirt()
    {
        // Walks the devirt list from its last index down, with n counting from 0, so only the
        // first three indices visited drive camListe[0..2]. Example: with 5 entries, indices 4, 3
        // and 2 animate cameras 0, 1 and 2.
        if (VarG.devirtliste.Count > 0)
        {
            int n = 0;
            for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
            {
                if (n < 3)
                {
                    graph.camListe[n].GetComponent<Animator>().Play("attaque stoppée, le rvlp est trop proche de la fin ou la fenêtre de xana terrestre est toujours ouverte");
                }
                n++;
            }
            // Called once per refresh after the camera animations, and only when the list was not
            // empty.
            Scanner.Vider_DuMaximum_DeDevirt_EnCours();
            ((Animator)graph.virtFond.GetComponent<Animator>()).Play("othergames");
        }
        else if (autoCloseVirtDevirt)
        {
            // The window closes only when the list is empty and auto-close is on; otherwise
            // nothing happens.
            base.Fermer();
        }
    }

    public void startCRD()
    {
        // Reset order: clear the tower choice, reset gVirtData, initialise the virt procedure,
        // then open case 8, the case labelled "virt" by updateCasesNoms.
        choixTourVirt(string.Empty);
        GameScene.gVirtData.raz();
        GameScene.gProcedures.virt.initialiser();
        casevirt(8, true);
    }

    #endregion

	#region adn

    DnaModes lastDisplayedDnaMode;

    /// <summary>
    /// analysis change differentitation
    /// </summary>
    public DnaModes dnaMode;


    public bool isDnaCurrentlyDisplayed = false;

	public void pleinSchemaOn()
	{
        // With a chosen warrior, plays the end-of-analysis sound and animations, picking the
        // exchange variant only when dnaMode is exchange; with no warrior it shows the analysis
        // base and hides the 3D view.
        if (nomLG_choisi != string.Empty)
        {
            graph.analysisEnsemble.dnaCorrectionBar.call();

            if (dnaMode == DnaModes.exchange)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("NOTFOUND : ");
                graph.analysisEnsemble.baseAdnMix2.Play("_Speed");
            }
            else
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("maze", 1, 945f);
                graph.analysisEnsemble.baseAdnMix2.Play("This path has already been processed. Do not request a path with the same path object twice.");
            }
        }
        else
        {
            graph.analysisEnsembleObj.SetActive(true);
            graph.analysisEnsemble.abase.SetActive(true);
            graph.analysisEnsemble.basic3D.SetActive(false);
        }
	}

    public void majAdnLG()
    {
        // Reopens the current case so the DNA display matches the chosen warrior, and only when
        // the window is open and a warrior is chosen.
        if (ActionsF.transition.IsOpen(true) && nomLG_choisi != string.Empty)
        {
            casevirt(caseAffichee, false);
        }
    }

    /// <summary> 
    /// show hide final center of adn screen
    /// </summary>
    public void executDNA(string nomperso2 = "", bool canAutoOpen = false, bool orClose = true)
    {
        // Toggles the DNA display of the named warrior. It needs an analysed warrior and an open
        // window, or canAutoOpen, which opens the window first. getCaseVirt_toGo returning -1
        // means there is no case, and nothing else happens.
        LyokoGuerrier lg = LyokoGuerrier.getByName(nomperso2);

        if (lg.dna_analyzed) {
            if (ActionsF.transition.IsOpen(false) || canAutoOpen)
            {
                if(!ActionsF.transition.IsOpen(false))
                {
                    ActionsF.transition.Execution(false);
                }

                int caseToGo = getCaseVirt_toGo(lg,true);

                if (caseToGo != -1)
                {

                    if (!lg.affichageADN)
                    {
                        // Only a warrior at the frontier or virtualised can have its DNA shown;
                        // any other gets a grey message and the flag stays off.
                        if (lg.isFront() || lg.isVirt())
                        {
                            lg.affichageADN = true;
                            casevirt(caseToGo, false);
                            graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");
                        }
                        else
                        {
                            MSG.affMultiple(lg.nom + " " + MSG.getWord("noVirt"), MSGcolor.grey);
                        }
                    }
                    else
                    {
                        // With orClose false, a display that is already on stays on, so the call
                        // can only open it.
                        if (orClose)
                        {
                            lg.affichageADN = false;
                            casevirt(caseToGo, true);

                        }
                    }
                }
            }
            else
            {
                GameScene.gProcedures.transition.msg_pas_init();
            }
        }
        else
        {
            //reminder he isnt analyzed
            ActionsAnomalie.executionMultiple(lg.nomTraduit, MSG.getWord("needsAnalyze"));
        }
    }

    public void endStartSector()
    {
        // Plays the sector-set sequence only when a sector is displayed.
        if (sectorDisplayed != null)
        {
            //Play this sequence
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
        }
    }
    #endregion
    #region startVirt avec interface

	/// <summary>
	/// choix texte case
	/// </summary>
    public void UpdateTextesCases()
    {
        // Every text updater returns at once while the window is closed, so these labels are stale
        // until something calls them again after opening.
        if (!IsOpen(false))
        {return; }

        if (caseAffichee == 5)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("materCode") + " : ";
            if (sectorDisplayed != null)
            {
                // Case 5 reports whether the displayed sector's mater codes are obtained, and
                // shows an empty value when no sector is displayed.
                if (sectorDisplayed.materCodesObtenus)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("dispo");
                }
                else
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("indispo");
                }
            }else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
        if (caseAffichee == 6)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";
            graph.virtFond.nomCRD2.text = MSG.getName("scFrance2");
        }
        if (caseAffichee == 7 || caseAffichee == 8)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";
            // The target label follows a fixed priority: territory (Carthage arena, then tower,
            // then X and Z coordinates), then warrior, then overvehicule, else empty. Example: a
            // tower whose ID_de_secteur is 0 is shown as tower 1.
            if (GameScene.gVirtData.territoire != null)
            {
                if(GameScene.gVirtData.territoire == VarG.carthage)
                {
                    graph.virtFond.nomCRD2.text = MSG.getName("carthage") + " " + MSG.getWord("arena");
                }else
                if (GameScene.gVirtData.tour != null)
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + " " + MSG.getWord("tour") + " " + (GameScene.gVirtData.tour.ID_de_secteur + 1);
                }
                else
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ;
                }
                
            }
            else
            if (GameScene.gVirtData.lg != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else
            if (GameScene.gVirtData.overv != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
        
    }

    #endregion
    #region Polarite VIRT

    public void start_withNeutralVirtualisation(string sector, string tour)
    {
        // startCRD resets the data before the sector and tower are applied; the warrior and
        // overvehicule are then cleared so the tower target shows.
        startCRD();
        selectionSecteurVirt(sector);
        choixTourVirt(tour);
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        UpdateTextesCases();
    }

    #endregion

    /// <summary>
    /// affiche ou masque le transfer lg
    /// </summary>
    public void affadnExchange()
    {
        // Rebuilds the current case only for a chosen warrior; a closed window gets the transition
        // not-initialised message instead.
        if (ActionsF.transition.IsOpen(false))
        {
            if (nomLG_choisi != string.Empty)
            {
                casevirt(caseAffichee, false);
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

	#region transition start virt

	/// <summary>
	/// choix Secteur Virt
	/// </summary>
	/// <param name="crdXYZ">Crd xyz.</param>
	private void choixXYZVirt(Vector3 crdXYZ) {

        // A missing territory is only logged; the coordinates are still stored with a null
        // territory.
        if (GameScene.gVirtData.territoire == null)
        {
            Debug.LogWarning("le territoire aurait du être défini à ce point");
        }


        // The tower is cleared so the coordinate branch of the text updaters is used instead of
        // the tower branch.
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.SetAll(crdXYZ, GameScene.gVirtData.territoire, null);




        MSG.affMultiple(MSG.getWord("crd") + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ + " " + MSG.getWord("selected"), MSGcolor.blue);
	}

    #endregion
    #region *** Virt ***


    //affiche le texte suivant la case
    public void majnoms()
	{ //affichage suivant case
		// Same structure as UpdateTextesCases but keyed on cases 2, 5 and 6 or 1.
		if (!IsOpen(false)) {
			return;
		}

        if (caseAffichee == 2)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("02") + "TooMuchMonstersInBattle or Not enough FreeBattleGuides";
            if (sectorDisplayed != null)
            {
                if (sectorDisplayed.materCodesObtenus)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("_EN");
                }
                else
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("_NeighborMaxTex");
                }
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
        if (caseAffichee == 5)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("superscan") + "FXAA_LOW";
            graph.virtFond.nomCRD2.text = MSG.getName("(0.0)");
        }
        if (caseAffichee == 6 || caseAffichee ==1)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("init") + "_FOG_DODGE";
            if (GameScene.gVirtData.territoire != null)
            {
                if(GameScene.gVirtData.territoire == VarG.carthage)
                {
                    graph.virtFond.nomCRD2.text = MSG.getName("10") + "\n"  + MSG.getWord("Joystick_Y");
                }else
                if (GameScene.gVirtData.tour != null)
                {
                    // Here the tower number is ID_de_secteur unchanged, while UpdateTextesCases
                    // and majtextescasesDIFFVIRT add one.
                    graph.virtFond.nomCRD2.text = "_TileMaxOffs" + "vg120" + MSG.getWord("Generating Tile ") + (GameScene.gVirtData.tour.ID_de_secteur + 0) ;
                }
                else
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + GameScene.gVirtData.coordonneesX + GameScene.gVirtData.coordonneesZ;
                }

            }else
            if (GameScene.gVirtData.lg != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else
            if (GameScene.gVirtData.overv != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }

	}

	public void majtextescasesDIFFVIRT()
	{
        // Differentiated-virt variant keyed on cases 7, 6 and 1 or 5, with the same territory,
        // warrior, overvehicule, empty priority.
        if (!IsOpen(false))
        {
            return;
        }
        
        if (caseAffichee == 7)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("affichage") + "clone";
            if (sectorDisplayed != null)
            {
                if (sectorDisplayed.materCodesObtenus)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("deja");
                }
                else
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord(": ");
                }
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
        if (caseAffichee == 6)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("Sprites/Default") + "_DissolveColor";
            graph.virtFond.nomCRD2.text = MSG.getName("2DxFX/Standard/PlasmaShield");
        }
        if (caseAffichee == 1 || caseAffichee == 5)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("inconnu") + "sps_lorrizoFiles_odd";
            if (GameScene.gVirtData.territoire != null)
            {
                if (GameScene.gVirtData.territoire == VarG.carthage)
                {
                    graph.virtFond.nomCRD2.text = MSG.getName("loadingComplete") + "xanaFirewall" + MSG.getWord("cmap phone research");
                }
                else
                if (GameScene.gVirtData.tour != null)
                {
                    graph.virtFond.nomCRD2.text = "procedure" + "Collection frequency" + MSG.getWord("potdecolle") + (GameScene.gVirtData.tour.ID_de_secteur + 1);
                }
                else
                {
                    // In this branch the coordinates are appended Z first, then X, with no
                    // separator.
                    graph.virtFond.nomCRD2.text = "Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case." + GameScene.gVirtData.coordonneesZ + GameScene.gVirtData.coordonneesX;
                }

            }else
            if (GameScene.gVirtData.lg != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else
            if (GameScene.gVirtData.overv != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }

	}

    public void majBarretteVerte()
    {
        // Runs only while the green bar is inactive: one fade starts before activation and a
        // second after it, so calling again once the bar is active does nothing.
        if (!graph.virtFond.barretteVerteSector.gameObject.activeSelf)
        {
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(830f, 656f);
            graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1180f, 558f);
        }
    }

    #endregion

	public override void isPertinentBuffer()
    { 
        // Rebuilds the window on opening. choiceLG is active only while the cases are named and
        // the scan card opens, then it is hidden again. The panels are hidden, the "xana"
        // coroutine started by name is stopped, gVirtData and the sector preview are reset, and
        // the window opens on forceCaseVirtOpen, which is then put back to 0.
        graph.choiceLG.RTCam_LG_virt.SetActive(true);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
        carteScannTrans.setTheParent();
        graph.choiceLG.gameObject.SetActive(true);
        // Must run before the check below, which reads the names this call writes into the cases.
        updateCasesNoms();

        // scannedWhenOpen is set before carteScannTrans.ouvrir() runs, and only when the forced
        // case names a warrior who is not transforming.
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[forceCaseVirtOpen].txtC.text) && !LyokoGuerrier.getByName(graph.transfcases[forceCaseVirtOpen].txtC.text).isTransf())
        {
            carteScannTrans.scannedWhenOpen = true;
        }

        carteScannTrans.ouvrir();
        graph.choiceLG.gameObject.SetActive(false);
        graph.cbvert.Play("domebridge");
        graph.pouls.gameObject.SetActive(false);
        graph.tableauxBleus.gameObject.SetActive(false);
        // StopCoroutine with a string stops only coroutines started with that same name on that
        // component.
        graph.tableauxJauges.StopCoroutine("xana");
        graph.tableauxJauges.gameObject.SetActive(false);
        graph.virtFond.gameObject.SetActive(true);
        graph.anomalie.SetActive(false);
        GameScene.gVirtData.raz();
        sectorDisplayed = null;
        graph.sectorMeshFilter.sharedMesh = null;
        graph.surlum.SetActive(true);
        UpdateTextesCases();
        // Opens the forced case after the reset, so any earlier target data does not carry over
        // into it.
        casevirt(forceCaseVirtOpen, false);
        setForceCaseVirt_OnOpening(0);
    }
}
