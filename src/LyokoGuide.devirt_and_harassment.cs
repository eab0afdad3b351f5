/*
 * Runs the ending and interrupting steps of a guide's life on the virtual map: cancelling a fall,
 * finishing a tower entry or a territory change, reaching the Carthage interface, entering battle
 * and devirtualising. Several steps are chained through DOTween moves whose OnComplete callbacks
 * call the next method, for example SetInTunnel, then changerTerritoireSuite, then
 * changerTerritoireEnd, then entrer_tourEnd. checkHarcelement lets xana units merge into groups
 * that share a tower order, drop harassment targets that are no longer valid, and split off or
 * send harassers toward nearby virtualised heroes. devirtualiser resets most fields and moves the
 * instance from liste to listeRecyclable so it can be reused. For heroes it is expected to be
 * reached through devirtR or LyokoGuerrier.setInDevirt; a direct call without
 * confirmForLyokoGuerrier only logs an error.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using System.Linq;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Acts only while enChute is set, so a second call does nothing: it hides the fall blip of LG
    /// units, stops the fall timer and clears the flag before resuming.
    /// </summary>
    public void annulerChute()
    {
        if (enChute)
        {
            if (lgType == LgTypes.LG && (fx_BlipChute != null))
            {
                fx_BlipChute.SetActive(false);
            }
            T_chute.Stop();
            enChute = false;
            // The saved order is reloaded before startMove so the unit goes back to its pre-fall
            // order; startMove has no effect while the unit is nested in another guide.
            this.onLanding_ReloadOrder();
            startMove();
        }
    }
    public void activerClef()
    {
        if (isAtClef())
        {

        }

    }
    public bool isAtClef()
    {
        return ATclef;
    }

    /// <summary>
    /// Completion step of climbing inside a tower: it clears the transition and shows the tower
    /// interior interface, and upTour stays set until devirtualiser resets it.
    /// </summary>
    void monter_tourEnd()
    {
        lgTransition = LgTransitions.nothing;
        TowerInterior3D.affInterface();
        upTour = true;
    }
    /// <summary>
    /// attendsBattleTurn is set back to true by devirtualiser; the com card is found by turning the
    /// guide's name into an id with identifier and then fetching it with getByID.
    /// </summary>
    public void startBattleTurn()
    {
        this.attendsBattleTurn = false;
        if (this.hasComCarte())
        {
            int id = ActionsComCarte.identifier(this.nom);
            ActionsComCarte.getByID(id).pushFront(false);
            ActionsComCarte.getByID(id).AFFbattleMenu();
        }
    }
    /// <summary>
    /// Last step of a territory change, called straight from changerTerritoireSuite when direct, or
    /// from the OnComplete of its 2-second DOLocalMove.
    /// </summary>
    public void changerTerritoireEnd()
    {
        Debug.Log("changement de territoire pour " + nom);

        // The controller was teleported in changerTerritoireSuite, so its last position is reset
        // to the arrival point.
        rvoController.lastPosition = this.transform.localPosition;

        // changerTerritoireSuite sets inTour to true before this runs, so on that path the unit
        // finishes as if it had just entered the arrival tower; the first branch re-enables the
        // collider, pathfinding AI, gravity and RVO avoidance.
        if (this.inTour == false)
        {
            triggerCollider.enabled = true;
            this.AI.enabled = true;
            rvoController.gravity = true;
            EnableRvoController(true);
        }
        else
        {
            entrer_tourEnd();
        }
        // Only when the objective is another guide: the secondary menu is refreshed for this
        // unit's com card and for the card of every nested guide that has one, since nested guides
        // moved with it.
        if (this.objectif != null && this.objectif.elementType == ElementTypes.LyokoGuide)
        {
            if (hasComCarte())
            {
                ActionsComCarte.getByID(ActionsComCarte.identifier(this.nom)).graph.menuSecondaire.affichage(false);
            }
            foreach (LyokoGuide agentNested in this.nestedLG)
            {
                if (agentNested.hasComCarte())
                {
                    ActionsComCarte.getByID(ActionsComCarte.identifier(agentNested.nom)).graph.menuSecondaire.affichage(false);
                }
            }
        }
        this.lgTransition = LgTransitions.nothing;
    }
    /// <summary>
    /// Linear scan of the active towers, comparing their universal ids with the tower id that
    /// UpdateTimer kept in id_UNIV_tourEntrable.
    /// </summary>
    public bool tourActiveProche()
    {
        foreach (Tour tourActive in Tour.getListeToursActives())
        {
            if (id_UNIV_tourEntrable == tourActive.ID_universel)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// A tower is near when UpdateTimer found one within reach and kept its id.
    /// </summary>
    public bool hasTowerProximity()
    {
        // -1 is the "no tower" value, also written back by devirtualiser.
        return id_UNIV_tourEntrable != -1;
    }
    /// <summary>
    /// True only on the Carthage territory while the unit stands on the dome bridge.
    /// </summary>
    public bool hasInterfaceProximity()
    {
        if (GetTerritoire() == VarG.carthage)
        {
            if (carthagePos == CarthagePos.onDomeBridge)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// tunnel must not be null, because its exitEnd is read at once; the unit travels to that end
    /// in 6 seconds, and only then is its fate decided.
    /// </summary>
    public void SetInTunnel(bool direct = false, CarthageTunnelElement tunnel = null)
    {
        insideTunnel = tunnel;
        transform.DOMove(tunnel.exitEnd.transform.position, 6f).OnComplete
        (
            () =>
            {
                // A unit still marked inLyoko when it reaches the exit is devirtualised through
                // devirtR with fromTunnel, which for a hero goes through setInDevirt; any other
                // unit carries on with the territory change.
                if (carthagePos == CarthagePos.inLyoko)
                {
                    devirtR(false, false, true);
                }
                else
                {
                    changerTerritoireSuite(direct, tunnel);
                }
            }
        );
    }
    /// <summary>
    /// Two passes guarded by the same eligibility test: the unit must be of camp xana, not
    /// recyclable, not nested, not falling, not fighting and not in transition. The second pass
    /// tests these again after any grouping done by the first.
    /// </summary>
    public void checkHarcelement()
    {
        if (
            (this.camp == Camps.xana)  //ne gére pas encore XANA qui prépare l'esprit de kankrelat
            && this.recyclable == false
            && this.nestedIN == null
            && this.enChute == false
            && this.en_combatEnCours == false
            && (this.isInTransition() == false)
            )
        {
            // Grouping pass: a nearby xana monster joins this unit when both are free and
            // ungrouped and hold the same tower order on the same tower. For example, two units
            // both defending tower id 12 end up in grouper(this, Agent); a defender and an
            // attacker of the same tower are never grouped.
            if (this.savedOrderType == Order.defendTower || this.savedOrderType == Order.attackTower)
            {
                List<LyokoGuide> allMonsterInTerritory = LyokoGuideUtilities.GetAllLgProx(this, LgTypes.Monstre);
                foreach (LyokoGuide Agent in allMonsterInTerritory)
                {
                    if ((this != Agent)
                        && (Agent.camp == Camps.xana)
                        && Agent.recyclable == false
                        && Agent.nestedLG.Count == 0
                        && this.nestedLG.Count == 0
                        && Agent.nestedIN == null
                        && Agent.enChute == false
                        && Agent.en_combatEnCours == false
                        && (Agent.isInTransition() == false)
                        )
                    {
                        if (
                            (Agent.defendreTourIDuniv == this.defendreTourIDuniv
                            && this.savedOrderType == Order.defendTower
                            && Agent.savedOrderType == Order.defendTower
                            )
                          ||
                            (Agent.attaquerTourIDuniv == this.attaquerTourIDuniv
                            &&
                            this.savedOrderType == Order.attackTower
                            && Agent.savedOrderType == Order.attackTower
                            )
                            )
                        {
                            Grouping.grouper(this, Agent);
                        }
                    }
                }
            }
        }
        if (this.camp == Camps.xana
            && this.recyclable == false
            && this.nestedIN == null
            && this.enChute == false
            && this.en_combatEnCours == false
            && (this.isInTransition() == false)
            )
        {
            //step 1 - LG cible n'est plus valable
            if (this.harcelerWhichLG != string.Empty)
            {

                // Any non-empty harcelerWhichLG is expected to name a hero that getByName can
                // find.
                if (LyokoGuerrier.getByName(harcelerWhichLG).isVirt())
                {
                    LyokoGuide _targetedLg = LyokoGuerrier.getByName(harcelerWhichLG).GetGuide();

                    if (_targetedLg.camp == this.camp
                        || _targetedLg.GetTerritoire() != this.GetTerritoire())
                    {
                        debugLyokoGuide
                            (
                            nom,
                            "arrete d'harceler",
                            harcelerWhichLG
                            );
                        stopHarcelement();
                    }
                }
                else
                {
                    debugLyokoGuide
                            (
                            nom,
                            "arrete d'harceler",
                            harcelerWhichLG
                            );
                    stopHarcelement();
                }
            }
            //step 2 - regroupement d'un groupe attaquant ou arrivant dans une tour pour attaquer un LG e tentant d'en sortir
            if (this.savedOrderType == Order.attackTower || this.savedOrderType == Order.defendTower)
            {
                if (!(isMeduseGardienOccuper())
                    && this.nom != "kolosse" // pas assez maniable
                    )
                {
                    
                    foreach (LyokoGuerrier heroAttaquable in LyokoGuerrier.liste)
                    {
                        // Heroes under controleXana are skipped so that heroes held by XANA are
                        // not harassed by other units.
                        if (heroAttaquable.isVirt()
                            && !heroAttaquable.IsUnconscious()
                            && !heroAttaquable.controleXana//evite que LG se harcelent entre eux en cas de controle XANA
                            )
                        {
                            LyokoGuide _agentLyoko = heroAttaquable.GetGuide();
                            if (_agentLyoko == null)
                            {
                                Debug.LogWarning("pas de guide pour un héros virtualisé? erreur");
                            }
                            // The distance is cast to int before the test, so a hero 599.9 units
                            // away counts as 599 and passes the limit of 600.
                            if ((_agentLyoko.paralysie == false)
                                && (_agentLyoko.enChute == false)
                                && (GetTerritoire() == _agentLyoko.GetTerritoire())
                                && (_agentLyoko.inTour == false)
                                && (int)Vector3.Distance(transform.position, _agentLyoko.transform.position) < 600)
                            {
                                // Whether a group may split depends on its leader's name and the
                                // number of guides nested in it. "megatank" and "tarentule" need
                                // one, "manta", "krabe" and "block" need two, and "frolion",
                                // "kankrelat" and "rampant" need three. Any other name never
                                // splits here.
                                if ((nom == "megatank" && this.nestedLG.Count >= 1)
                                    || (nom == "tarentule" && this.nestedLG.Count >= 1)
                                    || ((nom == "manta" || nom == "krabe" || nom == "block") && this.nestedLG.Count >= 2)
                                    || ((nom == "frolion" || nom == "kankrelat" || nom == "rampant") && this.nestedLG.Count >= 3)
                                    )
                                {
                                    // With three or more nested, the first two leave and form
                                    // their own group, led by the first, which harasses the hero
                                    // while the rest stay on the tower order. For example, nested
                                    // [a, b, c] gives a new pair a+b chasing the hero, and c
                                    // stays. With fewer nested, only the first leaves, alone.
                                    if (this.nestedLG.Count >= 3)
                                    {
                                        LyokoGuide _agentA = this.nestedLG[0];
                                        LyokoGuide _agentB = this.nestedLG[1];
                                        Grouping.degrouper(_agentA);
                                        Grouping.degrouper(_agentB);
                                        Grouping.grouper(_agentA, _agentB);
                                        debugLyokoGuide("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches");
                                        _agentA.GiveHarassOrder(_agentLyoko.nom);
                                    }
                                    else
                                    {
                                        LyokoGuide _agentA = this.nestedLG[0];
                                        Grouping.degrouper(_agentA);
                                        debugLyokoGuide("degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche");
                                        _agentA.GiveHarassOrder(_agentLyoko.nom);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Defenders standing still patrol a radius of 50 units around the tower they defend,
            // gathering every eligible virtualised hero in the same territory.
            if (this.savedOrderType == Order.defendTower && (this.enDeplacement == false))
            {
                List<LyokoGuide> LG_proximiteAPatrouille = new List<LyokoGuide>();

                foreach (LyokoGuerrier heroPotentielHarcelable in LyokoGuerrier.liste)
                {
                    if (heroPotentielHarcelable.isVirt()
                        && heroPotentielHarcelable.GetGuide().paralysie == false
                        && heroPotentielHarcelable.controleXana == false
                        && heroPotentielHarcelable.IsUnconscious() == false
                        && heroPotentielHarcelable.GetGuide().en_combatEnCours == false
                        && heroPotentielHarcelable.GetGuide().enChute == false
                        && this.GetTerritoire() == heroPotentielHarcelable.GetGuide().GetTerritoire()
                        && Vector3.Distance(Tour.getByID(this.defendreTourIDuniv).transform.position, heroPotentielHarcelable.GetGuide().transform.position) <= 50f
                        )
                    {
                        // "aelita" takes priority: the list is cut down to her alone and the scan
                        // stops, so only she can be targeted in this round.
                        if (heroPotentielHarcelable.nom == "aelita")
                        {
                            LG_proximiteAPatrouille.Clear();
                            LG_proximiteAPatrouille.Add(heroPotentielHarcelable.GetGuide());
                            break;
                        }
                        else
                        {
                            LG_proximiteAPatrouille.Add(heroPotentielHarcelable.GetGuide());
                        }
                    }
                }
                if (LG_proximiteAPatrouille.Count > 0)
                {
                    for (int i = 0; i < LG_proximiteAPatrouille.Count; i++)
                    {
                        bool siMemeHarceleur = false;
                        // A hero is left alone when any guide in liste, this unit included,
                        // already names it in harcelerWhichLG, so each hero gets at most one new
                        // harasser from this pass.
                        foreach (LyokoGuide agentHoteTest in LyokoGuide.liste)
                        {
                            if (agentHoteTest.harcelerWhichLG == LG_proximiteAPatrouille[i].nom)
                            {
                                siMemeHarceleur = true;
                                debugLyokoGuide("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait");
                                break;
                            }
                        }
                        if (siMemeHarceleur == false)
                        {
                            GiveHarassOrder(LG_proximiteAPatrouille[i]);
                        }
                    }
                }
            }
        }
    }
    public bool msgAffichable()
    {
        return false;
    }

    /// <summary>
    /// Completes a tower entry: RVO is turned off, the com card is set back to the actions
    /// secondary menu, and HP regain starts for the unit and, if it is a vehicle, for its
    /// passengers.
    /// </summary>
    void entrer_tourEnd()
    {
        this.EnableRvoController(false);

        if (this.hasComCarte())
        {
            ActionsComCarte.getByID(this.numero_Ca).chosenSMenu = SecondaryMenu.actions;
            ActionsComCarte.getByID(this.numero_Ca).graph.menuPrincipal.desaffichage(false);
            ActionsComCarte.getByID(this.numero_Ca).graph.menuSecondaire.affichage(false);
        }
        // Color is a struct, so it is copied, given full alpha and then assigned back to the
        // renderer.
        Color c = Mcarte._spriteRenderer.color;
        c.a = 1;
        Mcarte._spriteRenderer.color = c;
        lgTransition = LgTransitions.nothing;
        inTour = true;
        T_regainPV.Start();
        if (isVehicule())
        {
            foreach (LyokoGuide _LgInVehicule in nestedLG)
            {
                _LgInVehicule.inTour = true;
                _LgInVehicule.T_regainPV.Start();
            }
        }

    }
    /// <summary>
    /// Middle step of a territory change: it chooses the arrival tower, reparents and teleports the
    /// unit, and then ends either at once or after a short rise into the tower.
    /// </summary>
    public void changerTerritoireSuite(bool direct = false, CarthageTunnelElement tunnel = null)
    {
        if (this.recyclable
            || this.enDestruction
            || (tunnel != null && tunnel.isOpen == false)//on attend en dehors du tunnel, pour permettre qu'on le prenne que pour un bout et de bénéficier du rétablissement des conditions normales (annulation passive des effets d'abimes etc.)
            )
        {
            // Returning here keeps insideTunnel set, so a unit waiting at a closed tunnel is still
            // known to be inside it.
            return;
        }
        insideTunnel = null;

        bool isCentrage = false;

        // A camera that follows this unit is stopped before the reparent and teleport; further
        // down, tracking resumes for lorrizo units, and for other units a "trackLost" message is
        // shown.
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform)
        {
            ActionsF.carteVirtuelle.stopCentrage();
            isCentrage = true;
        }

        Tour tourArrivee;
        // A tunnel leads to the first tower of its related sector, or to a fixed later entry of
        // listeTours when the first one is activated by "xana". A tower passage instead leads to
        // the tower that getPassage returns for the tower kept in id_UNIV_tourEntrable.
        if (tunnel != null)
        {
            debugLyokoGuide("changementTerritoirepart1 tunnel vers ", ActionsF.carthageTunnel.tunnelTarget.nomTraduit);
            SetTerritoire ( tunnel.relatedSector);
            tourArrivee = GetTerritoire().listeTours[0];

            if (tourArrivee.IsActivatedBy("xana"))
            {
                tourArrivee = GetTerritoire().listeTours[9];
            }
        }
        else
        {
            Tour tourDepart = Tour.getByID(id_UNIV_tourEntrable);
            tourArrivee = tourDepart.getPassage();
            SetTerritoire(tourArrivee.GetTerritoire());
            debugLyokoGuide("changementTerritoirepart1 tour vers :" + tourArrivee.GetTerritoire().getNomTraduit());
        }
        // The unit is placed under the new territory's graph and takes its layer before it is
        // teleported there.
        transform.SetParent(GetTerritoire().graph.transform);
        gameObject.layer = GetTerritoire().graph.layer;


        Debug.Log("tourArrivee.transform.localPosition" + tourArrivee.transform.localPosition);
        // A direct change lands exactly on the tower. Otherwise the unit starts 10 units lower and
        // rises to the tower in 2 seconds: a tower at (100, 20, 50) gives a start at (100, 10,
        // 50).
        if (direct)
        {
            rvoController.Teleport(tourArrivee.transform.position);
        }
        else
        {
            rvoController.Teleport(tourArrivee.transform.position + new Vector3(0, -10, 0));
        }
        inTour = true;


        // After a tunnel trip, objectives that are not guides are dropped, while a guide being
        // chased stays the objective.
        if (tunnel != null)
        {
            if (objectif != null && objectif.elementType != ElementTypes.LyokoGuide)
            {
                setObjectif(null, false);
            }
        }
        if (isCentrage)
        {
            if (this.camp == Camps.lorrizo)
            {
                ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            }
            else
            {
                MSG.aff("trackLost", MSGcolor.blue);
            }
        }

        if (direct)
        {
            changerTerritoireEnd();
        }
        else
        {
            Debug.Log("this.transform.localPosition" + this.transform.localPosition);
            transform.DOLocalMove(tourArrivee.transform.localPosition, 2f).OnComplete
                (
                () => { this.changerTerritoireEnd(); }
                );
        }
    }
    /// <summary>
    /// Tears a guide down and recycles the instance. The hero reference is taken at the start
    /// because nom is cleared further down and the hero can no longer be found by name after that.
    /// </summary>
    public void devirtualiser(bool confirmForLyokoGuerrier = false)
    {
        LyokoGuerrier _lyokoGuerrier = null;
        if (lgType == LgTypes.LG)
        {
            VarG.totalDevirtualisationLG++;
            _lyokoGuerrier = LyokoGuerrier.getByName(nom);
        }
        else if (lgType == LgTypes.Monstre)
        {
            VarG.totalDevirtualisationMonstres++;
        }
        if (nom == "aelita")
        {
            ActionsF.visuelUHD.setVisual(false, false, true);
        }
        RefLyokoLife _refLyokoLifeThis = RefLyokoLife.Get(nom);
        

        debugLyokoGuide("call_devirtualisation");
        enDestruction = true;

        // A hero other than "franz" without confirmation stops here after the error log, and the
        // reset below is skipped.
        if (LyokoGuerrier.isLyokoGuerrier(nom) && (confirmForLyokoGuerrier == false) && nom != "franz")
        {
            Debug.LogError("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type devirtR(); ou LyokoGuerrierName.setInDevirt(false, false, false);");
        }
        else
        {
            if (LyokoGuerrier.isLyokoGuerrier(nom))
            {
                LyokoGuerrier lg = LyokoGuerrier.getByName(nom);
                if (nom == "franz")
                {
                    // With HP left, the "franz" sphere is destroyed outright. At 0 HP it is moved
                    // up to its grandparent and plays its disappear animation instead, "franz" is
                    // added to perdusliste once, every tower it activated is deactivated, and in
                    // mission mode the game ends.
                    if (PV > 0)
                    {
                        Destroy(GameObject.Find("hopper3D_sphere"));
                    }
                    else
                    {
                        GameObject.Find("hopper3D_sphere").transform.SetParent(GameObject.Find("hopper3D_sphere").transform.parent.parent);
                        GameObject.Find("hopper3D_sphere").GetComponent<Animator>().Play("sphereHopper_Disappear");

                        if (VarG.perdusliste.Contains("franz") == false)
                        {
                            VarG.perdusliste.Add("franz");
                        }

                        foreach (Tour _tour in Tour.liste)
                        {
                            if (_tour.IsActivatedBy("franz"))
                            {
                                _tour.desactiver("lyoko");
                            }
                        }
                        if (VarG.ModeMission)
                        {
                            GameScene.gameOver(MSG.getWord("hopperPerdu"), true, false);
                        }
                    }
                    lg.setGuide(null);

                    transform.DOKill();
                    VarG.franzFonction.Unload();

                    VarG.virtliste.Remove("franz");
                }
                else
                {

                    // HP and AP are stored on the hero before the guide is unlinked, and the unit
                    // is taken off any vehicle it rides.
                    lg.lastSavedPV = this.PV;
                    lg.lastSavedAP = this.AP;
                    lg.dna_cancelOperations(true);
                    lg.dna_analyzed = false;

                    lg.setGuide(null);
                    if ((_currentVehicule != null))
                    {
                        descendre_vehicule(true);
                    }
                }
            }

            if (diffVirtInfo_lastVirt.Contains(this))
            {
                diffVirtInfo_lastVirt.Remove(this);
            }
            
            if(this.isSelected())
            {
                ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
            }
            if (isVehicule())
            {
                ActionsOvervehicule.getByName(nom).dematerSuite();
            }
            Grouping.degrouper(this);

            enCreationDestruction = true;
            T_SuperVitesse.Stop();
            T_regainPV.Stop();
            listeEntitiesProx.Clear();
            // An active object plays the disappearance coroutine. An inactive one is reset in
            // place, and outside RAZ.restarting that case is logged as a devirtualisation
            // happening twice.
            if (gameObject.activeSelf)
            {
                StartCoroutine("CoroutineAnimDisparition");
            }
            else
            {
                if (RAZ.restarting == false)
                {
                    Debug.LogError("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal");
                }

                gameObject.transform.localPosition = new Vector3(0, 0, 0);
                gameObject.SetActive(false);
                rvoController.gravity = false;
            }

            debugLyokoGuide("devirtualisation " + nom);
            // annulerChute runs while the fall state is still intact, so the blip and timer are
            // handled before enChute is cleared below.
            annulerChute();
            set_superVitesse(100f);
            ActionsF.carteVirtuelle.stopCentrageFor(gameObject);

            if (hasComCarte())
            {

                int Caid = ActionsComCarte.identifier(nom);
                ActionsComCarte.getByID(Caid).fermer();
            }
            else
            {
                Debug.Log(nom + " has no com card to close");
            }

            // If the meduse is controlling this hero, its control is reset as well.
            if (VarG.meduseFonction.LGunderControl != null)
            {
                if (VarG.meduseFonction.LGunderControl == LyokoGuerrier.getByName(nom))
                {
                    VarG.meduseFonction.RAZ(false);
                }
            }

            // Special units reset their global function objects; the "meduse" also destroys its
            // NoVirtZone child and the "gardien" detaches its sphere and plays the sphere's
            // disappear animation.
            if (nom == "meduse")
            {
                VarG.meduseFonction.RAZ(false);
                if (GetComponentInChildren<NoVirtZone>(true))
                {
                    Destroy(GetComponentInChildren<NoVirtZone>(true).gameObject);
                }
            }
            else if (nom == "gardien")
            {
                GameObject _overvehicle = GameObject.Find("guardian3D_sphere");
                _overvehicle.transform.SetParent(_overvehicle.transform.parent.parent);
                _overvehicle.GetComponent<Animator>().Play("sphereGuardian_Disappear");
                VarG.gardienFonction.RAZ(false);
            }
            else if (nom == "kolosse")
            {
                VarG.kolosseFonction.RAZ(false);
            }
            else if (nom == "koalamar")
            {
                VarG.kalamarFonction.RAZ(false);
            }
            else if (LyokoGuerrier.isLyokoGuerrier(nom))
            {
                LyokoGuerrier.getByName(nom).hasReloadedOneTime = false;
            }
            else if (nom == "clone")
            {
                ActionsF.clonageLG.fermer();
            }
            // The unit is removed from every combat scene before terminer_combat ends its fight.
            foreach (CombatScene _combatscene in CombatScene.liste)
            {
                _combatscene.fixRemove(this);
            }
            // Everything the unit held is put back to neutral values, -1 for ids and empty strings
            // for names, so that an instance taken from listeRecyclable starts clean.
            forceSortirTour = false;
            polymorphisme = string.Empty;
            paralysie = false;
            terminer_combat(idUnique);
            enDeplacement = false;
            lgTransition = LgTransitions.nothing;
            nom = string.Empty;
            pposition = null;
            SetTerritoire(null);
            isRetrievingData = false;
            isEnteringCodeLyoko = false;
            attendsBattleTurn = true;
            isDecypheringDiary = false;
            savedOrderType = Order.nothing;
            savedOrderStringValue = string.Empty;
            savedOrderIntValue = -1;
            deleteObjectif();
            deleteObjectifAlternatif(false);
            objectiveSaveBeforeBattle.Clear();
            if (LyokoElement.carthageInterfaceUser == this)
            {
                LyokoElement.carthageInterfaceUser = null;
            }
            inTransporteur = false;
            inSkidbladnir = false;
            carthagePos = CarthagePos.nothing;
            isRunningAway = false;
            currentMazeMoveAction = MazeMoveAction.stop;
            enChute = false;
            isAttacking = false;
            camp = Camps.neutre;
            numero_Ca = -1;
            ModeDefense = false;
            inTour = false;
            upTour = false;
            blocageATT = 0;
            PV = 0;
            AP = 0;
            unitésEnPlus = false;
            harcelerWhichLG = string.Empty;
            stopAttaqueTour();
            saveIDtourTemp = -1;
            defendreTourIDuniv = -1;
            id_UNIV_tourEntrable = -1;
            stopHarcelement();
            currentCombatScene = null;
            if (mazeTarget != null) { Destroy(mazeTarget); }
            devirtR_Started = false;
            _currentVehiculeAction = null;
            _currentVehicule = null;
            en_combatEnCours = false;
            // From here on, the recyclable flag makes checkHarcelement and changerTerritoireSuite
            // ignore this instance.
            liste.Remove(this);
            name = "lyokoguide_recyclable";
            listeRecyclable.Add(this);
            recyclable = true;
            enDestruction = false;
            enCreationDestruction = false;
            lastCrdOut = Vector3.zero;
        }
        // If this hero is the one chosen on the transition screen and still has a virtualisation
        // slot to go to, that slot is refreshed.
        if (_lyokoGuerrier != null)
        {
            if ((_lyokoGuerrier.nom == ActionsF.transition.nomLG_choisi) && (ActionsF.transition.getCaseVirt_toGo(_lyokoGuerrier, false) != -1))
            {
                ActionsF.transition.casevirt(ActionsF.transition.getCaseVirt_toGo(_lyokoGuerrier, false), true);
            }
        }
    }
    /// <summary>
    /// Runs from the OnComplete of the move in approcher_interfaceSuite: it opens the Carthage
    /// interface and ends the transition.
    /// </summary>
    public void approcher_interfaceEnd()
    {
        CarthageElement.CallCarthageInterface();
        lgTransition = LgTransitions.nothing;
    }
    /// <summary>
    /// The cost comes from the attack table of the current difficulty. With AP 5 and cost 3 in
    /// combat, the result is true and the combat records a as its selection; with AP 2, or outside
    /// combat whatever the AP, the result is false.
    /// </summary>
    public bool verifierAP(int a)
    {
        int k = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(a);
        if (this.AP - k >= 0)
        {
            if (this.en_combatEnCours == true)
            {
                currentCombatScene.typeCombatSelection = a;
                return true;
            }
            return false ;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Only one user at a time: the call returns if the interface is already claimed. The claim is
    /// released by devirtualiser.
    /// </summary>
    private void approcher_interfaceSuite()
    {
        if (LyokoElement.carthageInterfaceUser != null)
        {
            return;
        }
        CarthageElement.SetCarthageInterface_User(this);
        EnableRvoController(false);
        lgTransition = LgTransitions.carthageInterface;
        this.transform.DOLookAt(LyokoElement.carthageInterface.transform.position, 1f);
        // RVO avoidance is off during the 1-second turn and the 2.2-second move, and the callback
        // then opens the interface.
        this.transform.DOLocalMove(LyokoElement.carthageInterface.transform.localPosition, 2.2f).OnComplete(() => approcher_interfaceEnd());
    }
    /// <summary>
    /// devirtR_Started makes this run once until devirtualiser clears the flag. The fall timer is
    /// stopped first, and "franz" goes straight to devirtualiser with confirmation.
    /// </summary>
    public void devirtR(bool fromChute = false, bool fromFusion = false, bool fromTunnel = false)
    {
        if (devirtR_Started)
        {
            return;
        }
        T_chute.Stop();
        devirtR_Started = true;
        debugLyokoGuide("DevirtR " + fromChute);

        if (nom == "franz")
        {
            devirtualiser(true);
            return;
        }

        // A fall out of the map ends a mission. Outside missions it triggers the "lgPerdu"
        // anomalies and devirtualises the hero with the last flag set, unlike the fusion,
        // running-away and tunnel cases.
        if (fromChute)
        {
            if (VarG.ModeMission)
            {
                GameScene.gameOver(MSG.getWord("lgPerdu"), true, false);
            }
            else
            {
                ActionsAnomalie.executionMultiple("lgPerdu");
                LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, true);
            }
        }
        if (fromFusion)
        {
            LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, false);
        }
        if (isRunningAway || fromTunnel)
        {
            LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, false);
        }
    }
    /// <summary>
    /// A manual entry first drops an objective that is a guide or the tower itself. Entry then
    /// needs the unit to be outside the tower (or redo), not moving (or direct), and on a territory
    /// that is not being destroyed. id_UNIV_tourEntrable must name a tower.
    /// </summary>
    public void entrer_tour(bool direct = false, bool manual = false, bool redo = false)
    {
        if (manual && objectif != null)
        {
            if (objectif.elementType == ElementTypes.LyokoGuide)
            {
                deleteObjectif();
            }
            if (objectif == Tour.getByID(this.id_UNIV_tourEntrable))
            {
                deleteObjectif();
            }
        }
        if ((inTour == false) || redo)
        {
            if (enDeplacement == false || direct)
            {
                if (GetTerritoire().status != VirtualBuildStatus.inDestruction)
                {
                    Tour _tour = Tour.getByID(this.id_UNIV_tourEntrable);
                    // Only "aelita" can enter a tower activated by "xana". If she rides this
                    // vehicle, she dismounts and enters instead, and a manual attempt by anyone
                    // else only shows a message.
                    if (_tour.activation == "xana")
                    {
                        if (nom == "aelita")
                        {
                            descendre_vehicule(true);
                            entrer_tourSuite(direct);
                        }
                        else if (isVehicule() && VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule == this)
                        {
                            VarG.aelita.GetGuide().descendre_vehicule(true);
                            VarG.aelita.GetGuide().entrer_tourSuite(direct);
                        }
                        else if (manual)
                        {
                            MSG.aff("aelitaException", MSGcolor.grey);
                        }
                    }
                    else
                    {
                        entrer_tourSuite(direct);
                    }
                }
                else if (direct == false && manual)
                {
                    MSG.aff("impoInDestruct", MSGcolor.grey);
                }
            }
        }
    }
    public bool vehiculePossible(string a)
    {
        return false;
    }
    /// <summary>
    /// A unit nested in another one never moves by itself; it follows its group.
    /// </summary>
    public void startMove()
    {
        if (nestedIN == null)
        {
            AI.canMove = true;
            rvoController.locked = false;
        }
    }
    /// <summary>
    /// The order is ignored for a nested unit or while isMeduseGardienOccuper holds. A falling unit
    /// stores it without applying it, and annulerChute then loads it through onLanding_ReloadOrder
    /// when the fall ends.
    /// </summary>
    public void GiveTowerDefenseOrder(int numTour_IDuniv)
    {
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            savedOrderType = Order.defendTower;
            savedOrderIntValue = numTour_IDuniv;
            savedOrderStringValue = string.Empty;
            if (enChute == false)
            {
                onLanding_ReloadOrder();
            }
        }
    }

    /// <summary>
    /// Only the first call in a battle has any effect, because en_combatEnCours stays true until
    /// the fight ends or devirtualiser clears it.
    /// </summary>
    public void invokeBattle(CombatScene CS)
    {
        if (en_combatEnCours == false)
        {
            T_SuperVitesse.Stop();
            // The unit is flagged as fighting from this point on.
            en_combatEnCours = true;
            debugLyokoGuide("invokeBattle", en_combatEnCours, idUnique);
            currentCombatScene = CS;
            stopMove(true);
            // The unit's vehicle is stopped as well, unless it is already fighting on its own.
            if (_currentVehicule != null)
            {
                if (!((_currentVehicule.en_combatEnCours)))
                {
                    _currentVehicule.stopMove(true);
                }
            }
            this.autoSet_EndReachDistance();
            // objectif is stored first and objectifAlternatif second, so they can be put back
            // after the battle.
            objectiveSaveBeforeBattle = new List<LyokoElement>();
            objectiveSaveBeforeBattle.Add(objectif);
            objectiveSaveBeforeBattle.Add(objectifAlternatif);
            this.EnableRvoController(true);

            //on trouve un point pour la bataille ou on se déplace, en bas à gauche, ou en bas à droite, sur les bord
            Vector3 _distortionStart = CS.actionCombat.graph.battleZone.getCrdToMove(rvoController.vol);
            Debug.Log(string.Concat("DO FOLLOW", nom, "_Distortion", _distortionStart));
            // Nested units stay with their group; the others move with snapping to the battle
            // position and then turn to face their opponents.
            if (nestedIN == null)
            {
                if (_distortionStart != new Vector3(1035, 49, 267))
                {
                    this.transform.DOLocalMove(_distortionStart, 291f, true).OnComplete(() => this.opposantsLookAt());
                }
            }
        }
    }
}
