/*
 * Starts, resumes or freezes a looping rotation animation on the assigned Animator.
 */
using UnityEngine;

public class OverV : MonoBehaviour {

    public Animator RotatorContainer;
    public GameObject OverVModel;
    public void StopRotation()
    {
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        // Speed zero holds the rewound first frame as a still pose.
        RotatorContainer.speed = 0f;
    }
    public void StartRotationNoRewind()
    {
        RotatorContainer.Play("ContinousRotation");
        RotatorContainer.speed = 1f;
    }
    public void EndAnimScan()
    {
    }
    public void StartRotation()
    {
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        RotatorContainer.speed = 1f;
    }
}
