/*
 * Serializable pairing of a joint transform with a float effect.
 */
using UnityEngine;
using System;

[System.Serializable]
public class NonAffectedJoints
{
    public Transform joint;
    public float effect;
}
