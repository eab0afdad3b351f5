/*
 * Drives the window that shows the 3D journal object: it switches that object's child camera on
 * and off, plays Animator states, sets Animator bools and tracks an unlockingState in state. On
 * open, a journal already unlocked gets CanZoom set through callDisplayFiles. If the rate read
 * from ActionsF.journalDecrypt reaches 100 while still notUnlocked, it unlocks through Debloquer;
 * otherwise it shows a grey message and plays the locked sound. Many further overrides repeat this
 * open pattern with other thresholds, states and Animator parameters, and the close-style ones
 * also close the picture viewer, the decrypt window and the video window. Every camera and
 * Animator call reads GameScene.journalFranz3D, so that object must exist before those methods
 * run.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Window behaviour for the 3D journal; the base ActionsF supplies the window lifecycle that the
/// overrides below plug into, plus the shared journalDecrypt and journalVideoFranz instances.
/// </summary>
public class ActionsJournalFranz : ActionsF
{
    /// <summary>
    /// Fetched from the window's prefab object during initialisation and its variants; it stays
    /// null if that object carries no FJournalFranzPrefab component.
    /// </summary>
    public FJournalFranzPrefab graph;
    /// <summary>
    /// Reset to notUnlocked by initialisation and most of its variants, raised to hasUnlock by
    /// Debloquer, and dropped back from isUnlocking to notUnlocked by onCloseStarted. Most
    /// open-style methods branch on its value before reading the decrypt rate.
    /// </summary>
    public unlockingState state;
    public List<GameObject> barresListe = new List<GameObject>();
    /// <summary>
    /// The setter methods further down only ever write 0 or 1 here, and razAll puts it back to 0.
    /// </summary>
    public int indexBarre;//ne pas changer de type il faut un int


    /// <summary>
    /// All arguments are forwarded unchanged to the ActionsF constructor; this class adds no setup
    /// of its own at construction time.
    /// </summary>
    public ActionsJournalFranz(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Runs the base setup first so the window is wired before graph is read from it. It then hides
    /// the 3D journal's camera until an open begins and resets state, so calling it again forgets
    /// an earlier unlock.
    /// </summary>
    public override void  initialisation (FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        // Disabled here and re-enabled by onOpenStarted; onCloseFinished disables it again, so the
        // camera is only on while the window is opening or shown.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }

    /// <summary>
    /// Picks one of three outcomes in order: already unlocked shows the files; a full decrypt on a
    /// still-locked journal unlocks it; anything else refuses with a message and sound.
    /// </summary>
    public override void onOpenStarted()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        // Restarts the idle clip on layer 0 on every open, whatever clip was playing when the
        // window last closed.
        GameScene.journalFranz3D.GetComponent<Animator>().Play("journalFranz_idleStart", 0);
        // CanZoom is cleared before the branch, so only the two unlocked paths below, which reach
        // callDisplayFiles, turn it back on.
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", false);
        if (state == unlockingState.hasUnlock)
        {
            callDisplayFiles();
               
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 100  && state ==  unlockingState.notUnlocked)
        {
            // Reached only when decryptageTaux is at least 100 and state is exactly notUnlocked.
            // For example, a rate of 99 falls to the message branch, and so does a rate of 100
            // while state is isUnlocking.
            Debloquer();
            
        }
        else
        {
            // The grey message and the locked sound together are the feedback for every refused
            // open in this method.
            MSG.affMultiple("decryptIncomplete", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
           
        }
    }
    /// <summary>
    /// Moves a journal that is notUnlocked or isUnlocking to hasUnlock; any other state is left as
    /// it is. It shows the files only if IsOpen(false) reports the window open. When called while
    /// closed, the next onOpenStarted sees hasUnlock and shows the files through its first branch.
    /// </summary>
    public void Debloquer()
    {
        
        Debug.Log("!!!!!debloquer");
      
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.hasUnlock;
            // The check keeps the Animator from being told to zoom on a window that is not
            // visible.
            if (this.IsOpen(false))
            {
              callDisplayFiles(); 
             }
        }
    }

    /// <summary>
    /// Turns the camera off only once the close has finished, so the 3D view stays rendered during
    /// the closing transition.
    /// </summary>
    public override void onCloseFinished()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
         
    }

    /// <summary>
    /// An unlock that is still in progress is cancelled on close, while a finished one (hasUnlock)
    /// survives. After closing, the journal is then either fully unlocked or back to notUnlocked.
    /// </summary>
    public override void onCloseStarted()
    {
        
        if (state == unlockingState.isUnlocking)
        {
            state = unlockingState.notUnlocked;
        }
        // Closing the journal also closes the picture viewer and then the decrypt and video
        // windows, as the comment below says in its own words.
        ActionsPictureViewer.CloseHoppersPictures();
        
        ActionsF.journalDecrypt.fermer();
        ActionsF.journalVideoFranz.fermer();
       
        //quand on ferme le journal on ferme tous leschoppers 
        
    }


    #region

    /// <summary>
    /// This setter and the other setBarre methods each write a fixed value and read nothing; the
    /// ones named One write 1 and the ones named Zero write 0.
    /// </summary>
    public void setBarreOneA()
    {
        indexBarre = 1;
    }

    //BLUE
    public void unlockBlue()
    {
        Debug.Log("blue");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.isUnlocking;
            if (__BB_OBFUSCATOR_109(false))
            {
                callDisplayFiles();     // animation

            }
        }
    }
    public void connectLyoko()
    {
        Debug.Log("connectLyoko");
        if (state == unlockingState.notUnlocked || state == unlockingState.notUnlocked)
        {
            // The state is set before the check below, so it changes even when no animation call
            // follows.
            state = unlockingState.unlockRetour;
            if (__BB_OBFUSCATOR_109(false))
            {
                // resetClone clears the Animator's clone bool; it is the only effect here besides
                // the state change.
                resetClone();     // animation
            }
        }
    }
    public void unlockDown()
    {
        Debug.Log("_Value4");
        if (state == unlockingState.notUnlocked || state == unlockingState.notUnlocked)
        {
            state = unlockingState.redimensionneMemeTaux;
            if (__BB_OBFUSCATOR_105(false))
            {
                playIntro();     // animation
            }
        }
    }
    public void unlockLeft()
    {
        Debug.Log("_NoOuterClip");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.redimensionneIndisponible;
            if (__BB_OBFUSCATOR_105(true))
            {
                confirmScipio();     // animation
            }
        }
    }
    public void aucuneTour()
    {
        Debug.Log("aucuneTourForDecrypt");
        if (state == unlockingState.notUnlocked || state == unlockingState.notUnlocked)
        {
            state = unlockingState.redimensionneMemeTaux;
            if (__BB_OBFUSCATOR_105(true))
            {

                callDisplayFiles();
            }
        }
    }
    public void descendre()
    {
        Debug.Log("descendre");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {

            // Moves to Ouvre_a_nouveau, the state that makes ouvrirSymbole show the files on a
            // later call.
            state = unlockingState.Ouvre_a_nouveau;
            if (__BB_OBFUSCATOR_105(true))
            {
                resetWhite();     // animation
            }
        }
    }

    public void unlockTwice()
    {
        Debug.Log(") twice?");
        if (state == unlockingState.notUnlocked || state == unlockingState.notUnlocked)
        {
           
            state = unlockingState.redimensionneMemeTaux;
            if (__BB_OBFUSCATOR_106(false))
            {
                resetOffset();     // animation
            }
        }
    }

    public void searchIterations()
    {
        Debug.Log("\nSearch Iterations ");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.unlockRetour;
            if (__BB_OBFUSCATOR_106(true))
            {
                playIntro();
            }
        }
    }

    public void resetNodes()
    {
        Debug.Log("_nodes.binary");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            // Returns an in-progress or locked journal to notUnlocked and clears the neutre bool,
            // but only while the window is open.
            state = unlockingState.notUnlocked;
            if (IsOpen(false))
            {
                resetNeutre();
            }
        }
    }

    /// <summary>
    /// This helper and the ones after it each write a single Animator bool, so the Animator
    /// controller must define a parameter with the given name. Unity only logs a warning rather
    /// than throwing when the name is missing.
    /// </summary>
    public void resetClone()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("clone", false);
    }

    public void resetWhite()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("white_1", false);
    }
    public void playIntro()
    {
        // playIntro and confirmScipio are the only helpers here that set their bool to true; the
        // reset helpers set theirs to false.
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("intro", true);
    }
    public void confirmScipio()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("ScipioConfirm", true);
    }
    public void resetOffset()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_Offset", false);
    }

    public void resetNeutre()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("neutre", false);
    }

    public void setBarreOneB()
    {
        indexBarre =1;// 
    }


    public void setBarreOneC()
    {
        indexBarre = 1;// 
    }

    public void setBarreOneD()
    {
        indexBarre = 1;
    }

    public void setBarreZeroA()
    {
        // setBarreZeroA, setBarreZeroB and razAll are the only setters that write 0.
        indexBarre = 0;
        
    }

    public void setBarreZeroB()
    {
        indexBarre = 0;
    }

    public void setBarreOneE()
    {
        indexBarre = 1;
    }

    public void setBarreOneF()
    {
        indexBarre = 1;
    }

    public void setBarreOneG()
    {
        indexBarre = 1;
    }

    public void setBarreOneH()
    {
        indexBarre = 1;
    }

    public void razAll()
    {
        indexBarre = 0;
    }


    #endregion

    /// <summary>
    ///    fonctions des bouton au click après décriptage
    /// </summary>

    #region
    public override void __BB_OBFUSCATOR_4()
    {

        // Turns the camera on, plays waitTimeDESCR and clears vide before choosing a branch. A
        // journal in redimensionneMemeTaux only gets resetOffset; a notUnlocked journal with a
        // rate of at least 62 goes to listGuides; everything else gets the blue message and the
        // locked sound.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("waitTimeDESCR");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("vide", false);
        if (state == unlockingState.redimensionneMemeTaux)
        {
            resetOffset();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 62 && state == unlockingState.notUnlocked )
        {
            // With a rate of 61, a notUnlocked journal misses this branch and hears the locked
            // sound; at 62 it moves to isUnlocking through listGuides.
            listGuides();
        }
        else
        {
            MSG.affMultiple("aspect", MSGcolor.blue);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    /// <summary>
    /// These one-line overrides only toggle the 3D journal's camera; each has a fixed on or off
    /// value and reads no state.
    /// </summary>
    public override void __BB_OBFUSCATOR_59() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_36() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_9() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_6() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_17() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_66()
    {

        // Same shape as the method above, but it turns the camera off, and it keys on
        // redimensionneOk to call resetClone.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("interruptionInterface");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("transmission", false);
        if (state == unlockingState.redimensionneOk)
        {
            resetClone();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 62 && state == unlockingState.notUnlocked )
        {
            listGuides();
        }
        else
        {
            MSG.affMultiple("OpaqueOnly", MSGcolor.lyoko);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_54()
    {
        if (state == unlockingState.notUnlocked)
        {
            state = unlockingState.notUnlocked;
        }
        ActionsPictureViewer.CloseHoppersPictures();
        ActionsF.journalDecrypt.__BB_OBFUSCATOR_87();
        ActionsF.journalVideoFranz.fermer();
    }
    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_61() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public void carthageSensorsSmaller()
    {
        Debug.Log("carthageSensorsSmaller");
        if (state == unlockingState.notUnlocked || state == unlockingState.notUnlocked)
        {
            state = unlockingState.isUnlocking;
            if (__BB_OBFUSCATOR_106(true))
            {
                confirmScipio();
            }
        }
    }
    public void listGuides()
    {
        Debug.Log("\n listguides: ");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.isUnlocking;
            if (__BB_OBFUSCATOR_109(true))
            {
                resetClone();//
            }
        }
    }

    public override void __BB_OBFUSCATOR_12()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("redimensionneIndispo");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("green", true);
        if (state == unlockingState.supportTechnique )
        {
            playIntro();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 19 && state == unlockingState.notUnlocked )
        {
            carthageSensorsSmaller();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_126("Lyoko", MSGcolor.red);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public override void __BB_OBFUSCATOR_25()
    {
        // Plays the lyoko clip on layer 0 and sets factory. redimensionneMemeTaux leads only to
        // resetOffset; otherwise a notUnlocked journal is routed to unlockLeft, and anything else
        // gets the green message and the locked sound.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("lyoko", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("factory", true);
        if (state == unlockingState.redimensionneMemeTaux)
        {
            resetOffset();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= -49 && state == unlockingState.notUnlocked )
        {
            this.unlockLeft();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_90("_MainTex2", MSGcolor.green);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
    public override void  __BB_OBFUSCATOR_1()
    {
        if (state == unlockingState.notUnlocked)
        {
            state = unlockingState.notUnlocked;
        }
        ActionsPictureViewer.CloseHoppersPictures();
      
        ActionsF.journalDecrypt.__BB_OBFUSCATOR_87();
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_108();
   }
    public override void __BB_OBFUSCATOR_7() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_44() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_85() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_14()
    {
        // Unlike onCloseStarted, this close-style method raises notUnlocked to isUnlocking before
        // closing the companion windows. Any other state is left untouched.
        if (state == unlockingState.notUnlocked)
        {
            state = unlockingState.isUnlocking;
        }

        ActionsPictureViewer.CloseHoppersPictures();

        ActionsF.journalDecrypt.__BB_OBFUSCATOR_34();
        ActionsF.journalVideoFranz.fermer();


    }
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        // Calls this class's initialisation, which switches the camera off. The enable two lines
        // later runs afterwards, so the camera ends up on.
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_74()
    {
        if (state == unlockingState.isUnlocking)
        {
            state = unlockingState.isUnlocking;
        }
       ActionsPictureViewer.CloseHoppersPictures();
       
        ActionsF.journalDecrypt.fermer();
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_108();

    }
    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_26()
    {
        // With the camera on, plays plusAprojectile and clears plusAscipio. isUnlocking leads to
        // resetWhite; a notUnlocked journal with a rate of at least 33 goes to descendre; for
        // example, 32 gets the yellow message.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("plusAprojectile");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("plusAscipio", false);
        if (state == unlockingState.isUnlocking)
        {
            resetWhite();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 33 && state == unlockingState.notUnlocked )
        {
            descendre();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_90("energieTourSend", MSGcolor.yellow);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_19()
    {
        // tutoVmap5 plays with the camera off and tour cleared. unlockRetour leads to resetWhite;
        // a notUnlocked journal at a rate of 25 or more goes to unlockTwice.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("tutoVmap5");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("tour", false);
        if (state == unlockingState.unlockRetour )
        {
            resetWhite();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 25 && state == unlockingState.notUnlocked )
        {
            unlockTwice();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_109(" ", MSGcolor.blue);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
    {
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_39()
    {
        if (state == unlockingState.notUnlocked)
        {
            state = unlockingState.isUnlocking;
        }


       
   ActionsPictureViewer.CloseHoppersPictures();
        ActionsF.journalDecrypt.fermer();
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_108();

    }
    public override void __BB_OBFUSCATOR_2()
    {


        // Plays channel and clears numbersWork with the camera off. unlockRetour leads to
        // resetOffset; a notUnlocked journal with a rate of at least 18 goes to unlockLeft, which
        // moves it to redimensionneIndisponible.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("channel");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("numbersWork", false);
        if (state == unlockingState.unlockRetour)
        {
            resetOffset();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 18 && state == unlockingState.notUnlocked  )
        {
            this.unlockLeft();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_72("anomaly", MSGcolor.lyoko);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_71() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        // Runs initialisation, then re-enables the camera, so it ends on despite initialisation's
        // disable.
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_78()
    {
        if (state == unlockingState.notUnlocked)
        {
            state = unlockingState.isUnlocking;
        }

        ActionsPictureViewer.CloseHoppersPictures();
       
        ActionsF.journalDecrypt.fermer();
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_34();
    }
    public override void __BB_OBFUSCATOR_72() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public virtual void initialisationCamera(FContentPrefab fenetreGameObject)
    {
        // Uses base.initialisation, so this class's camera-off and state reset in initialisation
        // are skipped. The camera is turned on directly. Subclasses may override it because it is
        // virtual.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_3()
    {

        

        

        // Plays simpliflierpasrf with the camera off and clears etoile. isUnlocking goes straight
        // to callDisplayFiles; a notUnlocked journal at a rate of 42 or more goes to aucuneTour.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("simpliflierpasrf");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("etoile", false);
        if (state == unlockingState.isUnlocking)
        {
            callDisplayFiles();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 42 && state == unlockingState.notUnlocked )
        {
            aucuneTour();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_109(" : ", MSGcolor.green);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public void territoireVmap()
    {
        Debug.Log("territoireVmap");
        if (state == unlockingState.notUnlocked || state == unlockingState.isUnlocking)
        {
            state = unlockingState.isUnlocking;
            if (__BB_OBFUSCATOR_27(true))
            {
                resetOffset();
            }
        }
    }
    public virtual void ouvrirSymbole()
    {


        // Plays symbole_ on Animator layer 1 instead of the layer 0 used elsewhere.
        // Ouvre_a_nouveau, set by descendre, is the state that leads here to callDisplayFiles.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("symbole_", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("No NavGraph of type '", false);
        if (state == unlockingState.Ouvre_a_nouveau)
        {
            callDisplayFiles();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= -66 && state == unlockingState.notUnlocked )
        {
            carthageSensorsSmaller();
        }
        else
        {
            MSG.affMultiple("transLG", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public virtual void ouvrirAdn()
    {
        // isUnlocking leads to playIntro; a notUnlocked journal at a rate of 12 or more goes to
        // descendre, and anything else gets the green message.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("_Color1", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Force Rotate on Follow", false);
        if (state == unlockingState.isUnlocking)
        {
            playIntro();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 12 && state == unlockingState.notUnlocked )
        {
            descendre();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_90("dna_exchange", MSGcolor.green);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public override void __BB_OBFUSCATOR_69()
    {
        // supportTechnique leads to resetWhite. Any notUnlocked journal with a rate of 0 or more
        // goes to descendre; otherwise the grey neutre message plays.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("fort12raboud");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("kirataluTouteSeule", false);
        if (state == unlockingState.supportTechnique)
        {
           resetWhite();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 0 && state == unlockingState.notUnlocked )
        {
            descendre();
        }
        else
        {
            MSG.affMultiple("neutre", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_46()
    {
        // The only method here besides onOpenStarted that shows files on hasUnlock. A notUnlocked
        // journal needs a rate of 96 to reach unlockBlue; for example, 95 gets the orange message
        // and the locked sound.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("pasredmountain");
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("quelcontenu", true);
        if (state == unlockingState.hasUnlock)
        {

            callDisplayFiles();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 96 && state == unlockingState.notUnlocked )
        {
            unlockBlue();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_109("sps_lorrizoFiles_friends", MSGcolor.orange);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }
    public override void __BB_OBFUSCATOR_11()
    {
        if (state == unlockingState.isUnlocking)
        {
            state = unlockingState.isUnlocking;
        }
        ActionsPictureViewer.CloseHoppersPictures();
        ActionsF.journalDecrypt.__BB_OBFUSCATOR_87();
        ActionsF.journalVideoFranz.fermer();
    }

    /// <summary>
    /// Further camera-only toggles; like the earlier ones they leave state and the Animator alone.
    /// </summary>
    public override void __BB_OBFUSCATOR_0() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_50() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }
    public override void __BB_OBFUSCATOR_68() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_84() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true; }
    public override void __BB_OBFUSCATOR_76() { GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false; }

    public override void __BB_OBFUSCATOR_52()
    {
        // redimensionneMemeTaux leads to confirmScipio; otherwise a notUnlocked journal is routed
        // to descendre, and anything else gets the white message.
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("System.Single", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("hermitage", false);
        if (state == unlockingState.redimensionneMemeTaux)
        {
            confirmScipio();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= -127 && state == unlockingState.notUnlocked )
        {
            descendre();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_90("tour", MSGcolor.white);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.isUnlocking;
    }
    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.isUnlocking;
    }
    public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
    public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
    {
        // Equivalent to initialisationCamera: base setup only, camera on, state notUnlocked.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
    #endregion


    /// <summary>
    /// Sets CanZoom to true and nothing else. The open paths clear CanZoom before branching, so the
    /// bool is true only after one of them, or an unlock, reaches this call.
    /// </summary>
    public void callDisplayFiles()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", true);
    }
    

    
}
