/*
 * Runs a launcher screen where the player picks a screen resolution, a quality level and windowed
 * mode, and then starts the game. Start opens a small windowed launcher, builds one toggle button
 * per resolution and per quality level, and restores earlier choices from PlayerPrefs or an ini
 * file, depending on saveAs. Each selection updates wantedResX, wantedResY, wantedQualityIndex or
 * the windowed toggle and saves all of them at once. BtnClicStart then applies the chosen
 * resolution and loads IntroScene, while Update keeps the launcher window out of fullscreen
 * meanwhile.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class LauncherScene : MonoBehaviour
{
    #region public variables
    /// <summary>
    /// Chooses the branch in both SavePlayerprefs and LoadPlayerprefs, so values are only read back
    /// from the same store they were written to.
    /// </summary>
    public saveFormat saveAs;
    public enum saveFormat
    {
      playerprefs,
      iniFile
    }
    public bool pauseTimeWhenMenuOpen = false;
    [HideInInspector]
    public int wantedQualityIndex = -1;

    #endregion

    #region private variables
    private string lineToRead;
    /// <summary>
    /// Only indices 0 to 2 are assigned, but the whole array is written, one entry per line.
    /// </summary>
    private string[] outPut = new string[8];
    private string[] splitLine = new string[2];
    /// <summary>
    /// Receives the text after the first '=' of each ini line that contains one, in file order;
    /// index 0 is the windowed flag, 1 the resolution and 2 the quality, so the line order must
    /// match SavePlayerprefs.
    /// </summary>
    private string[] inPut = new string[8];
    /// <summary>
    /// Counts accepted ini lines and is reset at the start of each load, so it is the next free
    /// index in inPut.
    /// </summary>
    private int lineCounter = 0;

    #region bools
    private bool setMenu = false;
    private bool openMenu = false;

    private bool showFPS = false;
    private bool fullScreenMode = false;
    #endregion
    #region Toggles
    private bool toggleVSync = false;
    #endregion
    #region Sliders
    public UnityEngine.UI.Slider qualityLevelSlider;
    public UnityEngine.UI.Slider antiAliasSlider;
    public UnityEngine.UI.Slider anisotropicModeSlider;
    public UnityEngine.UI.Slider anisotropicLevelSlider;
    #endregion

    #region Texts
    public UnityEngine.UI.Text antiAliasText;
    public UnityEngine.UI.Text anisotropicModeText;
    public UnityEngine.UI.Text anisotropicLevelText;
    public UnityEngine.UI.Text fpsCounterText;
    //Texts To be used to show the current value of the slider
    #endregion

    #region Panels
    public GameObject resolutionsPanel;
    public GameObject qualityPanel;
    #endregion

    public GameObject launcherButtonPrefab;
    public GameObject resolutionScrollContent;
    private Resolution[] resolutions;
    private string[] qualities;
    public Text currentResolutionText;
    public Text currentQualityText;

    public GameObject cover;
    public GameObject drpR;
    public GameObject drpQ;
    public GameObject checkmark;

    /// <summary>
    /// 0 is treated by both loaders as "no resolution chosen" and replaced with
    /// Screen.currentResolution.
    /// </summary>
    public int wantedResX = 0;
    public int wantedResY = 0;
    public Toggle windowedModeToggle;

    public Camera cam;
    public GameObject stage;

    public GameObject deletePlayerPrefsBtn;
    #endregion

    public void BtnClicStart() {
        // The stage is hidden before the resolution change and the scene load. The game starts
        // fullscreen unless "windowed" is ticked.
        stage.SetActive(false);
        // The third argument is fullscreen, so a ticked windowed toggle passes false.
        changeRes(wantedResX, wantedResY, !windowedModeToggle.isOn);
        SceneManager.LoadScene("IntroScene");
    }
    void Start()
    {
        if(VarG.dbgB || VarG.dbg)
        {
            deletePlayerPrefsBtn.SetActive(true);
        } else {
            deletePlayerPrefsBtn.SetActive(false);
        }
        // Sets a 350x480 windowed launcher window before the lists are built; the saved choice is
        // only applied in BtnClicStart.
        changeRes(350, 480, false);
        // Overwrites any Camera assigned in the inspector with the one on this GameObject.
        cam = GetComponent<Camera>();
        cover.SetActive(false);
        SetValues();
    }

    #region Values
    /// <summary>
    /// Sets and initialises the graphic values
    /// </summary>
    void SetValues()
    {

        //GraphicsValues 
        resolutions = Screen.resolutions;
        qualities = QualitySettings.names;
        // Shows the monitor's resolution until LoadPlayerprefs replaces it with a saved choice.
        currentResolutionText.text = string.Concat(Screen.currentResolution.width, "x", Screen.currentResolution.height);
        for (int i = 0; i < resolutions.Length; i++)
        {
            // Each iteration gets its own copy of the index for the listener to capture; capturing
            // i directly would hand every button the final loop value, resolutions.Length.
            int tmp = i;
            GameObject tmpObj;
            tmpObj = Instantiate(launcherButtonPrefab);
            tmpObj.SetActive(true);

            tmpObj.GetComponentInChildren<UnityEngine.UI.Text>().text = string.Concat(resolutions[i].width, "x", resolutions[i].height);
            tmp = i;

            // onValueChanged fires on both ticking and unticking, so SetResolution runs either
            // way.
            tmpObj.GetComponent<UnityEngine.UI.Toggle>().onValueChanged.AddListener(delegate
            {
                SetResolution(tmp);
            });

            // worldPositionStays is false so the button takes its position and scale from the
            // scroll content's layout.
            tmpObj.transform.SetParent(resolutionScrollContent.transform, false);
        }
        for (int i = 0; i < qualities.Length; i++)
        {
            int tmp = i;
            GameObject tmpObj;
            tmpObj = Instantiate(launcherButtonPrefab);
            tmpObj.SetActive(true);

            tmpObj.GetComponentInChildren<UnityEngine.UI.Text>().text = qualities[i].ToString();
            tmp = i;

            tmpObj.GetComponent<UnityEngine.UI.Toggle>().onValueChanged.AddListener(delegate
            {
                SetQuality(tmp);
            });

            tmpObj.transform.SetParent(qualityPanel.transform, false);
        }

       
        //Sets the values to the ones set by the player
        LoadPlayerprefs();
        // If nothing was loaded, the index is still -1, so the level already active is kept; for
        // example, with level 3 active, 3 is applied and shown.
        if (wantedQualityIndex < 0) wantedQualityIndex = QualitySettings.GetQualityLevel();
        QualitySettings.SetQualityLevel(wantedQualityIndex, true);
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];
    }

    /// <summary>
    /// Hides the given dropdown without toggling, unlike openDropdown.
    /// </summary>
    public void forceCloseDropdown(GameObject drp)
    {
        drp.SetActive(false);
    }
    public void openDropdown(GameObject drp)
    {
        // Flips the dropdown's visibility; Update shows the cover while either one is open.
        drp.SetActive(!drp.activeSelf);
    }
    public void SetResolution(int index)
    {
        //Sets the resolution to the one chosen and turns off the dropdown menu.

        wantedResX = resolutions[index].width;
        wantedResY = resolutions[index].height;
        currentResolutionText.text = string.Concat(wantedResX, "x", wantedResY);
        drpR.SetActive(false);
        // Every selection saves immediately and writes all current values, not only the one that
        // changed.
        SavePlayerprefs();

    }
    /// <summary>
    /// Unlike SetResolution, this applies the choice at once, so the launcher reflects the new
    /// quality level right away.
    /// </summary>
    public void SetQuality(int index)
    {
        wantedQualityIndex = index;
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];
        drpQ.SetActive(false);
        // Sets the graphics quality level to the one set by the player
        QualitySettings.SetQualityLevel(index);
        SavePlayerprefs();
    }

    //Toggles the screen between Windowed and Fullscreen
    public void SetWindowedMode()
    {
        // Only flips the toggle; the screen mode itself is applied later, in BtnClicStart.
        windowedModeToggle.isOn = !windowedModeToggle.isOn;
        SavePlayerprefs();
    }
    #endregion
    #region Save
    void SavePlayerprefs()
    {

        if (saveAs == saveFormat.playerprefs)
        {       
            Debug.Log("SAVEplayerPREF");
            // Marks that a save happened; LoadPlayerprefs reads the other keys only when this is
            // 1.
            PlayerPrefs.SetInt("prefsSaved", 1);
            PlayerPrefs.SetInt("wantedResolutionX", wantedResX);
            PlayerPrefs.SetInt("wantedResolutionY", wantedResY);
            PlayerPrefs.SetInt("graphicsSelected", wantedQualityIndex);

            int windOrFullScreen = 0;
            // Stored as 0 or 1 because PlayerPrefs has no boolean type.
            if (windowedModeToggle.isOn) windOrFullScreen = 1;
            PlayerPrefs.SetInt("windowedModeToggle", windOrFullScreen);
        }
        
        
        else if (saveAs == saveFormat.iniFile)
        {
            
            //Setting up the file text
            StreamWriter writer = new StreamWriter(Application.dataPath + "/QualitySettings.ini");

            //Set the correct Values
            string resWidth = wantedResX.ToString();
            string resHeight = wantedResY.ToString();
            int windOrFullScreen = 0;
            if (windowedModeToggle.isOn) windOrFullScreen = 1;

            //writes the values in the corect format and location
            outPut[0] = string.Format("Windowed Mode={0}", windOrFullScreen.ToString());
            // For example, 1920x1080 is written as "Resolution(widthxheight)=1920x1080"; the
            // loader splits on '=' first, so the 'x' in the key does not interfere.
            outPut[1] = string.Format("Resolution(widthxheight)={0}x{1}", resWidth, resHeight);
            outPut[2] = string.Format("graphicsSelected={0}", wantedQualityIndex);


            for (int c = 0; c < outPut.Length; c++)
            {
                writer.WriteLine(outPut[c]);
            }

            //Close the writer
            writer.Close();
        }
    }
    #endregion
    #region Load
    /// <summary>
    /// Loads the pre determined values from the player
    /// </summary>
    void LoadPlayerprefs()
    {

        if (saveAs == saveFormat.playerprefs)
        {
            
            // GetInt returns 0 for a missing key, so a first run falls into the else branch.
            if (PlayerPrefs.GetInt("prefsSaved") == 1)
            {
                wantedQualityIndex = PlayerPrefs.GetInt("graphicsSelected");
                wantedResX = PlayerPrefs.GetInt("wantedResolutionX");
                wantedResY = PlayerPrefs.GetInt("wantedResolutionY");

                // A stored width of 0 means a save happened before any resolution was picked, so
                // the current screen resolution is used instead.
                if (!PlayerPrefs.HasKey("graphicsSelected") || PlayerPrefs.GetInt("wantedResolutionX") == 0)
                {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;


                }
                // Falls back to quality index 1 when no quality was ever stored.
                if (!PlayerPrefs.HasKey("graphicsSelected"))
                {
                    wantedQualityIndex = 1;
                }

                int valueWindOrFullScreen = 0;
                valueWindOrFullScreen = PlayerPrefs.GetInt("windowedModeToggle");
                // Any stored value other than 1, including a missing key read as 0, gives
                // fullscreen.
                if (valueWindOrFullScreen == 1)
                {
                    windowedModeToggle.isOn = true;
                }
                else
                {
                    windowedModeToggle.isOn = false;
                }




                currentResolutionText.text = string.Concat(wantedResX, "x", wantedResY);
                currentQualityText.text = QualitySettings.names[wantedQualityIndex];
                QualitySettings.SetQualityLevel(wantedQualityIndex);
            }
            else //No Preferences are set at all, set the resolution to the current one
            {
                wantedResX = Screen.currentResolution.width;
                wantedResY = Screen.currentResolution.height;
            }
        }

        
        else if (saveAs == saveFormat.iniFile)
        {
            // Without the file, nothing is loaded and SetValues uses the current screen and
            // quality.
            if (File.Exists(Application.dataPath + "/QualitySettings.ini"))
            {
                StreamReader reader = new StreamReader(Application.dataPath + "/QualitySettings.ini");
                lineCounter = 0;
                while ((lineToRead = reader.ReadLine()) != null)
                {
                    splitLine = lineToRead.Split('=');
                    // Lines without '=' are skipped without counting, so blank lines do not shift
                    // the indices.
                    if (splitLine.Length < 2) continue;

                    inPut[lineCounter] = splitLine[1];
                    lineCounter++;
                }
                reader.Close();

                int temp1 = 0;
                // Only "1" turns on windowed mode; any other number turns it off.
                temp1 = int.Parse(inPut[0]);
                if (temp1 == 1)
                {
                    windowedModeToggle.isOn = true;
                }
                else
                {
                    windowedModeToggle.isOn = false;
                }

                // For example, "1920x1080" splits into "1920" and "1080".
                splitLine = inPut[1].Split('x');

                wantedResX = int.Parse(splitLine[0]);
                wantedResY = int.Parse(splitLine[1]);


                currentResolutionText.text = splitLine[0] + "x" + splitLine[1];

                wantedQualityIndex = int.Parse(inPut[2]);
                // The text is set from the parsed index before the -1 check below.
                currentQualityText.text = QualitySettings.names[wantedQualityIndex];

                if (wantedResX == 0)
                {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;


                } 
                // -1 is replaced by 1 without being applied here; SetValues applies it afterwards.
                if (wantedQualityIndex == -1)
                {
                    wantedQualityIndex = 1;
                }
                else
                {
                    QualitySettings.SetQualityLevel(wantedQualityIndex);
                }
            }
        }
    }
    #endregion
    #region Update

    /// <summary>
    /// Keeps the application window out of fullscreen.
    /// If a dropdown is turned on display the cover.
    /// </summary>
    void Update()
    {
        // Undoes any switch to fullscreen every frame while the launcher is open.
        if (Screen.fullScreen)
        {
            Screen.fullScreen = false;
        }
        // The cover is shown while either dropdown is open and hidden otherwise.
        if (drpR.activeSelf || drpQ.activeSelf)
        {
            cover.SetActive(true);
        }
        else
        {
            cover.SetActive(false);
        }
        // Keeps the checkmark in step with the toggle, including changes made by the loaders and
        // SetWindowedMode.
        checkmark.SetActive(windowedModeToggle.isOn);
    }
    #endregion

    public void changeRes(int wid, int hei, bool full)
    {
        // The last argument selects fullscreen (true) or windowed (false).
        Screen.SetResolution(wid, hei, full);
    }
}
