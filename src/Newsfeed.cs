/*
 * A news banner that, on start, downloads a JSON entry, reads its id, type label, version and
 * French and English links, and slides into view unless that id was dismissed or the entry's
 * version equals the running app version. Clicking opens the localized link and logs an analytics
 * event outside the editor, and dismissing saves the id and slides the banner away. A failed load
 * or parse shows a no-connection block that slides in and then hides itself.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class Newsfeed : MonoBehaviour {

	public int ID;
	public Text TXT;
	public Text TXT_noInternet;
	public string urlEN = "";
	public string urlFR = "";
	public string numV = "";
	public JsonObject jso;
	public static Newsfeed Instance;

	public GameObject errorBlock;
	public GameObject workingBlock;

	public void Awake(){
		// Starts 60 units below its resting Y of 0; the show tweens move it to 0 and the hide
		// tweens back to -60.
		GetComponent <RectTransform>().anchoredPosition3D = new Vector3(0,-60,0);
		Instance = this;
	}

	public void ClickToURL(){
        // The French link is used only when set and the language is "fr"; otherwise the English
        // link opens only if non-empty, but the event is logged either way.
        if (urlFR != "" && VarG.langage == "fr")
        {
            GameScene.clicToURL(urlFR);
            if (!Application.isEditor)
                Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object>()
            {
                {"newsID", ID}
            });
        }
        else
        {
            if (urlEN != "")
                GameScene.clicToURL(urlEN);
            if (!Application.isEditor)
            {
                Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object>()
            {
                {"newsID", ID}
            });
            }
        }
    }

    public void Supprimer () {
			// Saving this ID makes Start skip the same entry on later launches.
			SavedPreferences.lastDeletedNewsID.currentValue = ID;
			XMLHandler.sauvegarderPreferences ();
		Display (false);
	}

	public void UpdateTXT(){
		if (ID != 0) {
			string modifTXT = "";

			// A blank or single-space type falls back to the "kiwi_news" word.
			if (jso.newsType == "" || jso.newsType == " ") {
				modifTXT = MSG.getWord ("kiwi_news");
			} else {
				modifTXT = MSG.getWord (jso.newsType);
			}

			TXT.text = modifTXT;

			if (jso.numVersion != "") {
				TXT.text +=" : " + jso.numVersion;
			}
		} else {
			TXT.text = "";
		}
	}

	IEnumerator Start () {
		WWW myWWW = new WWW ("http://media.newsfeed.example/download/checkUpdate_newsfeed.json");
		yield return myWWW;

		try {
			jso = JsonObject.CreateFromJSON(myWWW.text);
			Debug.Log (jso+" found");
			try{
				// TryParse leaves ID at 0 on a non-numeric id, so UpdateTXT clears the text.
				int.TryParse(jso.id,out ID);
				UpdateTXT ();
				urlFR = jso.urlFR;
				urlEN = jso.urlEN;

				bool isMajor = false;
				// For example, "1.2" against a running "1.2" keeps the banner hidden.
				if (jso.numVersion != "" && Application.version == jso.numVersion)
					isMajor = true;

				if (SavedPreferences.lastDeletedNewsID.currentValue != ID && !isMajor) {
					Display (true);
				}
			}catch(System.Exception e){	Debug.Log ("Json cannot be loaded, and thus, parsed - " + e); TempDisplay (); }
		}catch(System.Exception e){	Debug.Log ("Json cannot be loaded" + e); TempDisplay (); }
	}

	public void TempDisplay(){
		TXT_noInternet.text = MSG.getWord ("noInternetConnexion");
		gameObject.SetActive (true);
		workingBlock.SetActive (false);
		errorBlock.SetActive (true);

		// Slides in over 0.5s after a 0.5s delay, then HideAfterDelay waits 6s, slides down over
		// 0.8s and deactivates.
		GetComponent<RectTransform> ().DOAnchorPosY (0, 0.5f).SetDelay (0.5f).OnComplete (HideAfterDelay);
	}

	void HideAfterDelay(){
		GetComponent<RectTransform> ().DOAnchorPosY (-60, 0.8f).SetDelay (6f).OnComplete (Deactivate);
	}

	void Deactivate(){
		gameObject.SetActive (false);
	}
		
	public void Display(bool onOff){
		workingBlock.SetActive (true);
		errorBlock.SetActive (false);
		if (onOff) {
			gameObject.SetActive (true);

			GetComponent<RectTransform> ().DOAnchorPosY (0, 0.2f).SetDelay (0.5f);
		}
		// Slides out only when active; Display(false) on a hidden banner only resets the blocks.
		if (gameObject.activeSelf && !onOff) {
			GetComponent<RectTransform> ().DOAnchorPosY (-60, 0.3f).OnComplete (()=> {
				gameObject.SetActive (false);
			});
		}
	}

}
