/*
 * Shows either a photo loaded from Resources or a sprite taken from a sprite sheet, behind a
 * simulated loading bar that ends in a fade-in. Both setFile overloads fill the picture, store its
 * name in _nom and call setFileNext, which resets the loader and sizes the window through ac
 * according to that name. loadFile must be called afterwards to start the repeated AppearFile
 * ticks.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FPictureViewerPrefab : FContentPrefab
{
	public Image fileSprite;
	public Image photofileSprite;
	
	public GameObject photoEnsemble;
	public CanvasGroup loaderCanvas;
	public Image loaderFill;
	public Image maskFill;
	public Text loaderTxt;
	public Text photoTitleTXT;
	public Text photoDateTXT;
	public float loadingPercentage;
	public ActionsPictureViewer ac;
	/// <summary>
	/// Name from the last setFile call; setFileNext chooses the window size from it.
	/// </summary>
	private string _nom;

	public void setFile(string photoHopperID)
	{
		this.photofileSprite.sprite = Resources.Load<Sprite>("BitmapContent/Images/photosHopper/" + photoHopperID);
		this.photoTitleTXT.text = MSG.getPhoto("photo_" + photoHopperID + "DESCR");
		this.photoDateTXT.text = MSG.getPhoto("photo_" + photoHopperID);
		this.fileSprite.gameObject.SetActive(false);
		this.photoEnsemble.SetActive(true);
		// Starts almost transparent; AppearFile fades it to full once loading reaches 100.
		this.photoEnsemble.GetComponent<CanvasGroup>().alpha = 0.1f;
		this._nom = photoHopperID;
		this.setFileNext();
	}

	public void loadFile()
	{
		// The first tick comes after 0.1 s, then one every 0.01 s, and 100 unpaused ticks are
		// needed to reach 100%.
		base.InvokeRepeating("AppearFile", 0.1f, 0.01f);
	}

	public void setFile(Sprite[] spritesheet, string spriteFileName)
	{
		this.fileSprite.sprite = SpriteSheet.getByName(spritesheet, spriteFileName, true);
		this.fileSprite.gameObject.SetActive(true);
		this.photoEnsemble.SetActive(false);
		this.fileSprite.GetComponent<CanvasGroup>().alpha = 0.1f;
		this._nom = spriteFileName;
		this.setFileNext();
	}

	public void setFileNext()
	{
		this.loadingPercentage = 0f;
		this.maskFill.fillAmount = 1f;
		this.loaderFill.fillAmount = 0f;
		this.loaderCanvas.alpha = 1f;
		// "{0:00}" pads to two digits, so 0 shows as "00%" and 100 as "100%".
		this.loaderTxt.text = string.Format("{0:00}", this.loadingPercentage) + "%";
		switch (this._nom)
		{
			case "sps_AelitaPapers_studentCard":
			case "sps_AelitaPapers_france":
			case "sps_AelitaPapers_carteVitale":
			case "sps_AelitaPapers_djRelax":
				this.ac.changerTailleOriginelle(390f, 280f, true, false);
				break;
			case "sps_lorrizoFiles_friends":
				this.ac.changerTailleOriginelle(430f, 340f, true, false);
				break;
			case "sps_lorrizoFiles_aelitaXlorrizo":
			case "sps_lorrizoFiles_ulrichYumi":
				this.ac.changerTailleOriginelle(326f, 365f, true, false);
				break;
			case "sps_lorrizoFiles_odd":
				this.ac.changerTailleOriginelle(276f, 360f, true, false);
				break;
			case "sps_AelitaPapers_canada":
				this.ac.changerTailleOriginelle(390f, 545f, true, false);
				break;
			// Names not listed get the same 326 by 365 size as the two lorrizo pair files.
			default:
				this.ac.changerTailleOriginelle(326f, 365f, true, false);
				break;
		}
	}

	private void AppearFile()
	{
		// Skipped ticks leave the percentage unchanged, so loading resumes where it stopped.
		if (VarG.modePause || RAZ.restarting)
		{
			return;
		}
		this.loadingPercentage += 1f;
		this.loaderFill.fillAmount = this.loadingPercentage / 100f;
		// The mask shrinks as the bar grows; at 40 the bar is 0.4 and the mask is 0.6.
		this.maskFill.fillAmount = 1f - this.loadingPercentage / 100f;
		this.loaderTxt.text = string.Format("{0:00}", this.loadingPercentage) + "%";
		if (this.loadingPercentage >= 100f)
		{
			this.loaderCanvas.GetComponent<CanvasGroup>().DOFade(0f, 1f);
			this.loadingPercentage = 100f;
			// Both containers fade because either one may be the visible one.
			this.fileSprite.GetComponent<CanvasGroup>().DOFade(1f, 1f);
			this.photoEnsemble.GetComponent<CanvasGroup>().DOFade(1f, 1f);
			// Stops the AppearFile repetition so the percentage stays at 100.
			base.CancelInvoke();
		}
	}

	public void Start()
	{
	}
}
