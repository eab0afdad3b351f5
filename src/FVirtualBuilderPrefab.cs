/*
 * Declares a content prefab type that adds nothing to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FVirtualBuilderPrefab : FContentPrefab
{
}
