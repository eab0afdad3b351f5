/*
 * Handles a guide's behaviour outside battle: routing toward Carthage objectives, freezing during
 * a reboot, map symbols, stopping, battle eligibility, replaying saved orders on landing, and
 * surfacing. UpdateCarthageObjective turns an objective into a room transition or an elevator
 * trip, depending on the current Carthage position. remonter_surface turns off collision, AI and
 * controller and finds a landing point. remonter_surfaceEnd then restores them, after an optional
 * rise animation. stopMove is the common way to halt a guide and is also used by the reboot
 * freeze.
 */
using System;
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;
using System.Linq;
using UnityEngine.UI;
using Pathfinding;

public partial class LyokoGuide : LyokoElement 
{
    public void UpdateCarthageObjective(LyokoElement uniqueLyokoElement)
    {
        // The log fires only for a new, non-null objective; the field is set regardless, null
        // included.
        if (uniqueLyokoElement != null && carthageObjective != uniqueLyokoElement)
        {
            Debug.Log("UpdateCarthageObjective " + uniqueLyokoElement.name);
        }
        carthageObjective = uniqueLyokoElement;


        

        // Maps the objective to the transition used to leave the current room: arena, tower room,
        // garage elevator room and south pole each have their own, and all four tunnels map to
        // toTunnel. The core has no mapping, so with it proplyTransi stays nothing.
        LgTransitions proplyTransi = LgTransitions.nothing;
        if (carthageObjective == LyokoElement.unique_arena)
        {
            proplyTransi = LgTransitions.toArena;
        }
        if (carthageObjective == LyokoElement.unique_towerCarthage)
        {
            proplyTransi = LgTransitions.toTowerRoom;
        }
        if (carthageObjective == LyokoElement.unique_garageSkid)
        {
            proplyTransi = LgTransitions.toElevatorGarageRoom;
        }
        if (carthageObjective == LyokoElement.unique_southPole)
        {
            proplyTransi = LgTransitions.toSouthPole;
        }
        if (carthageObjective == LyokoElement.unique_TunnelMontagne)
        {
            proplyTransi = LgTransitions.toTunnel;
        }

        if (carthageObjective == LyokoElement.unique_TunnelForet)
        {
            proplyTransi = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_TunnelDesert)
        {
            proplyTransi = LgTransitions.toTunnel;
        }
        if (carthageObjective == LyokoElement.unique_TunnelBanquise)
        {
            proplyTransi = LgTransitions.toTunnel;
        }

        if (carthageObjective == LyokoElement.unique_domeBridge)
        {
            if (carthagePos == CarthagePos.inArena || carthagePos == CarthagePos.inTowerRoom || carthagePos == CarthagePos.inGarageElevatorRoom || carthagePos == CarthagePos.inKeyRoom)
            {
                proplyTransi = LgTransitions.toElevatorDomeRoom;
            }
            else
            {
                proplyTransi = LgTransitions.toDomeBridge;

            }

            // A guide already on the dome bridge has arrived: the objective is cleared and nothing
            // else runs.
            if (carthagePos == CarthagePos.onDomeBridge)
            {
                
                carthageObjective = null;
                return;
            }

        }


        // For room objectives, a guide leaves its current room only when that room is not the
        // target, and the key room is always left. From the garage skid or the dome bridge, an
        // elevator is taken instead. Example: in the tower room with the arena as objective,
        // proplyTransi is toArena and transitionCarthageRoom(false, toArena) runs.
        if (carthageObjective == LyokoElement.unique_domeBridge || carthageObjective == LyokoElement.unique_arena || carthageObjective == LyokoElement.unique_towerCarthage || carthageObjective == LyokoElement.unique_garageSkid)
        {
            if (carthagePos == CarthagePos.inArena && carthageObjective != LyokoElement.unique_arena)
            {
                transitionCarthageRoom(false, proplyTransi);
            }
            else if (carthagePos == CarthagePos.inGarageElevatorRoom && carthageObjective != LyokoElement.unique_garageSkid)
            {
                transitionCarthageRoom(false, proplyTransi);
            }
            else if (carthagePos == CarthagePos.inTowerRoom && carthageObjective != LyokoElement.unique_towerCarthage)
            {
                transitionCarthageRoom(false, proplyTransi);
            }
            else if (carthagePos == CarthagePos.inDomeElevatorRoom && carthageObjective != LyokoElement.unique_domeBridge)
            {
                transitionCarthageRoom(false, proplyTransi);
            }
            else if (carthagePos == CarthagePos.inKeyRoom)
            {
                transitionCarthageRoom(false, proplyTransi);
            }
            else if (carthagePos == CarthagePos.inGarageSkid)
            {

                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (carthagePos == CarthagePos.onDomeBridge)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);

            }

        }

        // For tunnels, the core and the south pole: rooms lead to the dome elevator, the garage
        // skid to the garage elevator, and the dome bridge to the mapped transition.
        if (carthageObjective == LyokoElement.unique_TunnelMontagne || carthageObjective == LyokoElement.unique_TunnelForet || carthageObjective == LyokoElement.unique_TunnelDesert || carthageObjective == LyokoElement.unique_TunnelBanquise || carthageObjective == LyokoElement.unique_core || carthageObjective == LyokoElement.unique_southPole)
        {
            if (carthagePos == CarthagePos.inArena || carthagePos == CarthagePos.inGarageElevatorRoom || carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inTowerRoom)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }
            else if (carthagePos == CarthagePos.inGarageSkid)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (carthagePos == CarthagePos.onDomeBridge)
            {
                transitionCarthageRoom(false, proplyTransi);
            }

        }

    }
    /// <summary>
    /// Freezes a guide for a reboot. Any tower action is cancelled, the Carthage interface is left
    /// if this guide uses it, and movement stops. Action points drop to 0, gravity is off and the
    /// guide is paralysed.
    /// </summary>
    public void StartRebootFreeze()
    {
        cancelTowerAction();


        // Only the guide that is the current interface user backs out of it.
        if (LyokoElement.carthageInterfaceUser == this)
        {
            reculer_interface(true);
        }

        stopMove();
        AP = 0;
        rvoController.gravity = false;
        paralyser(true);
    }

    /// <summary>
    /// Ends the freeze of StartRebootFreeze: gravity is back and the guide is no longer paralysed.
    /// </summary>
    public void EndRebootFreeze()
    {
        rvoController.gravity = true;
        paralyser(false);
    }

    /// <summary>
    /// Picks the map appearance, and the first matching case wins and returns. A warrior under Xana
    /// control is purple. A Xana-camp polymorphic clone is red with the symbol of its current form.
    /// Other Xana guides are red, with a shade numbered by group size.
    /// </summary>
    public void UpdateMiniCarte_Symbole()
    {

        //switch de couleur pour les lg de lorrizo controlé par Xana aka sacrilege
        if (lgType == LgTypes.LyokoGuerrier)
        {
            if (LyokoGuerrier.getByName(nom).controleXana)
            {
                SetApparence("purple_1", "purple", "purple", "symbole_" + nom);
                return;
            }
        }


        //cas xana normal
        if (camp == Camps.xana)
        {
            //si le clone est polymorphe il prend la couleur du poly
            if (nom == "clone_polymorphe")
            {
                SetApparence("red_1", "red", "red", "symbole_" + polymorphisme);
                return;
            }

            // The shade counts same-name guides in the group, starting at 1: a nested guide counts
            // in its parent's list, a parent in its own. Example: a parent with two nested guides
            // of its name gets "red_3".
            int nbreEx = 1;
            if (nestedIN)
            {
                foreach (LyokoGuide item in nestedIN.nestedLG)
                {
                    if (item.nom == nom)
                    {
                        nbreEx++;
                    }
                }
            }
            else if (nestedLG.Count > 0)
            {
                foreach (LyokoGuide item in nestedLG)
                {
                    if (item.nom == nom)
                    {
                        nbreEx++;
                    }
                }
            }

            SetApparence("red_" + nbreEx, "xana", "red", "symbole_" + nom);
            return;
        }


        // Guides outside the Xana camp are coloured by name: clone and aelita yellow, overvehicles
        // blue, franz white, the rest green.
        if (nom == "clone")
        {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_clone");
        }
        else if (nom == "aelita")
        {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_aelita");
        }
        else if (Overvehicule.isOverV(nom))
        {
            SetApparence("blue_1", "blue", "blue", "symbole_" + nom);
        }
        else if (nom == "franz")
        {
            SetApparence("white_1", "white", "white", "symbole_franz");
        }
        else if (nom == "lorrizo")
        {
            // lorrizo uses the franz symbol.
            SetApparence("green_1", "green", "green", "symbole_franz");
        }
        else
        {
            SetApparence("green_1", "green", "green", "symbole_" + nom);
        }
    }
    /// <summary>
    /// Halts the guide; by default the AI target is cleared too, and passing false keeps it.
    /// </summary>
    public void stopMove(bool deleteTarget = true)
    {
        if (deleteTarget)
        {
            AI.target = null;
        }
        // Franz's tweens are paused so they can resume; every other guide's tweens are killed,
        // which also drops their completion callbacks.
        if (nom == "franz")
        {
            transform.DOPause();
        }
        else
        {
            transform.DOKill();
        }
        // The AI can no longer move and the controller is locked; nothing in this method unlocks
        // them.
        AI.canMove = false;
        rvoController.locked = true;


    }

    /// <summary>
    /// A guide can join a battle only when it is not in a tower, a transition, creation, a
    /// transporter or the Skidbladnir, has health above 0, is not falling and is not paralysed. An
    /// unconscious guide is refused unless dismissUnconscious is true.
    /// </summary>
    public bool canAddToBattle(bool dismissUnconscious = false)
    {
        if (!inTour && !isInTransition() && !enCreationDestruction && !inTransporteur && !inSkidbladnir && PV > 0 && !enChute && !paralysie)
        {
            if (!dismissUnconscious && IsUnconscious())
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public bool isInTransition()
    {
        return lgTransition != LgTransitions.nothing;
    }

    /// <summary>
    /// A click on the guide centres the virtual map on it.
    /// </summary>
    public override void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        ActionsF.carteVirtuelle.centrer(this);
    }

    public void maj_NumeroCAudio()
    {
        numero_Ca = ActionsComCarte.identifier(nom);
    }

    /// <summary>
    /// True while a command card is bound to the guide; the card number is read again first, since
    /// a card is bound and unbound by name (-1 is the reset value and 999 the not-found value).
    /// </summary>
    public bool hasComCarte()
    {
        maj_NumeroCAudio();
        return numero_Ca != -1 && numero_Ca != 999;
    }

    /// <summary>
    /// True only in Carthage within 20 units of the garage skid, using the default bonus of 0 in
    /// hasCarthageElementProximity.
    /// </summary>
    public bool hasSkidProximity()
    {
        return hasCarthageElementProximity(LyokoElement.unique_garageSkid);
    }

    public LyokoGuide GetParentIfNested()
    {
        if (nestedIN != null)
        {
            return nestedIN;
        }
        return this;
    }

    public bool isAtSkid()
    {
        return ATskid;
    }

    /// <summary>
    /// Works only in Carthage's dome void. The tunnels are tried in a fixed order (Banquise,
    /// Desert, Foret, Montagne), and the first within 30 units is returned; otherwise the result is
    /// null.
    /// </summary>
    public CarthageTunnelElement hasTunnelProximity()
    {
        if (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inDomeVoid)
        {
            if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelBanquise.transform.position) < 30f)
            {
                return LyokoElement.unique_TunnelBanquise;
            }
            if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelDesert.transform.position) < 30f)
            {
                return LyokoElement.unique_TunnelDesert;
            }
            if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelForet.transform.position) < 30f)
            {
                return LyokoElement.unique_TunnelForet;
            }
            if (Vector3.Distance(transform.position, LyokoElement.unique_TunnelMontagne.transform.position) < 30f)
            {
                return LyokoElement.unique_TunnelMontagne;
            }
            return null;
        }
        return null;
    }

    public float GetDistanceFromGround()
    {
        return rvoController.distanceSol;
    }

    /// <summary>
    /// Ends the guide's combat by its unique id.
    /// </summary>
    public void shutdown()
    {
        terminer_combat(idUnique);
    }

    /// <summary>
    /// Replays the order saved before the guide left the ground. Each tower, core or skid case
    /// stops the other activities, re-enables the AI and sets the objective; attack cases also
    /// start the matching timer. The order type is written back, so a later landing replays it
    /// again.
    /// </summary>
    public void onLanding_ReloadOrder()
    {
        if (savedOrderType == Order.nothing)
        {
            return;
        }
        Debug.Log("onLanding_ReloadOrder");
        switch (savedOrderType)
        {
            case Order.defendTower:
                // The log shows the id plus one, so a saved value of 0 reads as tower 1.
                debugLyokoGuide(nom + "s'est fait ordonné de defendre la tour " + (savedOrderIntValue + 1));
                stopHarcelement();
                stopAttaqueTour();
                stopAttaqueSkid();
                stopAttaqueCoeur();
                // Defending starts no timer, unlike the attack cases.
                defendreTourIDuniv = savedOrderIntValue;
                setObjectif(Tour.getByID(savedOrderIntValue), false);
                savedOrderType = Order.defendTower;
                savedOrderStringValue = string.Empty;
                ((MonoBehaviour)AI).enabled = true;
                break;
            case Order.attackTower:
                stopHarcelement();
                stopDefenseTour();
                stopAttaqueSkid();
                stopAttaqueCoeur();
                ((MonoBehaviour)AI).enabled = true;
                attaquerTourIDuniv = savedOrderIntValue;
                setObjectif(Tour.getByID(savedOrderIntValue), false);
                savedOrderType = Order.attackTower;
                savedOrderStringValue = string.Empty;
                T_AttaquerTour.Start();
                break;
            case Order.attackCore:
                stopHarcelement();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueSkid();
                attaquerTourIDuniv = -1;
                ((MonoBehaviour)AI).enabled = true;
                setObjectif(LyokoElement.unique_core, false);
                savedOrderType = Order.attackCore;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerCoeur.Start();
                break;
            case Order.attackSkid:
                stopHarcelement();
                stopAttaqueTour();
                stopDefenseTour();
                stopAttaqueCoeur();
                ((MonoBehaviour)AI).enabled = true;
                attaquerTourIDuniv = -1;
                setObjectif(LyokoElement.unique_garageSkid, false);
                savedOrderType = Order.attackSkid;
                savedOrderIntValue = -1;
                savedOrderStringValue = string.Empty;
                T_AttaquerSkid.Start();
                break;
        }

        // Each switch case empties the string, so this block runs only for an order the switch
        // leaves alone whose string names a warrior. It replays harassment of that warrior and
        // then clears the string.
        if (LyokoGuerrier.isLyokoGuerrier(savedOrderStringValue))
        {
            debugLyokoGuide("s'est fait ordonné d'harceler" + savedOrderStringValue);
            stopAttaqueTour();
            stopDefenseTour();
            stopAttaqueCoeur();
            stopAttaqueSkid();
            ((MonoBehaviour)AI).enabled = true;
            harcelerWhichLG = savedOrderStringValue;
            setObjectif(getByName(savedOrderStringValue), false);
            savedOrderType = Order.harass;
            savedOrderIntValue = -1;
            savedOrderStringValue = string.Empty;
        }
    }

    /// <summary>
    /// Sends the guide back up to the surface. With direct = true it teleports at once. Otherwise
    /// the symbol and line fade, the guide rises 10 units over 2 seconds, and remonter_surfaceEnd
    /// runs when that tween completes.
    /// </summary>
    public void remonter_surface(bool direct = false)
    {
        // The objective, collider, AI and controller are dropped for the trip, and the transition
        // stays surface until remonter_surfaceEnd.
        deleteObjectif();
        lgTransition = LgTransitions.surface;
        triggerCollider.enabled = false;
        ((MonoBehaviour)AI).enabled = false;
        EnableRvoController(false);
        Vector3 targetPos = Vector3.zero;
        RaycastHit hit;
        bool noHit = true;

        // Each offset is tried in list order by casting up from 4 units under the guide, for up to
        // 500 units, against the two map layers. The first hit is snapped to the nearest
        // pathfinding node.
        foreach (Vector3 offset in BackToSurfaceTargetConfig.offsetList)
        {
            if (Physics.Raycast(gameObject.transform.position + offset + Vector3.down * 4f, Vector3.up, out hit, 500f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
            {
                Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4f, hit.point, Color.green, 10f);
                noHit = false;
                GraphNode node = AstarPath.active.GetNearest(hit.point).node;
                targetPos = (Vector3)node.position;
                Debug.Log("SURFACE HIT POINT from BELOW " + targetPos);
                break;
            }
            Debug.DrawLine(gameObject.transform.position + offset + Vector3.down * 4f, Vector3.up * 500f, Color.red, 7f);
        }

        // With no hit from below, the same offsets are cast down from 400 units above.
        if (noHit)
        {
            foreach (Vector3 offset in BackToSurfaceTargetConfig.offsetList)
            {
                if (Physics.Raycast(gameObject.transform.position + offset + Vector3.up * 400f, Vector3.down, out hit, 400f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
                {
                    Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400f, hit.point, Color.green, 10f);
                    noHit = false;
                    GraphNode node = AstarPath.active.GetNearest(hit.point).node;
                    targetPos = (Vector3)node.position;
                    Debug.Log("SURFACE HIT POINT from ABOVE" + targetPos);
                    break;
                }
                Debug.DrawLine(gameObject.transform.position + offset + Vector3.up * 400f, Vector3.down * 400f, Color.magenta, 7f);
            }
        }

        Tour closestTour = null;
        // If both passes miss, Carthage uses the vehicle appear point. Other territories use the
        // nearest tower not activated by Xana, measured from the guide. With no such tower, a
        // warning is logged and the target stays Vector3.zero.
        if (noHit)
        {
            if (GetTerritoire() == VarG.carthage)
            {
                targetPos = CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.position;
            }
            else
            {
                foreach (Tour tour in GetTerritoire().listeTours)
                {
                    if (!tour.IsActivatedBy("xana"))
                    {
                        if (closestTour == null)
                        {
                            closestTour = tour;
                        }
                        else if (Vector3.Distance(transform.position, tour.transform.position) < Vector3.Distance(transform.position, closestTour.transform.position))
                        {
                            closestTour = tour;
                        }
                    }
                }

                if (closestTour != null)
                {
                    targetPos = GetTerritoire().transform.TransformPoint(closestTour.getCrdToGoOut(this));
                }
                else
                {
                    Debug.LogWarning("aucuneTourTrouvée pour remonter à la surface!!");
                }
            }
        }

        if (direct)
        {
            remonter_surfaceEnd(direct, targetPos);
        }
        else
        {
            Mpoint_spriteRenderer.DOFade(0f, 1f);
            Debug.Log(nom + " remonte à la surface");
            // The line tweens from its current colour to a pair whose end colour is transparent,
            // fading its far end over 0.4 seconds.
            Color32 transparentColor = currentLineColor;
            transparentColor.a = 0;
            Color2 startColor = new Color2(currentLineColor, currentLineColor);
            Color2 endColor = new Color2(currentLineColor, transparentColor);
            lineR.DOColor(startColor, endColor, 0.4f);
            transform.DOLocalMove(transform.localPosition + new Vector3(0f, 10f, 0f), 2f).OnComplete(() => remonter_surfaceEnd(direct, targetPos));
        }
    }

    /// <summary>
    /// Teleports to the found point and restores everything remonter_surface turned off: the
    /// transition is cleared, and collider, AI, gravity and controller are on again. The fade back
    /// runs only after a non-direct trip, the only kind that faded out.
    /// </summary>
    private void remonter_surfaceEnd(bool direct, Vector3 targetPos)
    {
        rvoController.Teleport(targetPos);
        rvoController.lastPosition = transform.localPosition;
        lgTransition = LgTransitions.nothing;
        triggerCollider.enabled = true;
        ((MonoBehaviour)AI).enabled = true;
        rvoController.gravity = true;
        EnableRvoController(true);
        if (!direct)
        {
            Mpoint_spriteRenderer.DOFade(1f, 1f);
            lineR.DOColor(new Color2(currentLineColor, currentLineColor), new Color2(currentLineColor, currentLineColor), 0.4f);
        }
    }

    /// <summary>
    /// If any of the three tower actions is under way, all three flags are cleared and the
    /// interface action is stopped once.
    /// </summary>
    public void cancelTowerAction()
    {
        if (isRetrievingData || isDecypheringDiary || isEnteringCodeLyoko)
        {
            isRetrievingData = false;
            isDecypheringDiary = false;
            isEnteringCodeLyoko = false;
            TowerInterior3D.action_stopInterfaceAction();

        }
    }

}
