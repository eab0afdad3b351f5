/*
 * Drives a full-screen fade overlay that moves the game between intro, menu, game and results
 * scenes. lancer starts a transition: it clears the confirm flag, makes the overlay block clicks,
 * and fades the black image along one of three paths: Xana icon, boot icon for entering the game,
 * or a plain fade. The boot and plain paths end in complete, which loads a scene, calls
 * filtreEndTransition, or starts loadGameScene, whose held-back async load Update activates and
 * then, after player input, turns into a started game. TerminerInit closes every route that
 * reaches it by fading the overlay out and deactivating it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class FiltreTransition : MonoBehaviour {

    /// <summary>
    /// Static, so the pending load survives the scene change. Non-null makes Update track progress
    /// and wait for confirmation; Update clears it once the game starts.
    /// </summary>
    public static AsyncOperation async = null;
    public Image image;
	public Image xanaIcon;

    public GameObject bootIcon;
    public Text texteNum;
    public HintBox hintBox;
    public GameObject confirmStart;
    public Text confirmStartTXT;

    public CanvasGroup canvasGroup;

    /// <summary>
    /// Set by any mouse button, Enter, keypad Enter or Escape in Update; cleared by lancer and
    /// after the game starts.
    /// </summary>
    public bool alreadyConfirmed;

    /// <summary>
    /// Runs on every scene load via Awake's subscription. The confirm panel is shown in GameScene
    /// and MenuScene and hidden elsewhere; the prompt text is shown in GameScene only if the player
    /// has not yet confirmed.
    /// </summary>
    public void OnSceneLoaded(Scene scene, LoadSceneMode mod)
    {
        if (confirmStart)
        {
            if (scene.name == "GameScene")
            {
                confirmStart.SetActive(true);
                if (!alreadyConfirmed){
                    confirmStartTXT.enabled = true;
                }
            }
            else if (scene.name == "MenuScene")
            {
                confirmStart.SetActive(true);
            }
            else
            {
                confirmStart.SetActive(false);
                if (!alreadyConfirmed)
                {
                    confirmStartTXT.enabled = false;
                }
            }
        }
    }

    private void Awake() {
        xanaIcon.gameObject.SetActive (false);
        gameObject.SetActive (true);

        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    public void Update()
    {
        if (isActiveAndEnabled)
        {
            if (async != null)
            {
                texteNum.text = (async.progress * 100).ToString() + "%";
                if (texteNum.text == (async.progress * 100).ToString() + "%")
                {
                    texteNum.text = "100%";
                }
                // A load with allowSceneActivation false stops at 0.9 progress, so this is the
                // point where the held scene is let through.
                if (async.progress>=0.9f)
                {
                    if (!async.allowSceneActivation){
                        async.allowSceneActivation = true;
					}

				}
			}

			if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2)
                || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Escape))
            {
                alreadyConfirmed = true;
            }

            // Starts the game only when a load was launched, input was received and GameScene is
            // already active; input that comes before activation just leaves the flag set until
            // then.
            if (async != null && alreadyConfirmed)
            {
                if (SceneManager.GetActiveScene().name == "GameScene")
                { // si on est dans une partie, on lance
                    if (GameScene.Instance == null)
                    {
                        Debug.LogError("no GameScene Instance found");
                        // Returns without clearing async, so the check repeats on the next frame.
                        return;
                    }
                    TerminerInit();
					GameScene.Instance.startGame();
					// Clearing both makes startGame run once per load.
					async = null;
                    alreadyConfirmed = false;
                }
            }
        }
    }
		
    // used to load the game once a transition is over
    IEnumerator loadGameScene()
    {
        // Records the scene being left before the load replaces it.
        FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
        async = SceneManager.LoadSceneAsync("GameScene");
        // Holds activation so Update decides when the scene switches.
        async.allowSceneActivation = false;
        yield return async;
    }

	// Used to transition to filter end

	public void filtreEndTransition(bool withResults = true, bool gameWin = false){
		Debug.Log ("Filtre End Transition called");

		if(VarG.ModeMission)
		{
			MissionGestion.resultat = false;
		}

		GameScene.enablePause ();
        RAZ.by_restart(true,false);
        GameScene.disablePause ();

		FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene ();


		if (withResults) {
			SceneManager.LoadScene ("Results");

			TerminerInit ();

        }else{
			SceneManager.LoadScene ("MenuScene");

			TerminerInit ();

        }
    }
		
	// The filters initialization
	private void TerminerInit(){
        Debug.Log ("TerminerInit");

		// The cursor, hidden by lancer, stays hidden when the active scene is GameScene.
		if (SceneManager.GetActiveScene ().name != "GameScene") {
			Cursor.visible = true;
		}
		if(hintBox)
			hintBox.callFade ();

		// Lets clicks through again, undoing lancer's blocksRaycasts.
		canvasGroup.blocksRaycasts = false;

        // Fades to transparent over one second, then deactivates the object, which also stops
        // Update.
        image.DOFade(0, 1f).OnComplete(
            () => {
                gameObject.SetActive(false);
            }
        );
    }

    /// <summary>
    /// Second stage of the boot path: from half opacity to full in 0.5 s, then complete. With
    /// lancer's first 0.5 s, the screen is black after one second.
    /// </summary>
    private void midBoot(TransitionType type)
    {
        if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        { 
            bootIcon.SetActive(true);
        }

        image.DOFade(1, 0.5f).OnComplete(
            () => complete(type)
        );
    }

    /// <summary>
    /// Shows the icon and darkens the screen but never calls complete; endXana must be called
    /// afterwards to finish the transition.
    /// </summary>
    private void midXana(TransitionType type)
    {
        xanaIcon.gameObject.SetActive(true);
        // A zero-duration fade sets alpha at once, so the icon rises from 0 to 0.5 over one
        // second.
        xanaIcon.DOFade(0, 0);
        xanaIcon.DOFade(0.5f, 1);
        image.DOFade(1, 0.5f);
    }

    public void endXana(TransitionType type = TransitionType.nothing)
    {
        xanaIcon.DOFade(0, 1).OnComplete(
            () => complete(type)
        );
    }

    /// <summary>
    /// Dispatches on the transition type. The two init cases reset speed to 1, snap the image
    /// opaque and then fade it out through TerminerInit. A type with no case, such as the default
    /// nothing, does nothing.
    /// </summary>
    public void complete(TransitionType type)
    {
        Debug.Log("<color=orange>Complete transition : " + type + "</color>");

        switch (type)
        {
            case TransitionType.introToMenu:
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                SceneManager.LoadScene("MenuScene");
                break;
            // INIT
            case TransitionType.initMenu:
				GameSpeedControl.AdjustSpeed(1);
                this.gameObject.SetActive(true);
                Cursor.visible = false;
                image.DOFade(1, 0f);
                TerminerInit();
                break;
        
            case TransitionType.initResults:
				GameSpeedControl.AdjustSpeed(1);
                this.gameObject.SetActive(true);
                Cursor.visible = false;
                image.DOFade(1, 0f);
                TerminerInit();
                break;
            // GAMEOVER - end
            case TransitionType.gameToMenu:
                filtreEndTransition(false, false);
                    break;

            case TransitionType.gameToResultWin:
                filtreEndTransition(true, true);
                break;
            case TransitionType.gameToResultGameOver:
                filtreEndTransition(true, false);
                break;
            case TransitionType.resultToMenu:
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                SceneManager.LoadScene("MenuScene");
                this.gameObject.SetActive(true);
                TerminerInit();
                break;
            case TransitionType.menuToGame:
                this.gameObject.SetActive(true);
                this.StartCoroutine("loadGameScene");
                break;
            case TransitionType.resultToGame:
                this.gameObject.SetActive(true);
                this.StartCoroutine("loadGameScene");
                break;
        }
    }

    /// <summary>
    /// Entry point for every transition; the default type only fades to black without loading
    /// anything.
    /// </summary>
    public void lancer(TransitionType type = TransitionType.nothing, bool withXanaIcon = false)
    {
        alreadyConfirmed = false;

        this.GetComponent<CanvasGroup>().blocksRaycasts = true;

        confirmStartTXT.text =  MSG.getWord ("loadingComplete") + "\n<size=20>" + MSG.getWord ("clickToContinue")+ "</size>";

        confirmStartTXT.enabled = false;

        image.color = Color.black;
        gameObject.SetActive(true);
        Cursor.visible = false;

        // Zero-duration fade makes the black image transparent, so every path below starts from
        // alpha 0.
        image.DOFade(0,0);

        image.enabled = true;

            // Clears GameScene focus before leaving the game.
            if (type == TransitionType.gameToResultGameOver || type == TransitionType.gameToResultWin || type == TransitionType.gameToMenu)
            {   // HIDE THE PIECE OF GAMESCENE
                GameScene.KillAllFocus();
            }

            if ((type == TransitionType.menuToGame || type == TransitionType.resultToGame))
            {  // PLAY THE TEXT HINT
                hintBox.callDisplay();
                bootIcon.SetActive(true);
            }
            else
            {
                bootIcon.SetActive(false);
            }

        Debug.Log("<color=orange>Transition : " + type + "</color>");

        GameSpeedControl.ResetSpeed();
        if (withXanaIcon)
        {
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80);
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonXanaTakeControl);
            // The image is already at 0, so this fade acts as a 0.5 s delay before midXana.
            image.DOFade(0,0.5f).OnComplete(
                () => midXana(type)
            );
        }
        else if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            image.DOFade(0.5f, 0.5f).OnComplete(
                () => midBoot(type)
            );
        }
        else
        {
            // Plain path: fades to full black in 0.8 s, then calls complete.
            image.DOFade(1, 0.8f).OnComplete(
                () => complete(type)
            );
        }

        
        // Audio fades run on every path, in parallel with the image fades.
        BanqueSonore.Instance.sourceBruitagesMenu.DOFade(-80, 1);
        BanqueSonore.Instance.sourceBruitagesInterface.DOFade(-80, 1);
        BanqueSonore.Instance.sourceMusic.DOFade(-80, 1f);
        BanqueSonore.Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80, 1);
    }
}
