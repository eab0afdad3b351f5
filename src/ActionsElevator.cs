/*
 * Mirrors a 3D elevator on a 2D mini-map panel and checks the player's elevator commands. The 3D
 * side calls the *_From3DElevator and *_From3DElement methods to replay movement, level, door and
 * lock changes through animator clips and DOTween. The command methods test Elevator3D state and
 * show a message on the first failed check, or else forward the request. Opening the window shows
 * the mini map and snaps it to the current lock state and level, and closing hides it.
 * initialisation must run first because it fills graph and graph3D, which every other method
 * reads.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class ActionsElevator : ActionsF
{
    

    /// <summary>
    /// Window-side component that holds the direction arrow and the level number text.
    /// </summary>
    public FElevatorPrefab graph;
    /// <summary>
    /// Scene-wide mini map that holds the door animators, the mini box with its animator, and the
    /// camera.
    /// </summary>
    public ElevatorLockMap2D graph3D;
    

    /// <summary>
    /// Last local y of the 3D elevator's exterior box, copied unchanged onto the mini box, so both
    /// use the same units.
    /// </summary>
    public float currentY_Value;

    public ActionsElevator(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}


    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // Base setup runs first; graph3D comes from the scene's elevator2D object, not from the
        // window prefab.
        base.initialisation(fenetreGameObject);
        graph3D = GameScene.elevator2D.GetComponent<ElevatorLockMap2D>();

        graph = fenetreGameObject.GetComponent<FElevatorPrefab>();
        // Animations to Close
        for (int i = 0; i < graph3D.doors2D.Count; i++)
        {
            // Inactive doors are skipped; active ones play the close clip at normalized time 1, so
            // they show already shut with no visible animation.
            if (graph3D.doors2D[i].gameObject.activeInHierarchy)
                graph3D.doors2D[i].Play("2D_doorClose", -1, 1f);
        }
    }

    //***************************************** CANVAS OPEN / CLOSE *****************************************//
    public override void onOpenStarted() {
        // The mini map is enabled before any clip plays on it below.
        GameScene.elevator2D.gameObject.SetActive(true);
        // montecharge.initialiser pairs with terminer in onCloseFinished.
        GameScene.gProcedures.montecharge.initialiser();

        if (Elevator3D.locked) {
            // Main Box Locked
            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 1f);
            // Passing true starts the door clips at their end, so the map matches the current lock
            // state instantly.
            LockDoor_From3DElement(true);
        }
        if (!Elevator3D.locked) {
            // Main Box UnLocked
            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 1f);
            // Uses a second if rather than an else; the unlocked branch mirrors the locked one.
            UnlockDoor_From3DElement(true);
        }

        // Level Num UPdate on Open / Instant
        graph.levelNum.text = (Elevator3D.Instance.positionIndex * -1).ToString();
    }

    public override void onCloseFinished() {
        // Hides the mini map again and ends the procedure started on open.
        GameScene.elevator2D.gameObject.SetActive(false);
        GameScene.gProcedures.montecharge.terminer(true);
    }

    //***************************************** ELEVATOR VISUALS 3D to 2D *****************************************//
    public void StartMove_From3DElevator() {
        // Without true, FocusCam tweens the camera in over one second and plays the focus sound if
        // the window is open.
        FocusCam(false);
        // The fade-in only starts when the arrow is hidden, so repeated start calls don't restart
        // it.
        if (!graph.arrow.activeSelf) {
            graph.arrow.SetActive(true);

            // Killing without completing stops a running fade-out before its callback runs, so abo
            // cannot hide the arrow during this fade-in.
            graph.arrow.GetComponent<Image>().DOKill(false);
            graph.arrow.GetComponent<Animator>().enabled = false;
            // The Animator stays off during the fade and comes back on when the fade ends.
            graph.arrow.GetComponent<Image>().DOFade(1f, 0.5f).OnComplete(() => {
                graph.arrow.GetComponent<Animator>().enabled = true;
            });
        }

        // Going down gives 0°, going up gives 180°, set instantly with a zero duration.
        if (Elevator3D.Instance.goingDown) {
            graph.arrow.transform.DORotate(new Vector3(0, 0, 0), 0f);
        } else {
            graph.arrow.transform.DORotate(new Vector3(0, 0, 180), 0f);
        }
    }

    public void MoveUpdate_From3DElevator() {
        currentY_Value = Elevator3D.Instance.elevatorExtBox.transform.localPosition.y;
        // Skips the copy if initialisation hasn't set graph3D yet.
        if (graph3D != null) {
            graph3D.miniBox.transform.localPosition = new Vector3(graph3D.miniBox.transform.localPosition.x, currentY_Value, graph3D.miniBox.transform.localPosition.z);
        }
    }

    public void EndMove_From3DElevator() {
        // Zooms the camera back out to the wide view.
        MoveCam_ToMiniBox_AndFocus();
        // If the arrow is already hidden, there is nothing to fade out.
        if (!graph.arrow.activeInHierarchy) return;

        graph.arrow.GetComponent<Image>().DOKill(false);
        graph.arrow.GetComponent<Animator>().enabled = false;
        // Fades out over 0.5 s, then abo deactivates the arrow.
        graph.arrow.GetComponent<Image>().DOFade(0f, 0.5f).OnComplete(abo);
    }

    private void abo() {
        graph.arrow.SetActive(false);
    }

    /// <summary>
    /// The level shown is the index negated: index 2 shows "-2" and -3 shows "3". When the window
    /// is closed nothing updates, and onOpenStarted resyncs the text.
    /// </summary>
    public void LevelNumUpdate_From3DElevator(int _levelNum) {
        if (!IsOpen(false)) return;
        // The sound plays only when the text really changes, so repeated calls for the same level
        // stay silent.
        if (graph.levelNum.text != (_levelNum * -1).ToString()) {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_levelChange);
            graph.levelNum.text = (_levelNum * -1).ToString();
        }
    }

    /// <summary>
    /// Door 0 is the shutter with its own clips; every other index uses the generic door clips.
    /// Clips start at time 0, so the motion is visible.
    /// </summary>
    public void OpenDoor_From3DElement(int _doorID) {
        if (!graph3D.isActiveAndEnabled) return;
        if (_doorID == 0) {
            graph3D.doors2D[_doorID].Play("2D_doorShutterOpen", -1, 0f);
        } else {
            graph3D.doors2D[_doorID].Play("2D_doorOpen", -1, 0f);
        }
    }

    public void CloseDoor_From3DElement(int _doorID) {
        if (!graph3D.isActiveAndEnabled) return;
        if (_doorID == 0) {
            graph3D.doors2D[_doorID].Play("2D_doorShutterClose", -1, 0f);
        } else {
            graph3D.doors2D[_doorID].Play("2D_doorClose", -1, 0f);
        }
    }

    /// <summary>
    /// direct sets the start time to 1 (end state, instant) instead of 0 (full clip). The first
    /// door in the list gets the shutter clip, matching index 0 elsewhere.
    /// </summary>
    public void LockDoor_From3DElement(bool direct = false) {
        if (!graph3D.isActiveAndEnabled) return;
        bool first = true;
        int i = 0;
        if (direct) {
            i = 1;
        }

        foreach (Animator door in graph3D.doors2D) {
            if (first) {
                door.Play("2D_doorShutterLock", -1, i);
                first = false;
            } else {
                door.Play("2D_doorLock", -1, i);
            }
        }
    }

    public void UnlockDoor_From3DElement(bool direct = false) {
        if (!graph3D.isActiveAndEnabled) return;
        bool first = true;
        int i = 0;
        if (direct) {
            i = 1;
        }

        foreach (Animator door in graph3D.doors2D) {
            if (first) {
                door.Play("2D_doorShutterUnlock", -1, i);
                first = false;
            } else {
                door.Play("2D_doorUnlock", -1, i);
            }
        }
    }
    //***************************************** ELEVATOR VISUALS 3D to 2D *****************************************//

    //****************************************** UI TRIGGERED FROM 3D *****************************************//
    //opening
    public void OpenDoorCoulissante_From3DElement(int _doorID) {
        // Plays the mini box's internal sliding-door clip; the door index isn't used.
        if (!graph3D.isActiveAndEnabled) return;
        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorOpen", -1, 0f);
    }

    //closing
    public void CloseDoorCoulissante_From3DElement(int _doorID) {
        if (!graph3D.isActiveAndEnabled) return;
        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorClose", -1, 0f);
    }
    //****************************************** UI TRIGGERED FROM 3D *****************************************//

    public void LockFromCommand() {
        // Locking needs the elevator stopped and its doors closed, checked in that order.
        if (Elevator3D.Instance.isMoving) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        if (!Elevator3D.Instance.isClosed()) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("doorAreOpened"), MSGcolor.blue);
            return;
        }

        // Feedback happens only if DoLock succeeds; the sound needs the window open, but the clip
        // plays either way.
        if (Elevator3D.Instance.DoLock()) {
            if (IsOpen(false)) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_lock);
            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 0f);
        }
    }

    /// <summary>
    /// Unlike locking, unlocking only checks movement, not door state.
    /// </summary>
    public void UnlockFromCommand() {
        Debug.Log("UnlockFromCommand / isMoving: " + Elevator3D.Instance.isMoving);
        if (Elevator3D.Instance.isMoving) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        if (Elevator3D.Instance.DoUnLock()) {
            if (IsOpen(false)) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unlock);
            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 0f);
        }
    }

    /// <summary>
    /// Checks run in order (moving, locked, already at level), and only the first failure is shown.
    /// </summary>
    public void StackNewMoveCall(int level) {
        if (Elevator3D.Instance.isMoving) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.Instance.positionIndex == level) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorAlreadyAtLevel"), MSGcolor.grey);
            return;
        }

        Elevator3D.Instance.StackNewMoveCall(level, false);
    }

    /// <summary>
    /// Opening is allowed only from Closed; any other door status is reported as already in use.
    /// </summary>
    public void CallOpenFromCommand() {
        if (Elevator3D.Instance.isMoving) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Closed) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }
        Elevator3D.Instance.dc.TryOpenDoor(false);
    }

    /// <summary>
    /// Closing needs status Open and goes through Elevator3D.TryCloseDoor, while opening calls the
    /// door controller directly.
    /// </summary>
    public void CallCloseFromCommand() {
        if (Elevator3D.Instance.isMoving) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Open) {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }
        Elevator3D.Instance.TryCloseDoor(false);
    }

    //*********** CAMERA ***********//
    public void FocusCam(bool direct = false) {
        // Parenting to the mini box makes the local offset (8, 0, -1) relative to it, so the
        // camera follows the box while it moves.
        graph3D.cam.transform.SetParent(graph3D.miniBox.transform);

        if (direct) {
            // Orthographic size 45 is the close view; the wide view in UnFocusCam uses 150.
            graph3D.cam.DOOrthoSize(45, 0);
            graph3D.cam.transform.DOLocalMove(new Vector3(8, 0, -1), 0);
        } else {
            graph3D.cam.DOOrthoSize(45, 1);
            graph3D.cam.transform.DOLocalMove(new Vector3(8, 0, -1), 1f);
            if (IsOpen(false)) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_focus);
        }
    }
    /// <summary>
    /// Reparents to the mini box's parent, so the offset (41, -133, -1) is a fixed point on the map
    /// rather than following the box.
    /// </summary>
    public void UnFocusCam(bool direct = false) {
        graph3D.cam.transform.SetParent(graph3D.miniBox.transform.parent);
        if (direct) {
            graph3D.cam.DOOrthoSize(150, 0);
            graph3D.cam.transform.DOLocalMove(new Vector3(41, -133, -1), 0f);
        } else {

            graph3D.cam.DOOrthoSize(150, 1);
            graph3D.cam.transform.DOLocalMove(new Vector3(41, -133, -1), 1f);
            if (IsOpen(false)) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unfocus);
        }
    }

    public void MoveCam_ToMiniBox_AndFocus() {
        // Always does the animated unfocus, which plays the unfocus sound if the window is open.
        UnFocusCam();
    }
}
