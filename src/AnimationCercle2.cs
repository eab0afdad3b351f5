/*
 * Declares a Unity component with no members, so attaching it to an object adds no behaviour.
 */
using DG.Tweening;
using UnityEngine;

public class AnimationCercle2 : MonoBehaviour
{
}
