using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The enemy side and its decisions. Once initialisation has run, XANA looks at the situation at
/// each check (every checkInterval of fictional time) and, when its next attack time has come and
/// it has the energy, activates a tower; the tower's activation then starts an Earth attack of a
/// type enabled in the game settings (SavedPreferences). The higher xanaInitiativeLevel, the
/// sooner the next attack. At each check it also brings what its Lyoko settings allow (its unique
/// creatures, its polymorphic clone, an attack on Carthage's core). Its monsters' orders tell what
/// it is doing on Lyoko. The RAZ routines reset it under several names, which all run raz.
/// </summary>
public class Xana : Camps
{
	/// <summary>
	/// Set while the diary decryption has used XANA's polymorphic clone.
	/// </summary>
	public bool used_clonePoly_ParDecryptage;

	/// <summary>
	/// Whether XANA may manipulate the DNA of heroes (and vehicles) being virtualised; the missions
	/// switch them.
	/// </summary>
	public bool manipVirtActives = true;

	public bool manipVehicleVirtActives = true;

	private bool actif;

	private DateTime nextCheckTime;

	private DateTime nextAttackTime;

	/// <summary>
	/// The attack for the tower being taken, started by actAtActivation.
	/// </summary>
	private TypeAttaque pendingAttack = TypeAttaque.nothing;

	private static readonly TimeSpan checkInterval = new TimeSpan(0, 10, 0);

	private static readonly List<string> monstres = new List<string> { "kankrelat", "krabe", "block", "frolion", "tarentule", "manta", "megatank", "rampant" };

	/// <summary>
	/// Start of XANA's decisions for this game.
	/// </summary>
	public void initialisation()
	{
		actif = true;
		nextCheckTime = VarG.fictionalTime.Add(checkInterval);
		ResetAttackTime();
	}

	/// <summary>
	/// Three hours between attacks at initiative 0, down to 45 minutes at 3.
	/// </summary>
	private TimeSpan GetAttackInterval()
	{
		return new TimeSpan(0, 180 / (SavedPreferences.xanaInitiativeLevel.currentValue + 1), 0);
	}

	public void ResetAttackTime()
	{
		nextAttackTime = VarG.fictionalTime.Add(GetAttackInterval());
	}

	public TimeSpan GetSpanTime_TillNextAttack()
	{
		TimeSpan span = nextAttackTime - VarG.fictionalTime;
		return span < TimeSpan.Zero ? TimeSpan.Zero : span;
	}

	public TimeSpan GetSpanTime_TillNextCheck()
	{
		TimeSpan span = nextCheckTime - VarG.fictionalTime;
		return span < TimeSpan.Zero ? TimeSpan.Zero : span;
	}

	public bool NextCheckIsSoon()
	{
		return actif && GetSpanTime_TillNextCheck() < new TimeSpan(0, 1, 0);
	}

	public bool isInactive()
	{
		return !actif;
	}

	public bool isWaiting()
	{
		return actif && !hasTourActive() && !CanAttackAtAnyTime();
	}

	public bool IsAttackPending()
	{
		return pendingAttack != TypeAttaque.nothing;
	}

	/// <summary>
	/// The attack time has come, no tower is held yet and the energy for one is there.
	/// </summary>
	public bool CanStartAttack()
	{
		return actif && VarG.fictionalTime >= nextAttackTime && !hasTourActive()
			&& energyManager.hasEnoughEnergie(DepensesEnergy.tour.maintien);
	}

	/// <summary>
	/// An attack can start, or a monster is free to be sent.
	/// </summary>
	public bool CanAttackAtAnyTime()
	{
		return CanStartAttack() || HasMonsterAvailable();
	}

	private List<LyokoGuide> GetMonstres()
	{
		List<LyokoGuide> liste = new List<LyokoGuide>();
		foreach (LyokoGuide guide in LyokoGuide.liste)
		{
			if (guide.camp == Camps.xana && !guide.recyclable && !guide.enDestruction)
			{
				liste.Add(guide);
			}
		}
		return liste;
	}

	public bool HasMonsterAvailable()
	{
		foreach (LyokoGuide monstre in GetMonstres())
		{
			if (monstre.nestedIN == null && !monstre.en_combatEnCours && monstre.savedOrderType == Order.nothing)
			{
				return true;
			}
		}
		return false;
	}

	private bool AllMonstresHaveOrder(Order order)
	{
		List<LyokoGuide> liste = GetMonstres();
		foreach (LyokoGuide monstre in liste)
		{
			if (monstre.savedOrderType != order)
			{
				return false;
			}
		}
		return liste.Count > 0;
	}

	public bool IsFullyHarassing()
	{
		return AllMonstresHaveOrder(Order.harass);
	}

	public bool IsFullyScouting()
	{
		return AllMonstresHaveOrder(Order.nothing);
	}

	/// <summary>
	/// Whether XANA holds a tower or has a monster ordered against the heroes (harass), a tower,
	/// or the rest (core, skid, garage).
	/// </summary>
	public bool isOrAimsTo_Attack(bool contreGuerriers, bool contreTours, bool contreAutres)
	{
		if (contreTours && (hasTourActive() || IsAttackPending()))
		{
			return true;
		}
		foreach (LyokoGuide monstre in GetMonstres())
		{
			switch (monstre.savedOrderType)
			{
				case Order.harass:
					if (contreGuerriers) return true;
					break;
				case Order.attackTower:
					if (contreTours) return true;
					break;
				case Order.attackCore:
				case Order.attackSkid:
				case Order.attackGarage:
					if (contreAutres) return true;
					break;
			}
		}
		return false;
	}

	public bool hasAttackOfType(TypeAttaque type)
	{
		foreach (AttaqueTour attaque in AttaqueTour.liste)
		{
			if (!attaque.recyclable && attaque.typeAttaque == type && attaque.tourLink != null && attaque.tourLink.activation == nom)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// One of the Earth attacks enabled in the settings; the Xanatif one when none is.
	/// </summary>
	private TypeAttaque ChooseAttack()
	{
		List<TypeAttaque> possibles = new List<TypeAttaque>();
		if (SavedPreferences.xanaHumanXanatif.toBool()) possibles.Add(TypeAttaque.HumanXanatif);
		if (SavedPreferences.xanaNonHumanXanatif.toBool()) possibles.Add(TypeAttaque.NonHumanXanatif);
		if (SavedPreferences.xanaMeteore.toBool()) possibles.Add(TypeAttaque.Meteore);
		if (SavedPreferences.xanaPowerPlantOverload.toBool()) possibles.Add(TypeAttaque.PowerPlantOverload);
		if (SavedPreferences.xanaWeatherDisaster.toBool()) possibles.Add(TypeAttaque.WeatherDisaster);
		if (possibles.Count == 0)
		{
			return TypeAttaque.HumanXanatif;
		}
		return possibles[UnityEngine.Random.Range(0, possibles.Count)];
	}

	/// <summary>
	/// Sends XANA's energy into the tower, which it takes once its energy dominates; immediat
	/// takes it at once. A downed tower or one it already holds is left alone.
	/// </summary>
	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		Tour tour = Tour.getByID(numTour);
		if (tour.isKo() || tour.IsActivatedBy(nom))
		{
			return;
		}
		pendingAttack = forcedAttaque == TypeAttaque.nothing ? ChooseAttack() : forcedAttaque;
		if (immediat)
		{
			tour.activerSpeedDebug(nom);
		}
		else
		{
			energyManager.SendTo(tour.energieProfile, DepensesEnergy.tour.maintien, true);
		}
	}

	/// <summary>
	/// A random tower that is up and not XANA's; idTerritoire 99 means any sector. The startup
	/// attack restarts the delay before the next one.
	/// </summary>
	public void activerTourRandom(int idTerritoire = 99, bool immediat = false, bool attaqueDemarrage = false, bool horsCarthage = false)
	{
		List<Tour> possibles = new List<Tour>();
		foreach (Tour tour in Tour.listeDispo)
		{
			if (!tour.isKo() && !tour.IsActivatedBy(nom)
				&& (idTerritoire == 99 || tour.GetTerritoire().Id == idTerritoire)
				&& (!horsCarthage || tour.GetTerritoire() != VarG.carthage))
			{
				possibles.Add(tour);
			}
		}
		if (possibles.Count == 0)
		{
			return;
		}
		activerTour(possibles[UnityEngine.Random.Range(0, possibles.Count)].ID_universel, immediat, TypeAttaque.nothing);
		if (attaqueDemarrage)
		{
			ResetAttackTime();
		}
	}

	/// <summary>
	/// Called by the tower XANA has just taken: its Earth attack starts (or grows).
	/// </summary>
	public void actAtActivation(Tour tour)
	{
		tour.creer_renforcer_Attaque(this, pendingAttack == TypeAttaque.nothing ? ChooseAttack() : pendingAttack);
		pendingAttack = TypeAttaque.nothing;
		ResetAttackTime();
	}

	/// <summary>
	/// Attacks now: a new tower, or the attack of the tower it holds grows.
	/// </summary>
	public void DoAttack()
	{
		Tour tenue = Tour.returnActive_t(nom);
		if (tenue == null)
		{
			activerTourRandom(99, false, false, false);
		}
		else
		{
			tenue.creer_renforcer_Attaque(this, ChooseAttack());
		}
		ResetAttackTime();
	}

	public override void updateTimer()
	{
		if (!actif || VarG.modePause || VarG.fictionalTime < nextCheckTime)
		{
			return;
		}
		nextCheckTime = VarG.fictionalTime.Add(checkInterval);
		if (CanStartAttack())
		{
			DoAttack();
		}
		else if (SavedPreferences.xanaRandomMonster.toBool() && !HasMonsterAvailable())
		{
			responsePresenceLG();
		}
		utiliserCreatures();
	}

	/// <summary>
	/// The guide of the first virtualised hero outside Carthage, near whom XANA's units appear.
	/// </summary>
	private LyokoGuide GetGuideProche()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.isVirt() && lg.GetGuide() != null && lg.GetGuide().GetTerritoire() != VarG.carthage)
			{
				return lg.GetGuide();
			}
		}
		return null;
	}

	private LyokoGuide creerPres(LyokoGuide guide, string nomRef)
	{
		return LyokoGuide.create(nomRef, CRDManager.c(guide.GetTerritoire(), guide.transform.localPosition + new Vector3(20f, 0f, 20f)), 0, true);
	}

	/// <summary>
	/// A monster appears near a virtualised hero.
	/// </summary>
	public void responsePresenceLG()
	{
		LyokoGuide guide = GetGuideProche();
		if (guide != null)
		{
			creerPres(guide, monstres[UnityEngine.Random.Range(0, monstres.Count)]);
		}
	}

	/// <summary>
	/// What the XANA Lyoko settings allow: near a virtualised hero, the meduse and the guardian while
	/// not created, and the polymorphic clone under that hero's form while there is none; a monster
	/// in Carthage's arena sent against the core while no unit attacks it.
	/// </summary>
	private void utiliserCreatures()
	{
		LyokoGuide guide = GetGuideProche();
		if (guide != null)
		{
			if (SavedPreferences.xanaScyphozoaSteal.currentValue > 0 && !VarG.meduseFonction.uniqueCree)
			{
				creerPres(guide, "meduse");
			}
			if (SavedPreferences.xanaGuardianUse.currentValue > 0 && !VarG.gardienFonction.uniqueCree)
			{
				creerPres(guide, "gardien");
			}
			if (SavedPreferences.xanaPolymorphUse.currentValue > 0 && LyokoGuide.identifierGuide("clone_polymorphe") == 999)
			{
				creerPres(guide, "clone_polymorphe").polymorpher(guide.nom);
			}
		}
		if (SavedPreferences.xanaCoreAttacks.currentValue > 0 && LyokoGuideUtilities.getTotalLG_AttaquantCoeur() == 0)
		{
			LyokoGuide.create(monstres[UnityEngine.Random.Range(0, monstres.Count)], CRDManager.c(VarG.carthage, LyokoElement.unique_arena.transform.localPosition), 0, true).GiveCarthageOrder(Order.attackCore);
		}
	}

	/// <summary>
	/// Monsters called by a maze tile of Carthage; more of them at higher difficulty.
	/// </summary>
	public void CreateMonsters_ForMaze(bool isKey, Vector3 spawnPos)
	{
		int copies = isKey ? DifficultyManager.level + 1 : DifficultyManager.level;
		LyokoGuide.create(monstres[UnityEngine.Random.Range(0, 3)], CRDManager.c(VarG.carthage, spawnPos), copies, true);
	}

	/// <summary>
	/// XANA meddles with a hero being virtualised: the DNA is mixed with the hero scanned before,
	/// or lost when there is none.
	/// </summary>
	public static void manipulateDNA_whenVirt(string nomScan, string lastScan)
	{
		if (!LyokoGuerrier.isLyokoGuerrier(nomScan))
		{
			return;
		}
		if (!Camps.xana.manipVirtActives)
		{
			return;
		}
		LyokoGuerrier lg = LyokoGuerrier.getByName(nomScan);
		if (lastScan != nomScan && LyokoGuerrier.isLyokoGuerrier(lastScan) && LyokoGuerrier.getByName(lastScan).isVirt())
		{
			LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.confusion, lg, LyokoGuerrier.getByName(lastScan));
		}
		else
		{
			lg.dna_setState(DnaModes.manquant);
		}
	}

	public void resetClonePolyUsage()
	{
		used_clonePoly_ParDecryptage = false;
	}

	public void __BB_OBFUSCATOR_24()
	{
		resetClonePolyUsage();
	}

	public void __BB_OBFUSCATOR_50()
	{
		resetClonePolyUsage();
	}

	/// <summary>
	/// Back to the start of a game: no attack pending, clone and manipulations as at start, and a
	/// full delay before the next attack.
	/// </summary>
	public void raz(bool complet = false)
	{
		pendingAttack = TypeAttaque.nothing;
		used_clonePoly_ParDecryptage = false;
		manipVirtActives = true;
		manipVehicleVirtActives = true;
		nextCheckTime = VarG.fictionalTime.Add(checkInterval);
		ResetAttackTime();
	}

	public void razFast(bool complet = false) { raz(complet); }
	public void razCamp(bool complet = false) { raz(complet); }
	public void razXana(bool complet = false) { raz(complet); }
	public void razMisCrea(bool complet = false) { raz(complet); }
	public void reinitialiser(bool complet = false) { raz(complet); }
	public void resetXana(bool complet = false) { raz(complet); }
	public void __BB_OBFUSCATOR_39(bool complet = false) { raz(complet); }
}
