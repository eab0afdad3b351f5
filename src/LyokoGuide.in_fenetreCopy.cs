/*
 * Finishes the second part of a Carthage room transition. The guide fades back in, drops its
 * garage-room registration if it had one, and is teleported to the exit of the bridge its
 * transition names. Then, with collider, AI, gravity and controller off, it gets its new Carthage
 * position.
 */
using System;
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Pathfinding;

public partial class LyokoGuide : LyokoElement 
{
    private void resumeTransitionCarthagePart2InFenetre()
    {
        FadeInAll();

        if (carthagePos == CarthagePos.inGarageElevatorRoom)
        {
            CarthageBridge.unRegisterFromGarageRoom();
        }


        // The position is cleared before the switches set it; transitions with no case below leave
        // it at nothing.
        carthagePos = CarthagePos.nothing;

        //teleport
        switch (lgTransition)
        {
            

           case LgTransitions.toTowerRoomProper:
                rvoController.Teleport(CarthageBridge.towerRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toArenaProper:
                rvoController.Teleport(CarthageBridge.arenaRoomBridge.exit.transform.position);
                break;
            case LgTransitions.toElevatorGarageRoomProper:
                rvoController.Teleport(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);

                break;
            case LgTransitions.toElevatorDomeRoomProper:
                rvoController.Teleport(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);

                break;
            default:
                break;
        }



        // Collider, AI, gravity and controller are all turned off here, and this method turns none
        // of them back on.
        triggerCollider.enabled = false;
        ((MonoBehaviour)AI).enabled = false;
        rvoController.gravity = false;


        EnableRvoController(false);

        switch (lgTransition)
        {
            // Only these two cases clear lgTransition; the key room and garage cases keep it while
            // the guide goes to or waits for an elevator.
            case LgTransitions.enterCoreInFenetre:
                lgTransition = LgTransitions.nothing;
                carthagePos = CarthagePos.inCoreRoom;
                // When tower 1 of Carthage is any of the three objectives, the AI heads for that
                // tower's zone.
                if (carthageObjective == VarG.carthage.listeTours[1] || objectif == VarG.carthage.listeTours[1] || objectifAlternatif == VarG.carthage.listeTours[1])
                {
                    AI.target = VarG.carthage.listeTours[1].zoneVirt.transform;
                }
                Debug.Log(nom + "tentative d'agrandissement de la fenetre");
                break;
            case LgTransitions.stayOutHereInFenetre:
                lgTransition = LgTransitions.nothing;
                carthagePos = CarthagePos.inMaze;
                rvoController.vol = true;
                break;
            case LgTransitions.toKeyRoomProper:
                carthagePos = CarthagePos.inKeyRoom;
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
                break;
            case LgTransitions.toGarageProper:
                carthagePos = CarthagePos.inGarageSkid;
                GoOrWaitForElevator(true, CarthageAscenseur.ascenseurDome);
                break;
            default:
                break;
        }

    }
  
   

}
