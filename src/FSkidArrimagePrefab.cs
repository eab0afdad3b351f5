/*
 * Content prefab type adding nothing beyond its FContentPrefab base construction.
 */
using UnityEngine;

public class FSkidArrimagePrefab : FContentPrefab
{
    public FSkidArrimagePrefab() : base() { }
}
