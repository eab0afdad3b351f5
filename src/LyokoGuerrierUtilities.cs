using System.Collections.Generic;

/// <summary>
/// Questions and operations over all the heroes (LyokoGuerrier.liste). The RAZ routines reset the
/// heroes under several names; they all run raz, which puts each hero's DNA, consciousness,
/// blocking and revirtualisation state back to the start of a game.
/// </summary>
public static class LyokoGuerrierUtilities
{
	public static bool isThereInDevirt()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.isInDevirt())
			{
				return true;
			}
		}
		return false;
	}

	public static bool isThereInFront()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.isFront())
			{
				return true;
			}
		}
		return false;
	}

	public static bool isThereRepairingDNA()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.dna_isRepairing)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// A virtualised hero outside a tower is not safe; with the flags, heroes at the frontier or
	/// being devirtualised count as well.
	/// </summary>
	public static bool isThereNotSafeInTower(bool countFront = false, bool countDevirt = false)
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.isVirt() && lg.GetGuide() != null && !lg.GetGuide().inTour)
			{
				return true;
			}
			if ((countFront && lg.isFront()) || (countDevirt && lg.isInDevirt()))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The paired DNA states (exchange, confusion, melange) that dna_setState refuses: both heroes
	/// keep the state they had in exchangeDNA_savedType and point at each other.
	/// </summary>
	public static void dna_setStateMultiple(DnaModes type, LyokoGuerrier a, LyokoGuerrier b)
	{
		foreach (LyokoGuerrier lg in new LyokoGuerrier[] { a, b })
		{
			lg.exchangeDNA_savedType = lg.adnState;
			lg.adnState = type;
			lg.exchangeDNA_quantity = 0;
			LyokoGuerrier.oneWith_DnaProblem = true;
		}
		a.dnaCounterpart = b;
		b.dnaCounterpart = a;
		foreach (LyokoGuerrier lg in new LyokoGuerrier[] { a, b })
		{
			if (!global::RAZ.restarting && lg.GetGuide())
			{
				lg.GetGuide().maj_NumeroCAudio();
			}
		}
	}

	public static string dna_getStateName(int id)
	{
		return MSG.getWord(((DnaModes)id).ToString());
	}

	/// <summary>
	/// Start of a game: the heroes set to start in the factory go there, and Aelita starts on
	/// Lyoko when that is chosen.
	/// </summary>
	public static void AutoSetEverybodyPos()
	{
		Dictionary<LyokoGuerrier, LevelPreference> startups = new Dictionary<LyokoGuerrier, LevelPreference>
		{
			{ VarG.aelita, SavedPreferences.aelitaOnStartup },
			{ VarG.odd, SavedPreferences.oddOnStartup },
			{ VarG.ulrich, SavedPreferences.ulrichOnStartup },
			{ VarG.yumi, SavedPreferences.yumiOnStartup },
			{ VarG.william, SavedPreferences.williamOnStartup }
		};
		foreach (KeyValuePair<LyokoGuerrier, LevelPreference> startup in startups)
		{
			if (startup.Value.toBool() && startup.Key.missionDisponible && startup.Key.factoryGuide != null)
			{
				startup.Key.GetInFactoryMap();
			}
		}
		if (SavedPreferences.aelitaOnLyoko.toBool() && !VarG.aelita.isVirt())
		{
			VarG.aelita.virtDirecteAuPif();
		}
	}

	private static bool noMoreCalled;

	/// <summary>
	/// The game is lost once every hero available for missions is lost.
	/// </summary>
	public static void CheckNoMore()
	{
		if (noMoreCalled || GameScene.gameOverCalled)
		{
			return;
		}
		bool anyAvailable = false;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.missionDisponible)
			{
				anyAvailable = true;
				if (!lg.isPerdu())
				{
					return;
				}
			}
		}
		if (anyAvailable)
		{
			noMoreCalled = true;
			GameScene.gameOver(MSG.getWord("gameOver_noMoreLG"), true, false);
		}
	}

	/// <summary>
	/// Heroes may be virtualised again at once.
	/// </summary>
	public static void ResetAllRevirtTimes()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.SetRevirtableTime(VarG.fictionalTime.AddDays(-1));
		}
	}

	/// <summary>
	/// DNA repairs and exchanges under way are dropped.
	/// </summary>
	public static void stopAllFlashbackOperations()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.dna_isRepairing = false;
			lg.dna_repairReady = false;
			lg.dna_exchangeReady = false;
			lg.repairDNA_quantity = 0;
			lg.exchangeDNA_quantity = 0;
		}
	}

	public static void raz()
	{
		noMoreCalled = false;
		stopAllFlashbackOperations();
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			lg.adnState = DnaModes.nothing;
			lg.exchangeDNA_savedType = DnaModes.nothing;
			lg.dnaCounterpart = null;
			lg.fusionDNA_quantity = 0;
			lg.dna_analyzed = false;
			lg.affichageADN = false;
			lg.T_Inconscient.Stop();
			lg.conscienceMinutes = 0;
			lg.conscienceSecondes = 0;
			lg.Debloquer();
		}
		LyokoGuerrier.oneWith_DnaProblem = false;
		ResetAllRevirtTimes();
	}

	public static void RAZ() { raz(); }
	public static void RAZSoft() { raz(); }
	public static void razFast() { raz(); }
	public static void razTousSoft() { raz(); }
	public static void razGuerriers() { raz(); }
	public static void razGuerriersRetour() { raz(); }
	public static void reinitGuerriers() { raz(); }
	public static void razNoFlashback() { raz(); }
	public static void razNoFlashback_virt() { raz(); }
	public static void destroyAll() { raz(); }
	public static void unlock_destroyAll() { raz(); }
	public static void destroyAll_distorsion() { raz(); }
	public static void __BB_OBFUSCATOR_60() { raz(); }
	public static void __BB_OBFUSCATOR_129() { raz(); }
}
