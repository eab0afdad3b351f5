/*
 * Drives a factory door pair, or a single shutter, in step with the elevator's sliding door held
 * by Elevator3D. It ignores requests while the elevator is locked, travelling or already handling
 * a call. InvertDoorAction toggles the door by passing Open to TryCloseDoor and Closed to
 * TryOpenDoor. A direct request jumps the animations to their last frame without sound, while a
 * normal request plays the sound and, when opening, starts the animations one second later.
 */
using UnityEngine;

public enum DoorStatus
{
    Open,       // Door is open
    Closed,     // Door is closed
    Opening,    // Door is opening
    Closing     // Door is closing

}

public class FactoryDoorController : MonoBehaviour
{
    public Animator porteMC;
    public Animator porteS;
    /// <summary>
    /// When true, only porteMC animates and the shutter sound replaces the door sound.
    /// </summary>
    public bool isShutter;
    public DoorStatus currentStatus = DoorStatus.Closed;
    public bool hasbeenCalled = false;
    public AudioSource sourceCopyFromElevator;

    public void Awake()
    {
       
       // Forces Closed at start, overriding any value set in the inspector.
       currentStatus = DoorStatus.Closed;
        hasbeenCalled = false;
    }


    public void InvertDoorAction()
    {
        // Ignores toggles while the player rides an elevator that has not yet reached its
        // destination.
        if (RealWorldStage.instance.playerControls.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat) { return; }
        if (hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled) { return; }

        switch (currentStatus)
        {
            case DoorStatus.Open:
                TryCloseDoor();
                break;

            case DoorStatus.Closed:
                TryOpenDoor();
                break;


        }
    }

    public void TryCloseDoor(bool direct = false)
    {
        if (Elevator3D.locked) { return; }

        if (currentStatus == DoorStatus.Closed)
        {
            Elevator3D.Instance.CallDirectClose_PorteCoulissante();
            Elevator3D.Instance.antiGoThrough.SetActive(true);

            return;


        }
        if ( currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
            return;

        // A normalized time of 1f starts the clip on its final frame, so a direct close snaps shut
        // instantly.
        Debug.Log("TryCloseDoor >> " + (direct)); if (direct) { porteMC.Play("FermeturePorte", 0, 1f); if (!isShutter) porteS.Play("FermeturePorte", 0, 1f);  Elevator3D.Instance.CallDirectClose_PorteCoulissante(); Elevator3D.Instance.antiGoThrough.SetActive(true); } else
        {
            ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex); porteMC.Play("FermeturePorte", 0, 0f); if (!isShutter) porteS.Play("FermeturePorte", 0, 0f);
            if (isShutter) Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter); else Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
            currentStatus = DoorStatus.Closing;
        }
    }
    public void TryOpenDoor(bool direct = false)
    {
        if (Elevator3D.locked) { return; }

        if (hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
            return;

        if (currentStatus == DoorStatus.Closed && Elevator3D.Instance.delayedOpenDoor)
        {
            return;
        }

        if (currentStatus != DoorStatus.Closed)
        {
            return;
        }

        if (direct)
        {
            Elevator3D.Instance.CallDirectOpen_PorteCoulissante();
            porteMC.Play("OuverturePorte", 0, 1f); if (!isShutter) porteS.Play("OuverturePorte", 0, 1f);
            // With no animation to wait for, the started and ended callbacks fire back to back.
            Elevator3D.Instance.OnOpenDoorStarted();
            Elevator3D.Instance.OnOpenDoorEnded();
        }
        else
        {
            // Set before the delayed animation so repeated calls return early at the guards above.
            hasbeenCalled = true;
            Debug.Log("hasbeenCalled=true");
            Elevator3D.Instance.CallOpen_PorteCoulissante();
            currentStatus = DoorStatus.Opening;
            if (isShutter) Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter); else Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
            // Invoke looks the method up by name, so renaming OpenDoorDelayed would silently stop
            // the animation.
            Invoke("OpenDoorDelayed", 1);
            Elevator3D.Instance.OnOpenDoorStarted();
        }
    }

    private void OpenDoorDelayed()
    {
        porteMC.Play("OuverturePorte", 0, 0f); if (!isShutter) porteS.Play("OuverturePorte", 0, 0f);
    }
}
