/*
 * Each MondeVirtuel adds itself to a static list when constructed, and the static methods walk
 * that list to tick timers, reset or recreate every world. A world owns its Territoire list;
 * detruire and recreer pass the call to each territory and set indispo. A world named "lyoko" (any
 * case) gets a VirtualCore component added to the GameScene object. Every world except "reseau" is
 * handed to ActionsVirtualHeart.SetFromMV.
 */
using System.Collections.Generic;
using UnityEngine;

public class MondeVirtuel
{
	public static List<MondeVirtuel> liste = new List<MondeVirtuel>();

	public Camps camp;

	public string nom = "";

	public string nomTraduit = "";

	public int accesClefNumerique;

	public MazeKeyManager mazeManager;

	public VirtualCore core;

	public List<Territoire> listeTerritoires = new List<Territoire>();

	public bool indispo;

	public MondeVirtuel(string NOM, Camps CAMP, bool withMazeManager = false, string _coreName = "")
	{
		nom = NOM;
		camp = CAMP;
		createClefNumerique();
		liste.Add(this);
        Debug.Log("listeMONDEVIRTUEL.COUNT" + liste.Count);
		indispo = false;
		if (NOM.ToLower() == "lyoko" && core == null)
		{
			core = GameScene.Instance.gameObject.AddComponent<VirtualCore>();
			core.nom = _coreName;
			core.linkedMV = this;
		}
		if (NOM.ToLower() != "reseau")
		{
			ActionsVirtualHeart.SetFromMV(this);
		}
	}

    private void createClefNumerique()
	{
		if (nom == "reseau")
		{
			// Flooring a float drawn between 0 and 10001 gives a whole-number key, e.g. 4372.8
			// becomes 4372; every other world gets key 0.
			accesClefNumerique = Mathf.FloorToInt(UnityEngine.Random.Range(0f, 10001f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	public System.Collections.Generic.List<Territoire> GetExistingSurfaceSector()
	{
		System.Collections.Generic.List<Territoire> list = new System.Collections.Generic.List<Territoire>();
		foreach (Territoire territoire in listeTerritoires)
		{
			// Only finished, available surface sectors are returned; sectors still in creation or
			// marked unavailable are skipped.
			if (territoire.status != VirtualBuildStatus.inCreation && !territoire.indispo && territoire.tType == TerritoireType.surface)
			{
				list.Add(territoire);
			}
		}
		return list;
	}

	public static void UpdateTimers()
	{
		foreach (MondeVirtuel mondeVirtuel in liste)
		{
			if (mondeVirtuel.core != null)
			{
				mondeVirtuel.core.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersFast()
	{
		foreach (MondeVirtuel mondeVirtuel in liste)
		{
			if (mondeVirtuel.mazeManager != null)
			{
				mondeVirtuel.mazeManager.UpdateTimer();
			}
		}
	}

	/// <summary>
	/// With fromRVLP true, worlds and their territories are kept and only the maze manager and core
	/// are reset; otherwise each world is destroyed immediately, loses its territories, and the
	/// static list is emptied, so worlds must be constructed again.
	/// </summary>
	public static void razALL(bool fromRVLP = false)
	{
		foreach (MondeVirtuel mondeVirtuel in liste)
		{
			if (!fromRVLP)
			{
				mondeVirtuel.detruire(true);
				mondeVirtuel.listeTerritoires.Clear();
			}
			if (mondeVirtuel.mazeManager != null)
			{
				mondeVirtuel.mazeManager.raz();
			}
			if (mondeVirtuel.core != null)
			{
				mondeVirtuel.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	public void detruire(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
        {
            listeTerritoire.Detruire(immediat, null, null);
        }

        indispo = true;
	}

	public void recreer(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
        {
            listeTerritoire.Creer(immediat);
        }

        // A fresh key is drawn, so the "reseau" world's previous key no longer holds after
        // recreation.
        createClefNumerique();
		indispo = false;
	}

	public void RegenAllTowers()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
        {
            listeTerritoire.RegenAllTowers();
        }
	}

	public void CallRebootWave(bool part2 = false)
	{
		// Does nothing unless this world is named exactly "lyoko" and no restart is under way.
		if (nom != "lyoko" || RAZ.restarting)
		{
			return;
		}

		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}

		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
        {
            listeTerritoire.CallRebootWave();
        }

        // Part one only plays the sphere animation after the territory waves.
        if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1();
			return;
		}

		GameScene.lyoko3D.rebootSphere_PlayPart2();
		// Part two also knocks out, with value 30, each virtualized warrior whose guide is in
		// Lyoko and not being destroyed, then ends the freeze of those guides.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.isVirt() && !lg.GetGuide().enDestruction && lg.GetGuide().GetTerritoire().getMondeVName() == "lyoko")
			{
				lg.rendreInconscient(0, 30f);
			}
		}

        foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
        {
            if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoire().getMondeVName() == "lyoko")
            {
                lyokoGuide.EndRebootFreeze();
            }
        }
    }

    public static void recreateALL()
	{
		foreach (MondeVirtuel mondeVirtuel in liste)
		{
			mondeVirtuel.recreer(immediat: true);
		}
	}

	public void addTerritoire(Territoire t)
	{
		listeTerritoires.Add(t);
	}
}
