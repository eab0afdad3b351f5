/*
 * Shows a hint panel that fades in with a random character's portrait, a capitalised translated
 * name as title and a random hint sentence, then fades it out on request. Awake hides the panel,
 * zeroes its alpha and fills the name list, which callDisplay then draws from.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class HintBox : MonoBehaviour {
	public CanvasGroup cv;
	public Text TXT;
	public Text Title;
	public Image SpritePortrait;
	public void callFade	(){
		cv.DOFade (0f, 1f);
	}
	public void callDisplay	(){
		gameObject.SetActive (true);
		cv.DOFade (1f, 1f);
		// The upper bound is exclusive, so this picks an index from 0 to 5.
		int whichRet = Random.Range (0, PortraitsNames.Count);
		string testretour = PortraitsNames [whichRet];
		string Retour = LyokoGuerrier.getByName (testretour.ToLower ()).nomTraduit;
		// Capitalises only the first letter, so "abc" becomes "Abc".
		Retour = Retour.Substring (0, 1).ToUpper () + "" + Retour.Substring (1);
		Title.text = MSG.getWord("hint")+" "+ Retour + " :";
		// The key suffix is 0, 1 or 2, giving keys like "hintOdd_2".
		TXT.text = MSG.getSentence ("hint" + testretour + "_" + Random.Range (0, 3));
		foreach (Sprite sprite in PortraitsList) {
			if (sprite.name == "hintPortrait_" + testretour) {
				SpritePortrait.sprite = sprite;
				// The colour is looked up by the name's index, so PortraitsColor must follow the
				// name order; if no sprite matches, the portrait and colour stay as they were.
				TXT.color = (Color)PortraitsColor [whichRet];
				break;
			}
		}
	}
	void Awake (){ 
		gameObject.SetActive (false);
		cv.alpha = 0f; 
		PortraitsNames.AddMany ("Aelita", "Odd", "Ulrich", "Lorrizo", "Yumi", "Franz"); 
	}
	public System.Collections.Generic.List<Sprite> PortraitsList = new System.Collections.Generic.List<Sprite>();
	[HideInInspector] public System.Collections.Generic.List<string> PortraitsNames = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<Color32> PortraitsColor = new System.Collections.Generic.List<Color32>();

}
