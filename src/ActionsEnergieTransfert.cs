/*
 * Drives an energy-transfer window, where the player picks a target element and then sends energy
 * to it or pulls energy from it, while the window's labels, animators, sounds and a "toile"
 * graphic show each step. The UI references come from a FEnergieTransfertPrefab, which one of the
 * initialisation overrides stores in graph before any handler uses it. A cibler… method stores the
 * chosen element in cibleTransfert, and a matching envoyer…/extraire… method acts on it only if
 * its elementType is the expected one. Otherwise that method drops the target and calls a label
 * refresher. Most lifecycle handlers reset the target and the labels, and the
 * IsActive/IsReady/IsShown gates all forward to IsOpen.
 */
using UnityEngine;

//		dict		###		##		#	
/*_____________________________________________________________________________________________*/
public class ActionsEnergieTransfert : ActionsF
{
    //=========================	MEMBRES
	public FEnergieTransfertPrefab graph;

    /// <summary>
    /// Current target, or null for none. The send and extract methods read its elementType, and
    /// most handlers set it back to null.
    /// </summary>
    public LyokoElement cibleTransfert;
    /// <summary>
    /// Set to true by onPause and onResume. Set to false by razCible, onCancel, onDeselect and
    /// onCloseFinished.
    /// </summary>
    public bool extractionMode;
    /// <summary>
    /// Divisor for the green energy bar: each bar updater writes the energy manager's tauxACTUEL
    /// divided by this into barreVerte.fillAmount.
    /// </summary>
    public int maxE=10000;

    //=========================	INIT
    public ActionsEnergieTransfert(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre,LYOKOCONNECTneed, sizeX, sizeY)
	{}
	/// <summary>
	/// Opens with no target and blank labels, and holds mainAnm on the first frame of its base
	/// animation.
	/// </summary>
	public override void onOpenStarted ()
	{
        graph.TXTsector.text = "" ;
        graph.TXTcible.text ="";
        cibleTransfert = null;

        graph.fondTour.Play("energieTourIdle", -1, 0f);
        // Speed is raised to 1 around Play so the state is applied at normalized time 0, then set
        // to 0 to freeze it. cibler sets the speed back to 1 and replays, so the base animation
        // only runs once a target is picked.
        graph.mainAnm.speed = 1;
        graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0f);
        graph.mainAnm.speed = 0;

        // Uses toile.Raz's default argument, while the other reset handlers pass true or false
        // explicitly.
        graph.toile.Raz();
	}
	public override void onOpenFinished ()
	{
	}
	public override void onCloseFinished ()
	{
        // Clears the selection and extraction mode on close so the next opening starts from an
        // empty state.
        cibleTransfert = null;
        extractionMode = false;
	}
	public override void initialisation (FContentPrefab fenetreGameObject)
	{
        // Base initialisation runs first, then the prefab component is stored. Every method that
        // touches graph depends on one of these four entry points having run.
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
	}
    public override void initialisationFocus(FContentPrefab fenetreGameObject)
    {
        // The focus, reconnection and display paths each call a different base helper but fetch
        // graph the same way, so it refers to the component on whichever content object was passed
        // in.
        base.initialisationBase(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
    }
    public override void reconnexion(FContentPrefab fenetreGameObject)
    {
        base.initialisationBase(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
    }
    public override void initialisationAffichage(FContentPrefab fenetreGameObject)
    {
        base.initialisationAffichageBase(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
    }

    //=========================	FONCTIONS

    // === =========		TOUTES LES FONCTIONS D'UN COUP		==========
    #region // == fonctions d'actions alternant comme possible==
    public override void onShow()
    {
        // Same reset as onOpenStarted (blank labels, no target), but mainAnm is left at a non-zero
        // speed so it keeps playing, and toile.Raz gets an explicit false.
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("terrainSurvol", -1, 1897f);
        graph.mainAnm.speed = 707f;
        graph.mainAnm.Play("_Value2", -1, 858f);
        graph.mainAnm.speed = 1607f;
        graph.toile.Raz(false);
    }
    public override void onMinimize()
    {
        // Same blank-and-reset pattern as onShow, with toile.Raz(true).
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("tutoVmap2", -1, 1536f);
        graph.mainAnm.speed = 807f;
        graph.mainAnm.Play("block", -1, 1497f);
        graph.mainAnm.speed = 1388f;
        graph.toile.Raz(true);
    }
    public override void onFocus()
    {
    }
    public override void onClear()
    {
        // Same blank-and-reset pattern as onShow, with toile.Raz(false).
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("GetTerritoireForet", -1, 148f);
        graph.mainAnm.speed = 1466f;
        graph.mainAnm.Play("gardien", -1, 926f);
        graph.mainAnm.speed = 824f;
        graph.toile.Raz(false);
    }
    public override void onToggle()
    {
    }
    public override void onBlur()
    {
    }
    public override void onRefresh()
    {
        // Same blank-and-reset pattern, with toile.Raz(true).
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("0%", -1, 1401f);
        graph.mainAnm.speed = 794f;
        graph.mainAnm.Play("Temporal Anti-aliasing History", -1, 595f);
        graph.mainAnm.speed = 1814f;
        graph.toile.Raz(true);
    }
    public override void onRestore()
    {
        // Same blank-and-reset pattern, with toile.Raz(false).
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("_Value3", -1, 348f);
        graph.mainAnm.speed = 1658f;
        graph.mainAnm.Play("Invalid NodeLink3Node. Expected 2 connections, found ", -1, 339f);
        graph.mainAnm.speed = 986f;
        graph.toile.Raz(false);
    }
    public override void onPause()
    {
        // Pausing and resuming both drop the target and switch extraction mode on, so a send or
        // extract needs a new cibler call afterwards.
        cibleTransfert = null;
        extractionMode = true;
    }
    public virtual void razCible()
    {
        // Shared reset also done by onCancel, onDeselect and onCloseFinished: no target,
        // extraction mode off.
        cibleTransfert = null;
        extractionMode = false;
    }
    public override void onCancel()
    {
        cibleTransfert = null;
        extractionMode = false;
    }
    public override void onDeselect()
    {
        cibleTransfert = null;
        extractionMode = false;
    }
    public override void onResume()
    {
        cibleTransfert = null;
        extractionMode = true;
    }
    public override void onSync()
    {
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("william", -1, 592f);
        graph.mainAnm.speed = 1248f;
        graph.mainAnm.Play("devirt", -1, 1495f);
        graph.mainAnm.speed = 512f;
        graph.toile.Raz(false);
    }
    public override void onIdle()
    {
    }
    #endregion
    // === =========		TOUTES LES FONCTIONS D'UN COUP		==========

    public void envoyer()
    {
        // Nothing happens while the window is not open, and the target is kept.
        if (IsOpen())
        {
            // Only a Tour target is sent to. A missing or non-Tour target is dropped, and
            // majTXTcible, now seeing null, blanks both labels.
            if(cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                pushFront();
                // Send sequence: the tower plays its send state, both case animators restart at
                // normalized time 0, the rising energy sound plays and toile.Complete(true) runs.
                graph.fondTour.Play("energieTourSend", -1, 0f);
                graph.case1.Play("energieCase1Anm", -1, 0f);
                graph.case2.Play("energieCase2Anm", -1, 0f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(true);
            }
            else
            {
                cibleTransfert = null;
                majTXTcible();
            }
        }
    }
    public void extraire()
    {
        if (IsOpen())
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                pushFront();
                graph.fondTour.Play("energieTourExtract", -1, 0f);
                // The reverse clips start at normalized time 1, the end of the clip, mirroring
                // envoyer. The toile is reset instead of completed, and the falling energy sound
                // plays.
                graph.case1.Play("energieCase1AnmReverse", -1, 1f);
                graph.case2.Play("energieCase2AnmReverse", -1, 1f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
                graph.toile.Raz(true);
            }
            else
            {
                cibleTransfert = null;
                majTXTcible();
            }
        }
	}
    public void cibler(LyokoElement e)
    {
	// When the window is closed, only the generic not-initialised message is shown and
	// cibleTransfert keeps its previous value.
	if (IsOpen()){
        
        // Restores speed 1 and restarts the base animation, undoing the freeze set in
        // onOpenStarted.
        graph.mainAnm.speed = 1;
        graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0f);
        
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
        // e must not be null, since its elementType is read right after. Any type is stored, but
        // only a Tour gets the announcement and filled labels.
        cibleTransfert = e;

        if(cibleTransfert.elementType == ElementTypes.Tour)
        {
            // Sector numbers are shown 1-based: a tower with ID_de_secteur 0 is announced as
            // sector 1.
            MSG.affMultiple(MSG.getWord("configTransfertTour")+" "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
        }
        majTXTcible();
		}
		else{
            GameScene.gProcedures.msg_pas_init_sansNom();
		}
    }
    private void majTXTcible()
    {
        // When open, fills the labels from a Tour target: the "tour" word plus the 1-based sector
        // number, and the translated territory name. Any other target blanks them. When closed,
        // the labels keep their old text.
        if (IsOpen())
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                graph.TXTcible.text = MSG.getWord("tour")+" "+ (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1);
                graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().GetTerritoire().getNomTraduit();
            }
            else
            {
                graph.TXTcible.text = "";
                graph.TXTsector.text = "";
            }
        }
    }
    public void updateBarreEnergie()
    {
            if(IsOpen())
            {
                // The three bar updaters write the same ratio and differ only in their gate, and
                // all three gates come down to IsOpen(false).
                graph.barreVerte.fillAmount = (float)(Camps.lorrizo.energyManager.tauxACTUEL/maxE);
            }
    }
    public void majBarreActive()
    {
        if (IsActive(false))
        {
            graph.barreVerte.fillAmount = (float)(Camps.lorrizo.energyManager.tauxACTUEL/maxE);
        }
    }
    public void majBarreVisible()
    {
        if (IsShown(false))
        {
            graph.barreVerte.fillAmount = (float)(Camps.lorrizo.energyManager.tauxACTUEL/maxE);
        }
    }
    public override void onHide()
    {
        graph.TXTsector.text = "";
        graph.TXTcible.text = "";
        cibleTransfert = null;

        graph.fondTour.Play("pasVirt", -1, 259f);
        graph.mainAnm.speed = 780f;
        graph.mainAnm.Play("_AOParams", -1, 1006f);
        graph.mainAnm.speed = 437f;
        graph.toile.Raz(true);
    }
    public void envoyerInterfaceVisible()
    {
        // cibleTransfert is read here without a null check, so a target must already be set. In
        // the else branch the target becomes null, so majTXTguide falls to its blanking branch
        // when IsOpen(true).
        if (IsShown(true))
        {
            if (cibleTransfert.elementType == ElementTypes.Interface)
            {
                pushFront(true);
                graph.fondTour.Play("Trying to load data from a newer version of the A* Pathfinding Project\nCurrent version: ", -1, 759f);
                graph.case1.Play("Camera Path v.", -1, 27f);
                graph.case2.Play("KVectorscopeClear", -1, 1568f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(false);
            }
            else
            {
                cibleTransfert = null;
                majTXTguide();
            }
        }
    }
    private void majTXTnoVirt()
    {
        // Fills the labels only for a NoVirtZone target, using the Tour component's sector number
        // without adding 1 and the territory's basic name.
        if (IsActive(false))
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.NoVirtZone)
            {
                graph.TXTcible.text = MSG.getLabel("keyboardInput_Up")+"disclaimer"+ (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 0);
                graph.TXTsector.text = ((LyokoElement)cibleTransfert.GetComponent<Tour>()).GetTerritoire().getBasicName();
            }
            else
            {
                graph.TXTcible.text = "";
                graph.TXTsector.text = "";
            }
        }
    }
    private void majTXTzone()
    {
        // Fills the labels only for a BattleZone target: a 0-based sector number and the
        // translated territory name.
        if (IsReady(false))
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.BattleZone)
            {
                graph.TXTcible.text = MSG.getWord("sps_AelitaPapers_carteVitale")+"p"+ (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 0);
                graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().GetTerritoire().getNomTraduit();
            }
            else
            {
                graph.TXTcible.text = "";
                graph.TXTsector.text = "";
            }
        }
    }
    public void envoyerSaut()
    {
        // Acts only on a JumpPoint target, with pushFront(true). Otherwise the target is nulled,
        // and majTXTzone then blanks the labels.
        if (IsShown(false))
        {
            if(cibleTransfert.elementType == ElementTypes.JumpPoint)
            {
                pushFront(true);
                graph.fondTour.Play("carthageSensors", -1, 729f);
                graph.case1.Play("2DxFX/Standard/Ghost", -1, 1573f);
                graph.case2.Play("_Alpha", -1, 1958f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(true);
            }
            else
            {
                cibleTransfert = null;
                this.majTXTzone();
            }
        }
    }
    public void extraireLimite()
    {
        // Acts only on a Limite target, using the extract-style falling sound and toile.Raz(true).
        // Otherwise the target is nulled and majTXTzoneCourt blanks the labels.
        if (IsReady(false))
        {
            if (cibleTransfert.elementType == ElementTypes.Limite)
            {
                pushFront(true);
                graph.fondTour.Play("2DxFX/Standard/Teleportation", -1, 1012f);
                graph.case1.Play("_EN", -1, 1499f);
                graph.case2.Play("You must not call CloseSerialize before a call to this function", -1, 780f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
                graph.toile.Raz(true);
            }
            else
            {
                cibleTransfert = null;
                majTXTzoneCourt();
            }
        }
    }
    private void majTXTzoneCourt()
    {
        // Like majTXTzone (BattleZone only, 0-based number), but shows the territory's basic name
        // instead of the translated one.
        if (IsShown(false))
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.BattleZone)
            {
                graph.TXTcible.text = MSG.getWord("GameScene")+"Hospital"+ (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 0);
                graph.TXTsector.text = ((LyokoElement)cibleTransfert.GetComponent<Tour>()).GetTerritoire().getBasicName();
            }
            else
            {
                graph.TXTcible.text = "";
                graph.TXTsector.text = "";
            }
        }
    }
    public void ciblerSaut(LyokoElement e)
    {
        // The other cibler… variants share cibler's shape: gate, restart mainAnm, zoom sound,
        // store e, type-specific message, label refresh. Here a JumpPoint is stored, but
        // majTXTcible fills only for a Tour, so the labels end up blank.
        if (IsActive(false))
        {
            graph.mainAnm.speed = 1153f;
            graph.mainAnm.Play("grillesConnexionAnimReverse", -1, 1518f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.JumpPoint)
            {
                MSG.affInfo(MSG.getTexte("_RcpMaxBlurRadius")+" inTowerRoom now"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
            }
            majTXTcible();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void ciblerZone(LyokoElement e)
    {
        // Announces a BattleZone target but refreshes through majTXTnoVirt, which fills only for
        // NoVirtZone, so a BattleZone leaves the labels blank.
        if (IsActive(false))
        {
            graph.mainAnm.speed = 1951f;
            graph.mainAnm.Play("Increase Quality", -1, 1127f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.BattleZone)
            {
                MSG.affLog(MSG.getWord("/$")+"BATTLECOLLIDE / executant:"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.red);
            }
            majTXTnoVirt();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void envoyerVide()
    {
        // IsReady(true) means fully open. Only a target whose type is nothing is acted on, while a
        // null target cannot pass the elementType read.
        if (IsReady(true))
        {
            if(cibleTransfert.elementType == ElementTypes.nothing)
            {
                pushFront();
                graph.fondTour.Play("aucuneTourForDecrypt", -1, 422f);
                graph.case1.Play("indispo", -1, 1168f);
                graph.case2.Play("Recast graph must be marked as dynamic to enable graph updates", -1, 335f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(true);
            }
            else
            {
                cibleTransfert = null;
                majTXTcible();
            }
        }
    }
    public void ciblerInterface(LyokoElement e)
    {
        // The refresh goes through majTXTguide, which fills only for a BattleZone, so an Interface
        // target blanks the labels.
        if (IsActive(false))
        {
            graph.mainAnm.speed = 996f;
            graph.mainAnm.Play("elevator", -1, 1957f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.Interface)
            {
                MSG.affCourt(MSG.getLibelle("sphereHopper_Disappear")+" "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.red);
            }
            majTXTguide();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    private void majTXTguide()
    {
        if(IsOpen(true))
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.BattleZone)
            {
                graph.TXTcible.text = MSG.getWord("ouvertureAnomalie ")+"</totalGamesPlayed>"+ (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1);
                graph.TXTsector.text = ((LyokoElement)cibleTransfert.GetComponent<Tour>()).GetTerritoire().getNomTraduit();
            }
            else
            {
                graph.TXTcible.text = "";
                graph.TXTsector.text = "";
            }
        }
    }
    public void ciblerGuide(LyokoElement e)
    {
        // A LyokoGuide target is announced, but majTXTguide fills only for a BattleZone, so the
        // labels are blanked.
        if (IsActive(false))
        {
            graph.mainAnm.speed = 1017f;
            graph.mainAnm.Play("_Exposure", -1, 1846f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.LyokoGuide)
            {
                MSG.affAlerte(MSG.getMot("william")+"-"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.red);
            }
            majTXTguide();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void activerInterface()
    {
        // Gated on the base class's IsFocused(true) rather than IsOpen. This variant uses
        // pushFront(false) and toile.Complete(false).
        if (base.IsFocused(true))
        {
            if(cibleTransfert.elementType == ElementTypes.Interface)
            {
                pushFront(false);
                graph.fondTour.Play("targetUnreacheable", -1, 435f);
                graph.case1.Play("CG_carteXana_", -1, 198f);
                graph.case2.Play("BUFFERING", -1, 1762f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(false);
            }
            else
            {
                cibleTransfert = null;
                majTXTnoVirt();
            }
        }
    }
    public void ciblerNoVirt(LyokoElement e)
    {
        // The only targeting method gated on IsActive(true), meaning fully open. Its majTXTcible
        // refresh blanks the labels for a NoVirtZone.
        if (IsActive(true))
        {
            graph.mainAnm.speed = 413f;
            graph.mainAnm.Play("potdecolle", -1, 1466f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.NoVirtZone)
            {
                MSG.affSimple(MSG.getLabel("shortcut2")+")"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.blue);
            }
            majTXTcible();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void ciblerLimite(LyokoElement e)
    {
        // A Limite target is refreshed through majTXTnoVirt, which fills only for NoVirtZone, so
        // the labels are blanked.
        if (IsActive(false))
        {
            graph.mainAnm.speed = 192f;
            graph.mainAnm.Play("ascenseurDome_ToSecondary", -1, 112f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.Limite)
            {
                MSG.affLog(MSG.getLabel("Preset 5")+"transferV"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.red);
            }
            majTXTnoVirt();
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public void envoyerZoneNoVirt()
    {
        // Acts only on a NoVirtZone target with pushFront(true) and toile.Complete(true).
        // Otherwise the target is nulled and majTXTzone blanks the labels.
        if (IsShown(true))
        {
            if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
            {
                pushFront(true);
                graph.fondTour.Play("|   ", -1, 422f);
                graph.case1.Play("init", -1, 216f);
                graph.case2.Play("Mouse X", -1, 1934f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(true);
            }
            else
            {
                cibleTransfert = null;
                this.majTXTzone();
            }
        }
    }
    public void envoyerInterface()
    {
        // Same gate, pushFront(false) and toile.Complete(false) as activerInterface. The else
        // branch refreshes through majTXTcible.
        if (base.IsFocused(true))
        {
            if(cibleTransfert.elementType == ElementTypes.Interface)
            {
                pushFront(false);
                graph.fondTour.Play(" ", -1, 173f);
                graph.case1.Play("(", -1, 1162f);
                graph.case2.Play("Dampening: ", -1, 1388f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
                graph.toile.Complete(false);
            }
            else
            {
                cibleTransfert = null;
                majTXTcible();
            }
        }
    }
    /// <summary>
    /// IsActive, IsReady and IsShown all forward completely to IsOpen, so for the same argument
    /// they always give the same answer.
    /// </summary>
    public bool IsActive(bool completely = false)
    {
        return this.IsOpen(completely);
    }
    public bool IsReady(bool completely = false)
    {
        return this.IsOpen(completely);
    }
    public bool IsShown(bool completely = false)
    {
        return this.IsOpen(completely);
    }
    public void __BB_OBFUSCATOR_32()
    {
    }
}
