/*
 * Shows a label and opens a stored web address in the system browser when the player activates it.
 * One of the setTexte/SetTexte methods must run first: it writes the label into texte and replaces
 * the link held in lien. The OpenLink methods act only when lien is not the empty string. They
 * switch the loading overlay FiltresSystem.instance._fChargement on or off, set Screen.fullScreen
 * and call Application.OpenURL. Variants differ only in the overlay flag and the fullscreen flag,
 * or, for the text setters, in the lookup method and suffix used.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonOtherGame : MonoBehaviour
{
	/// <summary>
	/// Text component that receives the label; it must be assigned, since every setter writes to
	/// it.
	/// </summary>
	public Text texte;

	/// <summary>
	/// Link opened by the OpenLink methods; only the text setters assign it, and each call replaces
	/// it even when the label is cleared.
	/// </summary>
	string lien;

	/// <summary>
	/// Shows the loading overlay and leaves fullscreen mode before handing lien to
	/// Application.OpenURL; when lien is the empty string nothing happens.
	/// </summary>
	public void OpenLinkA  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	/// <summary>
	/// An empty toTranslate clears the label; otherwise doNotTranslate picks the raw string over
	/// the MSG.getWord lookup, and "_" is appended. Example: setTexte("abc", "", true) shows "abc_"
	/// and sets lien to empty, so later OpenLink calls do nothing.
	/// </summary>
	public void setTexte(string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "_";
			} else {
				texte.text = MSG.getWord (toTranslate) + "_";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	/// <summary>
	/// Same as OpenLinkA except that Screen.fullScreen is set to true before the link opens.
	/// </summary>
	public void OpenLinkFullScreenA  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = true;
			Application.OpenURL (lien);
		}
	}

	public void SetTexteA (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "RedToGreen";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_70 (toTranslate) + "herve";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void OpenLinkB  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	/// <summary>
	/// Hides the overlay instead of showing it, so no loading screen appears while the browser
	/// opens.
	/// </summary>
	public void OpenLinkNoLoading  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (false);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	public void OpenLinkC  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	public void OpenLinkFullScreenB  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = true;
			Application.OpenURL (lien);
		}
	}

	public void OpenLinkD  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	/// <summary>
	/// Combines both variations: overlay hidden and fullscreen set to true.
	/// </summary>
	public void OpenLinkFullScreenNoLoading  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (false);
			Screen.fullScreen = true;
			Application.OpenURL (lien);
		}
	}

	public void SetTexteB (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "territoire";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_13 (toTranslate) + "\n scanlist: ";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	/// <summary>
	/// Takes no event argument and behaves like OpenLinkA: overlay shown, windowed mode, link
	/// opened.
	/// </summary>
	public void OnPointerClick()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	public void SetTexteC (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "Avoiding infinite loop. Remove this check if you have this long paths.";
			} else {
				texte.text = MSG.getWord (toTranslate) + "OnPlayerPaused";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void OpenLinkE  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

	public void OpenLinkFullScreenC  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = true;
			Application.OpenURL (lien);
		}
	}

	public void SetTexteD (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "green";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_70 (toTranslate) + " and ";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void SetTexteE (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "_Alpha";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_1 (toTranslate) + "hasbeenCalled=true";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void SetTexteF (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "............................................................ ACCESSING LORRIZO'S PERSONAL FILES...............................................................\n";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_97 (toTranslate) + ": ";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void SetTexteG (string toTranslate="",string newLink="",bool doNotTranslate=false)
	{
		if (toTranslate != string.Empty) {
			if (doNotTranslate) {
				texte.text = toTranslate + "Sprite/SpriteColorRamp";
			} else {
				texte.text = MSG.__BB_OBFUSCATOR_97 (toTranslate) + "V";
			}
		} else {
			texte.text = string.Empty;
		}
		lien = newLink;		
	}

	public void OpenLinkF  ()
	{
		if (lien != string.Empty) {
			FiltresSystem.instance._fChargement.gameObject.SetActive (true);
			Screen.fullScreen = false;
			Application.OpenURL (lien);
		}
	}

}
