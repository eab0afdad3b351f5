using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Screen component for the Franz video journal; each handler forwards a button press to
/// ActionsF.journalVideoFranz and holds no state of its own.
/// </summary>
public class FJournalVideoFranzPrefab : FContentPrefab
{
	public GameObject rawImage;

    [HideInInspector]
    public Animator animator;

    public Text upperCornerText;

    public Sprite spritePause, spritePlay;
    public GameObject panel;
    public Button btnPlayPause;

    /// <summary>
    /// Clicking the window counts as a confirm, so it reaches the same handler as OnConfirmClick.
    /// </summary>
    public void OnWindowClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

    public void OnPlayPauseClick()
    {
        ActionsF.journalVideoFranz.clicPlayPauseButton();
    }

    /// <summary>
    /// OnBackClick, OnBackClick2, OnBackClick3 and OnBackClick4 all call clicBackButton; the
    /// separate names let each button be wired to its own entry.
    /// </summary>
    public void OnBackClick()
    {
        ActionsF.journalVideoFranz.clicBackButton();
    }

    public void OnNextClick()
    {
        ActionsF.journalVideoFranz.clicNextButton();
    }

    public void OnReplayClick()
    {
        ActionsF.journalVideoFranz.clicReplayButton();
    }

    public void OnBackClick2()
    {
        ActionsF.journalVideoFranz.clicBackButton();
    }

    public void OnCloseClick()
    {
        ActionsF.journalVideoFranz.clicCloseButton();
    }

    public void OnBackClick3()
    {
        ActionsF.journalVideoFranz.clicBackButton();
    }

    public void OnNextClick2()
    {
        ActionsF.journalVideoFranz.clicNextButton();
    }

    public void OnBackClick4()
    {
        ActionsF.journalVideoFranz.clicBackButton();
    }

    public void OnConfirmClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

    public void OnPlayPauseClick2()
    {
        ActionsF.journalVideoFranz.clicPlayPauseButton();
    }
}
