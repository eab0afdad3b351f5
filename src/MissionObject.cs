/*
 * Holds one mission's name, step contents, step names and transitions as string lists, all filled
 * once by the constructor. Each instance also has its own liste, and the constructor hands the new
 * object to it through AddMany.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// MissionObject la liste des missions 
/// </summary>
public class MissionObject
{
    public string nom;
    /// <summary>
    /// liste des étapes
    /// </summary>
    public List<string> tableauEtapes = new List<string>();
    /// <summary>
    /// Description de l'étape
    /// </summary>
    public List<string> tableauNomsEtape = new List<string>();
    public List<string> tableauTransitions = new List<string>();
    public List<int> fIndispo = new List<int>();

    public List<MissionObject> liste = new List<MissionObject>();

    public MissionObject(string N, string FI, List<string> contenuEtapes, List<string> transitions, List<string> etapesNamesListe)
    {
        nom = N;
        if (FI == "")
            fIndispo.Clear();
        // The lists are stored by reference, so later changes the caller makes to them also show
        // through this object.
        tableauEtapes = contenuEtapes;
        tableauNomsEtape = etapesNamesListe;
        tableauTransitions = transitions;
        liste.AddMany(this);
    }
}
