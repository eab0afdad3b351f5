/*
 * Drives an energy statistics window from its prefab. initialisation must run first, since the
 * other methods read graph and listeBlocs. Opening clears the gauges and builds a reference list
 * of expenses. While the window is open, each timer tick sets every block's gauges from current
 * energy as a percentage of initial energy, and, when visible, lists the energy users whose
 * dominant camp is "lorrizo".
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionsEnergieStat : ActionsF
{
    public FEnergieStatPrefab graph;

    public List<BlocEnergie> listeBlocs = new List<BlocEnergie>();
    private string listeNomsRef = string.Empty;
    private string listeNoms = string.Empty;

    public List<int> separationTAUXenergie = new List<int>();
    /// <summary>
    /// Gates the periodic redraw in updateTimers; Refresh can push it to its interval to force a
    /// redraw.
    /// </summary>
    public MainTimer T_Update = new MainTimer(0.01f);

    public ActionsEnergieStat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void updateTimers()
    {
        if (IsOpen(false))
        {
            // Nothing is redrawn while RAZ.restarting is set.
            if (!RAZ.restarting && T_Update.incrementReach())
            {
                // Float division keeps fractions, so current 150 over initial 200 gives 75.
                float var = (float)Camps.lorrizo.energyManager.tauxACTUEL / (float)Camps.lorrizo.tauxEnergieInitial * 100;

                // The value is floored and negatives become 0; there is no upper clamp, so it can
                // exceed 100.
                int nbToAff = Mathf.FloorToInt(var);
                if (nbToAff < 0)
                {
                    nbToAff = 0;
                }
                foreach (var item in listeBlocs)
                {
                    // Each block is shifted by its own offset, so for 150 a block with
                    // decalageBarres 100 receives 50.
                    item.jauges.UpdateJaugesValue(nbToAff - item.decalageBarres);
                }

                // The names list is rebuilt only while its text object is active in the hierarchy.
                if (graph.blocEnergieUse.nomsLISTEtxt.gameObject.activeInHierarchy)
                {
                    listeNoms = string.Empty;

                    foreach (var item in EnergieNeeder.liste)
                    {
                        if (item.getCampDominant_name() == "lorrizo" && item.typeNeeder != "climsc")
                        {
                            // Inserting at index 0 prepends, so names appear in reverse iteration
                            // order; "climsc" users are left out.
                            listeNoms = listeNoms.Insert(0, item.getName() + "\n");
                        }
                    }
                    if (climSc.etatclim)
                    {
                        // Added last, so the cooldown bonus line sits at the top.
                        listeNoms = listeNoms.Insert(0, MSG.getWord("cooldownBonus") + "\n");
                    }

                    graph.blocEnergieUse.nomsLISTEtxt.text = listeNoms;
                }

                foreach (var item in listeBlocs)
                {
                    item.MAJaffCroixVerif();
                }
            }

        }
    }

    public override void onOpenStarted()
    {
        foreach (var item in listeBlocs)
        {
            item.jauges.raz();
        }

        listeNomsRef = string.Empty;
        foreach (var item in Depense.liste)
        {
            // Same prepending, so expenses appear in reverse order, each with its maintien value.
            listeNomsRef = listeNomsRef.Insert(0, item.nom + " " + item.maintien + "\n");
        }
        graph.overblock.nomsLISTEtxt.text = listeNomsRef;

        foreach (var item in listeBlocs)
        {
            item.affEnergieNames(false);
        }

        graph.overblock.affEnergieNames(false);
    }

    public override void onCloseFinished()
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FEnergieStatPrefab>();

        listeBlocs.Clear();
        // Order fixes the indices used below; blocEnergieUse at index 3 gets no initialiser call
        // here.
        listeBlocs.AddMany(new BlocEnergie[]
        {
            graph.blocEnergie0,
            graph.blocEnergie1,
            graph.blocEnergie2,
            graph.blocEnergieUse
        });

        separationTAUXenergie.Clear();
        separationTAUXenergie.AddMany(new int[]
        {
            150,
            100,
            0
        });

        listeBlocs[0].initialiser(40, 300);
        listeBlocs[1].initialiser(25, 100);
        listeBlocs[2].initialiser(10, 50);

        listeNomsRef = string.Empty;
        graph.txtDisplay.text = MSG.getWord("displayValues");
        T_Update.Start();
    }

    /// <summary>
    /// Redraws the open window's gauges and lists; force does it now rather than at the update
    /// timer's next tick.
    /// </summary>
    public void Refresh(bool force)
    {
        if (force)
        {
            T_Update.count = T_Update.speed;
        }
        updateTimers();
    }
}
