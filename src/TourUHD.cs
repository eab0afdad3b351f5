/*
 * Component holding one smoke particle system reference, assigned in the inspector.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class TourUHD : MonoBehaviour
{
    public ParticleSystem particlesSmoke;
}
