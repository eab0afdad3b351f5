/*
 * Drives a city map window that switches between a gyro locator view (the graph's rawLocator plus
 * the gyro object and camera) and a 3D city map camera, and moves that 3D camera between zoom
 * presets. Each afficher_ method fades the locator out if it is fully visible, records the chosen
 * zoomOnType, stops the phone search and passes a matching ...end method to
 * CityMapObjects.freeCamOFF; those end methods cross-fade the city animator to a camera state. The
 * open and close overrides switch the gyro objects, the 3D camera and the locator alpha on and off
 * as the window opens and closes. A phone search fills locateLISTE and shows one portrait per call
 * to phoneLoc_nextPortrait.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
public class ActionsCarteVille : ActionsF
{
    public FCarteVillePrefab graph;
	public int a;
	public bool localisation_en_cours;
	public LyokoGuerrier lgToLOCK;
	public int currentPortraitID;
	/// <summary>
	/// Current camera preset. The afficher_ methods move the camera only when the requested preset
	/// differs from it, and open and full close reset it to nothing so the next zoom always moves.
	/// </summary>
	public zoomOnType zoomType;

	/// <summary>
	/// Warriors listed by the current phone search; cleared at the start of each search.
	/// </summary>
	public List<LyokoGuerrier> locateLISTE = new List<LyokoGuerrier>();
	public int toursAvantFermeture = 3;

	public int toursAvantOuverture = 3;

	public ActionsCarteVille (float crdX=0f, float crdY=0f,string Nfenetre="unnamed",bool LYOKOCONNECTneed=false,int sizeX=0,int sizeY=0) : base (crdX,crdY, Nfenetre, LYOKOCONNECTneed,sizeX,sizeY) {
    }
	/// <summary>
	/// The locator fade and the electrical network call come before the etat check, so they run
	/// even when the map reports it is not initialised.
	/// </summary>
	public void afficher_Powerplant(){
		PortraitPhoneLoc.deselectAny();
		// alpha>=1 means the locator is fully shown; it then fades out over 1 s and the network
		// call waits for the fade to end.
		if(graph.rawLocator.alpha>=1){

			graph.rawLocator.DOFade(0,1).OnComplete(()=>{
				ActionsF.reseauElectrique.Execution(false);
			});
			disableGyro();

			GameScene.cityMap3DCam.SetActive(true);
		}else{
			ActionsF.reseauElectrique.Execution(false);
		}

		// A non-zero etat is treated as initialised.
		if(ActionsF.carteVille.etat!=0){
			if(zoomType!=zoomOnType.powerplant){
				zoomType=zoomOnType.powerplant;

				KillPhoneResearch();
				CityMapObjects.Instance.freeCamOFF(afficher_PowerPlantend);
			}else{
				// Asking for the power plant while already zoomed there gives an "already" message
				// instead of a camera move.
				MSG.affMultiple("affichagePetro".getWord()+" "+"deja".getWord()+" "+"init".getWord(),MSGcolor.blue);
			}
		}else{
			GameScene.gProcedures.carteville.msg_pas_init();
		}
	}

	public void afficher_Global(){
        // The etat check comes first here, so nothing changes when the map is not initialised.
        if (ActionsF.carteVille.etat != 0)
        {
			PortraitPhoneLoc.deselectAny();
			if (graph.rawLocator.alpha>=1){
				graph.rawLocator.DOFade(0,1).OnComplete(()=>{
					disableGyro();
				});

				GameScene.cityMap3DCam.SetActive(true);
			}
			if (zoomType!=zoomOnType.global){
                // The unzoom sound plays only when the preset actually changes.
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom2);
                zoomType =zoomOnType.global;
				KillPhoneResearch();
				CityMapObjects.Instance.freeCamOFF(afficher_Globalend);
			}
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }

	}
 public void afficher_Kadic(){
		PortraitPhoneLoc.deselectAny();
		if(graph.rawLocator.alpha>=1){
			graph.rawLocator.DOFade(0,1).OnComplete(()=>{
				disableGyro();
			});

			GameScene.cityMap3DCam.SetActive(true);
		}
		if(IsOpen(false)){
            // This zoom sound plays on every call while the window is open, even when already on
            // kadic.
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom);
			if(zoomType!=zoomOnType.kadic){
				zoomType=zoomOnType.kadic;

				// Stops the search procedure directly, so unlike KillPhoneResearch the phone bar
				// is not faded or hidden.
				GameScene.gProcedures.cartevilleRecherchePhone.stopper(true);
				CityMapObjects.Instance.freeCamOFF(afficher_Kadicend);
			}
		}else{
			GameScene.gProcedures.carteville.msg_pas_init();
		}
	}
	/// <summary>
	/// recherche_telephones calls this before starting its search, so the terminer inside
	/// KillPhoneResearch runs first; the later DOKill on the bar cancels this 1 s fade-out, so its
	/// OnComplete never hides the bar.
	/// </summary>
	public void afficher_District(){
		if(graph.rawLocator.alpha>=1){
			graph.rawLocator.DOFade(0,1).OnComplete(()=>{
				disableGyro();
			});

			GameScene.cityMap3DCam.SetActive(true);
		}
		if(ActionsF.carteVille.IsOpen(false)){
			if(zoomType!=zoomOnType.district){
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
				zoomType=zoomOnType.district;
				KillPhoneResearch(false);
				CityMapObjects.Instance.freeCamOFF(afficher_Districtend);
			}
		}else{
			GameScene.gProcedures.carteville.msg_pas_init();
		}
	}
    /// <summary>
    /// The end methods only cross-fade the city animator to a camera state; kadic blends over 0.5
    /// s, the others over 0.4 s.
    /// </summary>
    public void afficher_Kadicend()
    {
	   GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_kadik",0.5f);
	}
	public void afficher_Districtend(){
		GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district",0.4f);
	}

	public void afficher_PowerPlantend(){
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom2);
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_plant",0.4f);
		// Pairs with the "already" message in afficher_Powerplant.
		MSG.affMultiple("affichagePetro".getWord()+" "+"init".getWord(),MSGcolor.blue);
	}

	public void afficher_Globalend(){
		GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_base",0.4f);
	}

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        base.initialisation(fenetreGameObject);
		// graph must be set before any method that reads rawLocator or phoneBar.
		graph=fenetreGameObject.GetComponent<FCarteVillePrefab>();
		disableGyro();
		GameScene.cityMap3DCam.SetActive(false);
	}
	public void disableGyro(){
		graph.rawLocator.gameObject.SetActive(false);
		GameScene.cityMapGyro.SetActive(false);
		GameScene.cityMapGyroCam.SetActive(false);
	}
	/// <summary>
	/// Every open starts in the gyro locator view at full alpha, which is what the alpha&gt;=1
	/// checks look for on the first zoom.
	/// </summary>
	public override void onOpenStarted(){
		GameScene.cityMapGyro.SetActive(true);
		GameScene.cityMapGyroCam.SetActive(true);
		GameScene.cityMap3DCam.SetActive (false);
		zoomType = zoomOnType.nothing;
		graph.rawLocator.gameObject.SetActive(true);
		graph.rawLocator.alpha=1;
		// true gives a zero-length fade, so the bar is hidden straight away.
		KillPhoneResearch(true);


	}
	public override void onOpenFinished(){
		// Starts the procedure whose etat the afficher methods check.
		GameScene.gProcedures.carteville.initialiser();
	}
    /// <summary>
    /// Environment opens skip the locator and show the 3D camera directly.
    /// </summary>
    public override void openEnv(FContentPrefab fenetreGameObject)
    {
        base.openEnv(fenetreGameObject, false);
        graph = fenetreGameObject.GetComponent<FCarteVillePrefab>();
        disableGyro();
        GameScene.cityMap3DCam.SetActive(true);

    }
    public override void openEnvNow(FContentPrefab fenetreGameObject)
    {

		base.openEnvNow (fenetreGameObject,false);
		graph=fenetreGameObject.GetComponent<FCarteVillePrefab>();
		disableGyro();
		GameScene.cityMap3DCam.SetActive(true);
	}

    public override void closeEnv()
    {
		disableGyro();
		GameScene.cityMap3DCam.SetActive(false);
    }
    public override void closeEnvSkip()
    {

		base.closeEnvSkip ();
		disableGyro();
		GameScene.cityMap3DCam.SetActive(false);
	}
	/// <summary>
	/// A full close leaves the gyro objects active but hides the locator at alpha 0 and resets the
	/// zoom; closeEnvNow does the same.
	/// </summary>
	public override void closeEnvCompletement(){
		
        base.closeEnvCompletement();
		GameScene.cityMapGyro.SetActive(true);
		GameScene.cityMapGyroCam.SetActive(true);
		GameScene.cityMap3DCam.SetActive(false);
		zoomType = zoomOnType.nothing;
        graph.rawLocator.gameObject.SetActive(false);
		graph.rawLocator.alpha=0;
		KillPhoneResearch();
    }
    /// <summary>
    /// Closes the electrical network window with the map, then stops the map procedure.
    /// </summary>
    public override void onCloseStarted()
    {
		if(ActionsF.reseauElectrique.IsOpen(false)){
			ActionsF.reseauElectrique.fermer();
		}

		GameScene.gProcedures.carteville.stopper(true);
	}
    public override void onCloseFinished()
    {
        disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }
    public override void closeEnvNow()
    {
		
        base.closeEnvNow();
		GameScene.cityMapGyro.SetActive(true);
		GameScene.cityMapGyroCam.SetActive(true);
		GameScene.cityMap3DCam.SetActive(false);
		zoomType = zoomOnType.nothing;
        graph.rawLocator.gameObject.SetActive(false);
		graph.rawLocator.alpha=0;
		KillPhoneResearch();
	}
    public override void createBloc()
    {
        base.createBloc();
		GameScene.cityMap3DCam.SetActive(false);
		// Runs after the base rebuild so the new bloc takes the content's size.
		RecomputeDimensions();
	}
	///////////////////////////////////////////////////////////////////////////////COMMANDES
    public override void radixComToken_createfenetre()
    {

		GameScene.gProcedures.carteville.stopper();
	}

    public override void radixComToken_showfenetre()
    {
        GameScene.gProcedures.carteville.initialiser();
    }

    public override void radixComToken_raise()
    {
        // An open network window is re-run with true before the map procedure stops.
        if (ActionsF.reseauElectrique.IsOpen())
        {
            ActionsF.reseauElectrique.Execution(true);
        }
        GameScene.gProcedures.carteville.stopper();
    }

    public void recherche_telephones()
    {
        if (ActionsF.carteVille.IsOpen(false))
        {
            // Only one search runs at a time, as tracked by the search procedure's etat.
            if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
            {
				PortraitPhoneLoc.deselectAny();
                locateLISTE.Clear();
                afficher_District();
                GameScene.gProcedures.cartevilleRecherchePhone.initialiser();
                if (graph.rawLocator.alpha >= 1)
                {
                    graph.rawLocator.DOFade(0, 1).OnComplete(()=>{
                        disableGyro();
                    });
                    GameScene.cityMap3DCam.SetActive(true);

                }

                graph.phoneBar.gameObject.SetActive(true);
                // Killing earlier tweens first keeps a pending fade-out from hiding the bar after
                // it fades back in.
                graph.phoneBar.gameObject.GetComponent<Image>().DOKill();
                graph.phoneBar.gameObject.GetComponent<Image>().DOFade(1, 2);



                // Only warriors with missionDisponible are listed, in the order of
                // LyokoGuerrier.liste.
                foreach (LyokoGuerrier i in LyokoGuerrier.liste)
                {
                    if (i.missionDisponible)
                    {
                        locateLISTE.Add(i);
                    }

                }

                // Starts at -1 because phoneLoc_nextPortrait increments before use; with three
                // warriors, three calls show indices 0, 1 and 2.
                currentPortraitID = -1;



                phoneLoc_nextPortrait();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneBarAppear);
            }
            else
            {
               MSG.affMultiple("recherchePhone".getWord()+" "+"deja".getWord()+" "+"init".getWord(),MSGcolor.blue);
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    /// <summary>
    /// Portrait objects are reused by index and created only when the graph holds fewer than
    /// needed.
    /// </summary>
    public void phoneLoc_nextPortrait()
    {
        currentPortraitID++;
        if (currentPortraitID < locateLISTE.Count)
        {
            if (graph.portraits_GraphListe.Count <= currentPortraitID)
            {
                GameObject portrait = UnityEngine.Object.Instantiate(Resources.Load("Autres/PortraitPhonePrefab")) as GameObject;
                // false keeps the prefab's local layout under the phone bar.
                portrait.transform.SetParent(graph.phoneBar, false);
                graph.portraits_GraphListe.Add(portrait);
            }
            graph.portraits_GraphListe[currentPortraitID].GetComponent<PortraitPhoneLoc>().setPortrait(locateLISTE[currentPortraitID], currentPortraitID);
            // Shows the phone guide of the warrior looked up by nom.
            LyokoGuerrier.getByName(locateLISTE[currentPortraitID].nom).phoneGuide.gameObject.SetActive(true);
            graph.portraits_GraphListe[currentPortraitID].SetActive(true);
        }
        else
        {
            Debug.Log("maxportraits PHONE reached");
            currentPortraitID = 0;
        }
    }

    public void KillPhoneResearch(bool direct = false)
    {
        // Fade length in seconds: 1 normally, 0 when direct.
        int duree = 1;
        if (direct)
        {
            duree = 0;
        }
        graph.phoneBar.gameObject.GetComponent<Image>().DOKill();
        // The bar is deactivated only when the fade completes.
        graph.phoneBar.gameObject.GetComponent<Image>().DOFade(0, duree).OnComplete(()=>{
            graph.phoneBar.gameObject.SetActive(false);
        });
        GameScene.gProcedures.cartevilleRecherchePhone.terminer(true);
    }

    public override void updateTimers()
    {
        // Recomputed on each call while open, so the warning is shown exactly as long as a
        // PowerPlantOverload attack exists.
        if (IsOpen(false))
        {
            bool alerte = false;
            if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload))
            {
                alerte = true;
            }
            GameScene.cityMap3D.GetComponent<CityMapObjects>().powerPlantWarning.SetActive(alerte);
        }
    }

    public override void radixComToken_back()
    {
        GameScene.gProcedures.carteville.stopper();


    }




	/// <summary>
	/// The city map is made with sizes 0, 0, so its open size is its content's, as Fenetre.Init
	/// reads it; a rebuilt bloc takes it again.
	/// </summary>
	public void RecomputeDimensions()
	{
		// Reads graph, so graph must already be assigned.
		Rect rect = graph.GetComponent<RectTransform>().rect;
		changerTailleOriginelle(rect.width, rect.height, false, true);
	}
}
