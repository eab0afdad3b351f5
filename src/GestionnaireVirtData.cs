/*
 * Keeps a local position with its Territoire and optional Tour, Overvehicule and LyokoGuerrier
 * links. It is set from a LyokoGuide or from a vector with a Territoire, ID or name, and raz
 * clears it. Each setter rewrites the three floats and the cached vector together, and getCrdWorld
 * maps that vector through the territory's graph transform.
 */
using UnityEngine;

public class GestionnaireVirtData
{
    public Territoire territoire;
    public float coordonneesX;
    public float coordonneesZ;
    public float coordonneesY;
    private Vector3 coordonnees = Vector3.zero;

    public Tour tour;
    public Overvehicule overv;
    public LyokoGuerrier lg;

    public GestionnaireVirtData()
    {
    }
    public void SetAll_FromLG(LyokoGuide LG)
    {   Vector3 tmp = LG.GetCrdToVirt();
        coordonneesX = tmp.x;
        coordonneesZ = tmp.y;
        coordonneesY = tmp.z;
        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
        territoire = LG.GetTerritoire();
        tour = null;
    }

    public UnityEngine.Vector3 getCrdLocal()
    {
        return coordonnees;

    }
    public bool isComplete()
    {
        // Only the territory is checked, so the coordinates and links may still be zero or null.
        if (territoire)
            return true;
        return false;
    }
    public string GetData()
    {
        return territoire+" " + coordonneesX+" "+coordonneesY+" "+coordonneesZ+" "+tour+" "+lg+" "+overv;
    }
    public UnityEngine.Vector3 getCrdWorld()
    {
        // Territoire and its graph must be set, so this cannot be used after raz.
        return territoire.graph.transform.TransformPoint(coordonnees);
    }
    public void SetAll(UnityEngine.Vector3 v3, Territoire t = null, Tour tt = null)
    {
        coordonneesX = v3.x;
        coordonneesY = v3.y;
        coordonneesZ = v3.z;
        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
        territoire = t;
        tour = tt;
    }
    public void SetAll(UnityEngine.Vector3 v3, int territoireID = 0, Tour tt = null)
    {
        SetAll(v3, Territoire.getByID(territoireID), tt);
    }
    public void SetAll(UnityEngine.Vector3 v3, string territoireName = "", Tour tt = null)
    {
        SetAll(v3, Territoire.getByName(territoireName), tt);
    }
    public void raz()
    {
        territoire = null;
        coordonneesX = 0;
        coordonneesZ = 0;
        coordonneesY = 0;
        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
        tour = null;
        overv = null;
        lg = null;
    }
}
