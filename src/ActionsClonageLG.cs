/*
 * Runs a window that creates a guide named "clone" at a chosen target and then steers and shows
 * it. SetCloneLW picks a warrior and loads its 3D model, and SetCRD or a preset sets the target
 * coordinates. VirtClone checks both, reserves energy and starts the shared individual scanner.
 * OnCompleteScannerIndiv then creates the guide and sets cloneStatus to 2. While the status is 2,
 * updateTimers mirrors the guide's position and walk animation, and DoAnalysis or TryFollow send
 * it after a target. Closing devirtualises the guide and returns energy, and raz resets the state.
 */
using UnityEngine;

public class ActionsClonageLG : ActionsF
{
    //---------------------------------------------------
    //INIT
    //---------------------------------------------------

    public FClonageLGPrefab graph;

    /// <summary>
    /// Only VirtClone moves this from 0 to 1, OnCompleteScannerIndiv sets 2, and raz sets it back
    /// to 0; endClone leaves it as it is.
    /// </summary>
    public int cloneStatus = 0; //0 = rien, 1 = scan en cours, 2 = présent
    /// <summary>
    /// Set to true only by a successful TryFollow; StopMove undoes the follow state only when this
    /// is true, and Switch_MoveAnalysisStop branches on it.
    /// </summary>
    public bool autoMove = false;

    public EnergieNeeder energieProfile;

    /// <summary>
    /// onOpenStarted sets this to null, so null means "no target chosen yet" and VirtClone refuses
    /// to start.
    /// </summary>
    public CRDManager CRDclonage = new CRDManager(); //cible du clonage LG

    public LyokoGuide lGuide;

    /// <summary>
    /// Filled by SetCloneLW through a lookup by name; while it is null the header shows the
    /// selection prompt.
    /// </summary>
    public LyokoGuerrier LwSelected = null;

    LG_3dSwap model3d;
    public Camera camera;

    /// <summary>
    /// When true, OnCompleteScannerIndiv runs DoAnalysis right after creating the guide, then
    /// clears the flag so later scans don't repeat it.
    /// </summary>
    public bool analysisAfterVirt;
    public bool playingWalk = false;

    /// <summary>
    /// Warrior queued by PreSelectAndExecute while the window is closed; onOpenFinished reads it,
    /// and raz clears it.
    /// </summary>
    public LyokoGuerrier DoCloneOnOpened = null;

    public ActionsClonageLG(float crdX = 0, float crdY = 0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void initialisation (FContentPrefab fenetreGameObject)
	{
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FClonageLGPrefab>();
        procedureLink = GameScene.gProcedures.clone;

		// The clone camera stays disabled until onOpenStarted turns it on, and raz turns it off
		// again.
		camera = GameScene.Instance.clonage3dCamLOAD.GetComponent<Camera>();
		camera.enabled = false;
		model3d = GameScene.Instance.clonage3dModelLOAD;

        // energieProfile receives the upkeep energy in hasEnoughEnergy and gives it back through
        // rendreEnergie on close and in raz.
        energieProfile = new EnergieNeeder(DepensesEnergy.clone, 0, string.Empty);

        DoCloneOnOpened = null;

        analysisAfterVirt = false;

    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Links the shared scanner window's graph to this action before the window opens.
        ActionsF.scannerIndivClonage.graph.SetLinkedAction(this);
        base.Execution(withErrorMessage);
    }

    public override void onOpenStarted()
    {
        procedureLink.initialiser();

		camera.enabled = true;

        // The target is cleared on every opening, but LwSelected is not, so an earlier warrior
        // selection still shows in the header.
        CRDclonage = null;

        if (graph.model3dAnimator != null)
        {
            graph.model3dAnimator.Play("HumanoidIdle");
        }
        
        graph.coords.text = "0000,0000";
        graph.loc.text = "---";
        graph.target.text = "---";

        UpdateTextesCases();

        graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
        graph.dna.Play("adnOff");
        graph.dna1.Play("adnOff");
    }

    public override void onOpenFinished()
    {
        if (DoCloneOnOpened != null)
        {
            // The target is set before SetCloneLW so that its UpdateTextesCases call already shows
            // the target name.
            CRDclonage = CRDManager.c(VarG.aelita);
            SetCloneLW(DoCloneOnOpened.nom);
            VirtClone();
        }
    }

    public override void onCloseStarted()
    {
        procedureLink.terminer(true);

        if (graph.model3dAnimator != null)
		{
            graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
			playingWalk = false;
		}

        // Passing true keeps endClone from calling fermer() again while the window is already
        // closing.
        endClone(true);

        energieProfile.rendreEnergie(true, true);

    }

    public override void onCloseFinished()
    {

        raz();
    }

    public override void raz()
    {
        // The camera and any queued request are always cleared; after that it returns early when
        // no clone was ever started, so closing an unused window leaves its animations untouched.
        camera.enabled = false;
        DoCloneOnOpened = null;
        analysisAfterVirt = false;
        if (cloneStatus == 0) { return; }

        cloneStatus = 0;
        LwSelected = null;
        CRDclonage = null;

        if (lGuide != null) { lGuide.devirtualiser(false); }
        lGuide = null;

        energieProfile.rendreEnergie(true, true);

        graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
        graph.dna.Play("adnOff");
        graph.dna1.Play("adnOff");

        camera.enabled = false;

        DoCloneOnOpened = null;
        analysisAfterVirt = false;
        playingWalk = false;
    }

    public override void updateTimers()
    {
        // Runs only while the window is open and the clone exists, which is also when lGuide is
        // set.
        if (!IsOpen(false) || cloneStatus != 2) { return; }

        // Shows the local x and z of the guide, for example "12.5,-3".
        graph.coords.text = lGuide.transform.localPosition.x + "," + lGuide.transform.localPosition.z;

        if (playingWalk)
        {
            // When the guide stops or its RVO controller is locked, backToIdle is scheduled on the
            // graph after 2 seconds instead of switching at once; confirmBackToIdle checks the
            // same condition again before changing the animation.
            if (lGuide.rvoController.locked || !lGuide.enDeplacement)
            {
                graph.Invoke("backToIdle", 2f);
                playingWalk = false;
            }
        }
        // A separate if, not an else, so the walk animation can start in the same call as soon as
        // the guide moves.
        if (!playingWalk)
        {
            if (lGuide.enDeplacement)
            {
                graph.model3dAnimator.CrossFade("HumanoidWalk", 0.5f);
                playingWalk = true;
            }
        }

    }

    public void confirmBackToIdle()
    {
        // Returns when the clone is gone or marked recyclable, so nothing is animated for a guide
        // on its way out.
        if (lGuide == null || lGuide.recyclable) { return; }

        if (lGuide.rvoController.locked || !lGuide.enDeplacement)
        {
            graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
        }
    }

    //---------------------------------------------------
    //TOP MESSAGE
    //---------------------------------------------------

    public void UpdateTextesCases()
    {
        // Builds the header from the selection and target, for example "NAME // <cible>: <object
        // name>".
        if (LwSelected != null)
		{
            if(CRDclonage != null)
            {
                graph.selectInfo.text = LwSelected.nomTraduit.ToUpper() + " // " + MSG.getWord("cible") + ": " + CRDclonage.getObjectName();
            }
			else
			{
                graph.selectInfo.text = LwSelected.nomTraduit.ToUpper();
            }
		}
        else
        {
            graph.selectInfo.text = MSG.getWord("cloneSelect");
        }

        graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
    }

    //---------------------------------------------------
    //SELECT DISPLAY
    //---------------------------------------------------

    // LG // TARGET
    // ------- Se Virtualiser -------
    public void SetCloneLW(string a)
    {
		Debug.Log("SetCloneLW " + a);
        pushFront(false);

        // The warrior can't change while a scan is running or a clone exists (status 1 or 2).
        if (cloneStatus != 0)
        {
            MSG.aff("cloneErreur2", MSGcolor.red);
            ActionsAnomalie.executionMultiple("cloneErreur2");
            return;
        }

        LwSelected = LyokoGuerrier.getByName(a);

        // Replaces the preview model and keeps its Animator, which the walk and idle cross-fades
        // use later.
        graph.model3dAnimator = model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, graph.runtimeController, false).GetComponentInChildren<Animator>();
        graph.model3dAnimator.Play("HumanoidIdle");

        MSG.affMultiple(MSG.getWord("selection")+": " + a, MSGcolor.blue);
        UpdateTextesCases();
	}

    public void SetCRD(CRDManager _crd)
    {
        // Rejects a warrior who is not virtualised or a vehicle that is not materialised; the
        // check against a warrior on carthage is made only in VirtClone.
        if (_crd.GetLyokoGuerrier() != null && !_crd.GetLyokoGuerrier().isVirt())
        {
            MSG.aff("erreurCoord", MSGcolor.red);
            ActionsAnomalie.executionMultiple("erreurCoord");
            return;
        }
        if (_crd.GetOverVehicle() != null && !_crd.GetOverVehicle().isMater())
        {
            MSG.aff("erreurCoord", MSGcolor.red);
            ActionsAnomalie.executionMultiple("erreurCoord");
            return;
        }

        CRDclonage = _crd;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
        UpdateTextesCases();
    }

    private bool hasEnoughEnergy(bool withErrorMessage = true)
    {
        // The upkeep cost is checked, and only when it is available is that amount sent to
        // energieProfile, so a true result has already reserved the energy.
        if (!Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.clone.maintien))
        {
            if (withErrorMessage)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
            return false;
        }

        Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.clone.maintien, false);
        return true;
    }

    // --- VIRTUALISATION ---
    public void VirtClone()
    {
        if(!hasEnoughEnergy()) { return; }

        // A second start is refused while a scan or a clone is active.
        if (cloneStatus == 0)
        {
            //VERIF : self LWS
            if (LwSelected == null)
            {
                MSG.aff("noLwSelected", MSGcolor.red);
                ActionsAnomalie.executionMultiple("noLwSelected");
                return;
            }
            
            //VERIF : Pas de crd de cible
            if (CRDclonage == null)
            {
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.executionMultiple("erreurCoord");
                return;
            }

            //VERIF : un lyokoguerrier est visé
            if (CRDclonage.GetLyokoGuerrier() != null)
            {
                if (!CRDclonage.GetLyokoGuerrier().isVirt())
                {
                    MSG.aff("erreurCoord", MSGcolor.red);
                    ActionsAnomalie.executionMultiple("erreurCoord");
                    return;
                }
                // A warrior target whose guide is in carthage is refused as a target.
                if (CRDclonage.GetLyokoGuerrier().GetGuide().GetTerritoire() == VarG.carthage)
                {
                    MSG.aff("erreurCoord", MSGcolor.red);
                    ActionsAnomalie.executionMultiple("erreurCoord");
                    return;
                }
            }

            //VERIF : un véhicule est visé
            if (CRDclonage.GetOverVehicle() != null)
            {
                //   le vehicule n'est pas materialise
                if (!CRDclonage.GetOverVehicle().isMater())
                {
                    MSG.aff("erreurCoord", MSGcolor.red);
                    ActionsAnomalie.executionMultiple("erreurCoord");
                    return;
                }
            }

            //Confirmation !
            pushFront(false);

            // The status stays at 1 until the scan completes and OnCompleteScannerIndiv runs.
            ActionsF.scannerIndivClonage.Execution(true);

            cloneStatus = 1;
        }
        else
        {
            MSG.aff("cloneErreur2", MSGcolor.red);
            ActionsAnomalie.executionMultiple("cloneErreur2");
        }
    }

	public override void OnCompleteScannerIndiv()
	{
		base.OnCompleteScannerIndiv();

		// identifierGuide returns 999 when no guide has that name; any other value means a clone
		// already exists, so nothing is created.
		if (LyokoGuide.identifierGuide("clone") != 999)
		{
			//Déjà existant
			return;
		}

        pushFront(false);
        
        // The guide is created under the name "clone", which endClone and TryFollow use to find it
        // again.
        lGuide = LyokoGuide.create("clone", CRDclonage, 0, true);

        cloneStatus = 2;
		MSG.aff("cloneCreate", MSGcolor.blue);

		graph.loc.text = lGuide.GetTerritoire().getMondeVName().ToUpper()+"/"+lGuide.GetTerritoire().getNomTraduit().ToUpper();

        graph.mainArrowAnimator.Play("clonageWindow_idle", -1, 0f);
        graph.dna.Play("adnBlueAnim");
        graph.dna1.Play("adnBlueAnim");

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClonageConfirm);

		// Opens the virtual map without an error message and centres it on the new guide.
		ActionsF.carteVirtuelle.Execution(false);
		ActionsF.carteVirtuelle.locstart(CRDManager.c(lGuide));

		if (analysisAfterVirt)
		{
			DoAnalysis();
		}
		analysisAfterVirt = false;
	}

	public void PreSelectAndExecute(LyokoGuerrier lgg)
	{
		// If the window is open, the clone is started at once at aelita's coordinates; if not, the
		// request is queued in DoCloneOnOpened and the window is opened, and onOpenFinished then
		// starts it.
		if (IsOpen(false))
		{
			CRDclonage = CRDManager.c(VarG.aelita);
			SetCloneLW(lgg.nom);
			analysisAfterVirt = true;
			VirtClone();
		}
		else
		{
			DoCloneOnOpened = lgg;
			analysisAfterVirt = true;
			Execution(true);
		}
	}

    // ------ SELECT ------
    public LyokoGuerrier GetCloneSelected() { return LwSelected; }

    public void TryLocate()
    {
        if(!IsOpen(false) || cloneStatus != 2) { return; }


        ActionsF.carteVirtuelle.Execution(false);
        ActionsF.carteVirtuelle.locstart(CRDManager.c(lGuide));
    }

    public void endClone(bool appelDepuisFermeture = false)
    {
        // With no clone started there is nothing to devirtualise or close.
        if (cloneStatus == 0) { return; }

        // The guide is looked up by name instead of through lGuide, and a guide already being
        // destroyed is skipped.
        if (LyokoGuide.identifierGuide("clone") != 999 && !LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).enDestruction)
        {
            LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).devirtualiser(false);
        }
        lGuide = null;

        if (!appelDepuisFermeture)
        {
            fermer();
        }
    }

	// ------- Déplacement LW ma maison ------
	public bool TryFollow(string charaName)
    {
		// Follows only when a guide named charaName exists and is in the same territory as the
		// clone; otherwise it returns false and changes nothing.
		Debug.Log("TryFollow " + charaName);
		if (LyokoGuide.identifierGuide(charaName) != 999 && LyokoGuide.getByID(LyokoGuide.identifierGuide(charaName)).territoire == LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).territoire)
        {
            lGuide.setObjectif(LyokoGuide.getByID(LyokoGuide.identifierGuide(charaName)), false);

            graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
            graph.target.text = MSG.getWord("cible")+": "+RefLyokoLife.Get(charaName).nomTraduit.ToUpper();

            // The RVO controller is turned on before startMove, and autoMove records that StopMove
            // has state to undo.
            lGuide.EnableRvoController(true);
            lGuide.startMove();

            MSG.affMultiple(MSG.getWord("activ") + ": " + MSG.getWord("cloneMove"), MSGcolor.blue);

            graph.mainArrowAnimator.Play("clonageWindow_loop", -1);
            graph.dna.Play("adnGreenAnim");
            graph.dna1.Play("adnGreenAnim");

            autoMove = true;
            return true;
        }
		else
		{
			return false;
		}
    }

    public void DoAnalysis()
	{
		//ETAPE 1 ANALYSE
		if (!IsOpen(false) || cloneStatus != 2) { return; }

		lGuide.LaunchCloneAnalysis();

		// Targets are tried in order, gardien, then meduse, then the selected warrior; the
		// short-circuit stops at the first one that can be followed.
		if (!TryFollow("gardien")
		 && !TryFollow("meduse")
		 && !TryFollow(LwSelected.nom)
		 )
		{
			MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("ciblePlural") + " == " + MSG.getWord("missing"), MSGcolor.grey);
			// When no target is available, StopMove changes something only if an earlier follow
			// set autoMove.
			StopMove();
		}
	}

    public void StopMove()
    {
		// Ignored unless the window is open and the clone exists.
		if(!IsOpen(false) || cloneStatus != 2) { return; }

        if (autoMove)
        {
			graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
			playingWalk = false;
			autoMove = false;

            // Puts the arrow and DNA animations back into the idle look of a present clone, as in
            // OnCompleteScannerIndiv.
            graph.mainArrowAnimator.Play("clonageWindow_idle", -1);
            graph.dna.Play("adnBlueAnim");
            graph.dna1.Play("adnBlueAnim");

            graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
            graph.target.text = "---";

            MSG.affMultiple(MSG.getWord("desactiv")+": "+MSG.getWord("cloneMove"), MSGcolor.blue);

            if(lGuide != null) { lGuide.stopMove(true); }
        }
    }

	// ------- BOUTON ANALYSE -------
	/// <summary>
	/// Bouton ANALYSE
	/// </summary>
	public void Switch_MoveAnalysisStop()
    {
        // One button toggles between the two: it stops an active follow, or otherwise starts an
        // analysis and follow.
        if (autoMove)
        {
            StopMove();
        }
        else
        {
			DoAnalysis();
        }
    }
}
