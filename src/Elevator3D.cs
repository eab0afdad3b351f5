/*
 * Moves one elevator cabin between floors. Calls are queued as floor indices in calledLevels.
 * FixedUpdate picks the next destination, closes the current floor's door and starts the move, and
 * the loopTest coroutine then steps the cabin height until ReachDestination takes over and opens
 * the arrival floor's door. Floor index and height are linked through elevatorHeightsY, and dc is
 * switched to the door controller of the floor the cabin is placed at or arrives at. Moves are
 * held back while a door flag, waitBefore_EventualClosing or the static locked flag is set.
 * Several steps are scheduled by method name through Invoke and StartCoroutine, so those names
 * must not change.
 */
using System;
using DG.Tweening;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using ZenFulcrum.Portal;

public class Elevator3D : MonoBehaviour
{
    /// <summary>
    /// Door controller of the floor the cabin currently stands at; SetPosition and ReachDestination
    /// replace it from RealWorldStage.instance.factoryDoorsList.
    /// </summary>
    public FactoryDoorController dc;
    /// <summary>
    /// True means positionFloat decreases while moving; SetDestination sets it when the destination
    /// index is greater than or equal to the current one.
    /// </summary>
    public bool goingDown;
    public int destinationIndex;
    public int positionIndex;
    public float destinationFloat;
    public float positionFloat;

    public bool porteCoulissante_hasbeenCalled;
    public Animator porteCoulissante;

    public ZenFulcrum.Portal.Portal portal;
    public GameObject buttonUp;
    public GameObject buttonDown;

    public AudioSource audioSource;
    public AudioSource external3D_AudioSourceLoop;

    /// <summary>
    /// Pending floor indices; ReachDestination removes the arrival floor and sorts the rest
    /// ascending, and FixedUpdate's backward scan relies on that order.
    /// </summary>
    public List<int> calledLevels = new List<int>();
    public List<Transform> elevatorHeights = new List<Transform>();
    /// <summary>
    /// Local Y of each floor, rebuilt by Initialiser from elevatorHeights; loopTest's range checks
    /// read indices 0 to 4 and assume the heights decrease as the index grows.
    /// </summary>
    public List<float> elevatorHeightsY = new List<float>();

    public Light elevatorLight;
    public Color elevatorLight_flicker;
    private Color elevatorLight_base;
    public GameObject antiGoThrough;

    /// <summary>
    /// Static, so the lock is shared by every Elevator3D; StartMove refuses to move while it is
    /// set.
    /// </summary>
    public static bool locked = false;

    /// <summary>
    /// Resting local Y of the cabin buttons, read from buttonDown and reused for buttonUp's press
    /// animation.
    /// </summary>
    private float baseY;

    public GameObject elevatorExtBox;
    public GameObject elevatorCables;
    public Material elevatorCablesMat;

    public bool boxOpened;
    public InteractiveElement elevatorBox;
    public Animator elevatorBoxPanel_animator;
    private float GetYFromIndex(int _index)
    {
        return elevatorHeightsY[_index];
    }

    public static Elevator3D Instance;
    public bool waitBefore_EventualClosing;
    /// <summary>
    /// Must run before anything else here: it publishes Instance, closes the current door and the
    /// box with no animation, and rebuilds the height list that GetYFromIndex reads.
    /// </summary>
    public void Initialiser()
    {
        Instance = this;
        waitBefore_EventualClosing = false;

        if (buttonDown)
        {
            baseY = buttonDown.transform.localPosition.y;
        }
        
        TryCloseDoor(true);
        elevatorBox.CloseBox(true);

        elevatorLight_base = elevatorLight.color;

        elevatorHeightsY.Clear();
        calledLevels.Clear();

        foreach (Transform t in elevatorHeights)
        {
            elevatorHeightsY.Add(t.localPosition.y);
        }
    }

    /// <summary>
    /// Jumps the sliding door to the end of its closing clip (normalized time 1) and runs the close
    /// completion at once, with no wait or sound.
    /// </summary>
    public void CallDirectClose_PorteCoulissante()
    {
        ActionsF.elevator.CloseDoor_From3DElement(Instance.positionIndex);
        ActionsF.elevator.CloseDoorCoulissante_From3DElement(Instance.positionIndex);
        porteCoulissante.Play("FermeturePorteCoulissante", 0, 1f);
        OnCloseDoorEnded();
    }

    /// <summary>
    /// Same jump to the end state for opening; it also clears the call flag, because no completion
    /// callback runs after it.
    /// </summary>
    public void CallDirectOpen_PorteCoulissante()
    {
        ActionsF.elevator.OpenDoorCoulissante_From3DElement(Instance.positionIndex);
        porteCoulissante.Play("OuverturePorteCoulissante", 0, 1f);
        porteCoulissante_hasbeenCalled = false;
    }

    /// <summary>
    /// The flag blocks a second opening while one is in progress; OnOpenDoorEnded, OnCloseDoorEnded
    /// or CallDirectOpen_PorteCoulissante clears it.
    /// </summary>
    public void CallOpen_PorteCoulissante()
    {
        if (porteCoulissante_hasbeenCalled)
            return;

        porteCoulissante_hasbeenCalled = true;

        PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide);

        ActionsF.elevator.OpenDoorCoulissante_From3DElement(Instance.positionIndex);
        porteCoulissante.Play("OuverturePorteCoulissante", 0, 0f);
    }

    public void CallClose_PorteCoulissante()
    {
        PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide);
        ActionsF.elevator.CloseDoorCoulissante_From3DElement(Instance.positionIndex);
        porteCoulissante.Play("FermeturePorteCoulissante", 0, -1f);
        // The close completion runs on a fixed 3 second timer instead of a callback from the clip.
        Invoke("OnCloseDoorEnded", 3f);
    }

    /// <summary>
    /// Repoints the player camera to the current floor and lifts the anti-pass-through blocker 5
    /// seconds later.
    /// </summary>
    public void OnOpenDoorStarted()
    {
        Debug.Log("OnOpenDoorStarted");
        ActionsF.elevator.OpenDoor_From3DElement(positionIndex);
        RealWorldStage.instance.playerControls.UpdateCam_FromInsideElevatorPos(positionIndex);
        Invoke("RemoveAntiGo_Delayed", 5f);
    }

    public void RemoveAntiGo_Delayed()
    {
        Instance.antiGoThrough.SetActive(false);
    }

    /// <summary>
    /// Marks the floor door open and releases both call flags. It then blocks FixedUpdate's
    /// scheduling for 4 seconds, so a queued call does not close the door straight away.
    /// </summary>
    public void OnOpenDoorEnded()
    {
        dc.currentStatus = DoorStatus.Open;
        dc.hasbeenCalled = false;
        Debug.Log("hasbeenCalled=false");
        porteCoulissante_hasbeenCalled = false;
        waitBefore_EventualClosing = true;
        Invoke("waitLeaveEnd", 4f);
    }

    public void OnCloseDoorEnded()
    {
        Debug.Log("OnCloseDoorEnded");
        if (dc != null)
        {
            dc.currentStatus = DoorStatus.Closed;
            dc.hasbeenCalled = false;
            Debug.Log("hasbeenCalled=false");
        }
        RealWorldStage.instance.playerControls.UpdateCam_FromInsideElevatorPos(positionIndex);
        // The blocker comes back on each time the door finishes closing.
        Instance.antiGoThrough.SetActive(true);
        porteCoulissante_hasbeenCalled = false;
    }

    /// <summary>
    /// Invoked by name from OnOpenDoorEnded and FixedUpdate to end the hold on scheduling.
    /// </summary>
    public void waitLeaveEnd()
    {
        waitBefore_EventualClosing = false;
    }

    public bool isClosed()
    {
        return dc.currentStatus == DoorStatus.Closed;
    }

    public bool isOpened()
    {
        return dc.currentStatus == DoorStatus.Open;
    }

    public bool isAt(int _index)
    {
        return _index == positionIndex;
    }

    /// <summary>
    /// Sets index, height and door controller together. Unlike SetDestination it does not touch
    /// goingDown.
    /// </summary>
    private void SetPosition(int _indexEtage)
    {
        positionIndex = _indexEtage;
        positionFloat = GetYFromIndex(positionIndex);
        dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
    }

    private void SetDestination(int _indexEtage)
    {
        Debug.Log("setDestination " + _indexEtage);
        destinationIndex = _indexEtage;
        destinationFloat = GetYFromIndex(destinationIndex);
        // Index 3 from index 1 gives goingDown true; index 0 from index 2 gives false; the same
        // index gives true.
        if (destinationIndex < positionIndex)
        {
            goingDown = false;
        }
        else
        {
            goingDown = true;
        }
    }

    /// <summary>
    /// Places the cabin at a floor without travel. The height set here is picked up by FixedUpdate
    /// on its next step, and passing true to ReachDestination keeps the door closed.
    /// </summary>
    public void SetDirectAt(int _indexEtage, bool andUnlock = false)
    {
        SetPosition(_indexEtage);
        SetDestination(_indexEtage);
        ReachDestination(true);
        // Normalized time 1 jumps the box panel straight to the end of its closing clip.
        elevatorBoxPanel_animator.Play("elevatorBoxPanel_close", 0, 1f);
        if (andUnlock)
        {
            DoUnLock();
        }
    }

    /// <summary>
    /// Changes state only when the cabin is still, and returns whether it did; DoLock follows the
    /// same rule.
    /// </summary>
    public bool DoUnLock()
    {
        if (locked && !isMoving)
        {
            locked = false;
            ActionsF.elevator.UnlockDoor_From3DElement(false);
            SpectrePolymorphe.UpdateLockAscenseur();
            return true;
        }

        return false;
    }

    public bool DoLock()
    {
        if (!locked && !isMoving)
        {
            locked = true;
            ActionsF.elevator.LockDoor_From3DElement(false);
            SpectrePolymorphe.UpdateLockAscenseur();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Queues a floor unless it is already queued or is the current floor. A call for the current
    /// floor acts on the door instead.
    /// </summary>
    public void StackNewMoveCall(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
    {
        //Mettre en pile l'appel de l'étage
        if (!calledLevels.Contains(_indexEtage) && positionIndex != _indexEtage)
        {
            calledLevels.Add(_indexEtage);
            Debug.Log("StackNewMoveCall: " + _indexEtage);
        }
        if (positionIndex == _indexEtage)
        {
            // Closes only when asked and the door is open; any other call at the current floor
            // tries to open.
            if (closeIf_OpenAndAlreadyThere && dc.currentStatus == DoorStatus.Open)
            {
                // If a guide is inside during a freight transition, the door stays open. Otherwise
                // the door is closed.
                foreach (FactoryGuide fg in FactoryGuide.liste)
                {
                    if (fg.transition == TransitionFG.monteCharge && fg.isInsideElevator)
                    {
                        return;
                    }
                }
                TryCloseDoor();
                Debug.Log("tryCloseDoor");
            }
            else
            {
                TryOpenDoor();
            }
        }
    }

    public void TryOpenDoor()
    {
        dc.TryOpenDoor();
    }

    /// <summary>
    /// Set while the 0.5 second delayed opening from ReachDestination is pending; FixedUpdate and
    /// StartMove will not move while it is true.
    /// </summary>
    public bool delayedOpenDoor;
    private void TryOpenDCdoor_delayed()
    {
        Debug.Log("TryOpenDCdoor_delayed");
        delayedOpenDoor = false;
        dc.TryOpenDoor();
    }

    public void TryCloseDoor(bool direct = false)
    {
        if (dc != null)
        {
            dc.TryCloseDoor(direct);
        }
    }

    /// <summary>
    /// Ends a move. isMoving is cleared, positionIndex snaps to the destination, and dc switches to
    /// the arrival floor's door, which opens 0.5 seconds later unless forbidDoorOpening is set. The
    /// arrival floor is then dropped from calledLevels.
    /// </summary>
    public void ReachDestination(bool forbidDoorOpening = false)
    {
        isMoving = false;
        positionIndex = destinationIndex;
        Debug.Log("3D factory elevator has reached destination! : " + positionIndex + " " + forbidDoorOpening);
        // The end-of-move sounds play only once GameScene.initEnd is set.
        if (GameScene.initEnd)
        {
            BanqueSonore.Instance.sourceElevatorLoop.Stop();
            external3D_AudioSourceLoop.Stop();
            PlayElevatorSound(BanqueSonore.Instance.elevator_endMove);
        }
        if (RealWorldStage.instance.playerControls.isInsideElevator)
        {
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1f, 0.2f, 10, 90f, false, true);
        }
        dc = RealWorldStage.instance.factoryDoorsList[positionIndex];
        if (!forbidDoorOpening && dc != null)
        {
            Debug.Log("OpenDCdoor_delayed");
            delayedOpenDoor = true;
            Invoke("TryOpenDCdoor_delayed", 0.5f);
        }
        ActionsF.elevator.LevelNumUpdate_From3DElevator(positionIndex);
        ActionsF.elevator.EndMove_From3DElevator();

        Debug.Log("REMOVEcalledLevels :" + positionIndex);
        calledLevels.Remove(positionIndex);
        calledLevels.Sort();
    }


    public bool isMoving;
    /// <summary>
    /// Runs every physics step: it syncs the visuals to positionFloat, then either auto-queues
    /// guides' target floors, or chooses a destination and closes the door before StartMove.
    /// </summary>
    public void FixedUpdate()
    {
        // Skips the step only when all three conditions hold at once.
        if (!GameScene.initEnd && VarG.modePause && RAZ.restarting)
        {
            return;
        }
        if (elevatorExtBox.transform.localPosition.y != positionFloat)
        {
            elevatorExtBox.transform.localPosition = new Vector3(elevatorExtBox.transform.localPosition.x, positionFloat, elevatorExtBox.transform.localPosition.z);
            ActionsF.elevator.MoveUpdate_From3DElevator();

            // Cable length grows as the height falls below zero. With a divider of 5,
            // positionFloat -10 gives a Y scale of 3, and a texture tiling of 150 keeps the
            // pattern density.
            elevatorCables.transform.localScale = new Vector3(1f, 1f + positionFloat / -RealWorldStage.instance.dividerCableScale, 1f);
            elevatorCablesMat.mainTextureScale = new Vector2(1f, elevatorCables.transform.localScale.y * 50f);
        }
        RealWorldStage.instance.cathedralAntifall.SetActive(!(positionIndex == 0));
        RealWorldStage.instance.shutterRenderer.enabled = positionIndex == 0 || isMoving;
        RealWorldStage.instance.shutterCollider.enabled = positionIndex == 0 || isMoving;
        //reste fixé sur l'étage de destination sauf si nouveau appel
        if (calledLevels.Count <= 0)
        {
            // With nothing queued, each guide inside the cabin in the initial transition queues
            // the floor of its alternate objective, or else of its main objective.
            foreach (FactoryGuide fg in FactoryGuide.liste)
            {
                if (fg.transition == TransitionFG.initial && fg.isInsideElevator)
                {
                    if (fg.lg.objectifAlternatif != null)
                    {
                        StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(fg.lg.objectifAlternatif.sousGroupe));
                    }
                    else if (fg.lg.objectif != null)
                    {
                        StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(fg.lg.objectif.sousGroupe));
                    }
                }
            }
            return;
        }

        // While the hold from OnOpenDoorEnded is on, nothing moves or closes.
        if (waitBefore_EventualClosing)
            return;
        // Any guide in the freight transition, inside the cabin or not, renews a 3 second hold on
        // every step where it holds.
        foreach (FactoryGuide fg in FactoryGuide.liste)
        {
            if (fg.transition == TransitionFG.monteCharge)
            {
                waitBefore_EventualClosing = true;
                Invoke("waitLeaveEnd", 3f);
                return;
            }
        }

        // During a move the coroutine owns the motion. A destination that is set while the cabin
        // is still falls through to the door check below.
        if (positionIndex != destinationIndex)
        {
            if (isMoving)
            {
                return;
            }
        }
        else
        {
            if (isMoving)
            {
                return;
            }
            Debug.Log("TotalCheckMoveOrders: " + calledLevels.Count);
            // Scans from the end, dropping entries for the current floor and taking the first one
            // in the current direction. Sorted [0,1,3] at floor 2 with goingDown false gives 1;
            // with goingDown true it gives 3.
            for (int i = calledLevels.Count - 1; i >= 0; i--)
            {
                Debug.Log("calledLevels["+i+"]: " + calledLevels[i]);
                if (isAt(calledLevels[i]))
                {
                    calledLevels.RemoveAt(i);
                    if (calledLevels.Count <= 0)
                    {
                        return;
                    }
                    continue;
                }
                if (goingDown)
                {
                    if (calledLevels[i] > positionIndex)
                    {
                        SetDestination(calledLevels[i]);
                        break;
                    }
                }
                else
                {
                    if (calledLevels[i] < positionIndex)
                    {
                        SetDestination(calledLevels[i]);
                        break;
                    }
                }
            }
            if (calledLevels.Count <= 0)
            {
                return;
            }
            // No call lies in the current direction. The direction flips, but SetDestination
            // recomputes goingDown from the chosen index anyway.
            if (positionIndex == destinationIndex)
            {
                Debug.Log("aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse");
                //on renverse la direction
                goingDown = !goingDown;
                //on prend l'étage le plus éloigné dans la direction
                int j = positionIndex;
                calledLevels.Sort();
                if (goingDown)
                {
                    j = 0;
                }
                else
                {
                    j = calledLevels.Count - 1;
                }
                if (j != positionIndex)
                {
                    SetDestination(calledLevels[j]);
                }
            }
        }
        if (positionIndex == destinationIndex)
        {
            return;
        }
        //destination différente de la position actuelle
        else
        {
            //On ferme les portes
            if (porteCoulissante_hasbeenCalled || (dc != null && dc.hasbeenCalled) || delayedOpenDoor)
            {
                return;
            }
            // The door is asked to close on every step until its status reads Closed; only then
            // does the move start.
            if (dc == null || dc.currentStatus == DoorStatus.Closed)
            {
                StartMove();
            }
            else
            {
                TryCloseDoor();
            }
        }
    }

    //check avant lancement d'un mouvement si aucun blocage matériel
    public void StartMove(bool destinationAlreadySetted = false)
    {
        // Rechecks the door flags and the lock, since other callers can reach it while a door is
        // still busy.
        if ((dc != null && (dc.currentStatus != DoorStatus.Closed || dc.hasbeenCalled)) || delayedOpenDoor || porteCoulissante_hasbeenCalled)
        {
            return;
        }

        Debug.Log("callMove");

        if (locked)
        {
            Debug.Log("impossible de déplacer l'élévateur, il à été bloqué");
            return;
        }

        // Sound and camera shake depend on whether the player rides the cabin: the loop plays on
        // the shared source inside and on the cabin's 3D source outside.
        isMoving = true;
        if (RealWorldStage.instance.playerControls.isInsideElevator)
        {
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        }
        else
        {
            external3D_AudioSourceLoop.Play();
        }
        PlayElevatorSound(BanqueSonore.Instance.elevator_startMove);
        if (RealWorldStage.instance.playerControls.isInsideElevator)
        {
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1f, 0.3f, 6, 80f, false, true);
        }

        if (isMoving)
        {
            // One light flicker is scheduled at a random time between 1.5 and 4 seconds after
            // departure.
            Invoke("lightFlicker", UnityEngine.Random.Range(1.5f, 4f));
        }

        // Started by name so that loopTest can stop itself with StopCoroutine by name.
        StartCoroutine("loopTest");
        ActionsF.elevator.StartMove_From3DElevator();
    }

    //le player appelle le panel de l'élévateur
    public void PushBoxAction(bool btnDown = false, int pushBoxLevel = 99)
    {
        // Handles a press on the elevator panel. Unlike StackNewMoveCall, it queues the player's
        // floor even when the cabin is already there; ReachDestination or FixedUpdate's scan
        // removes such entries later.
        if (locked)
        {
            return;
        }
        Debug.Log("PushBoxAction / islocked:" + locked);
        if (!calledLevels.Contains(RealWorldStage.instance.playerControls.GetCurrentLevel()))
        {
            calledLevels.Add(RealWorldStage.instance.playerControls.GetCurrentLevel());
        }
        if (RealWorldStage.instance.playerControls.isInsideElevator)
        {
            // The direction follows the button only while the door is closed and the cabin is still.
            if (dc != null && dc.currentStatus == DoorStatus.Closed && !isMoving)
            {
                goingDown = btnDown;
            }

            // The pressed button sinks 0.05 units over 0.15 seconds, then returns to baseY over
            // 0.2 seconds.
            if (btnDown)
            {
                buttonDown.transform.DOLocalMoveY(baseY - 0.05f, 0.15f, false).OnComplete(() => buttonDown.transform.DOLocalMoveY(baseY, 0.2f));
            }
            else
            {
                buttonUp.transform.DOLocalMoveY(baseY - 0.05f, 0.15f, false).OnComplete(() => buttonUp.transform.DOLocalMoveY(baseY, 0.2f));
            }

            // Both buttons show the same info screen.
            if (btnDown)
            {
                RealWorldStage.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
            }
            else
            {
                RealWorldStage.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
            }
        }
        else
        {
            if (isMoving)
            {
                return;
            }
            // Compares the cabin height with pushBoxLevel. When they match, the current door is
            // toggled; otherwise the player's floor is queued with closeIf true, so a press at an
            // open door on that floor closes it.
            if (positionFloat == pushBoxLevel)
            {
                if (dc != null)
                {
                    dc.InvertDoorAction();
                }
            }
            else
            {
                StackNewMoveCall(RealWorldStage.instance.playerControls.GetCurrentLevel(), true);
            }
        }
    }

    public IEnumerator loopTest()
    {
        // Last floor index reported, so LevelNumUpdate fires only when the floor band changes.
        int ac = positionIndex;
        //On incrémente le mouvement
        while (true)
        {
            if (positionFloat != destinationFloat)
            {
                //Destination max attendue
                if (positionFloat == destinationFloat)
                {
                    positionFloat = destinationFloat;
                    StopCoroutine("loopTest");
                    ReachDestination();
                }

                // Per fixed step the cabin moves 0.1 units with the player inside and 0.15 units
                // otherwise.
                if (RealWorldStage.instance.playerControls.isInsideElevator)
                {
                    if (goingDown)
                    {
                        positionFloat -= 0.1f;
                    }
                    else
                    {
                        positionFloat += 0.1f;
                    }
                }
                else
                {
                    if (goingDown)
                    {
                        positionFloat -= 0.15f;
                    }
                    else
                    {
                        positionFloat += 0.15f;
                    }
                }


                // Within 0.5 units the height snaps to the destination. Going down to -12 from
                // -11.7 steps to -11.85, which is 0.15 away, so the height snaps to -12 and the
                // next pass ends the move.
                if (positionFloat < destinationFloat)
                {
                    //Si très proche de la destination
                    if (destinationFloat - positionFloat < 0.5f)
                    {
                        positionFloat = destinationFloat;
                    }
                }
                else if (positionFloat > destinationFloat)
                {
                    //Si très proche de la destination
                    if (positionFloat - destinationFloat < 0.5f)
                    {
                        positionFloat = destinationFloat;
                    }
                }

                //temporaire ultra moche
                if (goingDown)
                {
                    // Going down, a height in (heights[k+1], heights[k]] gives index k. With
                    // heights 0,-5,-10,-15,-20, the height -7 gives 1.
                    if (positionFloat <= elevatorHeightsY[0] && positionFloat > elevatorHeightsY[1])
                    {
                        positionIndex = 0;
                    }
                    else if (positionFloat <= elevatorHeightsY[1] && positionFloat > elevatorHeightsY[2])
                    {
                        positionIndex = 1;
                    }
                    else if (positionFloat <= elevatorHeightsY[2] && positionFloat > elevatorHeightsY[3])
                    {
                        positionIndex = 2;
                    }
                    else if (positionFloat <= elevatorHeightsY[3] && positionFloat > elevatorHeightsY[4])
                    {
                        positionIndex = 3;
                    }
                    else
                    {
                        positionIndex = 3;
                    }
                }
                else
                {
                    // Going up, the same bands give k+1, so -7 gives 2. Any height outside the
                    // bands falls back to 4.
                    if (positionFloat < elevatorHeightsY[0] && positionFloat > elevatorHeightsY[0 + 1])
                    {
                        positionIndex = 1;
                    }
                    else if (positionFloat <= elevatorHeightsY[0 + 1] && positionFloat > elevatorHeightsY[0 + 2])
                    {
                        positionIndex = 2;
                    }
                    else if (positionFloat <= elevatorHeightsY[0 + 2] && positionFloat > elevatorHeightsY[0 + 3])
                    {
                        positionIndex = 3;
                    }
                    else if (positionFloat <= elevatorHeightsY[0 + 3] && positionFloat >= elevatorHeightsY[0 + 4])
                    {
                        positionIndex = 4;
                    }
                    else
                    {
                        positionIndex = 4;
                    }
                }

                if (positionIndex != ac)
                {
                    ActionsF.elevator.LevelNumUpdate_From3DElevator(positionIndex);
                    ac = positionIndex;
                }

                // One step per physics frame keeps the speed tied to the fixed timestep.
                yield return new WaitForFixedUpdate();
            }
            else
            {
                // Reached when the height equals the destination, which the 0.5 snap guarantees
                // for any reachable destination.
                StopCoroutine("loopTest");
                ReachDestination();
                yield break;
            }
        }
    }

    public void lightFlicker()
    {
        // Tweens the light to the flicker color over a random 0.1 to 0.5 seconds, then back to the
        // base color. The loop count is an integer drawn from 0 or 1, because Random.Range with
        // integers excludes its maximum.
        DG.Tweening.TweenSettingsExtensions.SetLoops<DG.Tweening.Tweener>(DG.Tweening.TweenSettingsExtensions.OnComplete<DG.Tweening.Tweener>(DG.Tweening.ShortcutExtensions.DOColor(elevatorLight, elevatorLight_flicker, UnityEngine.Random.Range(0.1f, 0.5f)), new TweenCallback(() =>
        {
            DG.Tweening.ShortcutExtensions.DOColor(elevatorLight, elevatorLight_base, UnityEngine.Random.Range(0.1f, 0.5f));
        })), UnityEngine.Random.Range(0, 2));
    }

    /// <summary>
    /// Plays each elevator sound on the cabin source and, when a floor door is set, also on that
    /// door's copy source.
    /// </summary>
    public void PlayElevatorSound(AudioClip _ac)
    {
        audioSource.PlayOneShot(_ac);
        if (dc)
        {
            dc.sourceCopyFromElevator.PlayOneShot(_ac);
        }
    }
}
