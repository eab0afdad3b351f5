/*
 * Ties a language button to an index into VarG.langagesListe; SetupFlag must run before the hover
 * and click handlers read it. Clicking applies and saves the language, then moves the intro scene
 * on to its legal disclaimer or reinitialises the menu in options mode and updates the newsfeed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlagButton : MonoBehaviour {

	public int langageID;
	public string langageName;

	public void SetupFlag(int _id){
		langageID = _id;
		// An _id outside the list's range throws here.
		langageName = VarG.langagesListe [_id];
	}

	public void OnPointerEnter(){
		if (SceneManager.GetActiveScene().name == "IntroScene")
		{
			IntroScene.Instance.setLangageText(MSG.getWord(langageName));
		}
	}

	public void OnPointerExit(){
		if (SceneManager.GetActiveScene().name == "IntroScene")
		{
			IntroScene.Instance.setLangageText(string.Empty);
		}
	}

	public void OnClick(){
		if (SceneManager.GetActiveScene().name == "IntroScene")
		{
			IntroScene.Instance.langageSelection.SetActive(false);
		}
		VarG.langage = VarG.langagesListe[langageID];
		SavedPreferences.langageID.currentValue = langageID;
		XMLHandler.sauvegarderPreferences();
		if (SceneManager.GetActiveScene().name == "IntroScene")
		{
			IntroScene.Instance.showDisclaimerLegal();
		}
		if (SceneManager.GetActiveScene().name == "MenuScene")
		{
			MenuBase.initialisation(MenuBaseModes.options);
			Newsfeed.Instance.UpdateTXT();
		}
	}
}
