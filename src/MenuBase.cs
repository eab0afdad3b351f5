/*
 * Runs one menu screen that serves as the title menu and, inside GameScene, as the pause menu with
 * its inventory, switching between pages named by MenuBaseModes. Buttons report hover, click and
 * other events to MenuButtonAction. It picks a handler by exact button type, current page, pause
 * state and button id, then updates preferences or labels and may name a new page. A page change
 * goes through initialisation, which slides and fades the layout out, and then
 * initialisationContinued. That second step saves or loads preferences based on the page being
 * left, stores the new mode, shows the right panels and re-initialises every button. Almost all
 * state is static and reached through Instance, so Awake and Start must run before any static
 * call. Every DOTween tween here uses SetUpdate(true), so it runs on unscaled time whatever
 * Time.timeScale is.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Set in Start to true only when the active scene is GameScene. It switches many paths to
    /// pause behaviour: tabs instead of headers, inventory previews, and resuming the game instead
    /// of going back to main.
    /// </summary>
    public static bool isPAUSEMENU;

    /// <summary>
    /// Page currently shown. It is overwritten only inside initialisationContinued, after the
    /// fade-out has finished, so during the 0.1 s transition it still names the page being left.
    /// </summary>
    public static MenuBaseModes currentMenuMode;

    /// <summary>
    /// Which external game the insideOther page describes. The othergames buttons set it before
    /// requesting the page change so that initialisationContinued can fill the panel from it.
    /// </summary>
    public static OtherGames insideOtherType;

    public Image cercleImage;

    public RawImage RAWimg;

    public Text Descr;

    public Image DescrBG;

    public GameObject inventoryBG;

    public CanvasGroup inventoryDESCR_BG;

    public Text inventoryDESCR_TXT;

    /// <summary>
    /// Button lists assigned in the inspector. Start calls initFirst on each element once, and
    /// initialisationContinued calls initialiser on each element after every page change.
    /// </summary>
    public List<ButtonLine> listeButtonLines = new List<ButtonLine>();

    public List<ButtonBloc> listeButtonBlocs = new List<ButtonBloc>();

    public List<ButtonBloc> listeButtonBlocsCustomGame = new List<ButtonBloc>();

    public List<ButtonBloc> listeButtonBlocsMission = new List<ButtonBloc>();

    public List<ButtonItem> listeButtonItems = new List<ButtonItem>();

    /// <summary>
    /// 3D previews of possessed inventory items, each named after the item's nom followed by
    /// "Prefab". LoadInventoryPreviews keeps the list in step with InventoryManager.possessedItems,
    /// and SetDescription activates only the preview whose name matches the selected item.
    /// </summary>
    private List<GameObject> previewItemLoaded = new List<GameObject>();

    /// <summary>
    /// Mission page index, held between 0 and pageMissionMAX by missionsPrecedentes and
    /// missionsSuivantes.
    /// </summary>
    private static int pageMission = 0;

    private static int pageMissionMAX = 1;

    /// <summary>
    /// Buttons captured on the configuration pages so that config_generale option 5 can act on
    /// their preferences. Each stays null until its own button has passed through MenuButtonAction
    /// on its page.
    /// </summary>
    private static MenuButton autoCoLyokoBL;

    private static MenuButton autoCoCoeurVBL;

    private static MenuButton aelitaBL;

    /// <summary>
    /// Scene reference that Start copies into the static graphCredits, in the menu scene only. The
    /// pause menu never touches the credits panel, because initialisationContinued handles it only
    /// outside pause mode.
    /// </summary>
    public MenuCredits graphCreditsLoad;

    public static MenuCredits graphCredits;

    public Popup popup;

    public Menu_AudioLayout audioLayout;

    /// <summary>
    /// Copied into graphInsideOG in Start, outside GameScene only, like the credits panel above.
    /// </summary>
    public MenuInsideOtherGame graphInsideOGLoad;

    public static MenuInsideOtherGame graphInsideOG;

    /// <summary>
    /// Loaded in Start for the menu scene only. showImage and changeImage look up sprites by name
    /// in cercleOtherGames_sp, and the thumbnail of the external-game panel comes from
    /// cercleMiniaturesGames_sp.
    /// </summary>
    public static Sprite[] cerclePicture_sp;

    public static Sprite[] cercleMiniaturesGames_sp;

    public static Sprite[] cercleOtherGames_sp;

    /// <summary>
    /// The MenuBase that last ran Awake or Start. The static methods reach every piece of UI
    /// through it, so one MenuBase per scene is assumed.
    /// </summary>
    public static MenuBase Instance;

    public GameObject flagSelection;

    public GameObject MainMenu3D;

    /// <summary>
    /// Index 0..3 of the picture shown on the insideOther page. showImage resets it to 0 and
    /// changeImage cycles it.
    /// </summary>
    private static int currentImageID = 0;

    /// <summary>
    /// Bloc sprite sheets, loaded once in Awake for both scenes.
    /// </summary>
    public static Sprite[] blocMenuItems_sp;

    public static Sprite[] blocMenuIcons_sp;

    public static Sprite[] blocMenuBase_sp;

    public Color32 menuBlocRed;

    public Color32 menuBlocGrey;

    public Color32 menuBlocBlue;

    public Color32 menuItemAlpha;

    public Color32 menuBlocItemColorGreen;

    public Color32 menuBlocTextColorBlue;

    public Color32 menuBlocTextColorGrey;

    public Color32 menuBlocTextColorRed;

    public GameObject layout;

    /// <summary>
    /// Cached in Awake from layout, so that each page transition tweens these components directly
    /// without looking them up.
    /// </summary>
    private RectTransform layoutRectTransform;

    private CanvasGroup layoutCanvasGroup;

    private static GameObject Ripper;

    public static int lastHoveredItem;

    /// <summary>
    /// Index into InventoryManager.possessedItems. SelectItem stores any id it receives, so
    /// SelectItem and BackOnBaseDESCR compare it with Count before using it as an index.
    /// </summary>
    public static int selectedInventoryItem;

    /// <summary>
    /// Parent for the inventory previews. Awake finds it by name, and only when the active scene is
    /// GameScene.
    /// </summary>
    private static GameObject previewItemContainer;

    /// <summary>
    /// ErrorThrower joins this fragment, a fixed middle fragment and processNameEnd to form the
    /// process-name text it searches for.
    /// </summary>
    private static string processNameStart = "Nin";

    private static string processNameEnd = "ipper";

    /// <summary>
    /// Runs before Start. It registers the instance, caches the layout's RectTransform and
    /// CanvasGroup that every page transition uses, loads the bloc sprite sheets, and resets the
    /// inventory selection so that each scene load starts on item 0.
    /// </summary>
    private void Awake()
    {
        MenuBase.Instance = this;
        this.layoutRectTransform = MenuBase.Instance.layout.GetComponent<RectTransform>();
        this.layoutCanvasGroup = MenuBase.Instance.layout.GetComponent<CanvasGroup>();
        MenuBase.blocMenuItems_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuItem");
        MenuBase.blocMenuIcons_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
        MenuBase.blocMenuBase_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuBase");
        MenuBase.selectedInventoryItem = 0;
        MenuBase.lastHoveredItem = 0;
        // The preview container exists only in GameScene. In other scenes the static keeps its
        // earlier value, but it is never read there, because LoadInventoryPreviews runs only in
        // pause mode and pause mode is only set in GameScene.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            MenuBase.previewItemContainer = GameObject.Find("previewItemContainer");
        }
    }

    /// <summary>
    /// Switches the circle area between the 3D main-menu view and a still picture. With the default
    /// empty name, the RawImage and the 3D menu come back and the circle image hides. With a name,
    /// that sprite is looked up in sps and shown instead, and currentImageID restarts at 0 so that
    /// changeImage counts from the first picture. Callers pass names ending in _0, such as "lc_0",
    /// which changeImage later turns into "lc_1".
    /// </summary>
    public static void showImage(string a = "", Sprite[] sps = null)
    {
        if (a == string.Empty)
        {
            MenuBase.Instance.RAWimg.gameObject.SetActive(true);
            MenuBase.Instance.MainMenu3D.SetActive(true);
            MenuBase.Instance.cercleImage.gameObject.SetActive(false);
            return;
        }
        MenuBase.Instance.RAWimg.gameObject.SetActive(false);
        MenuBase.Instance.MainMenu3D.SetActive(false);
        MenuBase.Instance.cercleImage.gameObject.SetActive(true);
        MenuBase.currentImageID = 0;
        MenuBase.Instance.cercleImage.sprite = SpriteSheet.getByName(sps, a, true);
    }

    /// <summary>
    /// Second half of a page change, called from the OnComplete of the fade-out started in
    /// initialisation. Order matters here. The save/load switch still sees the page being left
    /// because currentMenuMode is only overwritten after it. The panel toggles and button
    /// re-initialisation run after that assignment, so they see the new page.
    /// </summary>
    private static void initialisationContinued(MenuBaseModes newMainMenuMode)
    {  
        // initialisation switches the audio sub-layout on before the fade starts; every other
        // destination hides it here.
        if (newMainMenuMode != MenuBaseModes.audio && MenuBase.Instance.audioLayout != null)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(false);
        }
        // Pause menu only. Entering the inventory refreshes the item previews, scales the
        // inventory backdrop up to full size over 0.4 s and fades in its description box. Entering
        // options scales the backdrop down to zero and fades the box out.
        if (MenuBase.isPAUSEMENU)
        {
            if (newMainMenuMode == MenuBaseModes.inventory)
            {
                MenuBase.Instance.LoadInventoryPreviews();
                MenuBase.Instance.inventoryBG.transform.DOScale(Vector3.one, 0.4f).SetUpdate<Tweener>(true);
                MenuBase.Instance.inventoryDESCR_BG.DOFade(1f, 0.3f).SetUpdate<Tweener>(true);
            }
            if (newMainMenuMode == MenuBaseModes.options)
            {
                MenuBase.Instance.inventoryBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate<Tweener>(true);
                MenuBase.Instance.inventoryDESCR_BG.DOFade(0f, 0.1f).SetUpdate<Tweener>(true);
            }
        }
        // Snaps the layout to x = -50, then slides it to 0 over 0.15 s while fading it in.
        // Combined with the 0 to 50 slide-out in initialisation, the old page leaves to the right
        // and the new one enters from the left.
        MenuBase.Instance.layoutRectTransform.DOAnchorPosX(-50f, 0f, false).SetUpdate<Tweener>(true);
        MenuBase.Instance.layoutRectTransform.DOAnchorPosX(0f, 0.15f, false).SetUpdate<Tweener>(true);
        MenuBase.Instance.layoutCanvasGroup.DOFade(1f, 0.15f).SetUpdate<Tweener>(true);
        // Acts on the page being left. Leaving any of the four configuration pages or options
        // saves preferences through XMLHandler, and leaving the custom-game page reloads them.
        switch (MenuBase.currentMenuMode)
        {
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaLyoko:
            case MenuBaseModes.config_xanaEarth:
            case MenuBaseModes.config_team:
            case MenuBaseModes.options:
                XMLHandler.sauvegarderPreferences();
                break;
            case MenuBaseModes.partieperso:
                XMLHandler.chargerPreferences();
                break;
        }
        // Entering the custom-game page also reloads preferences, so both entering and leaving
        // partieperso start from stored values.
        if (newMainMenuMode == MenuBaseModes.partieperso)
        {
            XMLHandler.chargerPreferences();
        }
        // The first page change to complete marks the first launch as finished and saves at once.
        // Every later change sees the value 1 and skips this.
        if (SavedPreferences.firstlaunchFinished.currentValue != 1)
        {
            SavedPreferences.firstlaunchFinished.currentValue = 1;
            XMLHandler.sauvegarderPreferences();
        }
        // From here on currentMenuMode names the new page, and the panel toggles and button
        // initialisers below read it.
        MenuBase.currentMenuMode = newMainMenuMode;
        // Title-menu panels: credits, the external-game panel, the language flags and the
        // background picture are handled only outside the pause menu.
        if (!MenuBase.isPAUSEMENU)
        {
            if (newMainMenuMode == MenuBaseModes.credits)
            {
                MenuBase.graphCredits.gameObject.SetActive(true);
                MenuBase.graphCredits.voiceBy.text = MSG.getWord("credits_voice");
                MenuBase.graphCredits.createdBy.text = MSG.getWord("credits_createdBy");
                MenuBase.graphCredits.basedOn.text = MSG.getWord("credits_basedOn");
                MenuBase.graphCredits.thanksBeta.text = MSG.getWord("credits_thanksBeta");
                MenuBase.graphCredits.thanksTranslators.text = MSG.getWord("credits_thanksTranslators");
                MenuBase.graphCredits.thanksAnonymous.text = MSG.getWord("credits_thanksAnonymous");
                MenuBase.graphCredits.thanksSpecial.text = MSG.getWord("credits_thanksSpecial");
                // The special-thanks line mixes fixed text with one localised word.
                MenuBase.graphCredits.thanksSpecialContent.text = "Contributor's Lyoko Interface, Contributor Two " + MSG.getWord("credits_staffCL") + " FanSite.example";
            }
            else
            {
                MenuBase.graphCredits.gameObject.SetActive(false);
            }
            // Each of the four OtherGames values fills the panel's title, localised description,
            // three link buttons and thumbnail, then shows that game's first picture through
            // showImage. Its three-character prefix is what changeImage later relies on. A value
            // matching none of the four leaves the panel active with whatever it showed before.
            if (newMainMenuMode == MenuBaseModes.insideOther)
            {
                MenuBase.graphInsideOG.gameObject.SetActive(true);
                if (MenuBase.insideOtherType == OtherGames.doctorwho)
                {
                    MenuBase.graphInsideOG.gameName.text = "Doctor Who\n<size=30>A Brilliant Game</size>";
                    MenuBase.graphInsideOG.gameDescription.text = MSG.getSentence("doctorwhoDESCR");
                    MenuBase.graphInsideOG.gameNews.setTexte("newspage", "http://www.indiedb.com/games/example-game", false);
                    MenuBase.graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/example.othergame1", false);
                    MenuBase.graphInsideOG.gameTrailer.setTexte("trailer", "http://www.youtube.com/watch?v=EXAMPLEVIDEO", false);
                    MenuBase.graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_dw", true);
                    MenuBase.showImage("dw_0", MenuBase.cercleOtherGames_sp);
                }
                else if (MenuBase.insideOtherType == OtherGames.lyokoconquerors)
                {
                    MenuBase.graphInsideOG.gameName.text = "Lyoko Conquerors\n<size=30>The Online Wars</size>";
                    MenuBase.graphInsideOG.gameDescription.text = MSG.getSentence("lyokoConquerorDESCR");
                    MenuBase.graphInsideOG.gameNews.setTexte("newspage", "http://www.facebook.com/example.othergame2", false);
                    MenuBase.graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/example.othergame2", false);
                    MenuBase.graphInsideOG.gameTrailer.setTexte("tumblr", "http://fangames.example/", true);
                    MenuBase.graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_lc", true);
                    MenuBase.showImage("lc_0", MenuBase.cercleOtherGames_sp);
                }
                else if (MenuBase.insideOtherType == OtherGames.lyokovnEditor)
                {
                    MenuBase.graphInsideOG.gameName.text = "LyokoVN Editor";
                    MenuBase.graphInsideOG.gameDescription.text = MSG.getSentence("lyokoVnDESCR");
                    MenuBase.graphInsideOG.gameNews.setTexte("newspage", "http://en.fansite.example/partners/vn-editor", false);
                    MenuBase.graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/example.othergame3/", false);
                    // This entry has no third link, so the trailer button gets empty texts.
                    MenuBase.graphInsideOG.gameTrailer.setTexte(string.Empty, string.Empty, false);
                    MenuBase.graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_lv", true);
                    MenuBase.showImage("lv_0", MenuBase.cercleOtherGames_sp);
                }
                else if (MenuBase.insideOtherType == OtherGames.lyokowanderers)
                {
                    MenuBase.graphInsideOG.gameName.text = "Lyoko Wanderers";
                    MenuBase.graphInsideOG.gameDescription.text = MSG.getSentence("lyokoWandererDESCR");
                    MenuBase.graphInsideOG.gameNews.setTexte("newspage", "http://www.facebook.com/example.othergame4", false);
                    MenuBase.graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/example.othergame4", false);
                    MenuBase.graphInsideOG.gameTrailer.setTexte("discord", "https://discord.gg/EXAMPLEINVITE", true);
                    MenuBase.graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_lw", true);
                    MenuBase.showImage("lw_0", MenuBase.cercleOtherGames_sp);
                }
            }
            else
            {
                // Any other page hides the external-game panel and restores the 3D view by calling
                // showImage with an empty name.
                MenuBase.graphInsideOG.gameObject.SetActive(false);
                MenuBase.showImage(string.Empty, null);
            }
            if (newMainMenuMode == MenuBaseModes.options)
            {
                MenuBase.Instance.flagSelection.SetActive(true);
            }
            else
            {
                MenuBase.Instance.flagSelection.SetActive(false);
            }
            // The RawImage fades out over 1 s on the external-game page, where the circle picture
            // takes its place, and fades back in on every other page.
            if (newMainMenuMode != MenuBaseModes.insideOther)
            {
                MenuBase.Instance.RAWimg.DOFade(1f, 1f).SetUpdate<Tweener>(true);
            }
            else
            {
                MenuBase.Instance.RAWimg.DOFade(0f, 1f).SetUpdate<Tweener>(true);
            }
            // DescrBG is made fully transparent instantly and only then activated, so it appears
            // hidden until SetDescription fades it in.
            MenuBase.Instance.DescrBG.DOFade(0f, 0f).SetUpdate<Tweener>(true);
            MenuBase.Instance.DescrBG.gameObject.SetActive(true);
        }
        else
        {
            // In the pause menu, the pause camera is enabled instead of any of the title panels.
            GameScene.Instance.pauseMenuCam.enabled = true;
        }
        // On the insideOther page, showImage has just hidden the RawImage. It is re-activated
        // here, but it ends up invisible because of the 1 s fade to 0 started above.
        MenuBase.Instance.RAWimg.gameObject.SetActive(true);
        if (MenuBase.Instance.audioLayout.buttonLine50 != null)
        {
            MenuBase.Instance.audioLayout.buttonLine50.initialiser();
        }
        foreach (ButtonLine buttonLine in MenuBase.Instance.listeButtonLines)
        {
            buttonLine.initialiser();
        }
        // Reset before the bloc loop, so this shared static starts at 0 on every rebuild instead
        // of carrying a value over from the previous page.
        ButtonBloc.idb = 0;
        foreach (ButtonBloc buttonBloc in MenuBase.Instance.listeButtonBlocs)
        {
            buttonBloc.initialiser();
        }
        foreach (ButtonItem buttonItem in MenuBase.Instance.listeButtonItems)
        {
            buttonItem.initialiser();
        }
        // The cursor state is re-checked only in GameScene, where the pause menu runs over the
        // game.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            CursorVisibility.Check();
        }
        // Entering the inventory restores the description through BackOnBaseDESCR: the selected
        // item's text if the selection is still in range, otherwise an empty text.
        if (newMainMenuMode == MenuBaseModes.inventory)
        {
            MenuBase.BackOnBaseDESCR();
        }
    }

    /// <summary>
    /// Shows or hides the hover description for the current page. On the inventory page, the text
    /// comes from MSG.getInventory, the matching 3D preview is activated and the regular Descr box
    /// stays hidden. On other pages except insideOther, the flags choose the case. Enabled and not
    /// delete with a key fades the background picture out and shows the sentence. Not enabled and
    /// not delete shows the localised unavailable notice. Delete, or enabled with an empty key,
    /// brings the picture back. insideOther always hides both the picture and the box.
    /// </summary>
    public static void SetDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
        {
            if (descrToTranslate == string.Empty)
            {
                MenuBase.Instance.inventoryDESCR_TXT.text = string.Empty;
            }
            else
            {
                MenuBase.Instance.inventoryDESCR_TXT.text = MSG.getInventory(descrToTranslate);
                foreach (GameObject current in MenuBase.Instance.previewItemLoaded)
                {
                    // Each loaded preview is compared by its name without the Prefab suffix
                    // against the selected possessed item, so only the matching one stays active.
                    // The key passed in is used only for the text. This line indexes
                    // possessedItems with selectedInventoryItem directly, so callers pass a
                    // non-empty key only when that index is valid, as SelectItem does.
                    current.SetActive(current.name.Replace("Prefab", string.Empty) == InventoryManager.possessedItems[MenuBase.selectedInventoryItem].nom);
                }
            }
            MenuBase.Instance.Descr.gameObject.SetActive(false);
            MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate<Tweener>(true);
            return;
        }
        if (MenuBase.currentMenuMode != MenuBaseModes.insideOther)
        {
            if (buttonEnabled && !delete)
            {
                if(descrToTranslate == string.Empty)
                {
                    // DOKill first stops any fade still running on the RawImage, so the new fade
                    // starts from the current alpha instead of running alongside the old one.
                    MenuBase.Instance.RAWimg.DOKill(false);
                    MenuBase.Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(false);
                    MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate<Tweener>(true);
                }
                else
                {
                    MenuBase.Instance.RAWimg.DOKill(false);
                    MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(true);
                    MenuBase.Instance.DescrBG.DOFade(1f, 1f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.text = MSG.getSentence(descrToTranslate) + "_";
                }
            }
            else
            {
                if (!buttonEnabled && !delete)
                {
                    // A disabled button that is not being removed shows the localised unavailable
                    // text instead of its own description.
                    MenuBase.Instance.RAWimg.DOKill(false);
                    MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(true);
                    MenuBase.Instance.DescrBG.DOFade(1f, 1f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.text = MSG.getWord("indispoVersion");
                }
                else
                {
                    MenuBase.Instance.RAWimg.DOKill(false);
                    MenuBase.Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate<Tweener>(true);
                    MenuBase.Instance.Descr.gameObject.SetActive(false);
                    MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate<Tweener>(true);
                }
            }
        }
        else
        {
            // On the external-game page the description box is never used, and the RawImage stays
            // faded out behind the circle picture.
            MenuBase.Instance.RAWimg.DOKill(false);
            MenuBase.Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate<Tweener>(true);
            MenuBase.Instance.Descr.gameObject.SetActive(false);
            MenuBase.Instance.DescrBG.DOFade(0f, 1f).SetUpdate<Tweener>(true);
        }
    }

    /// <summary>
    /// Brings previewItemLoaded in line with InventoryManager.possessedItems in two passes. The
    /// first pass destroys previews whose item is no longer possessed. The second pass instantiates
    /// a preview for each possessed item that has none. Matching is by name (nom plus "Prefab"), so
    /// an item held twice still gets a single preview. initialisationContinued calls it each time
    /// the pause menu enters the inventory page.
    /// </summary>
    private void LoadInventoryPreviews()
    {
        // Walks backwards so that RemoveAt never shifts an element that has not been checked yet.
        // For example, removing index 2 of 4 leaves indexes 1 and 0 still to visit at their
        // original positions.
        for (int i = this.previewItemLoaded.Count - 1; i >= 0; i--)
        {
            bool isObsolete = true;
            foreach (InventoryItem item in InventoryManager.possessedItems)
            {
                if (this.previewItemLoaded[i].name.Replace("Prefab", string.Empty) == item.nom)
                {
                    isObsolete = false;
                    break;
                }
            }
            if (isObsolete)
            {
                UnityEngine.Object.Destroy(this.previewItemLoaded[i]);
                this.previewItemLoaded.RemoveAt(i);
            }
        }
        // The second pass only adds. A preview that already exists keeps its current transform and
        // active state.
        foreach (InventoryItem item in InventoryManager.possessedItems)
        {
            bool isMissing = true;
            for (int j = this.previewItemLoaded.Count - 1; j >= 0; j--)
            {
                if (this.previewItemLoaded[j].name == item.nom + "Prefab")
                {
                    isMissing = false;
                    break;
                }
            }
            if (isMissing)
            {
                // Loads Inventory/<nom>Prefab from Resources as a child of the container. The name
                // is then reset because Instantiate appends (Clone), which would break the name
                // matching used in both passes and in SetDescription.
                GameObject preview = UnityEngine.Object.Instantiate(Resources.Load("Inventory/" + item.nom + "Prefab"), MenuBase.previewItemContainer.transform) as GameObject;
                preview.name = item.nom + "Prefab";
                this.previewItemLoaded.Add(preview);
                // The root and every object with a MeshFilter take the container's layer, so the
                // whole model, not just its root, is on the same layer as the container.
                preview.layer = MenuBase.previewItemContainer.layer;
                MeshFilter[] componentsInChildren = preview.GetComponentsInChildren<MeshFilter>();
                foreach (MeshFilter meshFilter in componentsInChildren)
                {
                    meshFilter.gameObject.layer = MenuBase.previewItemContainer.layer;
                }
                // A Rigidbody, if present, is made kinematic with gravity off, so the preview
                // stays at the container's local origin instead of being moved by physics.
                if (preview.GetComponent<Rigidbody>())
                {
                    preview.GetComponent<Rigidbody>().useGravity = false;
                    preview.GetComponent<Rigidbody>().isKinematic = true;
                }
                preview.transform.localPosition = Vector3.zero;
                preview.transform.localRotation = Quaternion.identity;
                // Created hidden; SetDescription activates it when its item is selected.
                preview.SetActive(false);
            }
        }
    }

	/// <summary>
	/// Handles Escape as a back key. On the main page it toggles the quit confirmation. On any
	/// other listed page it plays the back sound and routes to the parent page, following most of
	/// the routing of the back line (id 22) in MenuButtonAction, so the two need to change together
	/// when pages are added.
	/// </summary>
	public void Update()
	{
		if (!base.isActiveAndEnabled)
		{
			return;
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			switch (MenuBase.currentMenuMode)
			{
			case MenuBaseModes.main:
				if (this.popup.activated)
				{
					this.popup.Disappear();
				}
				else
				{
					this.popup.Appear(TypePopup.quitConfirm, true, string.Empty);
				}
				break;
			case MenuBaseModes.partieperso:
			case MenuBaseModes.campagne:
			case MenuBaseModes.options:
			case MenuBaseModes.mapping:
			case MenuBaseModes.othergames:
			case MenuBaseModes.insideOther:
			case MenuBaseModes.config_generale:
			case MenuBaseModes.config_xanaLyoko:
			case MenuBaseModes.config_xanaEarth:
			case MenuBaseModes.config_team:
			case MenuBaseModes.credits:
			case MenuBaseModes.audio:
			case MenuBaseModes.inventory:
				BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
				// The Earth-attack configuration page cannot be left while every attack preference
				// is 0. Escape then toggles the earthAttackMin popup instead, and a second press
				// closes it without leaving the page.
				if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth && !MenuBase.isMinimumAttack())
				{
					if (this.popup.activated)
					{
						this.popup.Disappear();
					}
					else
					{
						this.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
					}
				}
				else if (MenuBase.currentMenuMode == MenuBaseModes.mapping || MenuBase.currentMenuMode == MenuBaseModes.audio)
				{
					// Mapping and audio are sub-pages of options; configuration pages belong to
					// partieperso, and insideOther belongs to othergames.
					MenuBase.initialisation(MenuBaseModes.options);
				}
				else if (MenuBase.currentMenuMode == MenuBaseModes.config_generale || MenuBase.currentMenuMode == MenuBaseModes.config_team || MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko || MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth)
				{
					MenuBase.initialisation(MenuBaseModes.partieperso);
				}
				else if (MenuBase.currentMenuMode == MenuBaseModes.insideOther)
				{
					MenuBase.initialisation(MenuBaseModes.othergames);
				}
				else
				{
					// In the pause menu, Escape from options or inventory resumes the game and
					// returns at once. No page change is started, and the prefs reload done by the
					// back line is not performed.
					if (MenuBase.currentMenuMode == MenuBaseModes.options || MenuBase.currentMenuMode == MenuBaseModes.inventory)
					{
						if (MenuBase.isPAUSEMENU)
						{
							GameScene.disablePause();
							return;
						}
					}
					// Outside the pause menu, every remaining page goes back to main. In pause
					// mode, the remaining pages only produce the back sound.
					if (!MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.main)
					{
						MenuBase.initialisation(MenuBaseModes.main);
					}
				}
				break;
			}
		}
    }

    /// <summary>
    /// First half of a page change. It slides the layout 50 units right and fades it out over 0.1
    /// s, and the tween's OnComplete then calls initialisationContinued with the requested mode.
    /// Until that callback runs, currentMenuMode still names the old page. Anything that reads it
    /// in that window, such as Escape or button events, acts on the old page.
    /// </summary>
    public static void initialisation(MenuBaseModes newMainMenuMode)
    {
        // The audio sub-layout is activated before the fade-out, so it is already in place when
        // the layout fades back in. initialisationContinued hides it for every other destination.
        if (newMainMenuMode == MenuBaseModes.audio)
        {
            MenuBase.Instance.audioLayout.gameObject.SetActive(true);
        }
        // Without a layout no tween starts and the continuation never runs, so the page does not
        // change.
        if (MenuBase.Instance != null && MenuBase.Instance.layout != null)
        {
            MenuBase.Instance.layoutRectTransform.DOAnchorPosX(50f, 0.1f, false).SetUpdate<Tweener>(true);
            // The lambda captures newMainMenuMode, so the mode requested here is the one applied
            // when the fade completes.
            MenuBase.Instance.layoutCanvasGroup.DOFade(0f, 0.1f).SetUpdate<Tweener>(true).OnComplete(() => MenuBase.initialisationContinued(newMainMenuMode));
        }
    }

    /// <summary>
    /// Moves the mission page back by one, stopping at 0.
    /// </summary>
    public static void missionsPrecedentes()
    {
        if (MenuBase.pageMission != 0)
        {
            MenuBase.pageMission--;
        }
    }

    /// <summary>
    /// Moves the mission page forward by one, stopping at pageMissionMAX. With a maximum of 1, two
    /// calls starting from 0 end on page 1.
    /// </summary>
    public static void missionsSuivantes()
    {
        if (MenuBase.pageMission != MenuBase.pageMissionMAX)
        {
            MenuBase.pageMission++;
        }
    }

    /// <summary>
    /// Cycles the insideOther picture through indexes 0..3, wrapping both ways: from 3, next gives
    /// 0; from 0, previous gives 3. The new sprite name is the first three characters of the
    /// current sprite's name plus the index. So "dw_2" followed by next becomes "dw_3", and then
    /// "dw_0". This depends on the three-character prefixes that initialisationContinued sets
    /// through showImage. It does nothing on other pages or while the panel is inactive.
    /// </summary>
    public void changeImage(bool previous = false)
    {
        if (MenuBase.currentMenuMode == MenuBaseModes.insideOther && MenuBase.graphInsideOG.gameObject.activeInHierarchy)
        {
            if (previous)
            {
                if (MenuBase.currentImageID > 0)
                {
                    MenuBase.currentImageID--;
                }
                else
                {
                    MenuBase.currentImageID = 3;
                }
            }
            else if (MenuBase.currentImageID < 3)
            {
                MenuBase.currentImageID++;
            }
            else
            {
                MenuBase.currentImageID = 0;
            }
            MenuBase.Instance.cercleImage.sprite = SpriteSheet.getByName(MenuBase.cercleOtherGames_sp, MenuBase.Instance.cercleImage.sprite.name.Substring(0, 3) + MenuBase.currentImageID, true);
        }
    }

    /// <summary>
    /// Logs the value PlayerPrefs holds for the key, refreshes the control strings and shows the
    /// impossibleInfo popup. In GameScene it uses the popup of GameScene.Instance.menuPause;
    /// elsewhere it uses the popup on Instance.
    /// </summary>
    public static void CallToModifyMapping(string keyName)
    {
        UnityEngine.Debug.Log(PlayerPrefs.GetString(keyName));
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            CustomFpsController.UpdateControlStrings();
            GameScene.Instance.menuPause.popup.Appear(TypePopup.impossibleInfo, false, string.Empty);
            return;
        }
        CustomFpsController.UpdateControlStrings();
        MenuBase.Instance.popup.Appear(TypePopup.impossibleInfo, false, string.Empty);
    }

    /// <summary>
    /// Turns off Unity's logger and asks the application to quit; ErrorThrower calls it when its
    /// process check matches.
    /// </summary>
    public static void DD()
    {
        UnityEngine.Debug.logger.logEnabled = false;
        Application.Quit();
    }

    /// <summary>
    /// Stores the selection even when it is out of range. It then shows that item's inventory
    /// description if the index is below the possessed count, or clears the text otherwise. For
    /// example, with 3 items, id 3 is stored but clears the description. The false and true flags
    /// only matter outside the inventory page.
    /// </summary>
    public static void SelectItem(int id)
    {
        MenuBase.selectedInventoryItem = id;
        if (InventoryManager.possessedItems.Count > MenuBase.selectedInventoryItem)
        {
            MenuBase.SetDescription(InventoryManager.possessedItems[MenuBase.selectedInventoryItem].nom, false, true);
            return;
        }
        MenuBase.SetDescription(string.Empty, false, true);
    }

    /// <summary>
    /// Central handler for the events of every menu button. ButtonItem events go to the item
    /// itself. ButtonLine events pass through blocks keyed on the current page, the pause state and
    /// the button id. Every other button type reaches the configuration pages. Blocks write labels
    /// with setText, handle preferences with actionB, or set newMainMenuMode. A page change starts
    /// only once, at the end, and the early returns skip it. An id only has meaning together with
    /// the page: for example, id 8 is a preference on the title options page, ends the game in the
    /// pause menu, and quits on main.
    /// </summary>
    public static void MenuButtonAction(MenuButton bl, BtnLineAction blAction)
    {
        // nothing means stay on this page. Any block below may overwrite it, and the last write
        // wins.
        MenuBaseModes newMainMenuMode = MenuBaseModes.nothing;
        // This is an exact type comparison, so a subclass of ButtonItem would not match. A click
        // also selects the item, which shows its description.
        if (bl.GetType() == typeof(ButtonItem))
        {
            ButtonItem _btni = (bl as ButtonItem);
            _btni.actionB_I(blAction);
            if (blAction == BtnLineAction.Click)
            {
                MenuBase.SelectItem(_btni.id);
            }
        }
        // One ButtonLine event can pass through several of the blocks below, because each block
        // tests its own conditions. For example, an id-23 event on the pause options page reaches
        // the options switch, where there is no case for it, and then the pause tab switch.
        if (bl.GetType() == typeof(ButtonLine))
        {
            if (MenuBase.currentMenuMode == MenuBaseModes.options)
            {
                // Ids 22 and 25 are excluded from the option click sound; 22 plays its own back
                // sound further down.
                if (blAction == BtnLineAction.Click && bl.id != 22 && bl.id != 25)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    // Quality: actionB handles the preference, and on a click its currentValue is
                    // applied to Unity's QualitySettings level.
                    case 0:
                        bl.actionB(blAction, SavedPreferences.quality, true, false, false);
                        if (blAction == BtnLineAction.Click)
                        {
                            QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
                        }
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.motionBlur, true, true, false);
                        // In GameScene, the optimisation manager re-checks motion blur on every
                        // event for this line, not only on a click.
                        if (SceneManager.GetActiveScene().name == "GameScene")
                        {
                            GameScene.Instance.GetComponent<OptimizationManager>().testAddMotionBlur();
                        }
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.subtitles, true, true, false);
                        break;
                    // Fullscreen: a click flips Screen.fullScreen and writes the label for the new
                    // state first. Any other event labels the current state. Turning fullscreen on
                    // goes through SetResolution with its fullscreen flag set.
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            if (Screen.fullScreen)
                            {
                                Screen.fullScreen = false;
                                bl.setText(blAction, "fullscreen", MSG.getWord("non"), true, false, string.Empty, null);
                            }
                            else
                            {
                                bl.setText(blAction, "fullscreen", MSG.getWord("oui"), true, false, string.Empty, null);
                                Screen.SetResolution(2000, 2000, true);
                            }
                        }
                        else if (Screen.fullScreen)
                        {
                            bl.setText(blAction, "fullscreen", MSG.getWord("oui"), true, false, string.Empty, null);
                        }
                        else
                        {
                            bl.setText(blAction, "fullscreen", MSG.getWord("non"), true, false, string.Empty, null);
                        }
                        break;
                    // Ids 4 and 5 open the mapping and audio sub-pages. The Escape and back routes
                    // of those sub-pages return to options.
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.mapping;
                        }
                        else
                        {
                            bl.setText(blAction, "mapping", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.audio;
                        }
                        else
                        {
                            bl.setText(blAction, "audio", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    // Difficulty: actionB is called with both display flags off, and the label is
                    // written here instead: 0 is easy, 1 is normal, and any other value is hard.
                    case 6:
                        bl.actionB(blAction, SavedPreferences.difficultyLevel, false, false, false);
                        if (SavedPreferences.difficultyLevel.currentValue == 0)
                        {
                            bl.setText(blAction, "difficulty", MSG.getWord("easy"), true, false, string.Empty, null);
                        }
                        else
                        {
                            if (SavedPreferences.difficultyLevel.currentValue == 1)
                            {
                                bl.setText(blAction, "difficulty", MSG.getWord("normal"), true, false, string.Empty, null);
                            }
                            else
                            {
                                bl.setText(blAction, "difficulty", MSG.getWord("hard"), true, false, string.Empty, null);
                            }
                        }
                        break;
                    case 7:
                        // Opens the screenshot folder, creating it first if it is missing, after
                        // starting the loading filter and leaving fullscreen. The return skips
                        // every later block and the page change.
                        if(blAction == BtnLineAction.Click)
                        {
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            if (!Directory.Exists(VarG.screenshotPath))
                            {
                                Directory.CreateDirectory(VarG.screenshotPath);
                            }
                            Application.OpenURL(VarG.screenshotPath);
                            return;
                        }
                        bl.setText(blAction, "screenFolder", string.Empty, true, true, string.Empty, null);
                        break;
                    // On the title options page, id 8 is the countdown design preference. In the
                    // pause menu it ends the current game through GameScene.gameOver on a click.
                    case 8:
                        if(!MenuBase.isPAUSEMENU)
                        {
                            bl.actionB(blAction, SavedPreferences.countdownDesign, true, true, false);
                            return;
                        }
                        if(blAction == BtnLineAction.Click)
                        {
                            GameScene.gameOver(string.Empty, true, true);
                            return;
                        }
                        bl.setText(blAction, "quitterp", string.Empty, true, false, string.Empty, null);
                        break;
                    // Reset to defaults exists only outside the pause menu. Re-entering options
                    // afterwards rebuilds the page, so every line shows the reset values.
                    case 26:
                        if(!MenuBase.isPAUSEMENU)
                        {
                            if(blAction == BtnLineAction.Click)
                            {
                                SavedPreferences.resetToDefault();
                                newMainMenuMode = MenuBaseModes.options;
                            }
                            else
                            {
                                bl.setText(blAction, "resetAll", string.Empty, true, true, string.Empty, null);
                            }
                        }
                        break;
                }
            }
            // Pause tabs shared by options and inventory. Id 23 is the inventory tab and id 24 the
            // options tab; each is underlined when it matches the current page. Id 25 is the
            // header: it is labelled after the current page and does nothing on a click.
            if (MenuBase.isPAUSEMENU)
            {
                if (MenuBase.currentMenuMode == MenuBaseModes.options || MenuBase.currentMenuMode == MenuBaseModes.inventory)
                {
                    if (blAction == BtnLineAction.Click && bl.id != 22 && bl.id != 25)
                    {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                    }
                    switch (bl.id)
                    {
                        case 23:
                            if (blAction == BtnLineAction.Click)
                            {
                                newMainMenuMode = MenuBaseModes.inventory;
                            }
                            else
                            {
                                bl.setText(blAction, "inventory", string.Empty, true, false, string.Empty, null);
                                bl.SetUnderline(MenuBase.currentMenuMode == MenuBaseModes.inventory);
                                // The inventory tab is re-activated each time it is labelled.
                                bl.gameObject.SetActive(true);
                            }
                            break;
                        case 24:
                            if (blAction == BtnLineAction.Click)
                            {
                                newMainMenuMode = MenuBaseModes.options;
                            }
                            else
                            {
                                bl.setText(blAction, "options", string.Empty, true, false, string.Empty, null);
                                bl.SetUnderline(MenuBase.currentMenuMode == MenuBaseModes.options);
                            }
                            break;
                        case 25:
                            if (blAction != BtnLineAction.Click)
                            {
                                if (MenuBase.currentMenuMode == MenuBaseModes.options)
                                {
                                    bl.setText(blAction, "options", string.Empty, true, false, string.Empty, null);
                                }
                                if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
                                {
                                    bl.setText(blAction, "inventory", string.Empty, true, false, string.Empty, null);
                                }
                            }
                            break;
                    }
                }
            }
            // Header and footer lines of every title-menu page except insideOther. Ids 20 to 24
            // open external pages, and each click leaves fullscreen and starts the loading filter
            // before the page opens. Id 25 toggles the credits.
            if (MenuBase.currentMenuMode != MenuBaseModes.insideOther && !MenuBase.isPAUSEMENU)
            {
                switch (bl.id)
                {
                    case 20:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            Application.OpenURL("http://author.example/");
                        }
                        else
                        {
                            bl.setText(blAction, "creerPar", "GameAuthor", true, true, "authorDESCR", null);
                        }                    
                        break;
                    case 21:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            // langageID 1 selects the first address; any other value selects the
                            // second.
                            if (SavedPreferences.langageID.currentValue == 1)
                            {
                                Application.OpenURL("http://fansite.example/game/");
                            }
                            else
                            {
                                Application.OpenURL("http://en.fansite.example/game/");
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "siteOfficiel", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 23:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("https://www.facebook.com/example.gamepage");
                        }
                        else
                        {
                            bl.setText(blAction, "IFSCL", string.Empty, false, true, "titreDESCR", null);
                        }
                        break;
                    case 24:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("https://www.facebook.com/example.gamepage");
                        }
                        else
                        {
                            bl.setText(blAction, "sousTitre", string.Empty, true, true, "titreDESCR", null);
                        }
                        break;
                    // The version label doubles as the credits toggle. From the credits it returns
                    // to main. Elsewhere it opens the credits, unless that would leave the
                    // Earth-attack page with no attack enabled, in which case the earthAttackMin
                    // popup appears.
                    case 25:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            if (MenuBase.currentMenuMode == MenuBaseModes.credits)
                            {
                                newMainMenuMode = MenuBaseModes.main;
                            }
                            else
                            {
                                if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth && !MenuBase.isMinimumAttack())
                                {
                                    MenuBase.Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                                }
                                else
                                {
                                    newMainMenuMode = MenuBaseModes.credits;
                                }
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "#" + VarG.followTxtVersion, string.Empty, false, true, "creditsDESCR", null);
                        }
                        break;
                    default:

                        break;
                }
            }
            if (MenuBase.currentMenuMode == MenuBaseModes.main)
            {
                if (bl.id == 22 && blAction == BtnLineAction.Click)
                {
                    bl.setText(blAction, string.Empty, string.Empty, true, false, string.Empty, null);
                }
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.campagne;
                        }
                        else
                        {
                            bl.setText(blAction, "campaignmode", string.Empty, true, true, string.Empty, null);
                            // setOnOff is applied to the campaign line except when VarG.dbg is set
                            // while running in the editor.
                            if (!VarG.dbg || !Application.isEditor)
                            {
                                bl.setOnOff();
                            }
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.partieperso;
                        }
                        else
                        {
                            bl.setText(blAction, "customgame", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Quick game starts directly: the game type is recorded, the music
                            // fades out over 2 s and the menu-to-game transition begins. No page
                            // change is requested.
                            VarG.gameType_Untranslated = "quickgame";
                            BanqueSonore.Instance.sourceMusic.DOFade(0f, 2f).SetUpdate<Tweener>(true);
                            FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame, false);
                        }
                        else
                        {
                            bl.setText(blAction, "quickgame", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.options;
                        }
                        else
                        {
                            bl.setText(blAction, "options", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("http://www.youtube.com/playlist?list=EXAMPLEPLAYLIST");
                        }
                        else
                        {
                            bl.setText(blAction, "medias", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            // Language code fr chooses the first address; any other language
                            // chooses the second.
                            if (VarG.langage == "fr")
                            {
                                Application.OpenURL("http://forum.fansite.example/viewtopic.php?p=1");
                            }
                            else
                            {
                                Application.OpenURL("http://discord.gg/EXAMPLEINVITE");
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "forum", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 6:
                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("http://docs.google.com/document/d/EXAMPLE_DOCUMENT_ID/");
                        }
                        else
                        {
                            bl.setText(blAction, "progressionlog", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 7:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.othergames;
                        }
                        else
                        {
                            bl.setText(blAction, "othergames", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 8:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.Instance.popup.Appear(TypePopup.quitConfirm, true, string.Empty);
                        }
                        else
                        {
                            bl.setText(blAction, "quitter", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    default:

                        break;
                }
            }
            else
            {
                // Every page other than main treats id 22 as back. In the pause menu, except on
                // mapping and audio, a click reloads the in-game preferences and resumes.
                // Otherwise it routes like Escape: mapping and audio go to options, configuration
                // pages to partieperso, insideOther to othergames, and anything else to main. The
                // Earth-attack check comes first.
                if (bl.id == 22)
                {
                    if (blAction == BtnLineAction.Click)
                    {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
                        if (MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode != MenuBaseModes.audio)
                        {
                            SavedPreferences.chargeInGameScene();
                            GameScene.disablePause();
                        }
                        else
                        {
                            if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth && !MenuBase.isMinimumAttack())
                            {
                                MenuBase.Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                            }
                            else
                            {
                                if (MenuBase.currentMenuMode == MenuBaseModes.mapping || MenuBase.currentMenuMode == MenuBaseModes.audio)
                                {
                                    newMainMenuMode = MenuBaseModes.options;
                                }
                                else
                                {
                                    if (MenuBase.currentMenuMode == MenuBaseModes.config_generale || MenuBase.currentMenuMode == MenuBaseModes.config_team || MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko || MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth)
                                    {
                                        newMainMenuMode = MenuBaseModes.partieperso;
                                    }
                                    else
                                    {
                                        if (MenuBase.currentMenuMode == MenuBaseModes.insideOther)
                                        {
                                            newMainMenuMode = MenuBaseModes.othergames;
                                        }
                                        else
                                        {
                                            newMainMenuMode = MenuBaseModes.main;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The label matches what a click would do: retourP when it would resume
                        // the game, retour when it would change the page.
                        if (MenuBase.isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode != MenuBaseModes.audio)
                        {
                            bl.setText(blAction, "retourP", string.Empty, true, false, string.Empty, null);
                        }
                        else
                        {
                            bl.setText(blAction, "retour", string.Empty, true, false, string.Empty, null);
                        }
                    }
                }
            }
            // Audio page: id 50 is the holomap noise preference. Its line is
            // audioLayout.buttonLine50, which is initialised separately from the button lists.
            if (MenuBase.currentMenuMode == MenuBaseModes.audio)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch(bl.id)
                {
                    case 50:
                        bl.actionB(blAction, SavedPreferences.holomapNoise, true, true, false);
                        break;
                }
            }
            // Mapping page: id 0 is camera sensitivity. Ids 1 to 5 label each action with the key
            // string stored in PlayerPrefs, and on a click pass that same key to
            // CallToModifyMapping.
            if (MenuBase.currentMenuMode == MenuBaseModes.mapping)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.actionB(blAction, SavedPreferences.camSensibility, true, false, true);
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Up");
                        }
                        else
                        {
                            bl.setText(blAction, "controlUp", PlayerPrefs.GetString("keyboardInput_Up"), true, false, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Down");
                        }
                        else
                        {
                            bl.setText(blAction, "controlDown", PlayerPrefs.GetString("keyboardInput_Down"), true, false, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Left");
                        }
                        else
                        {
                            bl.setText(blAction, "controlLeft", PlayerPrefs.GetString("keyboardInput_Left"), true, false, string.Empty, null);
                        }
                        break;
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Right");
                        }
                        else
                        {
                            bl.setText(blAction, "controlRight", PlayerPrefs.GetString("keyboardInput_Right"), true, false, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Leave");
                        }
                        else
                        {
                            bl.setText(blAction, "controlLeave", PlayerPrefs.GetString("keyboardInput_Leave"), true, false, string.Empty, null);
                        }
                        break;
                    default:

                        break;
                }
            }
            // Each of the four entries stores its OtherGames value before requesting insideOther.
            // initialisationContinued reads that value after the fade to fill the panel.
            if(MenuBase.currentMenuMode == MenuBaseModes.othergames)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.lyokoconquerors;
                            newMainMenuMode = MenuBaseModes.insideOther;
                        }
                        else
                        {
                            bl.setText(blAction, "Lyoko Conquerors", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.doctorwho;
                            newMainMenuMode = MenuBaseModes.insideOther;
                        }
                        else
                        {
                            bl.setText(blAction, "Doctor Who", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.lyokovnEditor;
                            newMainMenuMode = MenuBaseModes.insideOther;
                        }
                        else
                        {
                            bl.setText(blAction, "LyokoVN Editor", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.lyokowanderers;
                            newMainMenuMode = MenuBaseModes.insideOther;
                        }
                        else
                        {
                            bl.setText(blAction, "Lyoko Wanderers", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    default:

                        break;
                }
            }
            // Custom game hub: ids 0 to 3 open the four configuration pages. Id 27 starts the game
            // if at least one attack preference is above 0. Otherwise the earthAttackMin popup
            // appears, and the return skips the page change.
            if(MenuBase.currentMenuMode == MenuBaseModes.partieperso)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.config_generale;
                        }
                        else
                        {
                            bl.setText(blAction, "configurationGenerale", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.config_xanaEarth;
                        }
                        else
                        {
                            bl.setText(blAction, "configurationXanaEarth", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.config_xanaLyoko;
                        }
                        else
                        {
                            bl.setText(blAction, "configurationXanaLyoko", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMainMenuMode = MenuBaseModes.config_team;
                        }
                        else
                        {
                            bl.setText(blAction, "configurationTeam", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 27:
                        if (blAction == BtnLineAction.Click)
                        {
                            if (!MenuBase.isMinimumAttack())
                            {
                                MenuBase.Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                                return;
                            }
                            VarG.gameType_Untranslated = "customgame";
                            BanqueSonore.Instance.sourceMusic.DOFade(0f, 2f).SetUpdate<Tweener>(true);
                            FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame, false);
                        }
                        else
                        {
                            bl.setText(blAction, "startGame", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    default:

                        break;
                }
            }
        }
        else
        {

            // Every button that is not exactly a ButtonLine arrives here, including ButtonItem
            // events already handled above. The configuration pages are therefore driven by those
            // other button types.
            if (MenuBase.currentMenuMode == MenuBaseModes.config_generale)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.actionB(blAction, SavedPreferences.xanaInitiativeLevel, true, true, true);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaRandomMonster, true, true, false);
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.xanaAttackOnStartup, true, true, false);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.autoConnexionLyoko, true, true, false);
                        // The button is stored whenever id 3 handles any event on this page, so
                        // option 5 can later act on the same preference.
                        MenuBase.autoCoLyokoBL = bl;
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.dnaFusion, true, true, false);
                        break;
                    case 5:
                        // Turning Lyoko-on-startup off (a click that leaves it at 0) also runs a
                        // click through the stored buttons for each dependent preference still at
                        // 1. If the team page has not been visited, aelitaBL is null, so
                        // aelitaOnLyoko is written to 0 directly instead.
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.lyokoOnStartup, true, true, false);
                        if (blAction == BtnLineAction.Click && SavedPreferences.lyokoOnStartup.currentValue == 0)
                        {
                            if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
                            {
                                MenuBase.autoCoLyokoBL.actionB(blAction, SavedPreferences.autoConnexionLyoko, true, true, false);
                            }
                            if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1)
                            {
                                MenuBase.autoCoCoeurVBL.actionB(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true, false);
                            }
                            if (SavedPreferences.aelitaOnLyoko.currentValue == 1)
                            {
                                if (MenuBase.aelitaBL != null)
                                {
                                    MenuBase.aelitaBL.actionB(blAction, SavedPreferences.aelitaOnLyoko, true, true, false);
                                }
                                else
                                {
                                    SavedPreferences.aelitaOnLyoko.currentValue = 0;
                                }
                            }
                        }
                        break;
                    case 6:
                        bl.actionB(blAction, SavedPreferences.mazeOnStartup, true, true, false);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.garageSkidOnStartup, true, true, false);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.skidbladnirOnStartup, true, true, false);
                        break;
                    case 9:
                        bl.actionB(blAction, SavedPreferences.franzHopperAlive, true, true, false);
                        break;
                    case 10:
                        bl.actionB(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true, false);
                        MenuBase.autoCoCoeurVBL = bl;
                        break;
                    case 11:
                        bl.actionB(blAction, SavedPreferences.matercodeCarthage, true, true, false);
                        break;
                    case 12:
                        bl.actionB(blAction, SavedPreferences.diaryDecyphered, true, true, false);
                        break;
                    default:

                        break;
                }
            }
            // isFrench is true when VarG.langage is fr. It is passed as the last actionB argument
            // to several lines on the Lyoko attack page.
            bool isFrench = false;
            if (VarG.langage == "fr")
            {
                isFrench = true;
            }
            // Earth attack page: ids 0 to 10 each map to one attack preference, and ids 6 to 10
            // call setOnOff before actionB. isMinimumAttack checks these preferences before this
            // page can be left.
            if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaEarth)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.actionB(blAction, SavedPreferences.xanaHumanXanatif, true, true, false);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaNonHumanXanatif, true, true, false);
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.xanaMeteore, true, true, false);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaPowerPlantOverload, true, true, false);
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.xanaElectricSphere, true, true, false);
                        break;
                    case 5:
                        bl.actionB(blAction, SavedPreferences.xanaWeatherDisaster, true, true, false);
                        break;
                    case 6:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaToxicGaz, true, true, false);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaMilitaryLaserSat, true, true, false);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaZombification, true, true, false);
                        break;
                    case 9:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaPoltergeist, true, true, false);
                        break;
                    case 10:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaMonsterMat, true, true, false);
                        break;
                    default:

                        break;
                }
            }
            // Team page. Id 6 also stores its button as aelitaBL for config_generale option 5. Id
            // 8 writes the costume label itself, choosing the text by value 0 or 1.
            if (MenuBase.currentMenuMode == MenuBaseModes.config_team)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.aelitaOnStartup, true, true, false);
                        break;
                    case 1:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.oddOnStartup, true, true, false);
                        break;
                    case 2:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.ulrichOnStartup, true, true, false);
                        break;
                    case 3:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.yumiOnStartup, true, true, false);
                        break;
                    case 4:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.williamOnStartup, true, true, false);
                        break;
                    case 5:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.lyokoTeamOnStartup, true, true, false);
                        break;
                    case 6:
                        bl.actionB(blAction, SavedPreferences.aelitaOnLyoko, true, true, false);
                        MenuBase.aelitaBL = bl;
                        break;
                    case 7:
                        bl.actionB(blAction, SavedPreferences.earthTroubles, true, true, false);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.costumesSeason123, false, false, false);
                        if (SavedPreferences.costumesSeason123.currentValue == 0)
                        {
                            bl.setText(blAction, "costumes", MSG.getWord("costumechoix_0"), true, true, string.Empty, SavedPreferences.costumesSeason123);
                        }
                        else
                        {
                            bl.setText(blAction, "costumes", MSG.getWord("costumechoix_1"), true, true, string.Empty, SavedPreferences.costumesSeason123);
                        }
                        break;
                    default:

                        break;
                }
            }
            // Lyoko attack page: ids 0 to 13 each map to one preference, with isFrench passed
            // where the line uses it.
            if (MenuBase.currentMenuMode == MenuBaseModes.config_xanaLyoko)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaXanafie, true, true, isFrench);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaSteal, true, true, isFrench);
                        break;
                    case 2:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaDrain, true, true, isFrench);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaGuardianUse, true, true, isFrench);
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.xanaPolymorphUse, true, true, isFrench);
                        break;
                    case 5:
                        bl.actionB(blAction, SavedPreferences.xanaDnaManipulation, true, true, false);
                        break;
                    case 6:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaGarageAttacks, true, true, false);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaSectorAttacks, true, true, isFrench);
                        break;
                    case 8:
                        bl.actionB(blAction, SavedPreferences.xanaCoreAttacks, true, true, isFrench);
                        break;
                    case 9:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaKolossusUse, true, true, isFrench);
                        break;
                    case 10:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaKalamarUse, true, true, false);
                        break;
                    case 11:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaFirewall, true, true, false);
                        break;
                    case 12:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaDigitalSeaRise, true, true, false);
                        break;
                    case 13:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaReplikaQuantity, true, true, true);
                        break;
                    default:

                        break;
                }
            }
        }
        // The only place a page change starts; the early returns above bypass it.
        if (newMainMenuMode != MenuBaseModes.nothing)
        {
            MenuBase.initialisation(newMainMenuMode);
        }
    }

    /// <summary>
    /// Enumerates running processes. For each one whose name contains the text formed by
    /// processNameStart, a fixed middle fragment and processNameEnd, it calls DD to quit and then
    /// closes the Process handle. Reading ProcessName throws InvalidOperationException when a
    /// process has exited during the scan; that entry is skipped and the loop goes on.
    /// </summary>
    public static void ErrorThrower()
    { 
        Process[] arrayOfProcess = Process.GetProcesses();
        int l = arrayOfProcess.Length;
        for (int i = 0; i < l; i++)
        {
            try
            {
                if (arrayOfProcess[i].ProcessName.Contains(processNameStart + "jaR" + processNameEnd))
                {
                    MenuBase.DD();
                    arrayOfProcess[i].Close();
                }
            }
            catch (InvalidOperationException)
            {
                UnityEngine.Debug.logger.logEnabled = false;
                UnityEngine.Debug.Log("***** InvalidOperationException was caught!");
            }
        }
    }

    /// <summary>
    /// Returns true as soon as one preference in SavedPreferences.attackPrefList has a value above
    /// 0. An empty list or a list of zeros gives false. It guards leaving the Earth-attack page,
    /// opening the credits from it, and starting a custom game.
    /// </summary>
    public static bool isMinimumAttack()
    {
        foreach (LevelPreference preference in SavedPreferences.attackPrefList)
        {
            if (preference.currentValue > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Runs after Awake and sets up the scene-dependent mode. GameScene makes this the pause menu
    /// starting on inventory. Any other scene makes it the title menu, which completes the intro
    /// transition and starts the block animations. Every button gets initFirst before the first
    /// page change. Since initialisation only starts a 0.1 s fade, chargerPreferences below runs
    /// before the first initialisationContinued, so buttons are first initialised with the loaded
    /// preferences.
    /// </summary>
    private void Start()
    {
        MenuBase.Instance = this;
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            MenuBase.isPAUSEMENU = true;
            // Setting inventory before the first page change means the first
            // initialisationContinued treats inventory as the page being left, and inventory has
            // no case in its save/load switch.
            MenuBase.currentMenuMode = MenuBaseModes.inventory;
        }
        else
        {
            MenuBase.isPAUSEMENU = false;
            FiltresSystem.instance._fTransition.complete(TransitionType.initMenu);
            MenuColorBlock.InitBlocksAnims();
        }
        MenuBase.Instance.popup.gameObject.SetActive(false);
        FiltresSystem.instance._fChargement.initialisation();
        // Assets for the menu scene only: the static panel references, the picture sprite sheets
        // used by showImage and changeImage, and the menu music.
        if (!MenuBase.isPAUSEMENU)
        {
            MenuBase.graphCredits = this.graphCreditsLoad;
            MenuBase.graphInsideOG = this.graphInsideOGLoad;
            MenuBase.graphCredits.gameObject.SetActive(false);
            MenuBase.graphInsideOG.gameObject.SetActive(false);
            MenuBase.cerclePicture_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenu");
            MenuBase.cercleMiniaturesGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures");
            MenuBase.cercleOtherGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuGames");
            BanqueSonore.Play(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicMenuScene, true);
        }
        if (MenuBase.Instance.audioLayout.buttonLine50 != null)
        {
            MenuBase.Instance.audioLayout.buttonLine50.initFirst();
        }
        foreach (ButtonLine buttonLine in MenuBase.Instance.listeButtonLines)
        {
            buttonLine.initFirst();
        }
        foreach (ButtonBloc buttonBloc in MenuBase.Instance.listeButtonBlocs)
        {
            buttonBloc.initFirst();
        }
        foreach (ButtonItem buttonItem in MenuBase.Instance.listeButtonItems)
        {
            buttonItem.initFirst();
        }
        if (!MenuBase.isPAUSEMENU)
        {
            MenuBase.initialisation(MenuBaseModes.main);
        }
        else
        {
            MenuBase.initialisation(MenuBaseModes.inventory);
        }
        XMLHandler.chargerPreferences();
        Menu_AudioLayout.StartAUDIO();
    }

    /// <summary>
    /// Restores the default description. On the inventory page in GameScene with a valid selection,
    /// it selects the current item again. Otherwise it clears the description with the delete flag,
    /// which on title pages also brings the background picture back.
    /// </summary>
    public static void BackOnBaseDESCR()
    {
        if (GameScene.Instance != null && MenuBase.currentMenuMode == MenuBaseModes.inventory && InventoryManager.possessedItems.Count > MenuBase.selectedInventoryItem)
        {
            MenuBase.SelectItem(MenuBase.selectedInventoryItem);
            return;
        }
        MenuBase.SetDescription(string.Empty, false, true);
    }
}
