/*
 * Each RealObjectif adds itself to a shared static list on Awake. It derives a lowercase name from
 * its GameObject and, outside the factory, a translated display name. Static lookups then find
 * objectives by name. Factory objectives find their elevator objective by building a name from
 * their sousGroupe.
 */
using System.Collections.Generic;
using UnityEngine;

public class RealObjectif : MonoBehaviour
{
    public string nom = "on_start";
    public string nomTraduit = "on_startTraduit";

    public bool inUsine;
    public bool isAscenseur;
    public WorldType worldType;
    public RoSousGroupes sousGroupe;
    public RealObjectif subObjGroup;


    /// <summary>
    /// Hides the mesh at runtime unless the debug flag is set, so the marker shows only while
    /// debugging.
    /// </summary>
    void Awake()
    {
        liste.Add(this);
        UpdateNom();
        if (GetComponent<MeshRenderer>() && !VarG.dbg)
        {
            GetComponent<MeshRenderer>().enabled = false;
        }
    }

    /// <summary>
    /// Substrings are tested in order and the first match wins, so a name such as "forest_factory"
    /// gives obj_forest. Factory objectives keep their previous nomTraduit.
    /// </summary>
    public void UpdateNom()
    {
        nom = gameObject.name.ToLower();
        if (!inUsine)
        {
            if (nom.Contains("city"))
                nomTraduit = MSG.getName("obj_city");
            else if (nom.Contains("kadic"))
                nomTraduit = MSG.getName("obj_kadic");
            else if (nom.Contains("forest"))
                nomTraduit = MSG.getName("obj_forest");
            else if (nom.Contains("factory"))
                nomTraduit = MSG.getName("obj_factory");
            else nomTraduit = MSG.getName(nom);
        }
    }
    
    public static List<RealObjectif> liste = new List<RealObjectif>();



    /// <summary>
    /// Clears the whole list, and entries otherwise stay in it until this is called.
    /// </summary>
    public static void razAll()
    {
        liste.Clear();
    }

    public string getAscenseur()
    {
        if (isAscenseur)
        {
            return nom;
        }
        
        if (inUsine)
        {
            return "obj_Ascenseur_" + sousGroupe.ToString().ToLower();
        }
        else
        {
            Debug.LogWarning("cette fonction n'aurait pas du être appellée");
            return string.Empty;
        }
    }
    
    /// <summary>
    /// Lowercases both sides before comparing, so "obj_Ascenseur_" built in getAscenseurRO still
    /// matches a lowercased nom. It returns the first match, or null if none matches.
    /// </summary>
    public static RealObjectif getByName(string a)
    {
        foreach (RealObjectif towerInfo in liste)
        {
            if (towerInfo.nom.ToLower() == a.ToLower())
            {
                return towerInfo;
            }
        }
        return null;
    }


    public RealObjectif getAscenseurRO()
    {
        if (inUsine)
        {
            return getByName("obj_Ascenseur_" + sousGroupe.ToString().ToLower());
        }
        else
        {
            Debug.LogWarning("cette fonction n'aurait pas du être appellée");
            return null;
        }
    }
}
