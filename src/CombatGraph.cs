/*
 * A MonoBehaviour whose Start, which Unity calls once, does nothing.
 */
using UnityEngine;

public class CombatGraph : MonoBehaviour {

    public void Start() {
    }
}
