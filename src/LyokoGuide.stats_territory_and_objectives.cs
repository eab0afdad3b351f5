/*
 * Holds a Lyoko guide's combat stats, super-speed gauge and timers, and drives its moves between
 * territories, towers, vehicles, Carthage rooms, elevators and the maze. Most moves follow one
 * pattern: set lgTransition, switch off the trigger collider, pathfinding and RVO, run a DOTween
 * move, then restore state in an OnComplete handler. Orders such as harass or Carthage orders go
 * into savedOrderType and are replayed through onLanding_ReloadOrder only once the guide is not
 * falling. setObjectif turns objectif and objectifAlternatif into the pathfinding target. The
 * static create returns an already virtualised warrior, reuses a recycled guide, or instantiates a
 * prefab.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using Pathfinding;
using Pathfinding.RVO;

public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Super-speed gauge, normally 0 to 100. upSuperVitesseValues drains and refills it, and
    /// getSuperVitesseJauge exposes it.
    /// </summary>
    float superVitesseJauge = 100;
    /// <summary>
    /// Tower used by Tour.getByID for territory changes and tower climbs. The tunnel branch of
    /// changerTerritoire fills it with the chosen tower's ID_de_secteur.
    /// </summary>
    public int id_UNIV_tourEntrable = -1; //save object
    /// <summary>
    /// Copied back into id_UNIV_tourEntrable when sortir_tourEnd finishes leaving a tower.
    /// </summary>
    public int saveIDtourTemp = -1;
    /// <summary>
    /// Guides carried inside this one. When an Overv collides with the meduse or gardien,
    /// nestedLG[0] is the one they try to control.
    /// </summary>
    public List<LyokoGuide> nestedLG = new List<LyokoGuide>(); //save object
    /// <summary>
    /// Key passed to ActionsComCarte.getByID whenever hasComCarte is true.
    /// </summary>
    public int numero_Ca = -1; //save object
    public bool attendsBattleTurn = true;

    public int AP = 8;
    /// <summary>
    /// Health is kept out of serialization. paralyser lowers it to 50 when the gardien paralyses
    /// the warrior it controls.
    /// </summary>
    [System.NonSerialized]
    public int PV = 100;
    /// <summary>
    /// Name stored by polymorpher.
    /// </summary>
    public string polymorphisme = string.Empty; //save copy

    public float DEF = 1f; //save copy
    public float ATT = 1f; //save copy

    /// <summary>
    /// Tower under attack. stopAttaqueTour resets it to -1.
    /// </summary>
    public int attaquerTourIDuniv = -1;
    public int defendreTourIDuniv = -1;

    /// <summary>
    /// stopHarcelement empties it. GiveHarassOrder stores its target in savedOrderStringValue
    /// instead.
    /// </summary>
    public string harcelerWhichLG = string.Empty; //save copy

    //TIMERS:
    [NonSerialized]
    public bool enCreationDestruction = true;
    [NonSerialized]
    public bool enChute = true;
    /// <summary>
    /// The constructor argument is each timer's period. The stop methods below halt the attack
    /// timers, and confirmerChute starts T_chute.
    /// </summary>
    public MainTimer T_AttaquerTour = new MainTimer(1.0f);
    public MainTimer T_AttaquerCoeur = new MainTimer(1.5f);
    public MainTimer T_AttaquerSkid = new MainTimer(1.5f);
    public MainTimer T_chute = new MainTimer(0.3f);
    public MainTimer T_SuperVitesse = new MainTimer(0.01f);
    public MainTimer T_regainPV = new MainTimer(0.05f);
    public MainTimer T_Harcelement = new MainTimer(0.2f);

    public List<LyokoGuide> listeEntitiesProx = new List<LyokoGuide>();

    public int[] chargementAtkSCS = new int[3];

    /// <summary>
    /// Refreshed with the world position on every FixedUpdate.
    /// </summary>
    public Vector3 latestPosition = Vector3.zero;

    /// <summary>
    /// True only while the Carthage maze is unresolved and a downward ray finds maze ground at
    /// worldPosition. Example: a point at y=0 is tested from y=5 down to y=-15.
    /// </summary>
    private bool DoRaycastMaze(Vector3 worldPosition)
    {
        if (VarG.carthage.GetMaze().status != MazeStatus.resolved && Physics.Raycast(worldPosition + (Vector3.up * 5), Vector3.down, out RaycastHit hit, 20))
        {
            // Because && binds tighter than ||, this reads: the name contains "maze", or the
            // collider is a trigger of a guide whose carthagePos is inMaze.
            if (hit.collider.gameObject.name.Contains("maze") || hit.collider.GetComponent<TriggerCollider>() != null && hit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>() != null && hit.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>().carthagePos == CarthagePos.inMaze)
            {
                return true;
            }
        }

        return false;
    }

    //localisation changes:

    public void changerTerritoire(bool direct = false, bool manual = false, CarthageTunnelElement tunnel = null)
    {
        // Only a manual change drops an objective that is another guide. Objectives of other types
        // are kept.
        if (manual)
        {
            if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
            {
                deleteObjectif();
            }
        }

        lgTransition = LgTransitions.territoire;

        // Collider, pathfinding and RVO stay off for the whole move, so the tween alone places the
        // guide.
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        EnableRvoController(false);

        isRetrievingData = false;
        isEnteringCodeLyoko = false;
        isDecypheringDiary = false;

        if (tunnel != null)
        {
            if (direct)
            {
                // A direct move jumps to the far end of the tunnel in 0.1 s. The normal move takes
                // 3 s to reach the tunnel exit.
                transform.DOMove(tunnel.exitEnd.transform.position, 0.1f).OnComplete(() =>
                {
                    // GetTerritoire is read when the tween completes. The loop keeps the tower
                    // with the lowest ID_universel. Example: towers with IDs 7, 3 and 5 give 3.
                    Tour tourGoal = GetTerritoire().listeTours[0]; //fail protect
                    foreach (Tour tour in GetTerritoire().listeTours)
                    {
                        if (tour.ID_universel < tourGoal.ID_universel)
                        {
                            tourGoal = tour;
                        }
                    }
                    id_UNIV_tourEntrable = tourGoal.ID_de_secteur;

                    changerTerritoire_TunnelEnd();
                });
            }
            else
            {
                transform.DOMove(tunnel.exit.transform.position, 3.0f).OnComplete(() =>
                {
                    Tour tourGoal = GetTerritoire().listeTours[0]; //fail protect
                    foreach (Tour tour in GetTerritoire().listeTours)
                    {
                        if (tour.ID_universel < tourGoal.ID_universel)
                        {
                            tourGoal = tour;
                        }
                    }
                    id_UNIV_tourEntrable = tourGoal.ID_de_secteur;

                    changerTerritoire_TunnelEnd();
                });
            }
        }
        else
        {
            if (direct)
            {
                // Direct: a 0.1 s move to the tower's own local position, ending in
                // changerTerritoireSuite(true).
                transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.1f).OnComplete(() => { changerTerritoire_TourEnd(); });
            }
            else
            {
                // Normal: a 2 s sink to 10 units below the tower, ending in
                // changerTerritoireSuite(false).
                transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + new Vector3(0, -10, 0), 2.0f).OnComplete(() => { changerTerritoire_TenEnd(); });
            }
        }
    }

    private void changerTerritoire_TunnelEnd()
    {
        // The guide now stands at the tunnel it takes; SetInTunnel carries it through and on to
        // changerTerritoireSuite.
        SetInTunnel(false, hasTunnelProximity());
    }

    /// <summary>
    /// The flag tells changerTerritoireSuite whether the guide arrived at the tower itself (true)
    /// or through the sink below it (false).
    /// </summary>
    private void changerTerritoire_TourEnd()
    {
        changerTerritoireSuite(true, null);
    }

    private void changerTerritoire_TenEnd()
    {
        changerTerritoireSuite(false, null);
    }

    //etats:

    public void paralyser(bool onOFF)
    {
        // Paralysis always stops movement. Removing it restarts movement only for monsters, so
        // other guides stay still until given a new move.
        paralysie = onOFF;
        if (paralysie)
        {
            if (lgType == LgTypes.LyokoGuerrier)
            {
                // If the gardien is using its power on this warrior, health is clamped: 80 becomes
                // 50, while 30 stays 30.
                if (VarG.gardienFonction.isUsingItsPower() && VarG.gardienFonction.LGunderControl == LyokoGuerrier.getByName(nom) && PV > 50)
                {
                    PV = 50;
                }
            }
            stopMove(true);
        }
        else
        {
            if (lgType == LgTypes.Monstre)
            {
                startMove();
            }
        }
    }

    /// <summary>
    /// True exactly when no battle is in progress for this guide.
    /// </summary>
    public bool attendsCombat()
    {
        if (!en_combatEnCours)
        {
            return true;
        }
        return false;
    }

    private void sortir_tourEnd()
    {
        // RVO is resynced to where the tween left the guide before it is re-enabled.
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController(true);

        if (hasComCarte())
        {
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.desaffichage(false);
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.affichage(false);
        }

        lastCrdOut = Vector3.zero;
        lgTransition = LgTransitions.nothing;
        id_UNIV_tourEntrable = saveIDtourTemp;

        // Movement resumes only for a guide that is not nested and that still has a main or
        // alternative objective.
        if (nestedIN == null)
        {
            if (objectif != null || objectifAlternatif != null)
            {
                startMove();
            }
        }
    }

    /// <summary>
    /// Casts down from newPosition. When the hit collider's name contains "maze", it puts that
    /// collider on layer 9, moves mazeTarget there inside this territory and returns true.
    /// </summary>
    private bool SetmazeTarget(Vector3 newPosition)
    {
        RaycastHit hit;
        if (Physics.Raycast(newPosition, Vector3.down, out hit, LayerMask.GetMask("terrainSurvol", "cryptoCube")) && hit.collider.gameObject.name.Contains("maze"))
        {
            hit.collider.gameObject.layer = 9;
            mazeTarget.GetComponent<LyokoElement>().SetTerritoire(territoire);
            mazeTarget.transform.position = newPosition;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Does nothing unless the guide is in the maze or heading to the arena. Otherwise it
    /// re-enables RVO, clears the transition and sets the new position.
    /// </summary>
    public void endMazeMode(CarthagePos newPos)
    {
        debugLyokoGuide("endMazeMode");
        if (carthagePos == CarthagePos.inMaze || lgTransition == LgTransitions.toArena)
        {
            EnableRvoController(true);

            lgTransition = LgTransitions.nothing;
            carthagePos = newPos;
            autoSet_EndReachDistance();
        }
    }

    /// <summary>
    /// Walks the guide out of a stopped elevator over 2 s. Its Carthage position is set first from
    /// the elevator's end and identity: primary gives an elevator room, secondary gives the dome
    /// bridge or garage skid.
    /// </summary>
    public void ExitCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        // Paralysed, unconscious, recyclable or dying guides stay where they are.
        if (paralysie || IsUnconscious() || recyclable || enDestruction) { return; }

        debugLyokoGuide("ExitCarthageElevator");
        lgTransition = LgTransitions.inOutElevator;
        // Reparenting to the territory graph detaches the guide from the elevator cabin it was
        // attached to on entry.
        transform.SetParent(GetTerritoire().graph.transform);

        if (ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                carthagePos = CarthagePos.inDomeElevatorRoom;
            }
            else
            {
                carthagePos = CarthagePos.inGarageElevatorRoom;
            }

            transform.DOMove(ascenseur.outTarget_Primary.position, 2).OnComplete(() => { ExitCarthageElevatorEnded(direct, ascenseur); });
        }
        else
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                carthagePos = CarthagePos.onDomeBridge;
            }
            else
            {
                carthagePos = CarthagePos.inGarageSkid;
            }

            transform.DOMove(ascenseur.outTarget_Secondary.position, 2).OnComplete(() => { ExitCarthageElevatorEnded(direct, ascenseur); });
        }
    }

    /// <summary>
    /// True when this guide is the meduse or gardien and that power is active. Order setters then
    /// ignore new orders.
    /// </summary>
    public bool isMeduseGardienOccuper()
    {
        if (nom == "meduse" && VarG.meduseFonction.isUsingItsPower())
        {
            return true;
        }
        if (nom == "gardien" && VarG.gardienFonction.isUsingItsPower())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reset to zero by sortir_tourEnd.
    /// </summary>
    public Vector3 lastCrdOut = Vector3.zero;

    /// <summary>
    /// Updates pathfinding speed each call. In a vehicle, speed comes from the vehicle's reference
    /// and the gauge refills 5 per call inside a tower or 1 outside. On foot, speed is
    /// gauge*0.07+7, so 100 gives 14, 50 gives 10.5 and 0 gives 7. Walking drains 1 per call;
    /// standing refills 3 in a tower or 1 outside.
    /// </summary>
    public void upSuperVitesseValues()
    {
        if ((bool)_currentVehicule && !_currentVehicule.enCreationDestruction && !_currentVehicule.enDestruction && _currentVehicule.nom != string.Empty)
        {
            AI.speed = RefLyokoLife.Get(_currentVehicule.nom).GetSpeedValue();
            AI.turningSpeed = RefLyokoLife.Get(_currentVehicule.nom).GetSpeedValue();

            if (superVitesseJauge < 100)
            {
                if (inTour)
                {
                    superVitesseJauge += 5;
                }
                else
                {
                    superVitesseJauge += 1;
                }

                // Steps of 5 or 3 can pass the cap (98+5=103), so set_superVitesse(100) is called
                // when that happens.
                if (superVitesseJauge > 100)
                {
                    set_superVitesse(100);
                }
            }
        }
        else
        {
            AI.speed = (superVitesseJauge * 0.07f) + 7;
            AI.turningSpeed = (superVitesseJauge * 0.07f) + 7;

            if (enDeplacement)
            {
                if (superVitesseJauge > 0)
                {
                    superVitesseJauge -= 1;
                }

                if (superVitesseJauge < 0)
                {
                    set_superVitesse(0);
                }
            }
            else
            {
                if (superVitesseJauge < 100)
                {
                    if (inTour)
                    {
                        superVitesseJauge += 3;
                    }
                    else
                    {
                        superVitesseJauge += 1;
                    }

                    if (superVitesseJauge > 100)
                    {
                        set_superVitesse(100);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The first listed user drives. Anyone else aboard counts as a passenger.
    /// </summary>
    public bool isPassager()
    {
        if ((bool)_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 && _currentVehiculeAction.utilisateurListe[0] != nom)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The conductor is the first user of the vehicle this guide rides.
    /// </summary>
    public bool isConducteur()
    {
        if ((bool)_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 && _currentVehiculeAction.utilisateurListe[0] == nom)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The saved order is cleared only if it was attackCore, but the timer is always stopped.
    /// stopAttaqueTour and stopAttaqueSkid follow the same rule.
    /// </summary>
    public void stopAttaqueCoeur()
    {
        Debug.Log(nom + " stopAttaqueCoeur");
        if (savedOrderType == Order.attackCore)
        {
            savedOrderType = Order.nothing;
        }
        T_AttaquerCoeur.Stop();
    }

    /// <summary>
    /// Always false inside a transporter. In Carthage it means being in the arena. Elsewhere it
    /// means being within 20 units of the territory's "limite" spot.
    /// </summary>
    public bool hasSectorLimitProximity()
    {
        if (inTransporteur)
        {
            return false;
        }
        else
        {
            if (GetTerritoire() == VarG.carthage)
            {
                return carthagePos == CarthagePos.inArena;
            }
            else
            {
                if (Vector3.Distance(transform.position, GetTerritoire().GetEmplacementByName("limite").transform.position) < 20)
                {
                    return true;
                }
                return false;
            }
        }
        
    }

    /// <summary>
    /// Decided from the guide's name alone.
    /// </summary>
    public bool isVehicule()
    {
        return Overvehicule.isOverV(nom);
    }

    /// <summary>
    /// Starts a fall only for a grounded, non-Overv, non-nested guide. If the strategic camera
    /// follows it, the objective line is cleared, and T_chute is started.
    /// </summary>
    public void confirmerChute()
    {
        if (enChute == false && lgType != LgTypes.Overv && nestedIN == null)
        {
            if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == this)
            {
                GameScene.objectiveLine.SetNull();
            }
            stopMove(true);
            enChute = true;
            T_chute.Start();
        }
    }

    /// <summary>
    /// True when the vehicle has at least one user. hasPassager needs more than one.
    /// </summary>
    public bool hasConductor()
    {
        if (_currentVehiculeAction.utilisateurListe.Count > 0)
        {
            return true;
        }
        return false;
    }

    /*  ETAT ATTAQUE  */

    public void FixedUpdate()
    {
        latestPosition = transform.position;
    }

    /// <summary>
    /// Ignored while the meduse or gardien power is active or while nested. Otherwise it stores the
    /// target name and replays it at once if the guide is not falling.
    /// </summary>
    public void GiveHarassOrder(string lg_a_harceler)
    {
        //order
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            savedOrderType = Order.harass;
            savedOrderStringValue = lg_a_harceler;
            if (!enChute)
            {
                onLanding_ReloadOrder();
            }
        }
    }

    /// <summary>
    /// Carries the harass target's name. GiveCarthageOrder empties it.
    /// </summary>
    public string savedOrderStringValue = string.Empty;
    public int savedOrderIntValue = -1;

    /// <summary>
    /// Completes boarding a vehicle. If the vehicle is being destroyed or recycled by then, the
    /// guide gets off instead.
    /// </summary>
    private void monter_vehiculeEnd()
    {
        if (_currentVehicule && !_currentVehicule.enDestruction && !_currentVehicule.recyclable) //time protection
        {
            Grouping.grouper(_currentVehicule, this);

            setObjectif(null);

            // A passenger is removed from the driver's and the vehicle's main and alternative
            // objectives, so they stop heading for someone already on board.
            if (isPassager())
            {
                debugLyokoGuide(nom, "isPASSAGER - let's kill conductor objective");
                LyokoGuide conducteur = LyokoGuide.getByName(_currentVehiculeAction.getConducteur());
                if (conducteur.objectifAlternatif == this)
                {
                    conducteur.setObjectif(null, true);
                }

                if (conducteur.objectif == this)
                {
                    conducteur.setObjectif(null);
                }

                if (conducteur._currentVehicule.objectifAlternatif == this)
                {
                    conducteur._currentVehicule.setObjectif(null, true);
                }

                if (conducteur._currentVehicule.objectif == this)
                {
                    conducteur._currentVehicule.setObjectif(null);
                }
            }

            // In Carthage the vehicle takes the core room if the guide was there, otherwise the
            // dome void.
            if (GetTerritoire() == VarG.carthage)
            {
                if (carthagePos == CarthagePos.inCoreRoom)
                {
                    _currentVehicule.carthagePos = CarthagePos.inCoreRoom;
                }
                else
                {
                    _currentVehicule.carthagePos = CarthagePos.inDomeVoid;
                }
            }

            transform.DOLocalRotate(new Vector3(0, 0, 0), 1);
            transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));

            // The guide's line and map point fade out over 1 s while it rides.
            lineR.material.DOFade(0, 1);

            Mpoint_spriteRenderer.DOFade(0, 1);

            lgTransition = LgTransitions.nothing;
        } else
        {
            descendre_vehicule(true);
        }
    }

    /// <summary>
    /// Handles this guide touching another one, lgTest. It may start a battle, a meduse or gardien
    /// control attempt, or the mutual destruction of a clone.
    /// </summary>
    private void collideWithMonster(LyokoGuide lgTest)
    {
        // For the Carthage interface user, contact is ignored when the other guide is fighting, or
        // when any nearby non-xana warrior is fighting or could join a battle.
        if (LyokoElement.carthageInterfaceUser == this)
        {
            if (lgTest.en_combatEnCours)
            {
                return;
            } else
            {
                foreach (LyokoGuide lg in LyokoGuideUtilities.GetAllLgProx(this, LgTypes.LyokoGuerrier))
                {
                    if (lg.camp != Camps.xana && (lg.en_combatEnCours || (!lg.en_combatEnCours && lg.canAddToBattle())))
                    {
                        return;
                    }
                }
            }
        }

        // The argument to canAddToBattle is true when lgTest is a meduse or gardien with nobody
        // under control. lgTest must also be free: not fighting, not in a tower, not falling, not
        // being created or destroyed, not in transition and not nested.
        if (canAddToBattle(
            (lgTest.nom == "meduse" && VarG.meduseFonction.LGunderControl == null) ||
            (lgTest.nom == "gardien" && VarG.gardienFonction.LGunderControl == null)) 
            && !lgTest.en_combatEnCours && !lgTest.inTour && !lgTest.enChute && !lgTest.enCreationDestruction && !lgTest.isInTransition() && lgTest.nestedIN == null)
        {
            if (lgType == LgTypes.Overv)
            {
                // An Overv with no passengers does nothing. The meduse takes the passenger only
                // when there is exactly one and its power timer is idle. A gardien that already
                // controls someone causes nothing.
                if (nestedLG.Count > 0)
                {
                    if (lgTest.nom == "meduse" && nestedLG.Count == 1 && !VarG.meduseFonction.T_utilisePouvoir.IsRunning() && VarG.meduseFonction.LGunderControl == null)
                    {
                        VarG.meduseFonction.TrySetLGcontrol(nestedLG[0]);
                    }
                    else if (lgTest.nom == "gardien" && nestedLG.Count > 0 && VarG.gardienFonction.LGunderControl == null)
                    {
                        VarG.gardienFonction.TrySetLGcontrol(nestedLG[0]);
                    }
                    else if (lgTest.nom != "gardien")
                    {
                        ActionsCombat.battleCollide(this, lgTest);
                    }
                }
            }
            else if (lgType == LgTypes.Clone || nom == "clone")
            {
                // A clone and an uncontrolled meduse destroy each other. So do a clone and a
                // gardien whose power holds the selected clone.
                if (lgTest.nom == "meduse" && VarG.meduseFonction.LGunderControl == null)
                {
                    debugLyokoGuide("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");
                    lgTest.devirtualiser(false);
                    ActionsF.clonageLG.endClone(false);
                    return;
                }
                else if (lgTest.nom == "gardien" && VarG.gardienFonction.isUsingItsPower() && VarG.gardienFonction.LGunderControl == ActionsF.clonageLG.GetCloneSelected())
                {
                    lgTest.devirtualiser(false);
                    ActionsF.clonageLG.endClone(false);
                    return;
                }
            }

            if (lgType == LgTypes.LyokoGuerrier)
            {
                if (lgTest.nom == "meduse" && !VarG.meduseFonction.T_utilisePouvoir.IsRunning() && VarG.meduseFonction.LGunderControl == null)
                {
                    VarG.meduseFonction.TrySetLGcontrol(this);
                }
                else if (lgTest.nom == "gardien")
                {
                    VarG.gardienFonction.TrySetLGcontrol(this);
                }
                else
                {
                    var myLG = LyokoGuerrier.getByName(nom);

                    Debug.Log(nom + " collideDetect " + lgTest.nom);

                    // The meduse's power is stopped before any battle. A confused warrior then
                    // still does not fight the meduse.
                    if (lgTest.nom == "meduse")
                    {
                        VarG.meduseFonction.StopperPouvoir();
                    }

                    if (myLG.dna_getState() == DnaModes.confusion && lgTest.nom == "meduse")
                    {
                        debugLyokoGuide(nom + " ne peut s'engager en combat avec meduse car est confus");
                    }
                    else
                    {
                        ActionsCombat.battleCollide(this, lgTest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Linear search by name over the guide list, returning the index given to getByID, or 999 if
    /// no name matches.
    /// </summary>
    public static int identifierGuide(string nomGuide)
    {
        for (int i = 0; i < liste.Count; i++)
        {
            LyokoGuide lg = getByID(i);
            if (lg.nom == nomGuide)
            {
                return i;
            }
        }
        return 999;
    }

    /// <summary>
    /// Logs only when debugLyokoGuideV is set. Each argument is followed by a space, so ("a", 3)
    /// logs "a 3 ".
    /// </summary>
    public void debugLyokoGuide(params object[] rest)
    {
        if (debugLyokoGuideV)
        {
            string valeur = string.Empty;
            int size = rest.Length - 1;
            for (int i = 0; i <= size; i++)
            {
                valeur += rest[i].ToString() + " ";
            }

            Debug.Log("<color=yellow>--LGuide--" + nom + ":" + valeur + "</color>");
        }
    }

    /// <summary>
    /// Runs every guide's UpdateTimer, unless continuous checking is off or a reboot is running.
    /// </summary>
    public static void updateAllTimersFast()
    {
        if (verifContinuelleON && !ActionsF.reboot.isRunning())
        {
            for (int i = 0; i < liste.Count; i++)
            {
                liste[i].UpdateTimer();
            }
        }
    }

    //overrides:

    /// <summary>
    /// Starts a move between Carthage rooms: the guide fades out with collider, pathfinding and
    /// RVO off, then transitionCarthageRoom_End teleports it and fades it back in.
    /// </summary>
    public void transitionCarthageRoom(bool direct, LgTransitions transition)
    {
        lgTransition = transition;
        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        EnableRvoController(false);
        // A direct transition skips the 1 s fade and jumps straight to the end step.
        if (direct)
        {
            transitionCarthageRoom_End();
        }
        else
        {
            Mcarte._spriteRenderer.DOFade(0f, 1f);
            McarteSYMB.GetComponent<SpriteRenderer>().DOFade(0f, 1f);
            Mpoint_spriteRenderer.DOFade(0f, 1f).OnComplete(transitionCarthageRoom_End);
        }
    }

    /// <summary>
    /// Brings the map sprite, its symbol and the map point back to full opacity over 1 s.
    /// </summary>
    public void FadeInAll()
    {
        Mcarte._spriteRenderer.DOFade(1f, 1f);
        McarteSYMB.GetComponent<SpriteRenderer>().DOFade(1f, 1f);
        Mpoint_spriteRenderer.DOFade(1f, 1f);
    }

    private void transitionCarthageRoom_End()
    {
        FadeInAll();

        if (carthagePos == CarthagePos.inKeyRoom)
        {
            CarthageBridge.CheckKeyRoomVisibility(); //because position are not updated fast enought for onTriggerEnter
        }

        // This must run after the key-room check, which reads the old position. Until the second
        // switch runs, the guide is in no room.
        carthagePos = CarthagePos.nothing;

        switch (lgTransition)
        {
            case LgTransitions.toTowerRoom:
                rvoController.Teleport(CarthageBridge.towerRoomBridge.exit.transform.position);
                break;

            case LgTransitions.toArena:
                rvoController.Teleport(CarthageBridge.arenaRoomBridge.exit.transform.position);
                break;

            case LgTransitions.toElevatorGarageRoom:
                rvoController.Teleport(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);
                break;

            case LgTransitions.toElevatorDomeRoom:
                rvoController.Teleport(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);
                break;
        }

        triggerCollider.enabled = true;
        AI.enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);

        // Transitions to the tower room or arena finish here. Elevator transitions keep
        // lgTransition set and hand over to GoOrWaitForElevator. Any other transition leaves
        // carthagePos at nothing.
        switch (lgTransition)
        {
            case LgTransitions.toTowerRoom:
                lgTransition = LgTransitions.nothing;
                carthagePos = CarthagePos.inTowerRoom;

                // If tower 0 is any of the guide's objectives, the path is pointed at its
                // virtualisation zone.
                if (carthageObjective == VarG.carthage.listeTours[0] || objectif == VarG.carthage.listeTours[0] || objectifAlternatif == VarG.carthage.listeTours[0])
                {
                    AI.target = VarG.carthage.listeTours[0].zoneVirt.transform;
                }
                Debug.Log(nom + " inTowerRoom now");
                break;

            case LgTransitions.toArena:
                lgTransition = LgTransitions.nothing;
                carthagePos = CarthagePos.inArena;
                rvoController.vol = true;
                break;

            case LgTransitions.toElevatorGarageRoom:
                carthagePos = CarthagePos.inGarageElevatorRoom;
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
                break;

            case LgTransitions.toElevatorDomeRoom:
                carthagePos = CarthagePos.inDomeElevatorRoom;
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
                break;
        }

    }

    /// <summary>
    /// Every name is accepted.
    /// </summary>
    public bool AcceptsName(string value)
    {
        return true;
    }

    /// <summary>
    /// Parenting to the elevator's objectiveTarget makes the guide ride with the cabin until
    /// ExitCarthageElevator reparents it.
    /// </summary>
    public void EnterCarthageElevator_END(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        lgTransition = LgTransitions.waitInElevator;
        transform.SetParent(ascenseur.objectiveTarget);
    }

    /// <summary>
    /// Enters only a stopped elevator waiting at the guide's end: primary for the elevator rooms,
    /// secondary for the dome bridge or garage skid, matching ExitCarthageElevator. Otherwise the
    /// elevator is stored in waitForElevator.
    /// </summary>
    public void GoOrWaitForElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        if (ascenseur.status != ElevatorStatus.isMoving)
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                if (carthagePos == CarthagePos.inDomeElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
                {
                    EnterCarthageElevator(direct, ascenseur);
                    return;
                }
                if (carthagePos == CarthagePos.onDomeBridge && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
                {
                    EnterCarthageElevator(direct, ascenseur);
                    return;
                }
            }
            else if (ascenseur == CarthageAscenseur.ascenseurGarage)
            {
                if (carthagePos == CarthagePos.inGarageElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
                {
                    EnterCarthageElevator(direct, ascenseur);
                    return;
                }
                if (carthagePos == CarthagePos.inGarageSkid && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
                {
                    EnterCarthageElevator(direct, ascenseur);
                    return;
                }
            }
        }
        waitForElevator = ascenseur;
    }

    //-------------

    public void TeleportToKeyRoom()
    {
        EnableRvoController(false);
        setObjectif(null);
        stopMove(true);
        lgTransition = LgTransitions.nothing;
        EnableRvoController(true);
        carthagePos = CarthagePos.inKeyRoom;
        UpdateCarthageObjective(null);
        transform.position = GetTerritoire().GetMaze().GetKeyTile().transform.position;
        if (hasComCarte())
        {
            ActionsComCarte.getByID(numero_Ca).DisplayMainMenuIfNoBloc();
        }
    }

    /** Virtualisation **/

    public static LyokoGuide create(string REF_string = "", CRDManager CRD_Extract = null, int NBcopies = 0, bool autoLocateForLg = true)
    {
        if (LyokoGuerrier.isLyokoGuerrier(REF_string) && LyokoGuerrier.getByName(REF_string).isVirt())
        {
            return LyokoGuerrier.getByName(REF_string).GetGuide();
        }

        // Outside the editor, each creation reports the name, territory and copy count as an
        // analytics event.
        if (!Application.isEditor)
        {
            string intBossFight = "createLyokoGuide";
            Dictionary<string, object> dataIntBossFight = new Dictionary<string, object>();
            dataIntBossFight.Add("nom", REF_string);
            dataIntBossFight.Add("territoire", CRD_Extract.GetTerritoire().getBasicName());
            dataIntBossFight.Add("NBcopies", NBcopies);
            Analytics.CustomEvent(intBossFight, dataIntBossFight);
        }

        // If the spawn point lies inside a tower, it is moved to the sector after that tower,
        // which is ID_de_secteur + 1. A missing territory is logged and creation is cancelled.
        if (CRD_Extract.getTour() == null) //TO CORRECT TELEPORTED MONST/COPY BETWEEN EVENEL UNDERCIRCLE OR OUTER VOSTOK
        {
            //try to recover if naughty location is in a tower
            if (CRD_Extract.GetTerritoire() == null)
            {
                Debug.LogError("create " + REF_string + ": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé");
                return null;
            }
            foreach (Tour tour in CRD_Extract.GetTerritoire().listeTours)
            {
                if (tour.isCollidingWith(CRD_Extract.GetXYZvirt()))
                {
                    // Example: a spawn inside a tower whose sector is 4 is moved to sector 5 of
                    // the same territory.
                    CRD_Extract = CRDManager.c(CRD_Extract.GetTerritoire(), tour.ID_de_secteur + 1);
                    Debug.Log("create " + REF_string + ": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour");
                    break;
                }
            }
        }

        RefLyokoLife refLife = RefLyokoLife.Get(REF_string);

        // Creating a meduse, gardien or kolosse sets that power's uniqueCree flag.
        if (refLife.nom == "meduse")
        {
            VarG.meduseFonction.uniqueCree = true;
        }
        else if (refLife.nom == "gardien")
        {
            VarG.gardienFonction.uniqueCree = true;
        }
        else if (refLife.nom == "kolosse")
        {
            VarG.kolosseFonction.uniqueCree = true;
        }

        if (listeRecyclable.Count >= 1)
        {
            LyokoGuide lech = listeRecyclable[0];
            lech.remplacer(REF_string, CRD_Extract, NBcopies); //pas de génération de particule si lyokoguide non ouf
            return lech;
        }

        //ALLOCATION POOLING OF GAMEOBJECT
        var obj = Instantiate(Resources.Load("Autres/LyokoGuidePrefab")) as GameObject;
        LyokoGuide temp = obj.GetComponent<LyokoGuide>();

        OptimizationManager.LyokoGuideToOptim(temp);

        temp.determiner(REF_string, CRD_Extract, NBcopies, true);
        return temp;
    }

    /// <summary>
    /// Reconfigures an existing guide in place through determiner.
    /// </summary>
    public void remplacer(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true)
    {
        determiner(REF_string, CRD_Extract, NBcopies, autoLocateForLg); //determiner prodique 95% des remplacement (commandes remplacer)
    }


    public float getSuperVitesseJauge()
    {
        return superVitesseJauge;
    }

    /* FONCTIONS */


    //Evenements

    public void polymorpher(string nomPolymorphat = "", BattleGuide polymorphBattleBG = null)
    {
        polymorphisme = nomPolymorphat;

        if (en_combatEnCours)
        {
            if (polymorphBattleBG == null)
            {
                Debug.LogError("missing battleGuide on polymorphing");
                return;
            }
            polymorphBattleBG.cg.polymorpher(currentCombatScene);
            polymorphBattleBG.UpdatePolymorphAttacks();
        }

        UpdateMiniCarte_Symbole();

    }

    /// <summary>
    /// Finishes coming down inside a tower. If forceSortirTour is set, the guide leaves the tower
    /// right away.
    /// </summary>
    private void descendre_tourEnd()
    {
        lgTransition = LgTransitions.nothing;
        upTour = false;

        if (forceSortirTour)
        {
            sortir_tour(false, false);
        }
    }

    /// <summary>
    /// Drops a guide objective and stores the maze action. A guide standing still starts it at once
    /// through OnCenterMazeTileReached instead of waiting for the next tile centre.
    /// </summary>
    public void SetMazeMove(MazeMoveAction ma)
    {
        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
        {
            deleteObjectif();
        }

        Debug.Log("SetMazeMove " + ma);


        currentMazeMoveAction = ma;

        if (!enDeplacement)
        {
            OnCenterMazeTileReached();
        }
    }

    /*  DESACTIVATION  */

    public void sortirCore(bool direct = false)
    {
        // Near the lower core exit, the guide travels to the south pole at 8 units per second,
        // because SetSpeedBased makes the value a speed. Otherwise the exit becomes its
        // alternative objective.
        if (hasCarthageElementProximity(LyokoElement.unique_coreDown))
        {
            lgTransition = LgTransitions.toSouthPole;
            triggerCollider.enabled = false;
            AI.enabled = false;
            rvoController.gravity = false;
            rvoController.resetLastPosAfterTransition = true;
            EnableRvoController(false);
            transform.DOMove(LyokoElement.unique_southPole.transform.position, 8).SetSpeedBased().OnComplete(() => { sortirCore_End(); });
        } else
        {
            setObjectif(LyokoElement.unique_coreDown, true);
        }
    }

    /// <summary>
    /// Places the guide in the dome void and resyncs RVO's last position before turning collider,
    /// pathfinding and RVO back on.
    /// </summary>
    private void sortirCore_End()
    {
        lgTransition = LgTransitions.nothing;
        carthagePos = CarthagePos.inDomeVoid;
        rvoController.lastPosition = transform.localPosition;
        triggerCollider.enabled = true;
        AI.enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);
        autoSet_EndReachDistance();
    }

    /** EVENEMENTS **/
    
    public void EnableRvoController(bool onOff)
    {
        // Enabling is refused while nested or in a vehicle. Disabling always applies.
        if (onOff)
        {
            if (nestedIN == null && !_currentVehicule)
            {
                rvoController.enabled = true;
            } 
        }
        else
        {
            rvoController.enabled = false;
        }
    }

    /// <summary>
    /// Climbs only from inside a tower, not already up and not in transition. A vehicle first drops
    /// its driver and does nothing without one. A rider gets off first.
    /// </summary>
    public void monter_tour(bool direct = false)
    {
        if (inTour && !upTour && !isInTransition())
        {
            if (GetTerritoire().status != VirtualBuildStatus.inDestruction)
            {
                if (isVehicule())
                {
                    if (_currentVehiculeAction.getConducteur() != null)
                    {
                        LyokoGuide.getByName(_currentVehiculeAction.getConducteur()).descendre_vehicule(true);
                        monter_tourSuite(direct);
                    }
                }
                else
                {
                    if ((bool)_currentVehicule)
                    {
                        descendre_vehicule(true);
                    }
                    monter_tourSuite(direct);
                }
            }
            else
            {
                // In a territory being destroyed, only a non-direct request shows the refusal
                // message.
                if (!direct)
                {
                    MSG.aff("impoInDestruct", MSGcolor.grey);
                }
            }
        }
    }

    /// <summary>
    /// Goes up into the tower the guide stands in; monter_tourEnd shows the tower interface.
    /// </summary>
    private void monter_tourSuite(bool direct = false)
    {
        lgTransition = LgTransitions.tourUp;
        TowerInterior3D.SetTo(Tour.getByID(id_UNIV_tourEntrable));
        TowerInterior3D.SetUp();
        // Both paths rise to 10 units above the tower, taking 0.01 s when direct or 2.2 s
        // otherwise.
        if (direct)
        {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + new Vector3(0, 10, 0), 0.01f).OnComplete(monter_tourEnd);
            return;
        }
        transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + new Vector3(0, 10, 0), 2.2f).OnComplete(monter_tourEnd);
    }

    public void stopHarcelement()
    {
        if (savedOrderType == Order.harass)
        {
            savedOrderType = Order.nothing;
        }
        harcelerWhichLG = string.Empty;
    }

    public void stopAttaqueTour()
    {
        if (savedOrderType == Order.attackTower)
        {
            savedOrderType = Order.nothing;
        }
        attaquerTourIDuniv = -1;
        T_AttaquerTour.Stop();
    }

    public bool hasPassager()
    {
        if (_currentVehiculeAction.utilisateurListe.Count > 1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Sets the objective (or the alternative one, which leads the path while it is set) and
    /// sends the pathfinding to it; a tower is reached at its virtualisation zone.
    /// </summary>
    public void setObjectif(LyokoElement cible, bool alternatif = false)
    {
        if (alternatif)
        {
            objectifAlternatif = cible;
        }
        else
        {
            objectif = cible;
        }

        // The alternative objective leads while it is set. Example: objectif tower A and
        // objectifAlternatif guide B send the path to B.
        LyokoElement theRealTarget = objectifAlternatif != null ? objectifAlternatif : objectif;
        if (theRealTarget == null)
        {
            AI.target = null;
        }
        else if (theRealTarget.elementType == ElementTypes.Tour)
        {
            AI.target = ((Tour)theRealTarget).zoneVirt.transform;
            startMove();
        }
        else
        {
            AI.target = theRealTarget.transform;
            startMove();
        }
        // The reach distance is recomputed even when the target was cleared.
        autoSet_EndReachDistance();
    }

    public void deleteObjectif()
    {
        setObjectif(null, false);
    }

    /// <summary>
    /// Clears the alternative objective. With the flag set, the path goes back to the main
    /// objective; without it, the main objective is cleared too.
    /// </summary>
    private void deleteObjectifAlternatif(bool getBackOriginalObjectif = false)
    {
        if (objectifAlternatif != null)
        {
            objectifAlternatif = null;
        }
        if (getBackOriginalObjectif)
        {
            setObjectif(objectif);
        }
        else
        {
            deleteObjectif();
        }

    }

    /// <summary>
    /// Ignored while the meduse or gardien power is active or while nested. Otherwise any
    /// harassment is cancelled, the order is replaced and its string value is emptied before the
    /// replay.
    /// </summary>
    public void GiveCarthageOrder(Order _newOrder)
    {
        Debug.Log(nom+ "/ GiveCarthageOrder " + _newOrder.ToString() + " / enChute: " + enChute);
        if (!isMeduseGardienOccuper() && nestedIN == null)
        {
            stopHarcelement();

            savedOrderType = _newOrder;
            savedOrderStringValue = string.Empty;

            if (!enChute)
            {
                onLanding_ReloadOrder();
            }
        }
    }

    public void stopAttaqueSkid()
    {
        if (savedOrderType == Order.attackSkid)
        {
            savedOrderType = Order.nothing;
        }
        T_AttaquerSkid.Stop();
    }

    //returns
    public void reculer_interfaceEnd()
    {
        EnableRvoController(true);

        lgTransition = LgTransitions.nothing;
    }

}
