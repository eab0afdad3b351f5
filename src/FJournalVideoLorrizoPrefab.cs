/*
 * Drives the Lorrizo tutorial screen. Step handlers call ActionsF.journalVideoLorrizo, and the
 * leave handlers then call logicAction to minimise, close or refresh. Position helpers re-parent
 * the single carteanim object under annexe.objectMove and place it at fixed local coordinates
 * before returning it. Because every getCarte method moves that same object, each call replaces
 * the previous placement.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Screen component for the Lorrizo tutorial journal; it forwards tutorial steps to
/// ActionsF.journalVideoLorrizo and shows or hides the quit confirmation panel itself.
/// </summary>
public class FJournalVideoLorrizoPrefab : FContentPrefab
{
    /// <summary>
    /// The one object that every card helper returns; its parent and local position are whatever
    /// the most recent of those calls set.
    /// </summary>
    public GameObject carteanim;
	public Annexe annexe;
	public GameObject panelClick;

	[HideInInspector]
	public Lorrizo3D lorrizo3D;

	public GameObject panelQuit;
	public Text panelQuitAskTXT;
	public Text panelQuitYesTXT;
	public Text panelQuitNoTXT;

	public Text texte;
	public GameObject rawImage;
	public Text upperCornerText;
	public GameObject face;

    /// <summary>
    /// Clears the tutorial first and then minimises through logicAction.reduire;
    /// stopTutoAndMinimize2 does exactly the same.
    /// </summary>
    public void stopTutoAndMinimize()
    {
        ActionsF.journalVideoLorrizo.clearTuto();
        logicAction.reduire();
    }

    public void showNextTuto()
    {
        ActionsF.journalVideoLorrizo.callSuite(true);
    }

    public void clearTutoAndClose()
    {
        ActionsF.journalVideoLorrizo.clearTuto();
        logicAction.fermer();
    }

    /// <summary>
    /// Quit panel visibility is toggled directly here, without going through ActionsF; the numbered
    /// show and hide copies, and quitNo, do the same.
    /// </summary>
    public void showQuitPanel()
    {
        panelQuit.gameObject.SetActive(true);
    }

    public void hideQuitPanel()
    {
        panelQuit.gameObject.SetActive(false);
    }

    public void showQuitPanel2()
    {
        panelQuit.gameObject.SetActive(true);
    }

    public void clicConfirmButton()
    {
        ActionsF.journalVideoLorrizo.callSuite(true);
    }

    public void hideQuitPanel2()
    {
        panelQuit.gameObject.SetActive(false);
    }

    /// <summary>
    /// Re-parents before setting localPosition, so (0, 0) is read in annexe.objectMove's space and
    /// the card lands on that parent's origin.
    /// </summary>
    public GameObject addCG()
    { 
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(0, 0);
        return carteanim;
    }
    /// <summary>
    /// Example: after this call carteanim sits at local (673, 1675) under annexe.objectMove, with z
    /// set to 0 by the Vector2 to Vector3 conversion.
    /// </summary>
    public GameObject getCarte1()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(673, 1675);
        return carteanim;
    }
    public GameObject getCarte2()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1439, 1777);
        return carteanim;
    }

	/// <summary>
	/// Calls clearTuto and then actualiser; skipTutoAndRefresh differs only by calling
	/// forgetCurrentTuto instead of clearTuto.
	/// </summary>
	public void stopTutoAndRefresh()
	{		
		ActionsF.journalVideoLorrizo.clearTuto();
		logicAction.actualiser();
	}

    public GameObject getCarte3()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1222, 5);
        return carteanim;
    }

    public void skipTutoAndRefresh()
    {
        ActionsF.journalVideoLorrizo.forgetCurrentTuto();
        logicAction.actualiser();
    }

    public GameObject getCarte4()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(6, 216);
        return carteanim;
    }

    public void showQuitPanel3()
    {
        panelQuit.gameObject.SetActive(true);
    }

    public void hideQuitPanel3()
    {
        this.panelQuit.gameObject.SetActive(false);
    }

    public void quitNo()
    {
        this.panelQuit.gameObject.SetActive(false);
    }

    public void showNextTuto2()
    {
        ActionsF.journalVideoLorrizo.callSuite(true);
    }

    public GameObject getCarte5()
	{
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1405, 1555);
        return carteanim;
    }
    public void hideQuitPanel4()
    {
        this.panelQuit.gameObject.SetActive(false);
    }

    public void showNextTuto3()
    {
        ActionsF.journalVideoLorrizo.callSuite(true);
    }

    /// <summary>
    /// Unlike the callSuite(true) calls, this step back passes false.
    /// </summary>
    public void callPreviousStep()
    {
        ActionsF.journalVideoLorrizo.previousStep(false);
    }

    /// <summary>
    /// Coordinates are fixed per card and relative to annexe.objectMove, so moving or rescaling
    /// that parent shifts every card with it.
    /// </summary>
    public GameObject getCarte6()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1493, 68);
        return carteanim;
    }

    public void clearTutoAndRefresh()
    {
        ActionsF.journalVideoLorrizo.clearTuto();
        logicAction.actualiser();
    }

    public GameObject getCarte7()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(275, 324);
        return carteanim;
    }

    /// <summary>
    /// closePanelClick and openPanelClick only pass false or true to showPanelClick; the panelClick
    /// field itself is not touched here.
    /// </summary>
    public void closePanelClick()
    {
        ActionsF.journalVideoLorrizo.showPanelClick(false);
    }


    /// <summary>
    /// Makes the same call as clicConfirmButton but passes false, so confirm and cancel share
    /// callSuite and differ only by the flag.
    /// </summary>
    public void clicCancelButton()
    {
        ActionsF.journalVideoLorrizo.callSuite(false);
    }

    public void openPanelClick()
    {
        ActionsF.journalVideoLorrizo.showPanelClick(true);
    }

    public GameObject getCarte8()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1355, 31);
        return carteanim;
    }

    public void showQuitPanel4()
    {
        panelQuit.gameObject.SetActive(true);
    }

    public void stopTutoAndMinimize2()
    {
        ActionsF.journalVideoLorrizo.clearTuto();
        logicAction.reduire();
    }

    public void hideQuitPanel5()
    {
        panelQuit.gameObject.SetActive(false);
    }

    /// <summary>
    /// A confirmed quit forgets the current tutorial rather than clearing it, then closes through
    /// logicAction.fermer; quitNo only hides the panel.
    /// </summary>
    public void quitYes()
    {
        ActionsF.journalVideoLorrizo.forgetCurrentTuto();
        logicAction.fermer();
    }

    public void showQuitPanel5()
    {
        panelQuit.gameObject.SetActive(true);
    }

    public void showQuitPanel6()
    {
        panelQuit.gameObject.SetActive(true);
    }

    /// <summary>
    /// These getters return carteanim as it stands, without re-parenting or moving it.
    /// </summary>
    public GameObject __BB_OBFUSCATOR_2()
    {
        return carteanim;
    }
    public GameObject __BB_OBFUSCATOR_10()
    {
        return carteanim;
    }
    public GameObject __BB_OBFUSCATOR_19()
    {
        return carteanim;
    }
    public GameObject __BB_OBFUSCATOR_20()
    {
        return carteanim;
    }
    public GameObject __BB_OBFUSCATOR_34()
    {
        return carteanim;
    }
}
