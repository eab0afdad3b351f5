/*
 * Relays door-status confirmations to the elevator singleton, calling it only when the door
 * controller's status hasn't already reached the matching state.
 */
using UnityEngine;

public class DoorEvent : MonoBehaviour
{
    public FactoryDoorController dc;

    public void ConfirmCloseStatus()
    {
        if (dc.currentStatus != DoorStatus.Closed)
            Elevator3D.Instance.CallClose_PorteCoulissante();
    }

    public void ConfirmOpenStatus()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.OnOpenDoorEnded();
    }
}
