/*
 * Drives the scanners window. It tracks which scanner the player has picked (one, or all three),
 * switches the picked scanners on or off through Scanner.getScanner, and plays the matching UI
 * animations on graph.scannersListe. Most actions run only while this window's etat is 1 or 2.
 * Animations play only while the window is open, and gauge updates wait until init is set by the
 * first opening.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Pathfinding;

public class ActionsScanners : ActionsF
{
	public FScannersPrefab graph;

	/// <summary>
	/// Selected scanner as a 1-based number from 1 to 3, where 0 means none; list and scanner
	/// indices are selectionS - 1.
	/// </summary>
	public int selectionS = 0;

	/// <summary>
	/// When true, selectionAction acts on all three scanners instead of only selectionS.
	/// </summary>
	public bool selectALL = false;

	/// <summary>
	/// While set, selectionAction only shows an unavailable message; raz clears it.
	/// </summary>
	public bool bloqueurMission = false;

	/// <summary>
	/// Set in onOpenStarted; until then animerscannerpower does nothing.
	/// </summary>
	public bool init = false;

	public override void onCloseFinished()
	{
		selectionS = 0;
		selectALL = false;
	}

	public void selectionnerALL()
	{
		if (etat == 1 || etat == 2)
		{
			selectALL = true;
			// Passing true keeps selectionner from clearing selectALL; selectionS ends at 3.
			for (int i = 1; i < 4; i++)
			{
				selectionner(i, true);
			}
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void selectionAction(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
			{
				if (selectALL)
				{
					// selectionS is set before each call so that the non-zero check in callSelect
					// passes; i = 1 acts on scanner 0, and selectionS is left at 3 afterwards.
					for (int i = 1; i < 4; i++)
					{
						selectionS = i;
						callSelect(activ, selectionS - 1);
					}
				}
				else
				{
					callSelect(activ, selectionS - 1);
				}
			}
			else
			{
				GameScene.gProcedures.msg_pas_init_sansNom();
			}
		}
		else
		{
			MSG.aff("foncIndispo", MSGcolor.grey);
		}
	}

	public void animerBarreVirtDevirt(int nc)
	{
		// The bar is shown even while the window is closed; only the animation needs it open.
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (!IsOpen(false))
		{
			return;
		}
		graph.scannersListe[nc].barre_virt.Play("barrettesJaunesRougeAnim");
	}

	public ActionsScanners(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public void majApparencesScanners(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
		{
			for (int i = 0; i < graph.scannersListe.Count; i++)
			{
				animerscannerpower(i, direct);
			}
		}
	}

	public int GetTotalScannerLibres()
	{
		int num = 0;
		foreach (Scanner item in Scanner.liste)
		{
			if (item.isLibre_Utilisable())
			{
				num++;
			}
		}
		return num;
	}

	public int return_scannerid(string a)
	{
		// Stays 0 when none of the first three scanners matches, which looks the same as a match
		// on scanner 0.
		int result = 0;
		for (int i = 0; i < 3; i++)
		{
			if (Scanner.getScanner(i).id_int == a)
			{
				result = i;
				break;
			}
		}
		return result;
	}

	public int return_scannerlibre()
	{
		int result = 99;
		// Runs up to i == 3, so when scanners 0 to 2 are all busy it reports that none is
		// available and returns 99; otherwise it returns the first free index.
		for (int i = 0; i <= 3; i++)
		{
			if (i >= 3)
			{
				MSG.aff("noScannerAvailable", MSGcolor.grey);
				result = 99;
				break;
			}
			if (Scanner.getScanner(i).isLibre_Utilisable())
			{
				result = i;
				break;
			}
		}
		return result;
	}

	public override void onOpenStarted()
	{
		if (IsOpen(false))
		{
			// Start offsets of 0, 0.3 and 0.6 in normalized time stagger the three bars.
			graph.scannersListe[0].barre_green.Play("RedToGreen", -1, 0f);
			graph.scannersListe[1].barre_green.Play("RedToGreen", -1, 0.3f);
			graph.scannersListe[2].barre_green.Play("RedToGreen", -1, 0.6f);
		}
		float num = 0f;
		foreach (ScannerObject scanners in graph.scannersListe)
		{
			scanners.SetMatchingScanner((int)num);
			if (IsOpen(false))
			{
				// Offsets grow with the index: scanner 1 starts its rings at 0.2, 0.55 and 0.8.
				scanners.cercleanim0.Play("cercleAnimGros2", -1, (num + 1f) / 10f);
				scanners.cercleanim1.Play("cercleAnimGros2", -1, 0.35f + (num + 1f) / 10f);
				scanners.cercleanim2.Play("cercleAnimGros2", -1, 0.6f + (num + 1f) / 10f);
			}
			num += 1f;
		}
		// init must be set before the refresh, because animerscannerpower skips every scanner
		// until then.
		init = true;
		majApparencesScanners(true);
	}

	public override void raz()
	{
		bloqueurMission = false;
	}

	public void animerscannerpower(int nc = 0, bool direct = false)
	{
		if (init && IsOpen(false))
		{
			graph.scannersListe[nc].UpdateJauges(direct);
		}
	}

	private void callSelect(bool activ, int select)
	{
		// select is a 0-based index, while selectionS == 0 means that nothing is chosen.
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.getScanner(select).brancher(false);
			}
			else
			{
				Scanner.getScanner(select).debrancher(false);
			}
			if (IsOpen(false))
			{
				graph.scannersListe[select].fxSelection.Play("selectScannerFx");
			}
		}
		else
		{
			MSG.aff("noScannerSelected", MSGcolor.grey);
		}
	}

	public void killBarreVirt(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}

	public void selectionner(int a, bool selectionnerEnsemble = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
		{
			if (!selectionnerEnsemble)
			{
				selectALL = false;
			}
			MSG.affMultiple(MSG.getWord("scanner") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
			selectionS = a;
			if (IsOpen(false))
			{
				// a is 1-based, so scanner 1 plays the effect of list entry 0.
				graph.scannersListe[a - 1].fxSelection.Play("selectScannerFx");
			}
			ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}
}
