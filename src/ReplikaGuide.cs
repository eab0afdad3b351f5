/*
 * Moves a guide object through a factory map of named objectives on behalf of its LyokoGuerrier.
 * createNew builds one from a resource prefab, places it at the scanners objective and picks its
 * mesh, and Start adds each instance to the static list. Each frame Update picks an alternative
 * objective when the target lies outside the guide's sousGroupe. It then checks whether the main
 * or the alternative objective is within 40 units, and either records the arrival, teleports
 * through teleportOA, or asks for a new path.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;
using Pathfinding;
[RequireComponent(typeof(Seeker))]
public class ReplikaGuide : MonoBehaviour {

    public int distancePercentageFromObjective=100;
    public AIPath AI;
    public Pathfinding.RVO.RVOController rvoController;
    public bool waitAscenseur;
    public string nom="recyclable";
    public GameObject meshObject;
    /// <summary>
    /// Registry of guides, filled in Start.
    /// </summary>
    public static List<ReplikaGuide> liste = new List<ReplikaGuide>();
    public RoSousGroupes sousGroupe;
    /// <summary>
    /// True while teleportOA runs, which makes Update skip its arrival checks; the obj_bridge
    /// branch leaves it true.
    /// </summary>
    public bool inBetween;
    public LyokoGuerrier lg;
    /// <summary>
    /// Takes an objective name: obj_bridge only leaves the factory map, any other name moves the
    /// guide there and adopts that objective's sousGroupe.
    /// </summary>
    public void teleportOA(string aEscalier)
    {
        inBetween = true;

        if (aEscalier == "obj_bridge")
        {
            lg.GetOutFactoryMap();
        }
        else
        {
            if (aEscalier == "obj_cathedrale_arrivee" || aEscalier == "obj_factory")
            {
                lg.GetInFactoryMap();
            }
            rvoController.Teleport(RealObjectif.getByName(aEscalier).transform.position);

            lg.objectifLastReached = RealObjectif.getByName(aEscalier);
            lg.objectifAlternatif = null;
            // Taking the destination's sousGroupe is what stops Update from redirecting the guide
            // to the same ascenseur again.
            sousGroupe = RealObjectif.getByName(aEscalier).sousGroupe;
            Debug.Log("endTeleport to "+aEscalier);

            inBetween = false;

        }
    }
    void Start()
    {
        liste.Add(this);
    }

    // Update is called once per frame
    void Update()
    {
        if (GameScene.initEnd && !VarG.modePause && lg!=null && lg.objectif && lg.world == WorldType.factory)
        {
            // With no alternative set, the guide is sent to the ascenseur of its own sousGroupe's
            // "obj_<group>" objective; for example, scanners resolves "obj_scanners".
            if (lg.objectifAlternatif == null)
            {
                if (lg.objectif.inUsine)
                {
                    if (sousGroupe != lg.objectif.sousGroupe)
                    {
                        lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);
                    }
                }
                else
                {
                    // Outside inUsine, every group but cathedrale heads to its ascenseur, and
                    // cathedrale heads to obj_cathedrale_arrivee.
                    if (sousGroupe != RoSousGroupes.cathedrale)
                    {
                        lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(), true);
                    }
                    else
                    {
                        lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                    }
                }
            }
            if (!inBetween && lg.objectif != null)
            {
                // Reaching the main objective clears the alternative, so the next frame may pick a
                // new one.
                if (Vector3.Distance(lg.objectif.transform.position, transform.position) < 40)
                {
                    lg.objectifLastReached = lg.objectif;
                    lg.objectifAlternatif = null;
                }
                else
                    if (lg.objectifAlternatif != null && Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) < 40)
                    {
                        lg.objectifLastReached = lg.objectifAlternatif;

                        if (lg.objectifAlternatif.isAscenseur)
                        {
                            Debug.Log("Ascenseurteleport");
                            // A target in another inUsine group means teleporting to the target's
                            // ascenseur; otherwise the guide goes to the cathedrale ascenseur.
                            if (lg.objectif.inUsine && lg.objectif.sousGroupe!=this.sousGroupe)
                            {
                                teleportOA(lg.objectif.getAscenseur());
                            }
                            else
                            {
                                teleportOA(RealObjectif.getByName("obj_cathedrale").getAscenseur());
                            }
                        }
                        else
                        {
                            // Only obj_cathedrale_arrivee has an action here; other alternatives
                            // just update objectifLastReached.
                            switch (lg.objectifAlternatif.nom)
                            {
                                case "obj_cathedrale_arrivee":

                                    teleportOA("obj_bridge"); break;
                            }
                        }
                    }
                    else
                    {
                        Debug.Log("aucun des deux objectifs n'est atteint, on relance la demande");

                        // A new path is requested only when the AIPath target matches neither
                        // objective, not on every frame without arrival.
                        if (AI.target == null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif))
                        {
                            lg.setObjectif(lg.objectif, false);
                        }
                    }
            }
        }
       
       
    }

public void entrer_Scanner()
{
    // Hangs up only if the current call belongs to this guide's guerrier.
    if (ActionsF.telephone.appelLG == lg)
    {
        ActionsF.telephone.raccrocher();
    }
}

public void sortir_Scanner()
{
}


    public static ReplikaGuide createNew(string NOM, LyokoGuerrier lguerrier)
    {

        GameObject go= MonoBehaviour.Instantiate(Resources.Load("Autres/ReplikaGuidePrefab")) as GameObject;
        ReplikaGuide rg= go.GetComponent<ReplikaGuide>();
        rg.lg = lguerrier;
        rg.nom = NOM;
        rg.name = "ReplikaGuide " + rg.nom;
        // Stays inactive while it is renamed, parented and placed.
        rg.gameObject.SetActive(false);

       
        rg.transform.SetParent(RealWorldStage.instance.gameObject.transform);

        // The guerrier's last reached objective is also set to scanners, matching the guide's
        // starting position and sousGroupe.
        rg.lg.objectifLastReached=RealObjectif.getByName("obj_scanners");
        rg.gameObject.transform.position=rg.lg.objectifLastReached.transform.position ;
        rg.sousGroupe = RoSousGroupes.scanners;
        rg.gameObject.SetActive(true);

        // A guerrier with this name supplies its costume mesh; otherwise the mesh is looked up by
        // nom itself.
        if (LyokoGuerrier.getByName(rg.nom)!=null)
        {
            rg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(LyokoGuerrier.getByName(rg.nom).getCostumeName());    
            
        }
        else
        {
            rg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(rg.nom);
        }
    
        return rg;
    }
}
