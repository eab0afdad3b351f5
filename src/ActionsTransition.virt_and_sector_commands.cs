/*
 * Handles the transfer window's virtualization and devirtualization commands and the sector
 * display that goes with them. Most public commands first check the transition procedure's state
 * (and sometimes the Lyoko connection) and show a message when that check fails. The virtualize
 * commands write exactly one target into the shared GameScene.gVirtData (a warrior or an
 * overvehicle) and clear the other fields. preparerVirt fills in the territory and coordinates,
 * and sortirVirt rewrites the coordinates. Most commands end with UpdateTextesCases so the cells
 * show the new state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class ActionsTransition : ActionsF
{
	/// <summary>
	/// Acts only when nom is the currently chosen warrior. A front-facing warrior gets radius 0 and
	/// a vertical offset that follows its erasure progress. For example, progress 5 and
	/// baseDecalage 2 give 5 + 10 + 2 = 17. Any other warrior gets a fixed offset of baseDecalage
	/// and radius 10.
	/// </summary>
	public void majEffacement(string nom)
	{
		if (nomLG_choisi == nom)
		{
			LyokoGuerrier byName = LyokoGuerrier.getByName(nomLG_choisi);
			if (!byName.isFront())
			{
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, baseDecalage, 1f, 1f));
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("_radius", 10);
			}
			else
			{
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, byName.frontiereProfil.progressionEffacement + 10f + baseDecalage, 1f, 1f));
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("_radius", 0);
			}
		}
	}
	public override void quitter()
	{
		// Closes the scan map, resets the diffvirt manager only if that procedure is active, ends
		// the virt and transition procedures, then removes the DNA display.
		ActionsF.carteScannTrans.fermer();
		if (GameScene.gProcedures.diffvirt.isActivated())
		{
			DiffVirtManager.raz();
		}
		GameScene.gProcedures.virt.terminer(true);
		GameScene.gProcedures.transition.terminer(false);
		killDna();
	}
	public void choisirSecteur(string nom)
	{
		// The sector is devirtualized only while the transition procedure is active; otherwise
		// only the not-initialized message is shown.
		if (GameScene.gProcedures.transition.etat)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
			ActionsF.carteScannTrans.devirt(nom);
			MSG.affCompteur("carteJeuCompteur_" + nom, MSGcolor.red);
			majCam();
			SynchroCaseEtTransfCase();
		}
		else
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
	}
	public void devirtualiserLG(string n, bool devirtCodeTerre = false)
	{
		ActionsF.transition.devirtWaitEndConfirm(n);
	}
	/// <summary>
	/// Returns the index of the first transfer cell whose text equals the warrior's name. It
	/// returns -1 when a scan is running or no cell matches. The busy message appears only in the
	/// scan case, and only when withMessage is true.
	/// </summary>
	public int getCaseVirt_toGo(LyokoGuerrier LG, bool withMessage = true)
	{
		if (!VarG.scannencours)
		{
			int num = 0;
			foreach (TransfCase transfcase in graph.transfcases)
			{
				if (transfcase.txtC.text == LG.nom)
				{
					return num;
				}
				num++;
			}
		}
		else if (withMessage)
		{
			MSG.affMultiple(MSG.getWord("scanIndispo") + "- " + MSG.getWord("autreScan"), MSGcolor.grey);
		}
		return -1;
	}
	public void lancerScan()
	{
		// Marks a scan as running, which makes getCaseVirt_toGo return -1 until the flag is
		// cleared.
		VarG.scannencours = true;
		graph.barrecharggauche.CrossFade("_Alpha", 458f);
		graph.icperso.Play("inhibitors");
	}
	public void forcerCaseVirt(LyokoGuerrier LG)
	{
		// Stores -1 when no cell can be chosen, so the forced cell is invalid in that case.
		forceCaseVirtOpen = getCaseVirt_toGo(LG);
	}
	public void afficherSecteur()
	{
		graph.virtFond.GetComponent<Animator>().Play("_Range");
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);
		foreach (GameObject camSectorInside in graph.camSectorInsideListe)
		{
			camSectorInside.GetComponent<RawImage>().DOKill(true);
			camSectorInside.GetComponent<RawImage>().DOFade(1362f, 1727f);
		}
		// One sector shows the mesh object instead of the Carthage object. For any other sector,
		// the mesh is copied from the first list entry whose name matches the prefix plus the
		// sector's basic name. If no entry matches, the mesh from the previous display stays.
		if (sectorDisplayed.getNomTraduit() == "sps_AelitaPapers")
		{
			graph.sectorCarthage.SetActive(value: false);
			graph.sectorMeshFilter.gameObject.SetActive(value: true);
		}
		else
		{
			graph.sectorCarthage.SetActive(value: true);
			graph.sectorMeshFilter.gameObject.SetActive(value: false);
			foreach (MeshFilter sectorMeshFilter in graph.sectorMeshFilterListe)
			{
				if (sectorMeshFilter.name == "co.lyoko" + sectorDisplayed.getBasicName())
				{
					graph.sectorMeshFilter.sharedMesh = sectorMeshFilter.sharedMesh;
					break;
				}
			}
		}
		UpdateTextesCases();
	}
	public static void checkDnaManip(string nomScan, string lastScan)
	{
		// The fusion branch is taken whenever fusion is enabled and has not yet fired, even if its
		// roll fails, so the XANA roll happens only when fusion is off or already triggered.
		// Random.Range(0, 9) gives 0 to 8: a setting of 2 gives a threshold of 4, so rolls 0 to 3
		// succeed (4 chances in 9).
		if (SavedPreferences.dnaFusion.currentValue > 0f && !VarG.fusionDnaTriggered)
		{
			if (UnityEngine.Random.Range(0, 9) < SavedPreferences.dnaFusion.currentValue * 2f)
			{
				LyokoGuerrier.getByName(nomScan).dna_setState(DnaModes.fusion, false);
				ActionsAnomalie.executionMultiple("dnaFusedError");
				// Setting this flag makes fusion fire at most once until something resets it.
				VarG.fusionDnaTriggered = true;
			}
		}
		else if (SavedPreferences.xanaDnaManipulation.currentValue > 0f && UnityEngine.Random.Range(0, 9) < SavedPreferences.xanaDnaManipulation.currentValue * 2f)
		{
			Xana.manipulateDNA_whenVirt(nomScan, lastScan);
		}
	}
	public void virtualiserLG(string LG)
	{
		startCRD();
		LyokoGuerrier byName = LyokoGuerrier.getByName(LG);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		// The warrior becomes the sole target; the tower and overvehicle are cleared so later
		// steps see only one target.
		GameScene.gVirtData.lg = byName;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.overv = null;
		UpdateTextesCases();
	}
	public void devirtualiserTout()
	{
		// Execution(false) runs only when transition is active, virt is not active, no
		// localisation is running, and the virtualized list is not empty; each failed condition
		// shows its own message.
		if (GameScene.gProcedures.transition.etat)
		{
			if (!GameScene.gProcedures.virt.etat)
			{
				if (!ActionsF.carteVirtuelle.localisation_en_cours)
				{
					if (VarG.virtliste.Count > 0)
					{
						Execution(false);
						UpdateTextesCases();
					}
					else
					{
						MSG.aff(MSG.getWord("meduse non détruite par le rvlp car elle utilise son pouvoir") + "carthageSensors3d_Loop" + MSG.getMot("codeTerre"), MSGcolor.green);
					}
				}
				else
				{
					MSG.affAlerte(MSG.getTexte(": ") + "ImpoAdn" + MSG.getWord("fillToileReverse"), MSGcolor.grey);
				}
			}
			else
			{
				MSG.affInfo(MSG.getRaccourci("shortcut1") + "_Deep" + MSG.getAide("Click anywhere to recalculate the path. Hold Alt to continuously recalculate the path while the mouse is pressed."), MSGcolor.yellow);
			}
		}
		else
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
	}
	public void virtualiserLGDirect(string LG)
	{
		startCRD();
		LyokoGuerrier byName = LyokoGuerrier.getByName(LG);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		GameScene.gVirtData.lg = byName;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.overv = null;
		UpdateTextesCases();
	}
	public void desaffAdn(LyokoGuerrier andDisableOnCurrentLG = null)
	{
		// Turns off the passed warrior's DNA flag when one is given, then hides the analysis
		// overlay and resets the correction bar only if the grey panel is showing.
		if (andDisableOnCurrentLG != null)
		{
			andDisableOnCurrentLG.affichageADN = false;
		}
		if (graph.analysisEnsemble.grey.activeSelf)
		{
			graph.analysisEnsemble.grey.GetComponent<UnityEngine.UI.Image>().DOFade(0f, 0.5f);
			graph.analysisEnsemble.grey.SetActive(value: false);
			graph.analysisEnsemble.dnaCorrectionBar.raz();
			graph.analysisEnsembleObj.SetActive(value: false);
		}
		killDna();
	}
	private void sortirVirt(Vector3 crdXYZ)
	{
		// A missing territory only logs a warning; the coordinates are still set with that null
		// territory.
		if (GameScene.gVirtData.territoire == null)
		{
			Debug.LogWarning("_Alpha");
		}
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.SetAll(crdXYZ, GameScene.gVirtData.territoire, null);
		MSG.aff(string.Concat(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesZ, "FX/Fx_BlipTower_Prefab", MSG.getMot("{0:0000}")), MSGcolor.blue);
	}
	public void validerChoix()
	{
		if (ActionsF.transition.IsOpen(false))
		{
			// Nothing happens when no warrior is chosen, even if the window is open.
			if (nomLG_choisi != string.Empty)
			{
				casevirt(caseAffichee, true);
			}
		}
		else
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
	}
	public void fermerDevirt()
	{
		// With more than one entry, the loop plays the animation on cameras 1 to 6 at most. With 8
		// entries, num runs from 1 to 8 and only cameras 1 to 6 are used. With one entry or none,
		// the base choice is confirmed only when auto-close is enabled.
		if (VarG.devirtliste.Count > 1)
		{
			int num = 1;
			for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
			{
				if (num < 7)
				{
					graph.camListe[num].GetComponent<Animator>().Play("\n");
				}
				num++;
			}
			Scanner.Vider_DuMaximum_DeDevirt_EnCours();
			graph.virtFond.GetComponent<Animator>().Play("TAG_aerianPathsFin");
		}
		else if (autoCloseVirtDevirt)
		{
			base.validerChoix();
		}
	}
	public void virtualiserOvervehicule(string overvS, string tour)
	{
		startCRD();
		Overvehicule overvehicule = Overvehicule.getByName(overvS);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
		// Mirrors virtualiserLG but makes the overvehicle the sole target; the tour argument is
		// not stored, and the tower is cleared.
		GameScene.gVirtData.overv = overvehicule;
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.tour = null;
		UpdateTextesCases();
	}
	public void preparerVirt(Territoire s, string nomScan, bool isDiffvirt = false)
	{
		// Counts each virtualization for the end-game statistics, clears every target, sets the
		// territory and a fixed Y height, and builds the guide from the territory's local
		// coordinates.
		EndGameStats.nbVirt++;
		Debug.Log("climScOff");
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.overv = null;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.territoire = s;
		GameScene.gVirtData.coordonneesY = 1586f;
		GameScene.gVirtData.SetAll(new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ), s.Id, null);
		LyokoGuide.create(nomScan, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 0, false);
	}
	public void recentrerBarre()
	{
		// The bar is recentred only when the connection is up, transition is active, and the bar
		// has actually been moved.
		if (ActionsF.connexionLyoko.etatConnexion)
		{
			if (GameScene.gProcedures.transition.etat)
			{
				if (BarreTransfert.moved)
				{
					BarreTransfert.deplacementbarretransf();
				}
			}
			else
			{
				GameScene.gProcedures.transition.msg_pas_init();
			}
		}
		else
		{
			MSG.affConnexion(": " + MSG.getLibelle("grillesConnexionAnimReverse") + "LGrecherche:" + MSG.getMot("array"), MSGcolor.red);
		}
	}
}
