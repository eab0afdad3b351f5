/*
 * Builds a grid of file buttons from seven row lists and opens the matching photo or video when an
 * unlocked one is clicked. Every button gets one running index, counted row by row. Start must run
 * first: it fills listeFileBar, binds each click to its index, and picks each sprite and
 * brightness from VarG.lockedFileStatus. OnClickFile walks the same rows to find that index,
 * checks the lock again, and then either calls fileEffect or shows the unavailable message,
 * playing a sound either way.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FJournalFranzPrefab : FContentPrefab
{
	public List<List<Button>> listeFileBar = new List<List<Button>>();
	public List<Button> listeFichiers0 = new List<Button>();
	public List<Button> listeFichiers1 = new List<Button>();
	public List<Button> listeFichiers2 = new List<Button>();
	public List<Button> listeFichiers3 = new List<Button>();
	public List<Button> listeFichiers4 = new List<Button>();
	public List<Button> listeFichiers5 = new List<Button>();
	public List<Button> listeFichiers6 = new List<Button>();
	public Sprite fileLockedSprite;
	public Sprite fileVideoSprite;
	public Sprite filePhotoSprite;
	/// <summary>
	/// Static, so Start and OnClickFile on every instance share this one counter.
	/// </summary>
	private static int indexBT = 0;
	public void OnClickFile(int a)
	{
		// The index runs across rows. With rows of 2 and 3 buttons, the second row's first button
		// is index 2.
		FJournalFranzPrefab.indexBT = 0;
		foreach (List<Button> current in this.listeFileBar)
		{
			for (int i = 0; i < current.Count; i++)
			{
				if (FJournalFranzPrefab.indexBT == a)
				{
					// An index past the end of lockedFileStatus counts as locked.
					if (FJournalFranzPrefab.indexBT < VarG.lockedFileStatus.Count && !VarG.lockedFileStatus[FJournalFranzPrefab.indexBT])
					{
						this.fileEffect(a);
						this.logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
					}
					else
					{
						MSG.AffIndispoVersion();
						this.logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFileLocked);
					}
					return;
				}
				FJournalFranzPrefab.indexBT++;
			}
		}
	}
	private void fileEffect(int a)
	{
		// Indices 1, 3 and 5 queue videos, matching the video sprite set in Start. Indices above 7
		// do nothing.
		switch (a)
		{
		case 0:
			ActionsPictureViewer.executionMultiple("00", null);
			break;
		case 1:
			ActionsF.journalVideoFranz.queueVideo("franz_day35_0", 2, 38f);
			break;
		case 2:
			ActionsPictureViewer.executionMultiple("01", null);
			break;
		case 3:
			ActionsF.journalVideoFranz.queueVideo("franz_day522_0", 8, 36f);
			break;
		case 4:
			ActionsPictureViewer.executionMultiple("02", null);
			break;
		case 5:
			ActionsF.journalVideoFranz.queueVideo("franz_day2546_0", 3, 40f);
			break;
		case 6:
			ActionsPictureViewer.executionMultiple("03", null);
			break;
		case 7:
			ActionsPictureViewer.executionMultiple("04", null);
			break;
		}
	}
	public void playRevelationSound()
	{
		this.logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_revelationFichiers);
	}
	private void Start()
	{
		this.listeFileBar.Clear();
		this.listeFileBar.AddMany(new List<Button>[]
		{
			this.listeFichiers0,
			this.listeFichiers1,
			this.listeFichiers2,
			this.listeFichiers3,
			this.listeFichiers4,
			this.listeFichiers5,
			this.listeFichiers6
		});
		FJournalFranzPrefab.indexBT = 0;
		foreach (List<Button> current in this.listeFileBar)
		{
			foreach (Button current2 in current)
			{
				// The local copy gives each lambda its own index. Capturing the static field
				// instead would leave every button with the final count.
				int newIndex = FJournalFranzPrefab.indexBT;
				// Clearing first keeps a repeated Start from stacking duplicate handlers.
				current2.onClick.RemoveAllListeners();
				current2.onClick.AddListener(() => this.OnClickFile(newIndex));
				ColorBlock colors = current2.colors;
				if (FJournalFranzPrefab.indexBT < VarG.lockedFileStatus.Count && !VarG.lockedFileStatus[FJournalFranzPrefab.indexBT])
				{
					colors.colorMultiplier = 3f;
					switch (FJournalFranzPrefab.indexBT)
					{
					case 1:
					case 3:
					case 5:
						current2.gameObject.GetComponent<Image>().sprite = this.fileVideoSprite;
						break;
					default:
						current2.gameObject.GetComponent<Image>().sprite = this.filePhotoSprite;
						break;
					}
				}
				else
				{
					current2.gameObject.GetComponent<Image>().sprite = this.fileLockedSprite;
					colors.colorMultiplier = 1f;
				}
				// ColorBlock is a struct, so the edited copy must be assigned back.
				current2.colors = colors;
				FJournalFranzPrefab.indexBT++;
			}
		}
	}
}
