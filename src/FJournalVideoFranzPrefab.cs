/*
 * Relays button presses on the Franz journal video screen to ActionsF.journalVideoFranz and keeps
 * no state of its own. Several handlers share one target, so each button can have its own entry
 * point while the action behind it stays the same.
 */
using UnityEngine;
using UnityEngine.UI;

public class FJournalVideoFranzPrefab : FContentPrefab
{
	public GameObject rawImage;

    /// <summary>
    /// Public but hidden in the inspector, so it is not offered for setting there.
    /// </summary>
    [HideInInspector]
    public Animator animator;

    public Text upperCornerText;

    public Sprite spritePause, spritePlay;
    public GameObject panel;
    public Button btnPlayPause;

    /// <summary>
    /// Clicking the window, play/pause (both copies) and confirm all reach clicConfirmButton; there
    /// is no separate pause call in this class.
    /// </summary>
    public void OnWindowClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

    public void OnPlayPauseClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

    /// <summary>
    /// OnBackClick, OnBackClick2, OnBackClick3 and OnBackClick4 all call cancelVideo; the
    /// separate names let each button be wired to its own entry.
    /// </summary>
    public void OnBackClick()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

    public void OnNextClick()
    {
        ActionsF.journalVideoFranz.callNextPart();
    }

    public void OnReplayClick()
    {
        ActionsF.journalVideoFranz.clicReplayButton();
    }

    public void OnBackClick2()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

    /// <summary>
    /// Close goes through fermer, while every back button cancels the video instead.
    /// </summary>
    public void OnCloseClick()
    {
        ActionsF.journalVideoFranz.fermer();
    }

    public void OnBackClick3()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

    public void OnNextClick2()
    {
        ActionsF.journalVideoFranz.callNextPart();
    }

    public void OnBackClick4()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

    public void OnConfirmClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

    public void OnPlayPauseClick2()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }
}
