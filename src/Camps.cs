/*
 * Represents a side in the game: each instance holds a name, a display name, tower colours and an
 * energy supplier, and init registers it in the shared static list. Static fields hold one
 * instance each of Xana, Lorrizo, Neutre and Franz, which derive from Camps. updateTimers and
 * getByName work only on camps already added to that list, so init must run before a camp can be
 * found or ticked. The virtual tower and attack hooks do nothing here and take their behaviour
 * from overrides.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Camps
{
	public static class IDCAMP
	{
		public const string xana = "xana";
	}

	public UnityEngine.Color32 towerColor;
	public UnityEngine.Color32 towerColorSuperscan;
	public string nom;
	public string nomTraduit;
	public EnergieFournisseur energyManager;
	public int tauxEnergieInitial;
	/// <summary>
	/// Filled only by init, with no duplicate check, so calling init twice on one camp lists it
	/// twice.
	/// </summary>
	public static List<Camps> liste = new List<Camps>();
	/// <summary>
	/// These instances exist once the type is initialised, but none is in liste until its own init
	/// runs.
	/// </summary>
	public static Xana xana = new Xana();
	public static Lorrizo lorrizo = new Lorrizo();
	public static Neutre neutre = new Neutre();
	public static Franz franz = new Franz();
	
	public void controlerLLOpposante()
	{
	}
	
	public void init(int tauxEnergieInitiale, int idEnergieFournisseur, string newName, UnityEngine.Color32 setColor, UnityEngine.Color32 setColorSPS)
	{
		// creation du camps
		this.nom = newName;
		// Only the names "xana" and "franz" are kept unchanged; any other name is translated, so
		// "neutre" becomes MSG.getName("neutre").
		this.nomTraduit = ((this.nom != "xana" && this.nom != "franz") ? MSG.getName(this.nom) : this.nom);
		this.energyManager = new EnergieFournisseur(idEnergieFournisseur);
		// The supplier starts at the given rate, and tauxEnergieInitial keeps a separate copy of
		// that same starting value.
		this.energyManager.set(tauxEnergieInitiale);
		this.tauxEnergieInitial = tauxEnergieInitiale;
		// Appends this camp to the shared list, which is what makes it reachable from getByName
		// and updateTimers.
		ListExtenstions.AddMany(Camps.liste, new Camps[]
		{
			this
		});
		// set color
		this.towerColor = setColor;
		this.towerColorSuperscan = setColorSPS;
	}
	
	public virtual bool hasTourActive()
	{
		// Looks up towers by nom, so the result depends on init having set the name first.
		return Tour.isThereActive(this.nom);
	}
	
	public virtual bool hasTourActive_OutsideLyoko()
	{
		return Tour.isThereActiveOutsideLyoko(this.nom);
	}
	
	/// <summary>
	/// Base hook with no effect; every activation and deactivation hook below shares this signature
	/// and these defaults (tower 0, not immediate, no forced attack).
	/// </summary>
	public virtual void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerMaintien(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerTourVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverAttaqueVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerMaintienVirtuel(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerAttaque(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverAttaqueVirtuelleEtMaintenu(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerAttaqueMaintenue(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverSurcharge(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerConnexion(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverConnexion(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerMaintienEtAttaquable(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void activerVirtuelle(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverMaintien(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void desactiverAttaqueEtMaintenu(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void __BB_OBFUSCATOR_11(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void __BB_OBFUSCATOR_12(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void __BB_OBFUSCATOR_13(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void __BB_OBFUSCATOR_14(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	public virtual void __BB_OBFUSCATOR_15(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}
	
	public virtual void updateTimer()
	{
	}
	
	public static void updateTimers()
	{
		// updateTimer must not add camps, for example by calling init, because changing liste
		// during this loop makes the List enumerator throw InvalidOperationException.
		foreach (Camps camps in Camps.liste)
		{
			camps.updateTimer();
		}
	}
	
	/// <summary>
	/// Linear search that returns the first camp whose nom matches exactly, so getByName("inconnu")
	/// falls through to Camps.neutre, whether or not neutre was ever registered.
	/// </summary>
	public static Camps getByName(string searchName = "neutre")
	{
		using (List<Camps>.Enumerator enumerator = Camps.liste.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				Camps camps = enumerator.Current;
				if (camps.nom == searchName)
				{
					return camps;
				}
			}
		}
		return Camps.neutre;
	}
}
