/*
 * A component whose CanForward always returns true; its Start and Update do nothing.
 */
using UnityEngine;

public class RaycastForwarder : MonoBehaviour
{
    public bool CanForward()
    {
        return true;
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
