/*
 * Forwards UI selection and power calls to the static ActionsF.scanners object, passing the index
 * or flag straight through.
 */
using System.Collections.Generic;
using UnityEngine;

public class FScannersPrefab : FContentPrefab
{
    public List<ScannerObject> scannersListe;

    public FScannersPrefab() : base() { }

    public void callSelect(int a) { ActionsF.scanners.selectionner(a); }

    public void callSelectAll() { ActionsF.scanners.selectionnerALL(); }

    public void callPower(bool activ) { ActionsF.scanners.selectionAction(activ); }
}
