/*
 * Declares an empty FContentPrefab subclass, adding no fields or methods.
 */
using UnityEngine;

public class FHyperscanPrefab : FContentPrefab {
}
