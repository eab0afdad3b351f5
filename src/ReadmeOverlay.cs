/*
 * A help panel that slides in from the left edge of the screen. Awake stores the object in the
 * static Instance, loads the help sprite sheets, builds one button per help category and then
 * hides the object. Display slides the container's x anchor between 0 and minus the current width,
 * and deactivates the object after the slide-out. Choosing a category swaps the category list for
 * its text, and BackToMain swaps back. Each category keeps its own scroll position, and a resize
 * saves that position so FixScroll can restore it once the layout has moved.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ReadmeOverlay : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake. The static helpers read it, and getCurrentWidth dereferences it without a
	/// null check.
	/// </summary>
	public static ReadmeOverlay Instance = null;

	public Canvas overallCanvas;
	public GameObject categories;
	public ScrollRect scrollRect;

	public Transform container;
	public GameObject content;
	public Text contentTXT;
	public Image contentPicto;
	public Scrollbar contentScroll;
	public Text backToCatTXT;
	public Text titleTXT;
	public Image switchSizeButtonSprite;
	public Sprite sizeDownSprite;
	public Sprite sizeUpSprite;

	public bool isMinimized = true;
	/// <summary>
	/// Container widths in sizeDelta units. The negated current width is also the off-screen x
	/// offset.
	/// </summary>
	public int widthMinimized = 646;
	public int widthMaximized = 1940;
	public static int indexP = 0;
	public static bool init;

	public ReadmeCategory currentCategory;

	public Sprite[] helpBackgrounds;
	public Sprite[] helpPictos;

	public void Display()
	{
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);

		// Stop animating the container
		container.GetComponent<RectTransform>().DOKill();

		if (!gameObject.activeSelf)
		{
			// Wake up the readme overlay from its slumber
			gameObject.SetActive(true);

			// If minimized, set the categories tab
			if ( !categories.activeSelf && !content.activeSelf ) {
				categories.SetActive(true);
			}

			// Set appearing animation
			container.GetComponent<RectTransform>().DOAnchorPosX(0, 0.3f);
		}
		else if (gameObject.activeSelf)
		{
			// Hide for now
			container.GetComponent<RectTransform>().DOAnchorPosX(getCurrentWidth() * -1, 0.3f).OnComplete(()=> {
				gameObject.SetActive(false);
			});
		}
	}

    public void SetupCategory(string catName)
    {
        // Each category lives as a component on this object. The button's closure keeps a
        // reference to it, so its saved scroll survives between visits.
        ReadmeCategory rd = gameObject.AddComponent<ReadmeCategory>();
        rd.SetName(catName);

        GameObject newObj = (GameObject)(Instantiate(Resources.Load("UI/CategoryReadmeBtn"), categories.transform));
        newObj.GetComponentInChildren<Text>().text = MSG.getReadme_Struct(catName);
        Image[] allImgs = newObj.GetComponentsInChildren<Image>();
        foreach (Image img in allImgs)
        {
            if (img.name == "bg")
            {
                // The background is chosen by the category id, for example id 3 gives
                // "help_backgrounds_3".
                img.sprite = SpriteSheet.getByName(helpBackgrounds, "help_backgrounds_" + rd.id, true);
                break;
            }
        }
        newObj.GetComponentInChildren<Button>().onClick.AddListener(delegate {
            this.SelectCategory(rd);
        });
    }

    public void SizeDown()
    {
        if (content.activeSelf)
        {
            // A width change reflows the text and moves the normalized scroll. The position is
            // saved first, and FixScroll restores it on the next scroll change.
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(delegate { FixScroll(); });
        }
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;
    }

    public void SizeUp()
    {
        if (content.activeSelf)
        {
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(delegate { FixScroll(); });
        }
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMaximized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = false;
        switchSizeButtonSprite.sprite = sizeDownSprite;
    }

    /// <summary>
    /// For example, this returns 646 while minimized and 1940 otherwise.
    /// </summary>
    public static int getCurrentWidth() { if (Instance.isMinimized) { return Instance.widthMinimized; } else { return Instance.widthMaximized; } }

    public void SwitchSize()
    {
        // Ignored while the panel is inactive or its canvas is disabled by HideOnPause.
        if (!(Instance != null && Instance.gameObject.activeSelf && Instance.overallCanvas.enabled))
        {
            return;
        }
        if (isMinimized)
        {
            SizeUp();
        }
        else
        {
            SizeDown();
        }
    }

    public void FixScroll()
    {
        // Acts only once the layout has moved the scroll away from the saved value. Removing every
        // listener makes the restore happen once, even if several resizes each added one.
        if (scrollRect.verticalNormalizedPosition != currentCategory.savedYScroll)
        {
            scrollRect.onValueChanged.RemoveAllListeners();

            if (content.activeSelf == true)
            {
                // Clamped into the 0..1 range of verticalNormalizedPosition. The forced canvas and
                // layout passes make the new value take effect immediately.
                scrollRect.verticalNormalizedPosition = Mathf.Clamp(currentCategory.savedYScroll, 0f, 1f);
                Canvas.ForceUpdateCanvases();
                scrollRect.CalculateLayoutInputVertical();
                scrollRect.SetLayoutVertical();
                scrollRect.CalculateLayoutInputHorizontal();
                scrollRect.SetLayoutHorizontal();
            }
        }
    }

    private void Awake()
    {
        Instance = this;
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;

        // Update offset
        container.GetComponent<RectTransform>().anchoredPosition = new Vector2(getCurrentWidth() * -1, 0);

        // Must run before the display setup below, because it creates the category buttons under
        // the categories object.
        DoInit();

        // Init display
        categories.SetActive(false);
        content.SetActive(false);
        titleTXT.text = MSG.getWord("help").ToUpper();
        backToCatTXT.text = MSG.getWord("backToHelpCategories") + " [F11]";

        // In any case (start of scene or after pause, never display over pause menu)
        HideOnPause(false);

        currentCategory = null;

        Instance.gameObject.SetActive(false);
    }

	public void DoInit () {

		// The sheets are loaded before any SetupCategory call, since SetupCategory and
		// SelectCategory look up sprites in these arrays.
		helpBackgrounds = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_backgrounds"); // array with all sprites from sheet in folder
		helpPictos = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_pictos"); // array with all sprites from sheet in folder
		ReadmeCategory.ClearAll();
		indexP = 0;
        SetupCategory("obj");
        SetupCategory("cmdList");
        SetupCategory("notesCmd");
        SetupCategory("readSps");
        SetupCategory("vmapControls");
		SetupCategory("behavXana");
        SetupCategory("clock");
        SetupCategory("virt");
        SetupCategory("lgCarac");
        SetupCategory("battleActions");
        SetupCategory("frontMatCodes");
        SetupCategory("dnaEarthCode");
        SetupCategory("coreAtkChance");
        SetupCategory("definitiveDeath");
        SetupCategory("rttpDangers");
        SetupCategory("xanatificationTypes");
        SetupCategory("intentionNote");

		init=true;
	}


	/// <summary>
	/// Passing true disables the canvas, and the default false re-enables it. The object's active
	/// state and position are left untouched.
	/// </summary>
	public static void HideOnPause(bool onOff = false)
	{
		if (Instance != null)
		{
			Instance.overallCanvas.enabled = !onOff;
		}
	}

    public void BackToMain()
    {
		// Saving here lets SelectCategory put the reader back where they left this category.
		if (currentCategory != null)
		{
			currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
		}
		content.SetActive(false);
		currentCategory = null;
		categories.SetActive(true);
		titleTXT.text = MSG.getWord("help").ToUpper();
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
		
	}

	public void SelectCategory(ReadmeCategory cat) 
	{
		categories.SetActive(false);
		// The picto is looked up by category name, and the image is hidden when the sheet has no
		// matching sprite.
		if(SpriteSheet.getByName(helpPictos, cat.nom, false) != null){
			contentPicto.sprite = SpriteSheet.getByName(helpPictos, cat.nom, false);
			contentPicto.gameObject.SetActive(true);
		}else{
			contentPicto.gameObject.SetActive(false);
		}
		if(cat.nom == "cmdList")
		{
			contentTXT.text = string.Empty;
			// Builds the command list from 28 entries, cmdList_00 to cmdList_27. The {0:00} format
			// pads to two digits, so 5 becomes "cmdList_05".
			for(int i = 0; i <= 27;i++)
			{
				contentTXT.text += MSG.getReadme_Cmd("cmdList_"+string.Format("{0:00}", i));
				contentTXT.text += "\n \n";
			}
		}else{
			contentTXT.text = MSG.getReadme_Struct(cat.nom + "_content");
		}
		currentCategory = cat;
		content.SetActive(true);
		// Restores this category's last saved scroll, which is 0 the first time unless
		// ReadmeCategory sets it otherwise.
		scrollRect.verticalNormalizedPosition = cat.savedYScroll;
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
		titleTXT.text = MSG.getReadme_Struct(cat.nom).ToUpper();
	}
}
