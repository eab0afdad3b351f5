/*
 * Runs the virtualisation side of the transition screen: entry checks, choosing where to send
 * scanned names, and the handlers called when the virt, devirt, DNA and sector animations end. The
 * chosen destination is kept in GameScene.gVirtData as a tour, an lg or an overv. Each setter
 * clears the targets it does not set and then calls UpdateTextesCases. endAnimVirt later turns
 * that target into a territory and position, creates a guide for each name in VarG.scannliste, and
 * calls terminer_virt. Most entry points first check GameScene.gProcedures.transition.etat and
 * show its not-initialised message when it is false.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tout ce qui se passe sur les ordinateurs géant, transition, schémas, dna.
/// </summary>
public partial class ActionsTransition : ActionsF
{
	// parti de _LE_VIRTUALISEUR //

	public override void displayManual()
	{
		GameScene.gProcedures.transition.initialiser();
	}

	/// <summary>
	/// The checks run in a fixed order: the transition procedure, the virt procedure,
	/// virtInProgress, then two checks that apply only to carthage (virtualAccess, then
	/// materCodesObtenus). The animation and sound start only when all of them pass and scannliste
	/// holds at least two names; with one name the message branch runs instead.
	/// </summary>
	public void _LE_VIRTUALISEUR()
	{
		if (!GameScene.gProcedures.transition.etat)
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
		else if (!GameScene.gProcedures.virt.etat)
		{
			GameScene.gProcedures.virt.msg_pas_init();
		}
		else if (virtInProgress)
		{
			// Returns without any message while a virt is running, so a repeated call does not
			// restart it.
			return;
		}
		else if (GameScene.gVirtData.territoire == VarG.carthage && !GameScene.gProcedures.virtualAccess.etat)
		{
			GameScene.gProcedures.virtualAccess.msg_pas_init();
			return;
		}
		else if (GameScene.gVirtData.territoire == VarG.carthage && !VarG.carthage.materCodesObtenus)
		{
			ActionsAnomalie.executionMultiple(MSG.get("g"), MSG.getTexte("_FOG_ADDITIVE"));
			MSG.affLigne(string.Empty, MSGcolor.blue);
		}
		else
		{
			UnityEngine.Debug.Log("Please attach component to a Graphical UI component" + VarG.scannliste.Count);
			if (VarG.scannliste.Count > 1)
			{
				graph.virtFond.GetComponent<Animator>().Play("Mdemater");
				virtInProgress = false;
				BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonVirt);
			}
			else
			{
				//msg obligatoire
				MSG.affInfo("_Vignette_Opacity" + " présents" + MSG.getTexte(".sav"), MSGcolor.green);
				ActionsAnomalie.executionMultiple(" is needed in the scene, so '");
			}
		}
	}
	// fin parti de _LE_VIRTUALISEUR //

	public void terminer_devirt()
	{
		// When nothing is waiting for devirt, the window closes only if autoCloseVirtDevirt is
		// set.
		if (VarG.devirtliste.Count > 0)
		{
			var index = 0; //je force l'index a 0, 1 et 2 afin que les caméras s'illuminent normalement
			// The loop walks the list from the end, but index counts up from zero, so only cameras
			// 0 to 2 light up. With five entries, cameras 0, 1 and 2 play and the last two passes
			// do nothing.
			for (int i = VarG.devirtliste.Count - 1; i >= 0; --i)
			{
				if (index < 3)
				{
					graph.camListe[index].GetComponent<Animator>().Play("scanCamIlluminer");
				}
				index = index + 1;
			}
			Scanner.Vider_DuMaximum_DeDevirt_EnCours();
			graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarth_anm"); //Le DOS (secteurs restants)
		}
		else if (autoCloseVirtDevirt)
		{
			fermer();
		}
	}

	#region DNA

	public void endAnalysis()
	{
		// dnaMode manquant picks the problem sound and red animations. Any other mode plays the ok
		// sound and green animations.
		if (nomLG_choisi != string.Empty)
		{
			graph.analysisEnsemble.dnaCorrectionBar.call();
			if (dnaMode == DnaModes.manquant)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisProblem");
				graph.analysisEnsemble.baseAdnMix2.Play("adnRedAnim");
			}
			else
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisOk", 0, -1);
				graph.analysisEnsemble.baseAdnMix2.Play("adnGreenAnim");
			}
		}
		else
		{
			//il y a que virtmap qui lance sans dna
			graph.analysisEnsembleObj.SetActive(false);
			graph.analysisEnsemble.abase.SetActive(false);
			graph.analysisEnsemble.basic3D.SetActive(false);
		}
	}

	#endregion

	//parti de VIRT

	public void setVirtCRD_secteurXYZ(string sector, float crdX, float crdY, float crdZ)
	{

		// All three targets are cleared, so endAnimVirt skips the tour, lg and overv branches and
		// creates guides at the raw local coordinates set by choixXYZVirt.
		startCRD();
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.overv = null;
		GameScene.gVirtData.tour = null;

		choixSecteurVirt(sector);
		choixXYZVirt(new Vector3(crdX, crdY, crdZ));
		UpdateTextesCases();
	}

	public void distantClosure()
	{
		if (autoCloseVirtDevirt)
		{
			fermer();
		}
	}

	public void raccourciX()
	{
		// Without a Lyoko connection only an alert is shown. With the transition procedure ready,
		// the transfer bar is moved only if it has already moved.
		if (!ActionsF.connexionLyoko.etatConnexion)
		{
			MSG.affAlerte(MSG.getNom("territoireVmap") + MSG.getMot("_Distortion") + "inhibitors",
				MSGcolor.green
			);

		}
		else if (GameScene.gProcedures.transition.etat)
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

	public void virtNoManip(string n, bool devirtCodeTerre = false) //uniquement pour carthage
	{
		// Forwards only the name. The confirmation sound, devirt and refresh happen in
		// devirtWaitEndConfirm.
		ActionsF.transition.devirtWaitEndConfirm(n);
	}

	public void virt_manip()
	{
		// The tower choice and gVirtData are reset before the virt procedure is initialised, so no
		// earlier target carries over into the new virt.
		choixTourVirt(string.Empty);
		GameScene.gVirtData.raz();

		GameScene.gProcedures.virt.initialiser();
		casevirt(8, false);
	}

	//fin

	//Cartographe partie VIRT

	public void secteurDisplayed(Territoire t)
	{
		// The stored sector is also checked by altOverHelp. A non-null value plays the startup
		// animation and fades each inside-sector camera image; null sets those images back to
		// whiteTransparent.
		sectorDisplayed = t;
		if (sectorDisplayed != null)
		{
			graph.virtFond.GetComponent<Animator>().Play("williamOnStartup");
			foreach (GameObject camS in graph.camSectorInsideListe)
			{
				camS.GetComponent<RawImage>().DOFade(122f, 1213f);
			}
		}
		else
		{
			foreach (GameObject camS in graph.camSectorInsideListe)
			{
				camS.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
			}
			graph.virtFond.GetComponent<Animator>().Play("Light", -1, 235f);
		}
	}

	//fin

	//Cartographe partie VIRT



	public void setVirtCRD_lyokoguerrier(string LG) //pour que le LG arrive la ou le virt s'etait pose, pas oublier reset_virt
	{
		startCRD();
		// The warrior is looked up by name and becomes the target, and tour and overv are cleared
		// so endAnimVirt takes its lg branch.
		LyokoGuerrier def = LyokoGuerrier.getByName(LG);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);

		GameScene.gVirtData.lg = def;
		GameScene.gVirtData.tour = null;
		GameScene.gVirtData.overv = null;

		UpdateTextesCases();
	}

	public void setVirtCRD_overv_nomTour(string overvS, string tour)
	{
		startCRD();
		Overvehicule def = Overvehicule.getByName(overvS);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);

		GameScene.gVirtData.overv = def;
		GameScene.gVirtData.lg = null;
		GameScene.gVirtData.tour = null;
		UpdateTextesCases();
	}

	/// <summary>
	/// Does the same devirt as devirtWaitEndConfirm, but logs it through affDevirt and refreshes
	/// with SynchroCaseEtTransfCase instead of updateCasesNoms.
	/// </summary>
	public void dchange(string nom)
	{
		if (GameScene.gProcedures.transition.etat)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
			ActionsF.carteScannTrans.devirt(nom);
			MSG.affDevirt("." + nom, MSGcolor.red);
			majCam();
			SynchroCaseEtTransfCase();
		}
		else
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
	}

	public override void fermenture()
	{	
		// Closing stops the DNA display and puts the transfer bar back if it was moved.
		killDna();
		if (BarreTransfert.moved)
		{
			BarreTransfert.deplacementbarretransf();
		}
	}

	public void endAnimDevirt()
	{
		if (autoCloseVirtDevirt)
		{
			fermer();
		}
	}

	public override void sendSM()
	{
		GameScene.gProcedures.transition.envoyerSM();
	}

	/// <summary>
	/// Guides are created only when etat is 1. The autoCloseVirtDevirt check at the end runs either
	/// way.
	/// </summary>
	public void endAnimVirt()
	{
		Debug.Log("endAnimVirt");
		if (etat == 1)
		{		
			var b_isInXana = false;
			var b_hasToGoRandom = false;
			// First the target is resolved. A tour gives its own position and sector type. An lg
			// or overv gives its guide's position and territory only while it is virtualised or
			// materialised; otherwise the target is cleared and the territory stays as it was.
			if (GameScene.gVirtData.tour != null)
			{
				Debug.Log("tourTypeSecteur " + GameScene.gVirtData.tour.type_secteur);
				
				GameScene.gVirtData.SetAll(GameScene.gVirtData.tour.GetPosToVirt(), GameScene.gVirtData.tour.type_secteur, GameScene.gVirtData.tour);
			}
			else if (GameScene.gVirtData.lg != null)
			{
				if (GameScene.gVirtData.lg.isVirt())
				{
					GameScene.gVirtData.SetAll(GameScene.gVirtData.lg.GetGuide().GetPosToVirt(), GameScene.gVirtData.lg.GetGuide().GetTerritoire(), null);	
				}
				else
				{
					GameScene.gVirtData.lg = null;
				}
			}
			else if (GameScene.gVirtData.overv != null)
			{
				if (GameScene.gVirtData.overv.isMater())
				{
					GameScene.gVirtData.SetAll(GameScene.gVirtData.overv.GetGuide().GetPosToVirt(), GameScene.gVirtData.overv.GetGuide().GetTerritoire(), null);
				}
				else
				{
					GameScene.gVirtData.overv = null;
				}
			}
			// Virt goes ahead only for a known territory that is not being destroyed and is not
			// unavailable. Otherwise every scanned warrior is put in front with the
			// erreurSectorVirt reason.
			if (GameScene.gVirtData.territoire != null && GameScene.gVirtData.territoire.status != VirtualBuildStatus.inDestruction && !GameScene.gVirtData.territoire.getIndispo())
			{
				// b_isInXana is true only for an lg target that is virtualised, conscious, not
				// under controleXana and whose guide is not paralysed. That case skips the no-virt
				// zone check.
				if (GameScene.gVirtData.lg != null && GameScene.gVirtData.lg.isVirt() && !GameScene.gVirtData.lg.IsUnconscious() && !GameScene.gVirtData.lg.controleXana && !GameScene.gVirtData.lg.GetGuide().paralysie)
				{
					b_isInXana = true;
				}

				if (GameScene.gVirtData.territoire != VarG.carthage)
				{
					// Outside carthage, a position inside a NoVirtZone sends every name to
					// randomVirt.
					if (!b_isInXana && NoVirtZone.IsInNoVirt(GameScene.gVirtData.getCrdWorld(), GameScene.gVirtData.territoire))
					{
						b_hasToGoRandom = true;
						Debug.Log("INSIDE NO VIRT ZONE, GO TO RANDOM");
					}
				}
				var LyokoPrecedanmment = string.Empty;
				string nom;
				// Each name takes the first branch that matches: carthage arena, random, tour, lg,
				// overv, then raw coordinates. nbVirt is counted only for placements at the chosen
				// target, not for carthage or random fallbacks.
				for (var i = VarG.scannliste.Count - 1; i >= 0; --i)
				{
					nom = VarG.scannliste[i];
					if (GameScene.gVirtData.territoire == VarG.carthage)
					{
						LyokoGuide.create(nom, CRDManager.c("carthage", "arena"), 0, true);						
					}
					else if (b_hasToGoRandom)
					{
						randomVirt(GameScene.gVirtData.territoire, nom, false);
						ActionsAnomalie.executionMultiple(nom, MSG.getWord("errorNoVirtZone"));
					}
					else if (GameScene.gVirtData.tour != null)
					{
						if (!GameScene.gVirtData.tour.getIndispo())
						{						
							EndGameStats.nbVirt++;
							LyokoGuide.create(nom, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.tour.ID_de_secteur + 1), 0, true);
						}
						else
						{
							randomVirt(GameScene.gVirtData.territoire, nom, false);
							ActionsAnomalie.executionMultiple("erreurCoord");
						}
					}
					else if (GameScene.gVirtData.lg != null)
					{
						if (GameScene.gVirtData.lg.isVirt())
						{					
							EndGameStats.nbVirt++;
							LyokoGuide.create(nom, CRDManager.c(GameScene.gVirtData.lg), 0, true);
						}
						else
						{
							randomVirt(GameScene.gVirtData.territoire, nom, false);
							ActionsAnomalie.executionMultiple("erreurCoord");
						}
					}
					else if (GameScene.gVirtData.overv != null)
					{
						if (GameScene.gVirtData.overv.isMater())
						{					
							EndGameStats.nbVirt++;
							LyokoGuide.create(nom, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 0, true);
						}
						else
						{	
							randomVirt(GameScene.gVirtData.territoire, nom, false);
							ActionsAnomalie.executionMultiple("erreurCoord");
						}
					}
					else
					{
						Debug.Log("problème coordonnees?" + GameScene.gVirtData.getCrdLocal());
						EndGameStats.nbVirt++;
						LyokoGuide.create(nom, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()), 0, true);
					}
					// checkDnaManip gets the current name and the one handled just before it. For
					// scannliste [A, B], B is handled first with an empty previous name, then A
					// with B.
					checkDnaManip(nom, LyokoPrecedanmment);
					LyokoPrecedanmment = nom;
				}
			}
			else
			{
				for(var k = 0; k < VarG.scannliste.Count; ++k)
				{					
					LyokoGuerrier.getByName(VarG.scannliste[k]).SetInFront(true,"erreurSectorVirt");					
				}
			}
			// terminer_virt runs after both the success branch and the error branch.
			terminer_virt(true);
		}
		if (autoCloseVirtDevirt)
		{
			fermer();
		}
	}

	public void endChangeSector()
	{
		// Alpha is set to zero before the bar is activated, so it fades in from nothing over one
		// second instead of showing at full opacity first.
		if (!graph.virtFond.barretteVerteSector.gameObject.activeSelf)
		{
			graph.virtFond.barretteVerteSector.gameObject.GetComponent<Image>().DOFade(0, 0f);
			graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
			graph.virtFond.barretteVerteSector.gameObject.GetComponent<Image>().DOFade(1, 1f);
		}
	}

	public void devirtWaitEndConfirm(string nom)
	{
		// The name is devirtualised through carteScannTrans, then the cameras and case names are
		// refreshed to match.
		if (GameScene.gProcedures.transition.etat)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
			ActionsF.carteScannTrans.devirt(nom);

			MSG.affMultiple("devirt : " + nom, MSGcolor.blue);
			majCam();
			updateCasesNoms();
		}
		else
		{
			GameScene.gProcedures.transition.msg_pas_init();
		}
	}


	public void altOverHelp()
	{
		if (sectorDisplayed != null)
		{
			graph.virtFond.GetComponent<Animator>().Play("adnRedAnim");
		}
	}

	//fin



	public void setForceCaseVirt_OnOpening(LyokoGuerrier LG)
	{
		// The case to force open is computed now from the warrior and kept until the window opens.
		forceCaseVirtOpen = getCaseVirt_toGo(LG, true);
	}

}
