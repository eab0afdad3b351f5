/*
 * Plays the gaugeQTE animation at start and keeps a flag that callers set and read.
 */
#pragma warning disable 109

using System.Runtime.CompilerServices;
using UnityEngine;

public class JaugeQTE : MonoBehaviour
{
    private Animator animator;
    private bool good;

    public void Start()
    {
        animator = this.GetComponent<Animator>();
        animator.Play("gaugeQTE");
    }

    public void setIsGood(int a)
    {
        // Only 1 marks the gauge good; any other value clears the flag.
        if (a == 1)
            good = true;
        else
            good = false;
    }

    public bool isGood()
    {
        return good;
    }
}
