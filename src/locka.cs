/*
 * Declares a Unity component type with an empty class body and no members.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;



public class locka : MonoBehaviour
{
}
