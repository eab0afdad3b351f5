/*
 * Reveals a row of file buttons one at a time and sends clicks on them to viewers. displayFiles
 * resets indexAppear and schedules AppearFile every 0.2 seconds. Each tick plays the appear
 * animation on the next Animator in listeFilesButtons until every button has played, then cancels
 * itself. clickLorrizoFile plays a sound, then maps a button index to the encrypted-file action or
 * a picture viewer.
 */
using UnityEngine;
using System.Collections.Generic;

public class FFichiersLorrizoPrefab : FContentPrefab {


	public int 							indexAppear;
	public List<Animator>				listeFilesButtons = new List<Animator> ();

	public void displayFiles(){
		indexAppear = 0;
		// There is no initial delay, so with three buttons they appear at roughly 0, 0.2 and 0.4
		// seconds.
		InvokeRepeating ("AppearFile", 0, 0.2f);
	}

	/// <summary>
	/// Stops the reveal where it is; displayFiles starts it again from the first button.
	/// </summary>
	public void fermerFichier(){
		CancelInvoke ("AppearFile");
	}

	void Start(){
	}

	public void clickLorrizoFile(int _0017){
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalFH_openFile);
		switch (_0017) {
		case 0:
			ActionsF.hopperEncrypt.executeOrClose ();
			break;
		case 1:
			ActionsPictureViewer.executionMultiple ("sps_AelitaPapers_studentCard", GameScene.aelitaPapers_sp);
			break;
		case 2:
			ActionsPictureViewer.executionMultiple ("sps_AelitaPapers_canada", GameScene.aelitaPapers_sp);
			break;
		case 3:
			ActionsPictureViewer.executionMultiple ("sps_AelitaPapers_france", GameScene.aelitaPapers_sp);
			break;
		case 4:
			ActionsPictureViewer.executionMultiple ("sps_AelitaPapers_carteVitale", GameScene.aelitaPapers_sp);
			break;
		case 5:
			ActionsPictureViewer.executionMultiple ("sps_AelitaPapers_djRelax", GameScene.aelitaPapers_sp);
			break;
		case 6:
			ActionsPictureViewer.executionMultiple ("sps_lorrizoFiles_friends", GameScene.lorrizoFiles_sp);
			break;
		case 7:
			ActionsPictureViewer.executionMultiple ("sps_lorrizoFiles_aelitaXlorrizo", GameScene.lorrizoFiles_sp);
			break;
		case 8:
			ActionsPictureViewer.executionMultiple ("sps_lorrizoFiles_odd", GameScene.lorrizoFiles_sp);
			break;
		case 9:
			ActionsPictureViewer.executionMultiple ("sps_lorrizoFiles_ulrichYumi", GameScene.lorrizoFiles_sp);
			break;
		// Any index outside 0 to 9 shows a grey "indispo" message.
		default:
			MSG.aff ("indispo", MSGcolor.grey);
			break;
		}
	}

	void AppearFile(){
		// While RAZ.restarting is set, a tick does nothing and keeps indexAppear, so the reveal
		// picks up where it was once the flag clears.
		if (!RAZ.restarting) {
			logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.filesJ_fileAppear);
			listeFilesButtons[indexAppear].Play("fileLorrizo_appear");
			indexAppear++;
			// Cancelling as soon as the index reaches the count keeps later ticks from reading
			// past the end of the list.
			if(indexAppear>=listeFilesButtons.Count){
				CancelInvoke("AppearFile");
			}
		}
	}
}
