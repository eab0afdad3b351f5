using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the unique creatures' behaviours (meduse, gardien, kolosse, kalamar, xanafied
/// warriors): a unique creature exists at most once on Lyoko, and uniqueCree says it has been
/// created. Every instance registers in liste so the game resets reach them all.
/// The base keeps no other state: the resets here only clear uniqueCree; the subclasses reset
/// their own parts (power, controlled warrior) before razMinimum, which has nothing left to do here.
/// </summary>
public class CreatureUnique : MonoBehaviour
{
	public static List<CreatureUnique> liste = new List<CreatureUnique>();

	public string nom;
	public bool uniqueCree;

	void Awake()
	{
		if (!liste.Contains(this)) liste.Add(this);
	}

	/// <summary>
	/// After a devirtualisation the creature is gone and may be created again.
	/// </summary>
	public void razClassique()
	{
		uniqueCree = false;
	}

	/// <summary>
	/// The part of every reset that the base holds: none beyond what razClassique clears.
	/// </summary>
	public void razMinimum()
	{
	}

	// Variants of razClassique (called when depuisDevirt is true).
	public void razCreatureAlpha() { razClassique(); }
	public void razCreatureBravo() { razClassique(); }
	public void razCreatureCharlie() { razClassique(); }
	public void razCreatureDelta() { razClassique(); }
	public void razCreatureEcho() { razClassique(); }
	public void razCreatureJuliett() { razClassique(); }
	public void razCreatureKilo() { razClassique(); }
	public void razCreatureMike() { razClassique(); }
	public void razCreatureQuebec() { razClassique(); }
	public void razCreatureRomeo() { razClassique(); }
	public void razCreatureSierra() { razClassique(); }
	public void razCreatureUniform() { razClassique(); }
	public void razCreatureVictor() { razClassique(); }
	public void razCreatureYankee() { razClassique(); }
	public void razCreatureZulu() { razClassique(); }

	// Variants of razMinimum (called on every reset).
	public void razCreatureFoxtrot() { razMinimum(); }
	public void razCreatureGolf() { razMinimum(); }
	public void razCreatureHotel() { razMinimum(); }
	public void razCreatureIndia() { razMinimum(); }
	public void razCreatureLima() { razMinimum(); }
	public void razCreatureNovember() { razMinimum(); }
	public void razCreatureOmega() { razMinimum(); }
	public void razCreatureOscar() { razMinimum(); }
	public void razCreaturePapa() { razMinimum(); }
	public void razCreatureTango() { razMinimum(); }
	public void razCreatureWhiskey() { razMinimum(); }
	public void razCreatureXray() { razMinimum(); }

	// Game resets: the creature goes back to not created.
	public void initUnique(bool b = false) { razClassique(); }
	public void initState(bool b = false) { razClassique(); }
	public void initCU() { razClassique(); }
	public void razState(bool b = false) { razClassique(); }
	public void razFast(bool b = false) { razClassique(); }
	public void razSoft(bool b = false) { razClassique(); }
	public void razStopped(bool b = false) { razClassique(); }
	public void razFonction(bool b = false) { razClassique(); }
	public void ResetSoft(bool b = false) { razClassique(); }
	public void Reinit(bool b = false) { razClassique(); }
	public void reinit() { razClassique(); }
	public void reset() { razClassique(); }
	public void razEtat() { razClassique(); }
	public void razPourEntry() { razClassique(); }
	public void RAZBuff() { razClassique(); }

	// The restarts' loops over every creature, as the other resets' loops (initUnique, razState ...).
	public void razCompteur() { razClassique(); }
	public void razCompteurFast() { razClassique(); }
	public void __BB_OBFUSCATOR_25() { razClassique(); }
	public void __BB_OBFUSCATOR_59() { razClassique(); }

	// Called for each creature with the argument of its RAZ(depuisDevirt), whose base part they do.
	public void changeState(bool b = false) { if (b) razClassique(); razMinimum(); }
	public void restoreState(bool b = false) { if (b) razClassique(); razMinimum(); }
	public void stopFonction(bool b = false) { if (b) razClassique(); razMinimum(); }
	public void desactiverFonction(bool b = false) { if (b) razClassique(); razMinimum(); }

	// Freezing: the base holds no activity to freeze.
	public void figer() { }
}
