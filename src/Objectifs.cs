/*
 * Depense holds an upkeep cost, an optional bonus and a short label. Every instance adds itself to
 * the shared static list when it is constructed. DepensesEnergy declares a fixed catalogue of
 * these entries as static fields.
 */
using UnityEngine;

public class Depense
{

    /// <summary>
    /// Nothing here clears this list, so it keeps every Depense ever constructed, including any
    /// made outside the catalogue.
    /// </summary>
    static public System.Collections.Generic.List<Depense> liste = new System.Collections.Generic.List<Depense>();
    public int bonus;
    public int maintien;
    public string nom = string.Empty;

    /// <summary>
    /// The parameter order is upkeep, label, bonus, so new Depense(100, "climsc", 400) gives
    /// maintien 100 and bonus 400.
    /// </summary>
    public Depense(int MAINTI = 0, string NOM = "", int BONUS = 0)
    {
        bonus = BONUS;
        maintien = MAINTI;
        nom = NOM;
        liste.Add(this);
    }
}
public class DepensesEnergy
{

    /// <summary>
    /// These initialisers run in text order when DepensesEnergy is first used, so liste stays empty
    /// until then.
    /// </summary>
    public static Depense programmeMultiAgentsNiveau2 = new Depense(2000, "multia.1") , programmeMultiAgentsNiveau1 = new Depense(250, "multia.2") ,
	        marabounta = new Depense(300, "marab."),
	        territoire = new Depense(200, "sector"),
	        creationSkid = new Depense(200, "skidblad.") ,
	        translation = new Depense(175, "translat."),
	        garageSkid = new Depense(150, "garagesk."),
	        rvlp = new Depense(200, "rvlp"),
	        clone = new Depense(150, "clone"),
	        climsc = new Depense(100, "climsc", 400),
	        jeremification = new Depense(125, "jeremif."),
	        tour = new Depense(100, "tour"),
	        scanner = new Depense(100, "scanner"),
	        decryptageJournal = new Depense(100, "decrypt."),
	        overvehicule = new Depense(100, "overv."),
	        spectreTerrestre = new Depense(75, "spectre"),
	        cryptoSmasher = new Depense(50, "cryptosm."),
	        boostBouclierSkid = new Depense(50, "skidboost"),
	        activationTunnelLyoko = new Depense(50, "tunnel"),
	        autoSuperscann = new Depense(50, "autosps."),

	        connexionCarthage = new Depense(25, "co.virtual"),
	        connexionLyoko = new Depense(25, "co.lyoko");
}
