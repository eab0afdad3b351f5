/*
 * An empty MonoBehaviour component, with no fields or methods declared in it.
 */
using UnityEngine;

public class MissionCurseurGraph : MonoBehaviour
{
}
