/*
 * Drives a transporter window that ferries virtualized warriors between Carthage and the surface
 * sectors of Lyoko. Opening resets the display, and onOpenFinished calls Appel, which starts a
 * first, fake arrival at Carthage to load the warriors waiting there. Each arrival (Arrivage)
 * loads the warriors ready on the current territory, unloads those carried toward it and picks the
 * next destination with GetNextDestination; Depart animates the move toward that destination.
 * Passengers sit in two static lists shared by every instance until they are unloaded, or until
 * raz drops them somewhere and closes the window.
 */
using System;
using DG.Tweening;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;


//========================================================================================
//T R A N S P W I N D O W
//Makes the link between ActionsDescriptions of FTransporteurPrefab Window and
//LyokoVN's data.
//========================================================================================
public class ActionsTransporteur : ActionsF
{
    public FTransporteurPrefab graph;
    public GameObject camera3D;
    public bool autoFermeture = false;
    public Territoire origin;
    public Territoire destination;
    public Territoire current;
    private List<Territoire> graphTerritoiresLISTE = new List<Territoire>();
    public static List<LyokoGuerrier> lgToCarthage = new List<LyokoGuerrier>();
    public static List<LyokoGuerrier> lgToSurface = new List<LyokoGuerrier>();
    /// <summary>
    /// True while a transfer run is in progress; Appel refuses to start a second run while it is
    /// set, and End and raz clear it.
    /// </summary>
    public bool actif;
    public ActionsTransporteur(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    /// <summary>
    /// Binds the prefab view and the scene's 3D transporter camera, and keeps both the camera and
    /// the looping sound off until the window opens.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FTransporteurPrefab>();
        camera3D = GameScene.Instance.transporter3D_camLOAD;
        camera3D.SetActive(false);

        graph.loopAudioSource.Stop();
    }

    public override void onOpenStarted() //will be override because we need to make a reset of all but in the main script (GUIDED)
    {
        // A normalized time of 1 jumps straight to the last frame of the to-Carthage animation, so
        // the dot rests at Carthage before any run.
        graph.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 1f);
        destination = null;
        current = null;
        graph.line.enabled = false;
        graph.preview.SetActive(false);
        graph.dot.SetActive(false);
        camera3D.SetActive(true);
        camera3D.GetComponent<Animator>().Play("CamTransporterLoop", -1, 0f);

        graph.preview.SetActive(false);
        // Scaling to zero lets the DOScale(1) in Depart grow the preview from nothing.
        graph.preview.transform.localScale = Vector3.zero;

        graph.ideogrammesAnimator.Play("ideogrammes_idle");

        graph.lwNamesField.text = string.Empty;
        graph.transferStepsField.text = string.Empty;

        // Clearing the flag lets every warrior be picked up again during this opening; within a
        // run, a warrior that was already dropped off is not loaded a second time.
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.justTransported = false;
        }
    }

    public override void onOpenFinished()
    {
       // Opening needs at least one surface sector; with none a message is shown and no
       // call is made.
       if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            MSG.aff(MSG.getWord("noSurfaceSectorAvailable"), MSGcolor.blue);
            return;
        }
        GameScene.gProcedures.transp.initialiser();
        Appel();
    }

    /// <summary>
    /// Starts the move from the current territory toward destination. If current is null, origin is
    /// kept and becomes the start point; a destination equal to that start ends the run instead of
    /// moving.
    /// </summary>
    public void Depart()
    {

        actif = true;

        if (current != null)
        {
            origin = current;
        }
        else
        {
            current = origin;
        }

        if (destination == current)
        {
            End();
            return;
        }

        origin = current;
        // current stays null while the dot travels, and Arrivage then sets it from destination.
        current = null;

        graph.ideogrammesAnimator.Play("ideogrammes_run");

        if (destination == VarG.carthage)
        {
            camera3D.GetComponent<Animator>().CrossFade("CamTransporterLoop", 0.5f, 0, 0f);
        }
        else
        {
            // The camera state name is built from the destination's basic name in lower case, so
            // each surface sector needs a matching state in the camera animator.
            camera3D.GetComponent<Animator>().CrossFade("CamTransporter_" + destination.getBasicName().ToLower(), 0.5f, 0, 0f);
        }

        graph.preview.SetActive(true);

        graph.preview.transform.DOScale(1, 0.25F).SetEase(Ease.OutBounce);

        graph.dot.SetActive(true);

        #region transfer.speechFeed

        graph.transferStepsField.text = origin.getNomTraduit() + " -- " + destination.getNomTraduit();

        graph.lwNamesField.text = string.Empty;

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.isVirt() && lg.GetGuide().inTransporteur)
            {
                graph.lwNamesField.text = graph.lwNamesField.text + lg.nomTraduit+" ";
            }
        }

        #endregion

        Debug.Log("DEPART from " + origin.getNomTraduit() + " to " + destination.getNomTraduit());

        // Picks the dot animation from the two endpoints: toward Carthage, from one sector to
        // another, or from Carthage out to a sector.
        if (destination == VarG.carthage) //depart vers carthage, pas affichage
        {
            if (current != VarG.carthage)
                graph.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 0f);
        }
        else if (origin != VarG.carthage) //depart d'un territoire vers le territoire actuel
        {
            graph.GetComponent<Animator>().Play("transporteurDotToSectorFromSector", -1, 0f);
        }
        else //depart de carthage vers le territoire actuel
        {
            graph.GetComponent<Animator>().Play("transporteurDotToSector", -1, 0f);
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);

        graph.StartCoroutine(graph.MoveDot());

        graph.loopAudioSource.Play();
    }

    /// <summary>
    /// Checks that the transporter procedure is initialised, that no run is active and that a
    /// surface sector exists. It then places the transporter at Carthage with origin, current and
    /// destination all equal, and starts a fake arrival only if at least one virtualized warrior is
    /// ready.
    /// </summary>
    public void Appel()
    {

        if (!GameScene.gProcedures.transp.etat)
        {
            GameScene.gProcedures.transp.msg_pas_init();
            return;
        }

        if (actif)
        {
            GameScene.gProcedures.transp.msg_deja_init();
            return;
        }

        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            ActionsAnomalie.executionMultiple("transpImpoSurface");
            return;
        }

        origin = VarG.carthage;
        current = origin;
        destination = origin;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.isVirt() && lg.isReadyForTransporteur())
            {
                Arrivage(true);
                return;
            }
        }

        Debug.Log("no character found to SEND to TRANSPORTER");
    }

    /// <summary>
    /// Handles reaching current. With fakeDepart true at Carthage, the warriors there go into
    /// lgToSurface instead of being dropped. On a surface sector, the warriors waiting there go
    /// into lgToCarthage and the earlier lgToSurface passengers are dropped off. A real arrival at
    /// Carthage unloads lgToCarthage and ends the run.
    /// </summary>
    public void Arrivage(bool fakeDepart = false)
    {

        actif = true;

        if (destination != null)
        {
            current = destination;
        }
        else
        {
            current = origin;
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);

        graph.loopAudioSource.Stop();

        Debug.Log("ARRIVAGE at "+current.getNomTraduit()+" / is fakeDepart: "+fakeDepart) ;

        graph.preview.transform.DOScale(0,0.25F).SetEase(Ease.OutBounce).OnComplete(acg);

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // justTransported keeps a warrior who was just dropped here from being picked up again
            // on the same stop.
            if (!lg.justTransported && lg.isVirt() && lg.isReadyForTransporteur() && lg.GetGuide().GetTerritoire() == current)
            {

                if (lg.GetGuide().GetTerritoire()==VarG.carthage && fakeDepart == true)
                {
                    lgToSurface.Add(lg);
                    Fx_Vmap.create(FxType.transporter, LyokoElement.unique_arena.transform.localPosition, destination, destination.gameObject.layer);
                }
                else
                {
                    lgToCarthage.Add(lg);
                    Fx_Vmap.create(FxType.transporter, current.GetEmplacementByName("limite").transform.localPosition, destination, destination.gameObject.layer);
                }
                lg.GetGuide().getInTransporteur();
            }
        }

        if (current==VarG.carthage)
        {
            if (fakeDepart == false)
            {
                foreach(LyokoGuerrier lg in lgToCarthage)
                {
                    lg.GetGuide().getOutTransporteur(current);
                    lg.justTransported = true;
                }

                // The lists are static, so they have to be emptied here or warriors would carry
                // over into the next run.
                lgToCarthage.Clear();

                End();
                return;
            }
        }
        else
        {
            //on dépose le lg sur le territoire destination, there (ici le current vu qu'on change pas de place).
            foreach (LyokoGuerrier lg in lgToSurface)
            {
                lg.GetGuide().getOutTransporteur(current);
                lg.justTransported = true;
            }

            //on clear la liste dans le cas où on transite entre deux terrains
            lgToSurface.Clear();
        }

        Debug.Log("lgToSurface.count "+ lgToSurface.Count);
        Debug.Log("lgToCarthage.count " + lgToCarthage.Count);

        // Example: when nobody is waiting on the surface and the fake arrival at Carthage loaded
        // two warriors, current is Carthage, so a random surface sector is returned and the run
        // continues there.
        destination = GetNextDestination();

        Debug.Log("new destination: "+destination);

        if (destination != current) {

            // Heading back to Carthage with nobody to bring there means the trip is pointless, so
            // the run stops.
            if (destination == VarG.carthage && lgToCarthage.Count == 0)
            {
                End();
            }
            else
            {

            graph.lwNamesField.text = string.Empty;

                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    if (lg.isVirt() && lg.GetGuide().inTransporteur)
                    {
                        graph.lwNamesField.text = graph.lwNamesField.text + lg.nomTraduit + " ";
                    }

                }

                graph.transferStepsField.text = current.getNomTraduit();

                // Names the passengers and the current stop, then hands control to the prefab's
                // waiting coroutine.
                graph.StartCoroutine(graph.WaitOnField());

            }
        }
        else
        {
            End();
        }
    
    }

    /// <summary>
    /// Runs when the shrinking tween finishes, so the preview is hidden only after it has reached
    /// zero scale.
    /// </summary>
    private void acg()
    {
        graph.preview.SetActive(false);
    }

    /// <summary>
    /// Returns the territory of the first virtualized, ready, not yet transported warrior found on
    /// a surface sector in LyokoGuerrier.liste order. With no such warrior, it returns a random
    /// surface sector while at Carthage and Carthage elsewhere. With no surface sector at all, it
    /// fires the anomaly and returns Carthage.
    /// </summary>
    public Territoire GetNextDestination()
    {
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            ActionsAnomalie.executionMultiple("transpImpoSurface");
            return VarG.carthage;
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (!lg.justTransported && lg.isVirt() && lg.isOnTerritoireDeSurface())
            {
                LyokoGuide cache1 = lg.GetGuide();
                if (lg.isReadyForTransporteur())
                {
                    return cache1.GetTerritoire();
                }

            }

        }

        if (current == VarG.carthage)
        {
            Debug.Log("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage");
            // Random.Range with int bounds excludes the upper bound, so with three sectors the
            // index is 0, 1 or 2.
            return VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)];
        }
        else
        {
            Debug.Log("plus personne à prendre et - ou à déposer, on retourne sur carthage");
            return VarG.carthage; //et on initialise le transporteur
        }
    }

    //========================================================================================
    //QUELQUES MAJ INTERFACE
    //========================================================================================

    public void majAffichageTerritoires()
    {
        foreach (Territoire territoire in graphTerritoiresLISTE)
        {
            territoire.gameObject.SetActive(false);
        }
    }

    //========================================================================================
    //O V E R R I D E S
    //========================================================================================

    public override void onCloseFinished()
    {
        camera3D.SetActive(false);
        // Passing true tells the transporter procedure that the window closed normally.
        GameScene.gProcedures.transp.terminer(true);
    }

    /// <summary>
    /// Aborts a run: every warrior still inside the transporter is dropped somewhere valid before
    /// both lists are emptied and the window closes.
    /// </summary>
    public override void raz()
    {
        base.raz();
        camera3D.SetActive(false);
        actif = false;

        foreach (LyokoGuerrier lg in lgToSurface)
        {
            if (lg.isVirt() && lg.isInTransporteur())
            {
                if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
                {
                    // When no surface sector exists, the forest territory is used as the fallback
                    // drop point.
                    lg.GetGuide().getOutTransporteur(VarG.foret);
                }
                else
                {
                    lg.GetGuide().getOutTransporteur(VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)]);
                }
                lg.justTransported = false;
            }
        }

        foreach (LyokoGuerrier lg in lgToCarthage)
        {
            if (lg.isVirt() && lg.isInTransporteur())
            {
                lg.GetGuide().getOutTransporteur(VarG.carthage);
            }
            lg.justTransported = false;
        }

        lgToSurface.Clear();
        lgToCarthage.Clear();

        graph.loopAudioSource.Stop();

        fermer();
    }

    //========================================================================================
    //G U I D E D
    //========================================================================================
    private void End()
    {
        graph.lwNamesField.text = string.Empty;
        graph.transferStepsField.text = string.Empty;
        Debug.Log("fini - a pu de lyokoguerriers à aller chercher/déposer");
        actif = false;

        graph.dot.SetActive(false);

        graph.ideogrammesAnimator.Play("ideogrammes_idle");

        graph.StartCoroutine(graph.WaitToClose());

        graph.loopAudioSource.Stop();
    }
}
