/*
 * Empty subclass of FContentPrefab, so all its behaviour comes from the base class.
 */
using UnityEngine;

public class FWebaPrefab : FContentPrefab
{
}
