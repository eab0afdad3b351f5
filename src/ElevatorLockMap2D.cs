/*
 * On wake, hands lifeFormLOAD to LifeFormElevator2D, jumps the mini box animation to its end, and
 * reparents this object beside miniBox.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class ElevatorLockMap2D : MonoBehaviour
{
    public ElevatorLockMap2D()
    {
    }

    private void Awake()
    {
        LifeFormElevator2D.Initialisation(this.lifeFormLOAD);
        // Normalized time 1 starts the unlocking state at its last frame instead of playing it
        // through.
        this.miniBoxAnimator.Play("elevator2D_unlocking", -1, 1f);
        base.transform.SetParent(this.miniBox.transform.parent.transform);
        // Kills running tweens on this transform without jumping them to their end values.
        base.transform.DOKill(false);
    }

    public Camera cam;

    public GameObject miniBox;

    public Animator miniBoxAnimator;

    public List<Animator> doors2D = new List<Animator>();

    public List<LifeFormElevator2D> lifeFormLOAD = new List<LifeFormElevator2D>();
}
