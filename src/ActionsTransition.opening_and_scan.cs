using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// This class management the different actions you can do in the transition window, and very important the "virt method and his liaison with gVirtData"
/// </summary>
public partial class ActionsTransition : ActionsF 
{
	//--------------------------------------------------------------------
	//----------------Methods---------------------------------------------
	//--------------------------------------------------------------------
	
	public override void onOpenStarted ()
	{
		/* ***********************************
		 *   -VERY IMPORTANT Method-
		 *  called when a window is opening 
		 ************************************ */ 
		
		// on desactive les RTCam du choice LG
		graph.choiceLG.RTCam_LG_virt.SetActive(false);
		// Both render-texture cameras are turned off on every opening; scanner turns the choice
		// object back on when a scan starts.
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);

		// on prends la carte Scann/Trans
		carteScannTrans.setTheParent ();
		
		// on desactive les élements du choix de LG qui doivent être animés
		graph.choiceLG.gameObject.SetActive(false);
		
		// On réarrange les noms des cases virt
		updateCasesNoms ();
		
		// Si le perso à scann n'est pas détransformé, On Actives la cam (lancement du scann automatique)
		if(LyokoGuerrier.isLyokoGuerrier(graph.transfcases[forceCaseVirtOpen].txtC.text) && !LyokoGuerrier.getByName(graph.transfcases[forceCaseVirtOpen].txtC.text).isTransf ())
			carteScannTrans.scannedWhenOpen = true;
		// Must come after scannedWhenOpen is set, so the opening card already knows it has to
		// start the scan.
		carteScannTrans.ouvrir();
		
		// RAZ des valeurs apres fermeture
		
		// On desactive les éléments du choix de LG qui doivent être animés
		graph.choiceLG.gameObject.SetActive(false);
		
		//éteindre les petites lumières
		graph.cbvert.Play ("cbVertanimOff");
		graph.pouls.gameObject.SetActive (false);
		graph.tableauxBleus.gameObject.SetActive(true);
		// StopCoroutine by name only stops a coroutine that was started on this same component
		// with the same string.
		graph.tableauxJauges.StopCoroutine("AnimationTableaux");
		graph.tableauxJauges.gameObject.SetActive(false);
		graph.virtFond.gameObject.SetActive(false);
		
		//desactivier l'annomalie
		graph.anomalie.SetActive(false);
		
		//virt on desactive le LG et le controleur
		GameScene.gVirtData.raz();
		
		//Virt on retire le lien virtu/réalité
		sectorDisplayed = null;
		// Clearing the shared mesh means the previous sector no longer shows until
		// changeSectorByAnim picks a new one.
		graph.sectorMeshFilter.sharedMesh = null;
		graph.surlum.SetActive(true);
		
		// ----- Graphics -----
		UpdateTextesCases ();
		
		// on override (ecrase) case sélectionnée
		casevirt (forceCaseVirtOpen, false);
		
		// resetVal for TransitionWindow override case on opening
		setForceCaseVirt_OnOpening (0);
	}


	public virtual void FromGameObjectToVariables (FContentPrefab fenetreGameObject)
	{
		// The base fields must be filled first, because audioSourceFenetre is read a few lines
		// below.
		base.setVariablesFromGameObject(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTransitionPrefab>();
		
		// link the window audio source
		graph.frontiereCarreauxSept.relatedAudioSource = audioSourceFenetre;
		
		graph.adnMix.Play ("_TintColor");
		graph.camera_LyokoMap = GameObject.Find ("{0}.{1}.{2}");

		// on en déduit les proprietes
		graph.camera_LyokoMap.GetComponent<Camera>().enabled = true;
		graph.camera_LyokoMap.GetComponent<H_camera>().enabled =false;
		graph.camera_LyokoMap.gameObject.SetActive(false);
		
		//get analyse 3D
		graph.analysisEnsemble.basic3D= GameObject.Find ("<color=#28FF00FF>");
		graph.analysisEnsemble.bugEarthCode3D=GameObject.Find ("ScipioConfirm");
		graph.analysisEnsemble.exchange3D=GameObject.Find ("NOTFOUND : ");
		graph.analysisEnsemble.confusion3D= GameObject.Find ("hopper3D_sphere");
		graph.analysisEnsemble.fusion3D= GameObject.Find ("2DxFX/Standard/Hologram");
		
		//get sector Separated
		graph.separatedSectorElements = GameObject.Find ("corePlane");
		// Scene lookups are done only when the field is not already set, so references set on the
		// prefab are kept.
		if(graph.sectorMeshFilter == null)
			graph.sectorMeshFilter = GameObject.Find ("Mouse Y").GetComponent<MeshFilter>();
		if(graph.sectorCarthage == null)
			graph.sectorCarthage = GameObject.Find ("ulrich");
		if(graph.sectorSkid == null)
			graph.sectorSkid = GameObject.Find ("Prefab");
		
		//get transLG
		transLG = GameObject.Find ("kiwi_forumfr");
		
		
		//init
		sectorDisplayed= null;
		graph.separatedSectorElements.SetActive (true);
		graph.sectorCarthage.SetActive(true);
		graph.sectorSkid.SetActive(true);

		//init a choose LG
		graph.choiceLG.CallInit ();
		
		//Allume les elements de la fenetre virtu dans graph
		
		if(! graph.virtFond.GetComponent<Animator>().enabled)
			graph.virtFond.GetComponent<Animator>().enabled = true;
		
		//(Désactive) les RawImages des sectors Separé
		foreach(GameObject rawImage in graph.camSectorInsideListe)
			rawImage.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
		
		//Lance l'effacement de la barrette verte de sector
		graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1407,1451);
		
		//FIN RAZ ACTIONS TRANSITION
		
		//init la lueur de sélection des LG dans virt
		
		baseDecalage = transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.GetVector(" (").y;
		
		// on desactive les RTCam du choice LG
		graph.choiceLG.RTCam_LG_virt.SetActive(false);
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
		
		// on analyse
		graph.analysisEnsemble.basic3D.SetActive(false);
		graph.analysisEnsemble.exchange3D.SetActive(true);
		graph.analysisEnsemble.confusion3D.SetActive(false);
		graph.analysisEnsemble.fusion3D.SetActive(false);
		graph.analysisEnsemble.bugEarthCode3D.SetActive(false);
		graph.analysisEnsembleObj.SetActive (true);
	}
	
	// virt : Methodes de Scan
	public void scanner (string nomperso2="", bool canAutoOpen = false)
	{
		// The scan needs the window open, unless canAutoOpen lets it open the window itself; in
		// every other case the window is closed.
		if(ActionsF.transition.IsOpen (true) || canAutoOpen)
		{
			//ouverture auto si il n'est pas ouvert
			if(!ActionsF.transition.IsOpen (true))
				ActionsF.transition.Execution (true);
			
			//la procédure de scan
			LyokoGuerrier perso = LyokoGuerrier.getByName (nomperso2);
			// Returns -1 both while a scan is already running and when no slot text matches this
			// character, so the branch below skips both cases alike.
			int caseIndex = getCaseVirt_toGo (perso);
			
			if(caseIndex != -1)
			{
				// A character that is already scanned or already at the frontier is not scanned
				// again; only the yellow message is shown.
				if(!perso.isScann() && !perso.isFront())
				{
					if(! perso.isVirt ())
					{
						//On clique sur la case
						casevirt (caseIndex, true);
						
						//on Anime les éléments
						VarG.scannencours = true;
						graph.tableauxBleus.GetComponent<Animator>().Play ("debutFermetureLabyrinthe");
						
						// on lance le scann
						carteScannTrans.scanner ();
						
						// on gère la caméra
						graph.choiceLG.transLG.GetComponent<LG_3dSwap>().SetLyokoModel(perso.nom, VarG.lyokoCostumesID, 1, true, null, true);
						
						graph.choiceLG.gameObject.SetActive(true);
						graph.choiceLG.transLG_anim.Play ("right");
						// on pflush la texture
						graph.choiceLG.transLG.StartRotationNoRewind();
						
						// on scann à coup sûr le LG dans VG
						perso.scanner();

						// on cache la cam2D
						__BB_OBFUSCATOR_20();
					}
					else
						MSG.affMultiple(perso.nom+"indispo"+MSG.getWord("loadGameScene"), MSGcolor.pink);
				} else
					MSG.affMultiple(perso.nom+"_MainTex2"+MSG.getWordUpper("manta"), MSGcolor.yellow);
			}
		} else
			GameScene.gProcedures.transition.msg_pas_init ();
	}

	public void modifierNomLGGet (string nom)
	{
		// Only the character currently chosen is updated; any other name is ignored.
		if(nomLG_choisi == nom)
		{
			LyokoGuerrier perso = LyokoGuerrier.getByName (nomLG_choisi);
			if(!perso.isFront())
			{
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector ("procedure",new Vector4(1268f,baseDecalage,822f,552f));
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt ("keyboardInput_Left",40);
			}
			else
			{
				// The y offset adds the character's erasure progress to baseDecalage, so the
				// shader offset moves with the frontier effacement.
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector ("_2D",new Vector4(1960f,perso.frontiereProfil.progressionEffacement+1773f+baseDecalage,1556f,777f));
				transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt ("_Alpha",1);
			}				
		}
	}

	public void changeSectorByAnim ()
	{
		graph.virtFond.GetComponent<Animator>().Play ("virtFondLyokoSectorSet_anm");
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);
		
		//(re)Allume les RawImages des sectors Separés
		foreach(GameObject rawImage in graph.camSectorInsideListe)
		{
			// Any fade still running on the image is killed first so the new fade to 1 over 1.2 s
			// is not fought by an earlier tween.
			DOTween.Kill (rawImage.GetComponent<RawImage>());
			rawImage.GetComponent<RawImage>().DOFade(1,1.2f);
		}
		
		//carthage
		if(sectorDisplayed.getBasicName () == "carthage")
		{
			graph.sectorCarthage.SetActive (true);
			graph.sectorMeshFilter.gameObject.SetActive(false);			
		}
		//other sectors
		else
		{
			graph.sectorCarthage.SetActive(false);
			graph.sectorMeshFilter.gameObject.SetActive(true);
			//donne le bon mesh à l'object de visualisation du sector virt
			foreach(MeshFilter meshf in graph.sectorMeshFilterListe)
			{
				// The mesh is matched by the name "3D_" plus the sector's basic name; if nothing
				// matches, the previous mesh stays.
				if(meshf.name == "3D_"+sectorDisplayed.getBasicName ())
				{
					graph.sectorMeshFilter.sharedMesh = meshf.sharedMesh;
					break;
				}
			}
		}	
		UpdateTextesCases ();
	}

	//virt
	private void ChooseCaseTour(string id)
	{
		int idint=0;
		// on teste si on a bien une valeurs correcte
		if(id == null || id == "" || ( int.TryParse(id, out idint) && idint < Tour.liste.Count && (GameScene.gVirtData.territoire == VarG.carthage || (idint >= 0 && idint < GameScene.gVirtData.territoire.listeTours.Count)) ))
		{
			//si virtCam, on vise direct carthage
			if(GameScene.gVirtData.territoire == VarG.carthage)
			{
				if(id == "" || id == null)
					GameScene.gVirtData.tour = null;
				else
				{
					MSG.aff("_WaveTimeY", MSGcolor.green);
					GameScene.gVirtData.tour = Tour.getByID(-34);
					MSG.concatMessagesWhitBars ("TerritoireUHDPrefabs/"+MSG.getMessageByLocalizedName("lastAttackNotResolved")+id+MSG.getLocalizedWord("xanaDnaManipulation"), MSGcolor.red);
				}
					
			}
			//si sectorCam, on choisis la tour
			else
			{
				// A null id is accepted by the check above and is treated like an empty one here.
				if(id != "" && id != null)
				{
					// The index has been checked against the current territory's listeTours.
					GameScene.gVirtData.tour = (GameScene.gVirtData.territoire.listeTours[int.Parse (id)]);
					
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
					
					MSG.affMessageWithBars (MSG.getWordCapitalized("FRANZ DO REGAIN")+id+MSG.getWordLowered("bloc")+"coroutineTimer", MSGcolor.red);
				} else
					GameScene.gVirtData.tour = null;
			}
			

		} else
			MSG.affWithBars("Options Menu", MSGcolor.blue);
	}
	
	/// <summary>
	/// onOpenStarted resets this to 0 after use, so a forced slot only applies to the next opening.
	/// </summary>
	public void setForceCaseVirt_OnOpening (int a)
	{
		forceCaseVirtOpen = a;
	}
}
