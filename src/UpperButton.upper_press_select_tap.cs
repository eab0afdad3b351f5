/*
 * A partial MonoBehaviour that dispatches UI events by the GameObject's own name. Each handler
 * plays a sound through BanqueSonore, using the screenshot sound for one name and the button sound
 * for every other. It then switches on the name to pause, toggle fullscreen, run web, kiwi or
 * terminal actions, or call a terminal F-key shortcut, and the shortcuts are skipped whenever
 * VarG.isFl is true. Screenshot cases build a timestamp string, run it through ToFileName, and
 * pass a path under VarG.screenshotPath to Application.CaptureScreenshot. The label methods write
 * texte.text from the same name.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;


public partial class UpperButton : MonoBehaviour
{

	/// <summary>
	/// The sound plays before the switch, so a name that matches no case still produces the button
	/// sound and nothing else.
	/// </summary>
	public void updateOption ()
	{
		if (name == "logoTerritoireWait") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonUpperButton);
		}
		
		// The action depends on the exact GameObject name, so renaming the object in the scene
		// changes or removes its action.
		switch (name) {


		case "00":
			GameScene.enablePause ();
			break;
			
		case " ":
		case "selection":
		case "obj_cathedrale_arrivee":
			GameScene.fullscreenChange ();
			break;
			
		case "obj_bridge":
		case "franz":
			string siteis4;
			// The parts are joined with no separators and the seconds go in unpadded, so second 7
			// adds "7" rather than "07".
			string date4 = DateTime.Now.ToShortDateString ();
			string letin = "sps_AelitaPapers_canada";
			string heure4 = DateTime.Now.ToShortTimeString ();
			// The seconds are added because the short time string alone can repeat for every
			// capture taken within the same minute.
			int sec4 = DateTime.Now.Second;
			siteis4 = date4 + letin + heure4 + sec4;
			// Each Replace returns the string unchanged when its search text does not occur, so
			// these steps only matter if the joined timestamp contains that text.
			siteis4 = siteis4.Replace ("This method has been moved. Use the method on the context object that can be sent with work item delegates instead", "newspage");
			siteis4 = siteis4.Replace ("bone head non selectionn� pour le player", " - ");
			siteis4 = siteis4.Replace (" \n", "visuelAelitaImpo");
			siteis4 = siteis4.Replace ("franz", "");
			siteis4 = siteis4.Replace ("Pre processing", "");
			// Sanitizing after all the replacements also catches invalid characters that a
			// replacement may have introduced.
			siteis4 = ToFileName (siteis4);
			Debug.Log ("_OffsetY" + siteis4);
			// Only the timestamp part is passed through ToFileName; Application.version and the
			// fixed texts go into the path as they are.
			Application.CaptureScreenshot (Path.Combine (VarG.screenshotPath, Application.version + "bone head non selectionn� pour le player" + "_OffsetX" + siteis4 + "resetAll"));
			// The screenshot filter object is switched off once the capture has been requested.
			FiltresSystem.instance._fScreenshot.SetActive (false);
			break;
			
		case "-":
			// When VarG.isFl is true this case does nothing beyond the sound already played.
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case "connexionLyoko":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case "Foot":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		}
		
	}





	/// <summary>
	/// This needs GameScene.Instance and its UIHighlight to exist when it is called.
	/// </summary>
	public static void SetHighlightActive (bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	public void OnUpperPress ()
	{
		// The same dispatch pattern as updateOption, with a different set of names.
		if (name == "w") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonUpperButton);
		}
		
		switch (name) {


		case " ":
		case "reculer_interface ":
			GameScene.fullscreenChange ();
			break;
			
		case "Toggle {0} is not part of ToggleGroup {1}":
			// web is switched on before kiwi is switched off, and OnUpperTap does the reverse.
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(false);
			break;
			
		case "sps_scanPortraits_void":
		case "tentative de minimisation de la fenetre":
			string siteis3;
			string date3 = DateTime.Now.ToShortDateString ();
			string letin = " ";
			string heure3 = DateTime.Now.ToShortTimeString ();
			int sec3 = DateTime.Now.Second;
			siteis3 = date3 + letin + heure3 + sec3;
			siteis3 = siteis3.Replace ("{0:00}", "_SearchTex");
			siteis3 = siteis3.Replace ("_SKYBOX", "obj_kadic");
			siteis3 = siteis3.Replace ("_MaxBlurRadius", "franz");
			siteis3 = siteis3.Replace ("pasAssezEnergie", "");
			// This strips every '0' in the string, including digits inside the date and time, so
			// second 40 becomes "4" and second 0 disappears entirely.
			siteis3 = siteis3.Replace ("0", "");
			siteis3 = ToFileName (siteis3);
			Debug.Log ("Building node lookup" + siteis3);
			// The file name here uses siteis3, so captures in different seconds get different paths.
			Application.CaptureScreenshot (Path.Combine (VarG.screenshotPath, "Xana" + 
				Application.version + "_BorderTex" + siteis3 + 
				"fr"));
			FiltresSystem.instance._fScreenshot.SetActive (false);
			break;
			
		case "keyboardInput_Down":
			ActionsF.terminal.Execution (false);
			break;
			
		case "selection":	
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case "isIndispo":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case "_Zoom":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		}
		
	}



	public void OnUpperSelect ()
	{
		// The same dispatch pattern, used for the select event.
		if (name == "carthageBridge_tower") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonUpperButton);
		}

		switch (name) {


		case "S":
		case "transferV":
			GameScene.enablePause ();
			break;
			
		case "Pan Breaks Follow":
		case "Complete":
			GameScene.fullscreenChange ();
			break;
			
		case "_AlphaMask":
			ActionsF.terminal.Execution(true);
			break;
			
		case "oui":	
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		// This case matches a name that is a single space.
		case " ":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut (FKeyCommandes.F2command.nom);
			}
			break;
		case "problème coordonnees?":
		case "noTowerActionOnFollow":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		}
		
	}



	/// <summary>
	/// This has the same body as SetHighlightActive.
	/// </summary>
	public static void ToggleHighlight (bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	public void OnUpperTap ()
	{
		// The same dispatch pattern, used for the tap event.
		if (name == "<color=yellow>/////////////ConfirmDevirt for ") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonUpperButton);
		}
		
		switch (name) {


		case "_Speed":
		case "No Voxelizer object. UpdateAreaInit should have been called before this function.":
			GameScene.enablePause ();
			break;
			
		case "fr":
			GameScene.fullscreenChange ();
			break;
			
		case "_Color1":
			ActionsF.web.Execution (false);
			ActionsF.kiwi.Execution(true);
			break;
			
		case " \nDEBUG NEUTRE: ":
			string siteis;
			string date = DateTime.Now.ToShortDateString ();
			string letin = "Sample Panel, Demo Tester ";
			string heure = DateTime.Now.ToShortTimeString ();
			int sec = DateTime.Now.Second;
			siteis = date + letin + heure + sec;
			siteis = siteis.Replace ("H_camera_holder_INITIAL", "_Distortion");
			// Any bare colons left in the time afterwards are turned into '-' by ToFileName on
			// platforms that reject them.
			siteis = siteis.Replace (": ", ", ");
			siteis = siteis.Replace ("crbTXT_end", "{0:00}");
			siteis = siteis.Replace ("Vectorscope", "");
			siteis = siteis.Replace ("red_1", "");
			siteis = ToFileName (siteis);
			Debug.Log ("hintPortrait_" + siteis);
			// Unlike the other screenshot cases, this name does not include Application.version.
			Application.CaptureScreenshot (Path.Combine (VarG.screenshotPath, "Prefab" + "lyoko" + 
				siteis + "{0:00}"));
			FiltresSystem.instance._fScreenshot.SetActive (false);
			break;
			
		case "obj_Canteen":
			ActionsF.terminal.Execution(false);
			break;
			
		case "_planePos":
		case " (":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case "_Distortion":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		}
		
	}


	/// <summary>
	/// The same dispatch pattern, used for the activate event.
	/// </summary>
	public void OnUpperActivate ()
	{
		if (name == "_DepthOfFieldTex") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonTakeScreenshot);
		} else {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonUpperButton);
		}
		
		switch (name) {


		case "phoneJeremy":
		case "_WaveTimeX":
			GameScene.enablePause ();
			break;
			
		case "transferList et scanList CLEARED":
			GameScene.fullscreenChange ();
			break;
			
		case "erreurCrdVirt":
		case "_FOG_ADDITIVE":
		case "france":
			// kiwi is switched on and web is switched off, the same pair as the tap handler's
			// "_Color1" case.
			ActionsF.web.Execution (false);
			ActionsF.kiwi.Execution(true);
			break;
			
		case "annuler effacement":
		case "carreVertAnmOff":
			ActionsF.terminal.Execution(false);
			break;
			
		case "diaryDecyphered":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case "F5command":
			if (!VarG.isFl) {
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		}
		
	}

	/// <summary>
	/// Shortcut labels show the F-command name only when VarG.isFl is false and are blanked
	/// otherwise, and a name matching no case leaves texte.text unchanged.
	/// </summary>
	public void MajName ()
	{			
		switch (name) {
			
		case "menu":
			texte.text = "menu";
			break;
		case "fullscreen":
			// The localized word from MSG.getWord gets a literal " on/off" suffix, which is not
			// localized.
			texte.text = MSG.getWord ("fullscreen") + " on/off";
			break;
		case "search":
			// The search label is cleared under VarG.isFl, just like the shortcut labels.
			if (!VarG.isFl) {
				texte.text = MSG.getWord ("search");
			} else {
				texte.text = "";
			}
			break;
		case "sound":
			texte.text = "sound on/off";
			break;
		case "screen":
			texte.text = MSG.getWord ("screenshot");
			break;
		case "terminal":
			texte.text = "terminal";
			break;
		case "shortcut1":		
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F1command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut2":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F2command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut3":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F3command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut4":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F4command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut5":	
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F5command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut6":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F6command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut7":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F7command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "shortcut8":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F8command.nom;
			} else {
				texte.text = "";
			}
			break;
		}
	}

	/// <summary>
	/// This follows the MajName pattern with its own name set; a name matching no case leaves
	/// texte.text untouched.
	/// </summary>
	public void RefreshLabel ()
	{
		switch (name) {
			
		case "_Speed":
		case "sacrificeDESCR":
		case "Default UI Material":
		case "Queue should be empty at this stage":
			texte.text = "no character found to SEND to TRANSPORTER";
			break;
		case "UI/CategoryReadmeBtn":
			texte.text = "sps_dnaPortrait_";
			break;
		case "franz":
		case "0.0 MB":
			texte.text = MSG.__BB_OBFUSCATOR_97 ("tour");
			break;
		case "_WaveTimeY":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F1command.nom;
			} else {
				texte.text = "";
			}
			break;
		case "CoroutineAnimDisparition":
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F2command.nom;
			} else {
				texte.text = "";
			}
			break;
		}
	}

	/// <summary>
	/// This follows the same name-to-text pattern; the text for the four grouped names is the MSG
	/// result plus a fixed suffix.
	/// </summary>
	public void RefreshCaption ()
	{
		switch (name) {
			
		case " - ":
		case "https://forms.example/feedback/":
			texte.text = "odd";
			break;
		case "_OffsetX":
		case ")":
		case "analysis_exchange_repair":
		case "Prefab":
			texte.text = MSG.__BB_OBFUSCATOR_127 ("Too many vertices per tile (more than 65535)") + "xanaGarageAttacks";
			break;
		case "carthage":
			texte.text = "_Range";
			break;
		case "https://social.example/pages/game-page":
			texte.text = MSG.__BB_OBFUSCATOR_100 ("cy");
			break;
		case "resolve":
			// When VarG.isFl is true the caption is emptied rather than left as it was.
			if (!VarG.isFl) {
				texte.text = FKeyCommandes.F2command.nom;
			} else {
				texte.text = "";
			}
			break;
		}
	}

	// A screenshot's file name with each character the file system rejects (the date's slashes,
	// the time's colons) replaced by '-'.
	static string ToFileName (string text)
	{
		// The invalid set depends on the platform, and replacement goes character by character, so
		// text with none of those characters comes back unchanged.
		foreach (char c in Path.GetInvalidFileNameChars ()) {
			text = text.Replace (c, '-');
		}
		return text;
	}

}
