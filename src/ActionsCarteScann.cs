using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Carte de scan virtualisation pour un lyoko guerrier, accessible directement depuis un scanner: devirtualisation directe en etant proche du scanner
/// </summary>
public class ActionsCarteScann : ActionsF
{
    #region variable
    public FCarteScannPrefab graph;
    public int numero;

    public bool inChargeSuite;
    public static List<ActionsCarteScann> listeDevirt = new List<ActionsCarteScann>();
    public static List<ActionsCarteScann> listeScan = new List<ActionsCarteScann>();

    public LyokoGuerrier LGselect = null;

    public bool typeDevirtSansTransition = false;
    public bool scannedWhenOpen = false;
    public  bool isTransitionCard= false;
    public bool scanEnded=false;

    public ActionsCarteScann(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
    #endregion
    #region methode unitaire
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        //on genere la liste des cartes
        if (listeScan.Count < 4)
        {//on place les 4 cartes de scan
            // The first four cards created fill listeScan with numero 0 to 3; every card created
            // after that goes to listeDevirt and does direct devirtualisation. The order of
            // creation therefore decides each card's role.
            numero = listeScan.Count;
            listeScan.Add(this);

            // Only the first scan card (numero 0) is the transition card. The other cards depend
            // on it for reduction and for their parent.
            if (numero == 0)
            {
                //1 seule fenetre transition
                isTransitionCard = true;
            }
        }
        else
        {// cartes de devirtualisation
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();

        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);


        //pas de initialiser(), initialisation uniquement auraitement gerée par execute()
        graph.refActionsCarteScan = this;







    }
    #region liste
    /// <summary>
    /// Both static lists outlive the windows, so they must be cleared before a new set of cards is
    /// built. Otherwise the count check in initialisation would send every new card to listeDevirt.
    /// </summary>
    public static void razListe()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }
    #endregion
    #region open
    public override void onOpenCall()
    {
        base.onOpenCall();
        //desactivation anim
        graph.anim.enabled = false;

    }
    /// <summary>
    /// The bar is reparented to the bottom bar. It is scaled to reduced height when the window is
    /// reduced, and to full size otherwise.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        //comme on est en open, la fenetre ne peut pas etre rouge
        if (isTailleReduite())
        {
            graph.sbbarre.transform.localScale = new Vector3(1f, Fenetre.sbBarre_Heightreduced, 1f);
        }
        else
        {
            graph.sbbarre.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The bar's z is forced to 1 after reparenting, and worldPositionStays is kept, so only
        // the local y is reset.
        graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, -8, 1);
        scanEnded = false;
        graph.DoEmptyAnim();
        //activation anim
        graph.anim.enabled = true;

    }
    public override void onOpenFinished()
    {
        inChargeSuite = false;
        if (scannedWhenOpen)
        {
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);

            graph.CarteDechargement.setLGref(LGselect);






            // The normalized time of 0 replays the appear animation from the start. sbCharge is
            // given time 1 so it shows its final frame straight away.
            graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
            graph.sbCharge.Play("sbCharge_virt", -1, 1);

            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        else
        {
            //on affiche l'animation de scan completement realisée, pour montrer que ça à bien etait scanné.
            scanEnded = false;


            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);

            graph.anim.Play("carteGraphVirt_appear", -1, 0);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1);

            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);

        }
        //devirtualisation directe 
        if (typeDevirtSansTransition)
        {
            // LGselect must already be set, for example through openDevirtFor, before a card with
            // typeDevirtSansTransition finishes opening. Otherwise LGselect.nom throws.
            devirt(LGselect.nom);
        }
        if (isTransitionCard)
        {
            //c'est une fenetre de transition, on minimise uniqueun lui meme(les autres dependent de lui)
            if (ActionsF.transition.shouldCardBeReduced())
            {
                this.minimiser(false);
            }
        }


    }





    #endregion
    #region close
    /// <summary>
    /// This clears the fighter and the scan flags so a reused card opens empty. The animator is
    /// disabled until the next open.
    /// </summary>
    public override void onCloseFinished()
    {
        inChargeSuite = false;
        scannedWhenOpen = false;
        LGselect = null;
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.raz();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.DoEmptyAnim();
        //desactivation anim
        graph.anim.enabled = false;
    }
    #endregion
    #region autres


    /// <summary>
    /// met a jour le temps de scann restant avec les infos du lg associé(virtualisé ou non)
    /// </summary>
    public void updateTimerFromLG()
    {
        // LGselect must not be null. Priority order: front gives zeros, a virtualised fighter
        // gives its guide's live values, and anything else gives the last saved values.
        if (LGselect.isFront())
        {
            SetCaracs(0, 0, false);
        }
        else if (LGselect.isVirt())
        {

            //on charge caracts de la tour de virtualisation
            SetCaracs(LGselect.GetGuide().PV, LGselect.GetGuide().AP, LGselect.GetGuide().ModeDefense);
        }
        else
        {
            //on anti scanne un LG mort, suite a remplacement LG virtualisé par clone XANA
            SetCaracs(LGselect.lastSavedPV, LGselect.lastSavedAP, false);

        }
    }
    #endregion

    public void setTheParent()
    {
        if (isTransitionCard)
        {//par defaut ça sera ça
            //parent de la transition
            fGameObject.transform.SetParent(transition.fGameObject.transform);
        }
    }
    #region affichage direct
    /// <summary>
    /// action de devirtualiser un lyoko guerrier
    /// </summary>
    /// <param name="nom"></param>
    public void devirt(string nom)
    {
        SetLG(LyokoGuerrier.getByName(nom));

        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);

        graph.anim.Play("carteGraphVirt_devirt", -1, 0);
        graph.sbCharge.Play("sbCharge_devirt", -1, 0);
    }
    public void ChargeVirt(LyokoGuerrier LG)
    {
        SetLG(LG);
        // sbCharge is played at normalized time 1, so the charge bar appears already full.
        graph.sbCharge.Play("sbCharge_virt", -1, 1);
        SetLG(LG);
    }

    /// <summary>
    /// Pour les devirtualisation directes.
    /// </summary>
    public void affDirectScann(LyokoGuerrier LG)
    {
        scanEnded = true;

        SetLG(LG);

        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);

    }
    /// <summary>
    /// Pour les devirtualisation directes.
    /// </summary>
    public void affAlreadyScanned()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
    }

    #endregion






    #region anims
    public void isEnd()
    {
    }



    public void SetCaracs(int PV, int AP, bool DEF)
    {
        graph.CarteChoixBase.maj(PV, AP, DEF);
        graph.CarteDechargement.maj(PV, AP, DEF);
    }
    /// <summary>
    /// permet de notifier le trigger animation qu'il y a eut un scan
    /// </summary>
    public void scanner()
    {
        //si aucun LG on ne fait rien(on peut avoir un id mal parametré, elle apparait des la pNODE7)
        if (LGselect != null)
        {
            scanEnded = false;
            //on met la barre de temps a 100%, elle restera la jusqu'a la prochain scan.
            SetCaracs(100, 8, false);

            // The appear state is set at its end frame (time 1) and then immediately replaced by
            // the virt animation from time 0. Each pair of calls on graph.anim and graph.sbCharge
            // goes through the same two states in this way.
            graph.anim.Play("carteGraphVirt_appear", -1, 1);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1);

            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);



            graph.anim.Play("carteGraphVirt_virt", -1, 0);
            graph.sbCharge.Play("sbCharge_virt", -1, 0);

            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);

        }
    }
    #endregion
    #region system
    public override void raz()
    {
        LGselect = null;

        // Only the transition card clears its fighter reference on the displays. Other cards keep
        // their current display reference, but their values are still reset below.
        if (isTransitionCard)
        {

            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }

        graph.CarteChoixBase.raz();

        graph.CarteDechargement.raz();
    }
    #endregion

    #region open
    private void SetLG(LyokoGuerrier LG)
    {
        LGselect = LG;




        graph.CarteChoixBase.setLGref(LGselect);





        graph.CarteDechargement.setLGref(LGselect);
    }
    #endregion
    #region devirt
    /// <summary>
    /// execution rapide, avec affichage des caracts et ouverture direct, tout en en cours de devirt
    /// </summary>
    /// <param name="LG"></param>
    public static void openDevirtFor(LyokoGuerrier LG)
    {
        // This takes the first devirtualisation card whose etat is 0. If none is free, no card
        // opens, but the message is still shown.
        foreach (ActionsCarteScann a in ActionsCarteScann.listeDevirt)
        {
            if (a.etat == 0)
            {
                // Execution runs before scannedWhenOpen is set to true. The flag is read later in
                // onOpenFinished to choose the "already scanned" animation.
                a.Execution(true);

                a.scannedWhenOpen = true;

                a.raz();
                a.ChargeVirt(LG);
                a.affDirectScann(LG);
                break;
            }
        }
        // LG is dereferenced here even when no card was found, so LG must not be null.
        MSG.affMultiple(MSG.getWord("fastdevirt") + " " + LG.nom, MSGcolor.blue);
    }
    #endregion
    public static void shutdownLG_forDevirt(LyokoGuide lGuide)
    {
        UnityEngine.Debug.Log("CARTESCANN - shutdownLG_forDevirt");
        // The fighter is removed from VarG.virtliste and its com card is closed before
        // lGuide.shutdown runs.
        VarG.virtliste.Remove(lGuide.nom);
        if (lGuide.hasComCarte())
        {
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        }
        lGuide.shutdown();
    }
    public void affToScann()
    {
        scanEnded = false;




        graph.CarteChoixBase.setLGref(LGselect);




        graph.CarteDechargement.setLGref(LGselect);





        graph.anim.Play("carteGraphVirt_appear", -1, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        graph.sbCharge.Play("sbCharge_devirt", -1, 1);
    }
    #endregion
}
