/*
 * Handles clicks on the upper interface buttons by branching on the clicked GameObject's name.
 * Every click first plays a sound, then toggles fullscreen, enables pause, saves a screenshot,
 * runs the terminal, calls an F-key shortcut, or runs the web and kiwi actions. A static helper
 * shows or hides the whole row through its canvas group.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;


public partial class UpperButton : MonoBehaviour 
{

	public Text texte;

	/// <summary>
	/// Shows or hides the row of upper buttons; hidden ones take no clicks.
	/// </summary>
	public static void setVisible(bool visible)
	{
		GameScene.interfaceHaute.canvasGroup.alpha = visible ? 1f : 0f;
		// Alpha alone only hides the row, so raycasts are switched too, letting a hidden row stop
		// taking clicks.
		GameScene.interfaceHaute.canvasGroup.blocksRaycasts = visible;
	}
	// fonction de validation des boutons "upperbutton"
	

     public void Clic() {
     // Names with no case below, such as an unknown button, still play the common sound and then
     // reach the empty default.
     if (this.name == "screen") {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);			
		}
     else
     {
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
         switch (this.name)
            {
            case "fullscreen":
			GameScene.fullscreenChange();
			break;

			case "menu":
			GameScene.enablePause();
			break;

			case "screen":
			string fileSaveDate = DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString();
			// The joining underscore becomes a hyphen before slashes turn into underscores, so
			// only the date-time junction ends up as a hyphen.
			fileSaveDate = fileSaveDate.Replace("_","-");
			fileSaveDate = fileSaveDate.Replace("/", "_");
			fileSaveDate = fileSaveDate.Replace(":", "_");
			fileSaveDate = fileSaveDate.Replace(" ", string.Empty);
			fileSaveDate = fileSaveDate.Replace(",", string.Empty);
			Debug.Log("toTime" + fileSaveDate);
			// Seconds are appended without a separator because the short time string may not
			// include them.
			Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, "IFSCL" + Application.version + "_" + fileSaveDate + ".png"));
			FiltresSystem.instance._fScreenshot.SetActive(true);
			break;

			case "terminal":
			ActionsF.terminal.Execution(true);
			break;

			case "shortcut1":
			// While isFl is true, a shortcut click plays its sound but calls nothing.
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
			case "shortcut2":
			if(VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
			case "shortcut3":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
			case "shortcut4":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
			case "shortcut5":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
			case "shortcut6":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
			case "shortcut7":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
			case "shortcut8":
			if (VarG.isFl == false) {
			ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;

			case "search":
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);

			break;
			
			default:
			break;
			}
     }
}
