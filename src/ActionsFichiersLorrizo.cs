/*
 * Runs a file-browser window: it shows its file list through a FFichiersLorrizoPrefab and keeps
 * the window's state in step with programs shared through static ActionsF members. The list is
 * redrawn when opening finishes, on select and on refresh. Pause, stop, minimize and close shut
 * down or minimize the picture viewer and hopperEncrypt, and switch lecteurCD to another program.
 * Several handlers switch lecteurCD only when one specific program is the current selection.
 */
using UnityEngine;

//		dict		###		##		#	
/*_____________________________________________________________________________________________*/
public class ActionsFichiersLorrizo : ActionsF
{
	public FFichiersLorrizoPrefab graph;

    public override void initialisation (FContentPrefab fenetreGameObject)
	{
        // Base initialisation runs first, then graph is stored. preInitialisation,
        // reinitialisation and postInitialisation call other base helpers but fetch graph the same
        // way.
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
	}

    public override void onOpenFinished ()
	{
        graph.displayFiles();
	}

	public override void reinitialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisationContenu(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }
    
    // === =========		TOUTES LES FONCTIONS D'UN COUP		==========
    #region // == fonctions d'actions alternant comme possible==
    public override void onSelect()
    {
        graph.displayFiles();
    }
    public void nettoyer()
    {
    }
    public void actualiser()
    {
    }
    public override void onValidate()
    {
        // Only a firewall selection is changed, to mataelita. Any other selection is left as it
        // is.
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.firewall)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
        }
    }
    public override void preInitialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisationContenu(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }
    public override void onPause()
    {
        // onPause and onStop differ only in closing versus minimizing the pictures. Both close
        // hopperEncrypt and switch to mataelita unconditionally.
        ActionsPictureViewer.CloseLorrizosPictures();
        ActionsF.hopperEncrypt.fermer();
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
    }
    public override void onStop()
    {
        ActionsPictureViewer.MinimizeLorrizosPictures();
        ActionsF.hopperEncrypt.fermer();
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
    }
    public void suspendre()
    {
    }
    public override void onResume()
    {
        // Resuming closes the file currently open in the window.
        graph.fermerFichier();
    }
    public virtual void retourProgramme()
    {
        // Switches back to mataelita only from cloneaelita.
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
        }
    }
    public override void onLock()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
        }
    }
    public override void onMinimize()
    {
        ActionsPictureViewer.MinimizeLorrizosPictures();
        // Unlike pause and stop, minimizing reduces hopperEncrypt instead of closing it.
        ActionsF.hopperEncrypt.reduire();
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
    }
    public override void onRefresh()
    {
        graph.displayFiles();
    }
    public override void onUnlock()
    {
        // Like onCloseFinished, this switches to nothing only when data is the selected program.
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
        }
    }
    public void razAll()
    {
    }
    #endregion
    // === =========		TOUTES LES FONCTIONS D'UN COUP		==========

    public ActionsFichiersLorrizo(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre,LYOKOCONNECTneed, sizeX, sizeY)
    {}
    public override void postInitialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisationBase(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }
    public override void onCloseFinished ()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
        }
    }
    public override void onCloseStarted ()
	{
        // Closing starts by shutting the pictures and hopperEncrypt and switching lecteurCD to
        // nothing whatever was selected, before onCloseFinished makes its own data check.
        ActionsPictureViewer.CloseLorrizosPictures();

        ActionsF.hopperEncrypt.fermer();
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }
}
