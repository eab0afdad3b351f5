/*
 * Content prefab type adding nothing beyond its FContentPrefab base construction.
 */
using UnityEngine;

public class FSkidGaragePrefab : FContentPrefab
{
    public FSkidGaragePrefab() : base() { }
}
