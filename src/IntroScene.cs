/*
 * Runs the intro screen: Start plays intro music, loads saved preferences, hides the legal panels
 * and shows a click-to-start prompt after a finished first launch, otherwise language selection.
 * The first confirm shows disclaimer and legal text; the second fades the music and starts the
 * intro-to-menu transition. Start must run first, since it sets the static Instance that
 * showDisclaimerLegal reads.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class IntroScene : MonoBehaviour {

	public GameObject disclaimer;
	public Text disclaimerTXT;
	public GameObject legal;

	public Text langageTXT;

	public Text legalTXT;
	public Text clickToStart;
	public GameObject confirmButton;
	public GameObject langageSelection;
	/// <summary>
	/// False until showDisclaimerLegal runs; clickButton uses it to choose between showing the
	/// texts and leaving the scene.
	/// </summary>
	bool stateDisclaimer;

	public static IntroScene Instance;


	// Use this for initialization
	void Start () {

		Instance = this;


		BanqueSonore.Play (BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicIntroScene, true);
		langageTXT.text = string.Empty;


		// Must precede the firstlaunchFinished check below, which reads these preferences.
		XMLHandler.chargerPreferences();

		FiltresSystem.instance._fTransition.gameObject.SetActive (false);

		legal.SetActive (false);
		disclaimer.SetActive (false);
		confirmButton.SetActive (false);
		
		if(SavedPreferences.firstlaunchFinished.currentValue == 1)
		{
			clickToStart.gameObject.SetActive (true);
			langageSelection.SetActive (false);
			clickToStart.text = MSG.getSentence("clickToStart");
		} else {
			langageSelection.SetActive(true);
			clickToStart.gameObject.SetActive (false);
		}
		
	}


	//================================ setLangageText
	
	public void setLangageText( string langageText ){
		
		langageTXT.text = langageText;
	}


	public void showDisclaimerLegal() {
		Instance.clickToStart.gameObject.SetActive (false);
		legal.SetActive (true);
		disclaimer.SetActive (true);
		confirmButton.SetActive (true);
		disclaimerTXT.text = MSG.getSentence("disclaimer").Replace("$","\n");
		legalTXT.text = MSG.getSentence("legal").Replace("$","\n");
		stateDisclaimer = true;
	}

		
	public void clickButton() {
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);
		
		if(stateDisclaimer){
			BanqueSonore.Instance.sourceMusic.DOFade(0, 1);
			FiltresSystem.instance._fTransition.lancer(TransitionType.introToMenu, false);
		}else
			showDisclaimerLegal();
	}

	
	public void clickScreen()
	{
		// Taps act only while the prompt shows, which is after a finished first launch and before
		// the disclaimer hides it.
		if (clickToStart.IsActive())		
			clickButton();
		
	}
}
