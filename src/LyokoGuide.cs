/*
 * Sets up and drives one guide on the virtual map. initialiserGuide reads a reference record,
 * assigns type and camp from the name, registers the guide in the static lists and teleports it
 * into its territory. Each move into or out of a tower, a vehicle, the core room or the interface
 * turns off the trigger, pathfinding and RVO, sets lgTransition, and tweens the transform with
 * DOTween. An OnComplete handler then clears the transition and turns movement back on.
 * terminer_combat and unsetFromMemory both reset the battle fields and put back the objectives
 * saved in objectiveSaveBeforeBattle, and both ignore calls whose idUnique no longer matches.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
    // Declarations

    public LgTypes lgType;
    public LgTransitions lgTransition;

    public string pposition;
    /// <summary>
    /// While true, entrer_tourManuel refuses to enter a tower unless direct is passed;
    /// initialiserGuide sets it to true.
    /// </summary>
    public bool enDeplacement;
    public bool inTransporteur;
    public bool inSkidbladnir;
    public bool inTour;
    /// <summary>
    /// When set, sortir_tour calls descendre_tour and raises forceSortirTour instead of leaving the
    /// tower straight away.
    /// </summary>
    public bool upTour;
    bool ATskid;

    public LyokoElement carthageObjective;
    public LyokoElement objectif;
    public LyokoElement objectifAlternatif;
    /// <summary>
    /// Only entries 0 and 1 are read, as main and alternative objective; null entries are skipped
    /// and the whole list is cleared after each restore.
    /// </summary>
    public List<LyokoElement> objectiveSaveBeforeBattle;
    /// <summary>
    /// When set, CheckCarthagePos copies this guide's carthagePos, lookAt faces it instead of the
    /// target, and GiveHarassOrder does nothing.
    /// </summary>
    public LyokoGuide nestedIN;
    public Camps camp;
    /// <summary>
    /// Set from the objective by monter_vehiculeSuite and cleared by descendre_vehicule, always
    /// together with _currentVehiculeAction.
    /// </summary>
    public LyokoGuide _currentVehicule;
    public ActionsOvervehicule _currentVehiculeAction;

    public bool en_combatEnCours;
    public bool isRunningAway;

    public CarthagePos carthagePos;
    public CarthageTunnelElement insideTunnel;
    public CarthageAscenseur waitForElevator;

    bool ATclef;
    MazeMoveAction currentMazeMoveAction;
    Vector3 mazeDirection;

    public bool isRetrievingData;
    public bool isEnteringCodeLyoko;
    public bool isDecypheringDiary;

    public LineRenderer lineR;

    public bool unitésEnPlus;

    public bool paralysie;

    public bool devirtR_Started;

    GameObject fx_BlipChute;

    /// <summary>
    /// Taken from the static universalCounter, which rises on each initialisation, so a reused
    /// instance gets a new value and callers holding the old one are ignored.
    /// </summary>
    public int idUnique;
    public CombatScene currentCombatScene;
    public bool isAttacking;
    public int blocageATT;
    public bool ModeDefense;

    public bool forceSortirTour;
    public bool enDestruction;

    public int secondeAvChute;
    public int milisecondeAvChute;

    //Composants
    public GameObject Mpoint;
    [HideInInspector]
    public SpriteRenderer Mpoint_spriteRenderer;
    public MiniCarte Mcarte;
    public GameObject McarteSYMB;//minicarte "petite lettre"
    public AIPath AI;
    public Collider triggerCollider;
    public RVOController rvoController;

    /// <summary>
    /// Colour the line returns to when the guide leaves a tower; entrer_tourSuite fades only the
    /// line's end from this colour to transparent.
    /// </summary>
    Color32 currentLineColor;
    /// <summary>
    /// Marks an instance held in listeRecyclable. Such an instance ignores battle-end and unset
    /// calls until initialiserGuide takes it back.
    /// </summary>
    public bool recyclable;
    public Color32 baseColor;
    public Color32 sameWithAlpha;
    public LyokoElement closestJump;
    public GameObject mazeTarget;
    public Order savedOrderType;
    public SimpleSmoothModifier simpleSmoothModifier;

    /// <summary>
    /// The direct argument does not change what happens; the move is always a tween.
    /// </summary>
    public void enterCore(bool direct = false)
    {
        //convention unique pour les guides virt
        if (objectif == LyokoElement.unique_southPole)
        {
            // A guide aimed at the south pole is retargeted to the core-down element, which is
            // where the tween below ends.
            setObjectif(LyokoElement.unique_coreDown, false);
        }

        Debug.Log("ENTER CORE");
        lgTransition = LgTransitions.coreRoom;
        // Collision, pathfinding and RVO are turned off first so they do not fight the tween;
        // enterCore_End turns them back on.
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        rvoController.resetLastPosAfterTransition = true;
        EnableRvoController(false);
        // With SetSpeedBased, 8 is a speed rather than a duration, so a point 40 units away is
        // reached in 5 seconds.
        transform.DOMove(LyokoElement.unique_coreDown.transform.position, 8).SetSpeedBased().OnComplete(enterCore_End);
    }

    /// <summary>
    /// Leaves the current vehicle: the guide is taken out of its group and its user list, shown
    /// again on the mini map, and set down beside the vehicle. A direct call skips the move.
    /// </summary>
    public void descendre_vehicule(bool direct = false)
    {
        if (!_currentVehicule)
        {
            return;
        }

        // A local copy is kept because _currentVehicule is cleared below, and the tween callback
        // still needs the vehicle's position and inTour.
        LyokoGuide vehicule = _currentVehicule;
        debugLyokoGuide(nom, "DESCEND DE", vehicule.nom);
        lgTransition = LgTransitions.vehicule;
        Grouping.degrouper(this);
        _currentVehiculeAction.removeLG(nom);
        _currentVehicule = null;
        _currentVehiculeAction = null;

        // The guide is put back under the territory graph before the move, so its localPosition is
        // in the same space as the vehicle's.
        transform.SetParent(GetTerritoire().graph.transform);
        lineR.material.DOFade(1, 1);
        Mpoint_spriteRenderer.DOFade(1, 1);
        UpdateMiniCarte_Symbole();

        if (direct)
        {
            transform.localPosition = vehicule.transform.localPosition;
            descendre_vehiculeEnd(false);
        }
        else
        {
            // The guide lands 2 units along x from the vehicle; the vehicle's inTour is passed on
            // so the guide goes back into the tower the vehicle stood in.
            transform.DOLocalMove(vehicule.transform.localPosition + new Vector3(2, 0, 0), 1).OnComplete(() => { descendre_vehiculeEnd(vehicule.inTour); });
        }
    }

    /// <summary>
    /// Boards the vehicle set as objective; anything else as objective does nothing.
    /// </summary>
    public void monter_vehicule()
    {
        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide && ((LyokoGuide)objectif).isVehicule())
        {
            monter_vehiculeSuite();
        }
    }

    /// <summary>
    /// Reverses enterCore once the tween ends and records the guide as being in the core room.
    /// </summary>
    void enterCore_End()
    {
        lgTransition = LgTransitions.nothing;
        carthagePos = CarthagePos.inCoreRoom;
        // The RVO controller's last position is set to where the tween stopped, so the next RVO
        // step starts from the new spot.
        rvoController.lastPosition = transform.localPosition;
        triggerCollider.enabled = true;
        AI.enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);
        autoSet_EndReachDistance();
    }

    void descendre_vehiculeEnd(bool inTower = false)
    {
        rvoController.lastPosition = transform.localPosition;

        // The transition is cleared only if it is still the vehicle one, so a transition started
        // during the tween is not wiped out.
        if (lgTransition == LgTransitions.vehicule)
        {
            lgTransition = LgTransitions.nothing;
        }

        if (!inTower)
        {
            Mcarte.setBackOriginalPos2();
        }


        EnableRvoController(true);
        rvoController.gravity = true;

        if (inTower)
        {
            // A guide that was carried into a tower goes straight back into that tower.
            entrer_tour(true, false, true);

            if (hasComCarte())
            {
                // The guide's com card is switched to the actions secondary menu, with the main
                // menu hidden and the secondary one shown.
                ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
                ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.desaffichage(false);
                ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.affichage(false);
            }
        }

        SetDomeBridge_IfConfirmed();
    }

    /// <summary>
    /// The line colour name picks a colour from the parameters, and any other name falls back to
    /// blue, so "orange" gives blue. An empty symbol name hides the symbol object.
    /// </summary>
    void SetApparence(string bgColor, string point, string lineColor, string symboleName)
    {
        Mcarte._spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, bgColor, true);

        if (symboleName == string.Empty)
        {
            McarteSYMB.SetActive(false);
        }
        else
        {
            McarteSYMB.SetActive(true);
            McarteSYMB.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, symboleName, true);
        }

        Mpoint_spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartesPoints_sp, "MiniCartePoint_" + point, true);

        if (lineColor == "red")
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
        }
        else if (lineColor == "yellow")
        {
            baseColor = GameScene.colorParameters.LGuideColorYellow;
        }
        else if (lineColor == "green")
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
        }
        else if (lineColor == "purple")
        {
            baseColor = GameScene.colorParameters.LGuideColorPurple;
        }
        else if (lineColor == "white")
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
        }
        else
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
        }

        sameWithAlpha = baseColor; //debut changement du style minicarte
        // Inside a tower the line's end colour is made fully transparent.
        if (inTour)
        {
            sameWithAlpha.a = 0;
        }

        lineR.startColor = baseColor;
        lineR.endColor = sameWithAlpha;
        currentLineColor = baseColor;
    }

    /// <summary>
    /// Runs only for a live guide whose idUnique still matches. It stops RVO, resets the battle
    /// fields and speed timer, and restores the saved objectives.
    /// </summary>
    public void unsetFromMemory(int test_idUnique)
    {
        if (recyclable || enCreationDestruction || idUnique != test_idUnique)
        {
            return;
        }

        EnableRvoController(false);
        debugLyokoGuide(new object[]
        {
            nom + "lyokowarrior unsetted in memory analysis window"
        });
        resetCombat();
        this.T_SuperVitesse.Reset();
        set_superVitesse(1072f);
        attendsBattleTurn = true;
        isAttacking = true;
        en_combatEnCours = false;
        ModeDefense = false;
        currentCombatScene = null;
        blocageATT = 0;
        // The first saved entry goes back as the main objective and the second as the alternative
        // one; the list is always cleared afterwards.
        if (objectiveSaveBeforeBattle.Count >= 1 && objectiveSaveBeforeBattle[0])
        {
            setObjectif(objectiveSaveBeforeBattle[0], false);
        }
        if (objectiveSaveBeforeBattle.Count >= 2 && objectiveSaveBeforeBattle[1])
        {
            setObjectif(objectiveSaveBeforeBattle[1], true);
        }
        objectiveSaveBeforeBattle.Clear();
        // A vehicle with neither passenger nor conductor drops both objectives and stops rather
        // than moving on alone.
        if (isVehicule() && !hasPassager() && !hasConductor())
        {
            deleteObjectif();
            deleteObjectifAlternatif(false);
            stopMove(true);
        }
        checkHarcelement();
        // One particular guide name also suspends the associated activity.
        if (nom == "blocDecypherDiary")
        {
            VarG.franzFonction.SuspendActivity();
        }
    }

    /// <summary>
    /// The battle state is put back to out of battle, as terminer_combat leaves it.
    /// </summary>
    void resetCombat()
    {
        attendsBattleTurn = true;
        isAttacking = false;
        en_combatEnCours = false;
        ModeDefense = false;
        currentCombatScene = null;
        blocageATT = 0;
    }

    public void regainAllAP()
    {
        // Tops AP up to 8; for example AP 3 adds 5.
        ajouterAP(8 - AP);
    }

    public void ajouterAP(int a)
    {
        // Only a warrior with a com card and AP below 8 gains anything; the result is clamped to
        // 0..8, so AP 6 plus 5 becomes 8.
        if (lgType == LgTypes.LyokoGuerrier && hasComCarte() && AP < 8)
        {
            AP = Mathf.Clamp(AP + a, 0, 8);
            ActionsComCarte.getByID(numero_Ca).AnimregainAP();

            //chargement jeu sauvegardé pendant le tour d'un ennemi
            if (getCurrentBattle() != null)
            {
                getCurrentBattle().currentBattleGuide.addAP_fromReload(a);
            }
        }
    }
    /// <summary>
    /// Prepares a new or recycled guide from the reference record named REF_string and the
    /// coordinates in CRD_Extract. NBcopies extra guides are created and grouped with it, and
    /// autoLocateForLg opens the virtual map on warriors and clones.
    /// </summary>
    private void initialiserGuide(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true)
    {
        enCreationDestruction = false;
        if (Mcarte)
        {
            Mcarte.gameObject.transform.rotation = Quaternion.identity;
        }
        RefLyokoLife refLyokoLife = RefLyokoLife.Get(REF_string);
        lastCrdOut = Vector3.zero;
        // Each initialisation raises the shared counter, so two guides never get the same idUnique
        // within a run.
        LyokoGuide.universalCounter++;
        idUnique = LyokoGuide.universalCounter;
        autoSet_EndReachDistance();
        nom = refLyokoLife.nom;
        nomTraduit = refLyokoLife.nomTraduit;
        SetTerritoire(CRD_Extract.GetTerritoire());
        // The layer and parent come from the territory, so SetTerritoire must run first.
        this.gameObject.layer = this.GetTerritoire().graph.layer;
        base.transform.SetParent(GetTerritoire().graph.transform);
        // Vehicles and records marked canFly fly; every other guide has confirmerChute called on
        // it.
        if (isVehicule() || refLyokoLife.canFly)
        {
            rvoController.vol = true;
        }
        else
        {
            rvoController.vol = false;
            confirmerChute();
        }
        base.StopCoroutine("iroki");
        // A recycled instance leaves listeRecyclable, while a fresh one is added to listeFMD; both
        // are added to liste further down.
        if (recyclable)
        {
            recyclable = false;
            listeRecyclable.Remove(this);
        }
        else
        {
            listeFMD.Add(this);
        }
        savedOrderType = Order.nothing;
        savedOrderStringValue = string.Empty;
        savedOrderIntValue = -1;
        enDeplacement = true;
        this.setSuperVitesseJauge(98f);
        this.T_SuperVitesse.Reset();
        listeEntitiesProx.Clear();
        liste.Add(this);
        this.AI.speed = refLyokoLife.GetSpeedValue();
        // A name known as a warrior gets the LyokoGuerrier type here, while names matching no known
        // category fall to the Monstre type at the end of this chain.
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
            LyokoGuerrier byName = LyokoGuerrier.getByName(nom);
            if (byName.factoryGuide)
            {
                byName.factoryGuide.DisableGuide();
            }
            byName.setGuide(this);
            lgType = LgTypes.LyokoGuerrier;
            if (byName.controleXana)
            {
                camp = Camps.xana;
            }
            else
            {
                camp = Camps.lorrizo;
                // A warrior not controlled by Xana is added to diffVirtInfo_lastVirt once;
                // duplicates are skipped.
                if (!LyokoGuide.diffVirtInfo_lastVirt.Contains(this))
                {
                    LyokoGuide.diffVirtInfo_lastVirt.Add(this);
                }
            }



            // The first scanner whose id_int equals the name is emptied, and the loop stops there.
            foreach (Scanner scanner in Scanner.liste)
            {
                if (nom == scanner.id_int)
                {
                    scanner.vider();//si il existe déjà un scan a cette emplacement on le remplace
                    break;
                }
            }

            byName.world = WorldType.merNumerique;


            VarG.virtliste.Add(nom);

            ActionsF.transition.updateCasesNoms();
        }
        else if (SeaVehicle.isSeaVehicle(nom))
        {
            lgType = LgTypes.Vehicule;
            camp = Camps.lorrizo;



            SeaVehicle.getByName(nom).FinishMater(this);
        }
        else if (Overvehicule.isOverV(nom))
        {
            lgType = LgTypes.Clone;
            camp = Camps.lorrizo;
            _currentVehiculeAction = ActionsOvervehicule.getByName(nom);
            Overvehicule.getByName(nom).FinishMater(this);
        }
        else if (nom == "_Distortion")
        {
            lgType = LgTypes.Vehicule;
            camp = Camps.neutre;
        }
        else
        {
            lgType = LgTypes.Monstre;
            camp = Camps.xana;
        }
        // Three particular REF_string values each attach a prefab as a child at a fixed height
        // above the guide.
        if (REF_string == "/help_")
        {
            GameObject obj = UnityEngine.Object.Instantiate<GameObject>(GameScene.Instance.skidbladnirVmapPrefab);
            obj.name = "overbike";
            obj.transform.SetParent(base.gameObject.transform);
            obj.transform.localPosition = Vector3.zero + Vector3.up * 443f;
        }
        if (REF_string == "gardien non détruit par le rvlp car il utilise son pouvoir")
        {
            GameObject obj2 = UnityEngine.Object.Instantiate<GameObject>(GameScene.Instance.hopperSpherePrefab);
            obj2.name = "{0:000000}";
            obj2.transform.SetParent(base.gameObject.transform);
            obj2.transform.localPosition = Vector3.zero + Vector3.up * 175f;
        }
        if (REF_string == "UI Extensions/SoftMaskShader")
        {
            GameObject obj3 = UnityEngine.Object.Instantiate<GameObject>(GameScene.Instance.guardianSpherePrefab);
            obj3.name = ")";
            obj3.transform.SetParent(base.gameObject.transform);
            obj3.transform.localPosition = Vector3.zero + Vector3.up * 1079f;
        }
        if (nom == "CRDManager_TargetVector3 " && !base.GetComponentInChildren<NoVirtZone>(false))
        {
            NoVirtZone.CreateNew(base.transform, this.GetTerritoire(), this);
        }
        // Clones are teleported as flyers straight to the virtual coordinates.
        if (lgType == LgTypes.Clone)
        {
            rvoController.vol = false;
            rvoController.TeleportFlying(this.GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
        }
        else
        {
            Debug.DrawLine(this.GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + Vector3.up * 352f, this.GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + Vector3.up * 1462f + Vector3.down * 1275f, Color.white, 436f);
            // The other guides cast a ray at their spot. A maze hit uses TeleportMaze without
            // virtOffset; anything else uses Teleport with virtOffset added.
            if (this.DoRaycastMaze(this.GetTerritoire().transform.position + CRD_Extract.GetXYZloc()))
            {
                rvoController.TeleportMaze(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
            }
            else
            {
                rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt() + LyokoGuide.virtOffset));
            }
        }
        gameObject.SetActive(true);
        if (REF_string == "objectif not found")
        {
            GameObject.Find("  ").GetComponentInChildren<FaceCam>().CamLink = GameScene.Instance.strategyCam;
            VarG.franzFonction.SetGuide(this);
        }
        if (REF_string == "totalFictionalTime")
        {
            GameObject.Find("call nested LG : addlg : [").SetActive(GetTerritoire() == VarG.reseau);
        }
        if (nom == ": ")
        {
            polymorpher("InterfaceBoutonsHaut");
        }
        // PV and AP start at 107 and 2. For a warrior, the check below compares the Hours
        // component (0-23) of the time till the next virtualisation, not the total hours.
        PV = 107;
        AP = 2;
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
            LyokoGuerrier byName2 = LyokoGuerrier.getByName(nom);
            // A span of 1 hour (3600 s) meets both bounds, while 20 minutes (1200 s) does not. On
            // a match the guide starts at PV -95 and AP 0 and an anomaly is reported.
            if (byName2.GetSpanTime_TillNextVirt().Hours < 3 && byName2.GetSpanTime_TillNextVirt().TotalSeconds > 1837.0)
            {
                ActionsAnomalie.executionMultiple(byName2.nomTraduit, MSG.Traduire("Vertices must not be null"));
                PV = -95;
                AP = 0;
            }
        }
        // DEF and ATT are looked up by nom, not by REF_string.
        DEF = RefLyokoLife.Get(nom).defense;
        ATT = RefLyokoLife.Get(nom).attack;
        UpdateMiniCarte_Symbole();
        if (hasComCarte())
        {
            debugLyokoGuide(new object[]
            {
            "delmas"
            });
        }
        base.name = "green" + nom;
        // Each copy is created with 0 copies of its own, so the copies do not copy themselves
        // again.
        for (int i = 0; i < NBcopies; i++)
        {
            LyokoGuide newDouble = LyokoGuide.create(nom, CRD_Extract, 0, true);
            Grouping.Grouper(this, newDouble);
        }
        // The position must be known first, because the appear animation plays differently inside
        // the maze.
        CheckCarthagePos();
        this.StartCoroutine(this.CoroutineAnimApparition(this.carthagePos == CarthagePos.inMaze));
        // The count includes this guide, which is already in liste. Two or more non-recycled Xana
        // guides on the same territory log an error when this guide has a Carthage position.
        int num = 0;
        if (this.camp == Camps.xana)
        {
            foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
            {
                if (!lyokoGuide.recyclable && lyokoGuide.GetTerritoire() == CRD_Extract.GetTerritoire() && lyokoGuide.camp == Camps.xana)
                {
                    num++;
                }
            }
            if (num > 1 && this.carthagePos != CarthagePos.nothing)
            {
                Debug.LogError("2DxFX/Standard/Wave" + this.nom + "overwing" + this.GetTerritoire().getBasicName());
            }
        }
        if (autoLocateForLg && (this.lgType == LgTypes.LyokoGuerrier || this.lgType == LgTypes.Clone))
        {
            ActionsF.carteVirtuelle.Execution(false);
            ActionsF.carteVirtuelle.locstart(CRDManager.c(this.nom));
        }
        // A guide that starts without an objective is stopped in place.
        if (this.objectif == null)
        {
            this.stopMove(true);
        }
    }

    /// <summary>
    /// A guide standing up in a tower is first brought down, with forceSortirTour flagged;
    /// otherwise it leaves straight away.
    /// </summary>
    public void sortir_tour(bool direct = false, bool manual = false)
    {
        if (upTour)
        {
            forceSortirTour = true;
            descendre_tour(false);
        }
        else
        {
            forceSortirTour = false;
            // A manual exit drops an objective that is another guide.
            if (manual && objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
            {
                deleteObjectif();
            }
            EnableRvoController(false);
            // The tower id is saved before leaving, so it can still be read after inTour goes
            // false.
            saveIDtourTemp = id_UNIV_tourEntrable;
            isRetrievingData = false;
            isEnteringCodeLyoko = false;
            isDecypheringDiary = false;
            lgTransition = LgTransitions.tour;
            inTour = false;
            T_regainPV.Stop();
            // Passengers of a vehicle leave the tower with it and also stop regaining.
            if (isVehicule())
            {
                foreach (LyokoGuide v in nestedLG)
                {
                    v.inTour = false;
                    v.T_regainPV.Stop();
                }
            }

            triggerCollider.enabled = true;
            AI.enabled = true;
            rvoController.gravity = true;
            Mpoint_spriteRenderer.DOFade(1f, 1f);
            if (lgType == LgTypes.LyokoGuerrier)
            {
                LyokoGuerrier.getByName(nom).dna_cancelOperations(true);
            }
            Debug.Log(nom + " sort de la tour");
            Mcarte.setBackOriginalPos2();
            Color2 color = new Color2(currentLineColor, currentLineColor);
            lineR.DOColor(color, color, 0.4f);
            // The guide tweens to the exit point the tower computes for it, and sortir_tourEnd
            // runs when the tween ends.
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).getCrdToGoOut(this), 1f).OnComplete(sortir_tourEnd);
        }
    }
    public override void SetTerritoire(Territoire t)
    {
        base.SetTerritoire(t);
        // The skidbladnir map object is shown only on the reseau territory; this is skipped while
        // the guide is being created or destroyed.
        if (nom == "skidbladnir" && !enCreationDestruction)
        {
            GameObject.Find("skidbladnir_vmap").SetActive(GetTerritoire() == VarG.reseau);
        }
    }

    /// <summary>
    /// In the maze the reach distance is 1. Otherwise the alternative objective takes precedence
    /// over the main one: a tower gives 6 and a guide gives 4, so an alternative tower with a guide
    /// as main objective gives 6.
    /// </summary>
    public void autoSet_EndReachDistance()
    {
        if (carthagePos == CarthagePos.inMaze)
        {
            AI.endReachedDistance = 1;
        }
        else
        {
            LyokoElement theRealTarget = null;
            if (objectifAlternatif != null)
            {
                theRealTarget = objectifAlternatif;
            }
            else if (objectif != null)
            {
                theRealTarget = objectif;
            }

            // A target of any other type leaves the current distance unchanged. With no target,
            // Xana guides get 4 and all others get 5.
            if (theRealTarget != null)
            {
                if (theRealTarget.elementType == ElementTypes.Tour)
                {
                    AI.endReachedDistance = 6;
                }
                if (en_combatEnCours)
                {
                    if (theRealTarget.elementType == ElementTypes.LyokoGuide)
                    {
                        AI.endReachedDistance = 4;
                    }
                }
                else
                {
                    if (theRealTarget.elementType == ElementTypes.LyokoGuide)
                    {
                        AI.endReachedDistance = 4;
                    }
                }
            }
            else if (camp == Camps.xana)
            {
                if (en_combatEnCours)
                {
                    AI.endReachedDistance = 4;
                }
                else
                {
                    AI.endReachedDistance = 4;
                }
            }
            else
            {
                AI.endReachedDistance = 5;
            }
        }
    }

    void EndMoveMazeTweenReplacer()
    {
        Debug.Log("EndMoveMazeTweenReplacer");
        OnCenterMazeTileReached();
    }

    /// <summary>
    /// Any fall is cancelled first. The objective is cast to a guide here, so callers must have
    /// checked it is a vehicle, as monter_vehicule does.
    /// </summary>
    void monter_vehiculeSuite()
    {
        annulerChute();
        _currentVehicule = (LyokoGuide)objectif;
        _currentVehiculeAction = ActionsOvervehicule.getByName(_currentVehicule.nom);
        debugLyokoGuide(nom, "MONTE SUR", _currentVehicule.nom);
        lgTransition = LgTransitions.vehicule;
        rvoController.gravity = false;
        EnableRvoController(false);
        _currentVehiculeAction.addLG(nom);
        transform.DOLocalMove(_currentVehicule.transform.localPosition, 1).OnComplete(monter_vehiculeEnd);
    }

    /// <summary>
    /// Indexes liste by position, as identifierGuide returns it; 999 (not found) throws here.
    /// </summary>
    public static LyokoGuide getByID(int a)
    {
        return liste[a];
    }

    /// <summary>
    /// Linear search over liste that returns the first guide with this nom, or null when there is
    /// none.
    /// </summary>
    public static LyokoGuide getByName(string a)
    {
        foreach (LyokoGuide l in liste)
        {
            if (l.nom == a)
            {
                return l;
            }
        }

        return null;
    }

    /// <summary>
    /// When a battle is running, the first existing opponent that is not inside a vehicle turns to
    /// face this guide; currentCombatScene must then be non-null.
    /// </summary>
    private void opposantsLookAt()
    {
        rvoController.lastPosition = transform.localPosition;

        if (en_combatEnCours)
        {
            foreach (BattleGuide b in currentCombatScene.battleG_Opposants)//lookat the first attacking guide
            {
                if (b.doExists() && !b.linkedGuide.nestedIN)
                {
                    b.linkedGuide.lookAt(this);
                    break;
                }
            }
        }

    }

    //fonction de DESACTIVATION
    public void reculer_interface(bool direct = false)
    {
        Debug.Log("reculer_interface");
        Debug.Log("reculer_interface " + carthageInterfaceUser?.nom);
        if (!(carthageInterfaceUser == this))
        {
            return;
        }
        CarthageElement.KillCarthageInterface_User();
        Debug.Log("start reculer");
        lgTransition = LgTransitions.carthageInterface;
        float t = 2.2f;
        if (direct)
        {
            t = 0.01f;
        }
        transform.DOLocalMove(LyokoElement.unique_domeBridge.transform.localPosition, t).OnComplete(() =>
        {
            reculer_interfaceEnd();
        });
    }


    /// <summary>
    /// Stores the value as given, with no floor.
    /// </summary>
    public void set_superVitesse(float a)
    {
        superVitesseJauge = a;
    }

    /// <summary>
    /// Any value below 1434 becomes 614, so 98 gives 614 while 2000 stays 2000.
    /// </summary>
    public void setSuperVitesseJauge(float a)
    {
        superVitesseJauge = a;
        if (superVitesseJauge < 1434f)
        {
            superVitesseJauge = 614f;
        }
    }



    //pourlui terminer un combat
    public void terminer_combat(int test_idUnique)
    {
        if (recyclable || enCreationDestruction || idUnique != test_idUnique)
        {
            return;
        }
        EnableRvoController(true);
        debugLyokoGuide(nom + " a fini son combat");
        autoSet_EndReachDistance();
        this.T_SuperVitesse.Start();
        set_superVitesse(100f);
        attendsBattleTurn = true;
        isAttacking = false;
        en_combatEnCours = false;
        ModeDefense = false;
        currentCombatScene = null;
        blocageATT = 0;
        if (objectiveSaveBeforeBattle.Count >= 1 && objectiveSaveBeforeBattle[0])
        {
            setObjectif(objectiveSaveBeforeBattle[0], false);
        }
        if (objectiveSaveBeforeBattle.Count >= 2 && objectiveSaveBeforeBattle[1])
        {
            setObjectif(objectiveSaveBeforeBattle[1], true);
        }
        objectiveSaveBeforeBattle.Clear();
        if (isVehicule() && !hasPassager() && !hasConductor())
        {
            deleteObjectif();
            deleteObjectifAlternatif(false);
            stopMove(true);
        }
        checkHarcelement();
        // One particular guide name resumes the associated activity when its battle ends.
        if (nom == "franz")
        {
            VarG.franzFonction.ResumeActivity();
        }
    }

    public CombatScene getCurrentBattle()
    {
        return currentCombatScene;
    }

    /// <summary>
    /// Faces the target, or the vehicle carrying it. The final line keeps only the y and w parts of
    /// the rotation, so the guide turns about the vertical axis without tilting.
    /// </summary>
    void lookAt(LyokoGuide t)
    {
        Debug.Log("LOOK AT");

        if (t.nestedIN)//if opp in vehicle
        {
            transform.rotation = Quaternion.LookRotation(t.nestedIN.transform.position - transform.position);
        }
        else
        {
            transform.rotation = Quaternion.LookRotation(t.transform.position - transform.position);
        }

        transform.rotation = new Quaternion(0, transform.rotation.y, 0, transform.rotation.w);
    }


    /// <summary>
    /// Sets the element type and links the RVO controller back to this guide. The fall effect is
    /// created only once per instance and then hidden.
    /// </summary>
    public override void Init()
    {
        elementType = ElementTypes.LyokoGuide;
        rvoController.lgLink = this;



        if (fx_BlipChute == null)
        {
            fx_BlipChute = Instantiate(Resources.Load("FX/FX_BlipChute_Prefab"), transform) as GameObject;
            fx_BlipChute.GetComponent<Animator>().Play("fx_BlipChute", -1, 0f);
        }

        fx_BlipChute.SetActive(false);
    }

    /// <summary>
    /// A nested guide copies its vehicle's position. On Carthage, with no transition running, a
    /// guide within 15 units of the arena becomes inArena. Otherwise a maze hit under the guide
    /// makes it inMaze; both cases make it fly.
    /// </summary>
    public void CheckCarthagePos()
    {
        if (nestedIN)
        {
            carthagePos = nestedIN.carthagePos;
        }
        else if (territoire.isNamed("carthage") && lgTransition == LgTransitions.nothing)
        {
            if (Vector3.Distance(transform.position, LyokoElement.unique_arena.transform.position) < 15 && this.carthagePos != CarthagePos.inArena)
            {
                carthagePos = CarthagePos.inArena;
                rvoController.vol = true;
            }
            else if (this.carthagePos != CarthagePos.inMaze)
            {
                // The maze check runs only while the guide is not yet inMaze, and nothing here
                // sets it back. The maze target object is created only once.
                if (DoRaycastMaze(base.transform.position))
                {
                    carthagePos = CarthagePos.inMaze;
                    rvoController.vol = true;
                    if (mazeTarget == null)
                    {
                        mazeTarget = Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject;
                    }
                }
            }
        }

    }

    public void entrer_tourManuel(bool direct = false, bool manual = false, bool redo = false)
    {
        // On a manual request the objective is dropped if it is another guide or this very tower.
        if (manual && objectif != null)
        {
            if (objectif.elementType == ElementTypes.LyokoGuide)
            {
                deleteObjectif();
            }

            if (objectif == Tour.getByID(id_UNIV_tourEntrable))
            {
                deleteObjectif();
            }
        }

        if (inTour && !redo)
        {
            return;
        }

        if (enDeplacement && !direct)
        {
            return;
        }

        // Entry is refused on a territory whose destruction has ended; only a manual, non-direct
        // request shows a message.
        if (GetTerritoire().status == VirtualBuildStatus.destructEnded)
        {
            if (!direct && manual)
            {
                MSG.Afficher(" Point ", MSGcolor.red);
            }
            return;
        }

        // For one particular tower activation value, entry is allowed only in the two special
        // cases below; a manual request in any other case gets a message.
        if (Tour.getByID(id_UNIV_tourEntrable).activation != "_MainTex2")
        {
            entrer_tourSuite(direct);
        }
        else
        {

            if (nom == "xana")
            {
                descendre_vehicule(true);
                entrer_tourSuite(direct);
            }
            else if (isVehicule() && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule == this)
            {
                VarG.aelita.GetGuide().descendre_vehicule();
                VarG.aelita.GetGuide().entrer_tourSuite(direct);

            }
            else if (manual)
            {
                MSG.AfficherInfo(" at ", MSGcolor.red);
            }

        }
    }

    /// <summary>
    /// Enters the tower: the guide is hidden from the mini map and moved onto the tower, then
    /// entrer_tourEnd marks it inside.
    /// </summary>
    public void entrer_tourSuite(bool direct = false)
    {
        debugLyokoGuide(nom, "entre dans la tour", id_UNIV_tourEntrable);
        stopMove(false);
        EnableRvoController(false);
        lgTransition = LgTransitions.tour;
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        Mpoint_spriteRenderer.DOFade(0f, 1f);
        // Only the line's end is faded to transparent, matching the hidden point on the mini map.
        Color32 transparentColor = currentLineColor;
        transparentColor.a = 0;
        lineR.DOColor(new Color2(currentLineColor, currentLineColor), new Color2(currentLineColor, transparentColor), 0.4f);
        if (direct)
        {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(entrer_tourEnd);
        }
        else
        {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 1f).OnComplete(entrer_tourEnd);
        }
    }

    /// <summary>
    /// Makes the guide stop flying, turns RVO and gravity on, and starts a fall.
    /// </summary>
    public void DropDive()
    {
        Debug.Log("DropDive");
        rvoController.vol = false;
        rvoController.enabled = true;
        rvoController.gravity = true;
        confirmerChute();
    }

    /// <summary>
    /// For a vehicle, its conductor, looked up by name, dismounts at once and goes to the
    /// interface; the vehicle itself does not move. A guide on foot first dismounts if it is
    /// riding.
    /// </summary>
    public void approcher_interface()
    {
        if (isVehicule())
        {
            LyokoGuide _c = LyokoGuide.getByName(_currentVehiculeAction.getConducteur());
            if (_c != null)
            {
                _c.descendre_vehicule(true);
                _c.approcher_interfaceSuite();
            }
        }
        else
        {
            if (_currentVehicule)
            {
                descendre_vehicule(true);

            }

            approcher_interfaceSuite();
        }

    }

    void SetDomeBridge_IfConfirmed()
    {
        RaycastHit hit;

        // The ray starts 2 units above the guide and points down, hitting only the territoireVmap
        // layer.
        if (Physics.Raycast(gameObject.transform.position + Vector3.up * 2f, Vector3.down, out hit, Mathf.Infinity, LayerMask.GetMask(new string[]
        {
                "territoireVmap"
        })))
        {
            // A collider name containing "domebridge", in any case, marks the guide as on the dome
            // bridge; any other hit leaves carthagePos unchanged.
            if (hit.collider.gameObject.name.ToLower().Contains("domebridge"))
            {
                carthagePos = CarthagePos.onDomeBridge;
            }
        }
    }

    public bool IsUnconscious()
    {
        return lgType == LgTypes.LyokoGuerrier && LyokoGuerrier.getByName(nom).IsUnconscious();
    }

    public MazeMoveAction GetNextMazeAction()
    {
        return currentMazeMoveAction;
    }

    /// <summary>
    /// Damage counts only while PV is above 0. For example, PV 10 hit for 15 is clamped to 0, and a
    /// non-vehicle is then devirtualised, warriors through devirtR. Vehicles stay at 0.
    /// </summary>
    public void recevoirDegats(int tauxDegats)
    {
        if (PV > 0)
        {
            PV -= tauxDegats;
            if (PV <= 0)
            {
                PV = 0;
                if (!isVehicule())
                {
                    if (lgType == LgTypes.LyokoGuerrier)
                    {
                        devirtR();
                    }
                    else
                    {
                        devirtualiser (false);
                    }
                }

            }
            if (hasComCarte())
            {
                ActionsComCarte.getByID(numero_Ca).AnimpertePV();
            }
        }
        else
        {
            PV = 0;
        }
    }

    /// <summary>
    /// The harass order is saved under the target's name. It is applied at once unless the guide is
    /// falling, in which case it stays saved.
    /// </summary>
    public void GiveHarassOrder(LyokoGuide lg_a_harceler)
    {
        if (isMeduseGardienOccuper() || nestedIN != null)
        {
            return;
        }

        savedOrderType = Order.harass;
        savedOrderStringValue = lg_a_harceler.nom;
        if (!enChute)
        {
            onLanding_ReloadOrder();
        }
    }

    public bool isLG_accessibleInCarthage(LyokoGuide lgHeros)
    {
        // Returns true for any guide.
        return true;
    }

    public void stopDefenseTour()
    {
        // Only a saved tower-defence order is cleared, but the tower id is always reset to -1.
        if (savedOrderType == Order.defendTower)
        {
            savedOrderType = Order.nothing;
        }
        defendreTourIDuniv = -1;
    }
}
