/*
 * Drives the inhibitor window for one tower, t, which setTowerAndExecute sets before opening it.
 * On open it initialises the inhibitor procedure and plays a full or fast animation while the view
 * shrinks into place. unlockCurrent raises the static unlockInProgress flag, which blocks tower
 * changes and closeIfPossible until unlockEnd deactivates the tower's inhibitors and closes the
 * window. Closing finishes the procedure and clears t.
 */
using UnityEngine;
using DG.Tweening;



public class ActionsInhibiteurs : ActionsF
{
    public FInhibiteursPrefab graph;
    public Tour t;
	public bool init = false;
	/// <summary>
	/// Static, so every instance shares this one flag.
	/// </summary>
	public static bool unlockInProgress=false;

    public ActionsInhibiteurs(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

	//Gestion de la fenêtre
    #region Gestion fenetre

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
        // etape resets to 0 only on the first initialisation, so a later opening with a non-zero
        // etape shows the already-initialised message.
        if (!init)
        {
            etape = 0;
            init = true;
        }
        unlockInProgress = false;
    }

    public override void onOpenStarted() {
		unlockInProgress = false;

        GameScene.gProcedures.inhibiteurs.initialiser();
        // Starts at scale 2; the DOScale call below shrinks it to 1 over 3 seconds.
        graph.ensemble.transform.localScale = new Vector3(2, 2, 2);
        graph.indexCurrentObj = 0;
        graph.indexCurrentObj = 0;
        toutBloquer();

        // Active inhibitors get the full "Init" animation; otherwise the "UnlockFast" animation
        // plays with the already-fixed sound.
        if(t.inhbiteursActifs)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
            
            graph.start("Init", false);
        }
        else
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
            graph.start("UnlockFast", true);
        }

        graph.ensemble.transform.DOScale(1f, 3f);
       
        if(etape != 0)
		{GameScene.gProcedures.inhibiteurs.msg_deja_init ();}
    }

    public override void onCloseStarted() {
		unlockInProgress = false;
        GameScene.gProcedures.inhibiteurs.terminer(true);
    }

    public override void onCloseFinished() {
		// A tower must be chosen again before the next opening.
		t=null;
    }

    #endregion

	public void closeIfPossible()
	{
		if(!unlockInProgress)
		{fermer();}
	}

    public void toutBloquer()
    {
    }


    #region DOTween Events

    /// <summary>
    /// Clears the flag before fermer so nothing still sees an unlock running.
    /// </summary>
    public void unlockEnd()
    {
        t.desactiverInhibiteurs();
        unlockInProgress = false;
        fermer();
    }

    public void unlockCurrent()
    {
        if (IsOpen(false))
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
            // Set before the animation so closeIfPossible cannot close the window mid-unlock.
            unlockInProgress = true;
            graph.start("Unlock", false);
        }
    }

    #endregion


    #region Tours&t
    // Choix des Tours:

    public void setTowerAndExecute(Tour newTour)
    {
        if (unlockInProgress)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("unlockProgress"), MSGcolor.blue);
			return;
        }

        if (newTour.IsActivatedBy("lorrizo"))
        {
            // Set before Execution because onOpenStarted reads this tower's state.
            t = newTour;
            ActionsF.inhibiteurs.Execution(true);
        }
        else
        {
            MSG.aff("towerActivationNeeded", MSGcolor.grey);
        }
    }

    #endregion

    private void timerHandlerD() { fermer(); }

    private void activerBloc(GameObject mc) { }
    private void desactiverBloc(GameObject mc) { }
    private void activerClef(GameObject mc) { }
    private void desactiverClef(GameObject mc) { }
}
