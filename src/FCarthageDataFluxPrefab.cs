/*
 * Content prefab that exposes one Image to serve as a fill bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageDataFluxPrefab : FContentPrefab
{
    public Image fillBar;
}
