/*
 * Content prefab type that only invokes the base FContentPrefab constructor.
 */
using UnityEngine;

public class FSkidNavPrefab : FContentPrefab
{
    public FSkidNavPrefab() : base() { }
}
