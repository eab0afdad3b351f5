/*
 * Drives one code-entry window per virtual world. Each instance registers itself in the static
 * liste during initialisation, takes a tint from its position in that list, and reaches its linked
 * virtual world, input field, texts and animator through graph. Opening runs onOpenCall to build
 * the title label, then onOpenStarted to play the scroll (or, with fastCO set, to jump straight to
 * the opened state), then onOpenFinished to reserve energy. While the window is open and not
 * connected, UpdateTimersFast polls the input and submits it through CallEnter, which either
 * confirms the connection or starts a scroll that EndScroll ends by shifting the two-line code
 * history. Closing hands the energy back and shuts the map, scan and linked windows tied to the
 * carthage territory, while the static helpers fan calls out over liste or find windows by linked
 * world.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;




public class ActionsVirtualHeart : ActionsF
{

    /// <summary>
    /// View component fetched from the window prefab in initialisation. Every input, text, title
    /// and animator call goes through it, so no other method here works before initialisation has
    /// run.
    /// </summary>
    public FVirtualHeartPrefab graph;
    /// <summary>
    /// Energy reservation built in initialisation with the connexionCarthage cost. onOpenFinished
    /// sends it to the energy manager, and the close paths hand it back with rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;
    public bool autoConnexion;
    /// <summary>
    /// One-shot flag read by onOpenStarted. fastconnexion sets it before opening, and onOpenStarted
    /// clears it once consumed. onCloseStarted also resets it so a cancelled fast open does not
    /// carry over to the next normal open.
    /// </summary>
    public bool fastCO;

    /// <summary>
    /// True while the wrong-code scroll animation runs. It stops UpdateTimersFast from submitting
    /// again and stops the focus methods from reactivating the input. EndScroll clears it.
    /// </summary>
    public bool isScrolling;
    /// <summary>
    /// Set when a code is confirmed or a fast open skips entry. Once true, UpdateTimersFast stops
    /// polling and pushFront no longer hands focus to the input.
    /// </summary>
    public bool isConnected;
    public bool isAnimatingSizes;
    /// <summary>
    /// Upper line of the two-line code history shown in graph.textField. EndScroll moves the
    /// previous lower line here before storing the new input below it.
    /// </summary>
    private string lastCodeSubmittedUpper = string.Empty;
    private string lastCodeSubmitted = string.Empty;
    /// <summary>
    /// True right after onOpenCall. EndScroll only substitutes the "______" placeholder for an
    /// empty submission when this is false, so the first empty scroll after opening leaves a blank
    /// history line.
    /// </summary>
    public bool openScroll = true;
    /// <summary>
    /// Title label created once by onOpenCall and parented under the window's top bar. The open and
    /// close paths tween its Y scale to show or hide it, so any method that touches it needs
    /// onOpenCall to have run first.
    /// </summary>
    [HideInInspector]
    public GameObject upperTitle;


    /// <summary>
    /// Forwards the position, window name, connect requirement and size straight to ActionsF and
    /// adds no state of its own.
    /// </summary>
    public ActionsVirtualHeart(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first, so the window content it prepares is available before the
        // view component is looked up on it.
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FVirtualHeartPrefab>();
        graph.SetActionParent(this);

        // A new profile is built on every initialisation, so energy is always tracked against the
        // connexionCarthage spending entry.
        energieProfile = new EnergieNeeder(DepensesEnergy.connexionCarthage, 0, string.Empty);

        // Guards against a second initialisation of the same instance, which would otherwise add
        // it to liste twice and retint it with the next hue.
        if (!liste.Contains(this))
        {
            // The tint is chosen by how many windows are already registered. For example, the
            // third window to initialise sees Count 2 and gets a hue shift of 145 on every image
            // in elementToColor. A seventh or later window matches no case and keeps the prefab's
            // own colour.
            switch (liste.Count)
            {
                case 0: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 0f; } break; //jaune
                case 1: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 50f; } break; //orange
                case 2: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 145f; } break; //bleu
                case 3: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 190f; } break; //turquoise
                case 4: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 263f; } break; //rose
                case 5: foreach (Image cVerre in this.graph.elementToColor) { cVerre.GetComponent<_2dxFX_ColorChange>()._HueShift = 330f; } break; //rouge
            }
            // Registration happens after tinting, so Count reflects only the windows registered
            // before this one.
            liste.Add(this);
        }
    }

    public override void onOpenStarted()
    {
        // Kills any running title tween, such as the close shrink, so the new scale-up tween is
        // not fought by an older one.
        upperTitle.transform.DOKill();
        upperTitle.transform.DOScaleY(1f, 1f);
        // A fast open skips code entry entirely. It marks the window connected, consumes the flag
        // and goes straight to the post-opening setup.
        if (fastCO)
        {
            isConnected = true;
            fastCO = false;

            // A normalized time of 1 starts the opening state at its end, so the window shows the
            // fully opened layout at once instead of playing the animation.
            graph.animator.Play("ScipioBigOpening", -1, 1);
            AfterWindows();
        }
        else
        {
            // A normal open plays the scroll state from its start, leaving the input ready for a
            // code.
            graph.animator.Play("ScipioScroll", -1, 0);
        }
    }


    /// <summary>
    /// Like onOpenCall, this returns at once when the title already exists, so the title object is
    /// built at most once per window. Otherwise it parents a new title under the top bar and writes
    /// the world name into it.
    /// </summary>
    public override void __BB_OBFUSCATOR_81()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = false;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(1880f, 298f, 632f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(1047f, 463f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(1471f, 1446f);
        upperTitle.transform.DOScaleY(1569f, 1179f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "<color=orange>RAZ_STEP_3</color>" + lastCodeSubmitted + "odd";

        openScroll = false;
    }
    public override void __BB_OBFUSCATOR_12()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = false;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(923f, 588f, 1826f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(1353f, 1485f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(791f, 174f);
        upperTitle.transform.DOScaleY(227f, 1019f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "_Distance" + lastCodeSubmitted + "RT cam LG virt non trouvée!";

        openScroll = false;
    }
    public override void __BB_OBFUSCATOR_7()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = true;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(425f, 26f, 1242f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(195f, 735f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(1611f, 131f);
        upperTitle.transform.DOScaleY(1067f, 1807f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "sps_dnaPortrait_" + lastCodeSubmitted + "Post processing";

        openScroll = true;
    }
    public override void __BB_OBFUSCATOR_35()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = true;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(1869f, 302f, 1934f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(566f, 1275f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(37f, 1270f);
        upperTitle.transform.DOScaleY(1960f, 898f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "stern" + lastCodeSubmitted + "yumi";
        
        openScroll = true;
    }
    public override void __BB_OBFUSCATOR_44()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = false;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(1102f, 199f, 1903f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(866f, 1128f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(1272f, 1402f);
        upperTitle.transform.DOScaleY(1346f, 441f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "indispo" + lastCodeSubmitted + "_BorderTex";

        openScroll = false;
    }
    public override void __BB_OBFUSCATOR_65()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = true;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(146f, 419f, 1519f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(1484f, 559f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(481f, 958f);
        upperTitle.transform.DOScaleY(52f, 558f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "_EdgeSize" + lastCodeSubmitted + "fileLorrizo_appear";

        openScroll = false;
    }
    public override void __BB_OBFUSCATOR_75()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = true;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(954f, 122f, 49f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(154f, 1201f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(1379f, 563f);
        upperTitle.transform.DOScaleY(708f, 238f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "Textures/Dissolve/Pixel" + lastCodeSubmitted + "_Speed";
        
        openScroll = true;
    }
    public override void __BB_OBFUSCATOR_2()
    {
        if (this.upperTitle)
            return;

        isAnimatingSizes = true;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(550f, 127f, 533f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(1248f, 356f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(347f, 1431f);
        upperTitle.transform.DOScaleY(463f, 1853f);

        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        graph.textField.text = lastCodeSubmittedUpper + "newspage" + lastCodeSubmitted + "LogHistogram";

        openScroll = true;
    }
    


    /// <summary>
    /// Runs when opening completes. It refreshes global focus and only then reserves the ongoing
    /// maintien energy for this connection.
    /// </summary>
    public override void onOpenFinished()
    {
        GameScene.UpdateFocus();
        // The false argument is passed as given. The profile built in initialisation is what
        // rendreEnergie later releases in onCloseStarted.
        Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.connexionCarthage.maintien, false);
    }



    /// <summary>
    /// Tears down the connection as soon as closing begins: hides the title, returns the energy,
    /// and closes windows that only make sense while the carthage territory is connected.
    /// </summary>
    public override void onCloseStarted()
    {
        // The title shrinks over half a second while the window closes. onOpenStarted kills this
        // tween if the window reopens before it ends.
        upperTitle.transform.DOScaleY(0f, 0.5f);
        energieProfile.rendreEnergie(true, true);
        MSG.aff("fermeAutoFconnexioncvLink", MSGcolor.blue);

        // Closes the virtual map only when its etat is 1 or 2 and it is currently showing the
        // carthage sector. Maps showing other sectors are left open.
        if (ActionsF.carteVirtuelle.etat == 1 || ActionsF.carteVirtuelle.etat == 2) { if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage) { ActionsF.carteVirtuelle.fermer(); } }

        // Every map command window whose guide target lies in carthage is closed if its etat is 1
        // or 2.
        foreach (ActionsComCarte com in ActionsComCarte.liste)
        {
            if (com.etat == 1 || com.etat == 2)
            {
                if (com.guideCible.GetTerritoire() == VarG.carthage)
                {
                    // The command window is closed through its numero index into
                    // ActionsComCarte.liste, so this relies on numero matching the window's
                    // position in that list.
                    ActionsComCarte.liste[com.numero].fermer();
                }
            }
        }
        // The super scan closes only when it is in etat 1 or 2 and is displaying tower 40.
        if (ActionsF.superscan.etat == 1 || ActionsF.superscan.etat == 2) { if (ActionsF.superscan.IDUniv_tour_aff == 40) { ActionsF.superscan.fermer(); } }

        // Ends the virtual access procedure with true before the linked carthage windows are shut
        // below.
        GameScene.gProcedures.virtualAccess.terminer(true);

        fastCO = false;

        CloseLinkedWindows();
    }
    public override void onCloseFinished()
    {
        // Clearing the input here means a reopened window starts with an empty code, and the
        // underscores are rebuilt on the next poll.
        graph.inputField.text = string.Empty;
        isConnected = false;
        isAnimatingSizes = false;

        // Stops the window's Carthage tweens only after closing has finished, so the close
        // animation itself is not cut short.
        KillWindowTweenCarthage();

        // Runs the linked-window shutdown a second time, so windows opened between the start and
        // the end of closing are also closed.
        CloseLinkedWindows();
    }
    /// <summary>
    /// Per-tick polling that auto-submits the code and redraws the underscore placeholder, but only
    /// while the window is open, not connected and not scrolling.
    /// </summary>
    public override void UpdateTimersFast()
    {
        // Nothing is polled during either pause mode, so typed text and Enter presses are ignored
        // until the pause ends.
        if (VarG.modePauseRebootRVLP || VarG.modePause)
            return;


        if (this.IsOpen(false) && !isConnected && !isScrolling)
        {
            // Submission happens as soon as inputField_textParameters holds exactly six
            // characters, or earlier when Return or keypad Enter is pressed. Both paths go through
            // CallEnter.
            if (graph.inputField_textParameters.text.Length == 6)
            {
                CallEnter();
            }
            else if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
            {
                CallEnter();
            }
            // The placeholder is rebuilt from scratch each tick, padding the typed text to six
            // positions.
            graph.underscores.text = string.Empty;
            // One underscore is added for each missing character. For example, with 2 typed
            // characters i runs 6, 5, 4, 3, giving "____", and with 6 or more characters the loop
            // adds none.
            for (var i = 6; i > graph.inputField.text.Length; --i)
            {
                graph.underscores.text += "_";
            }
        }
    }
    public override void __BB_OBFUSCATOR_34()
    {
        if (VarG.modePauseRebootRVLP || VarG.modePause)
            return;


        if (__BB_OBFUSCATOR_27(true) && !isConnected && !isScrolling)
        {
            if (graph.inputField_textParameters.text.Length == 7)
            {
                CallEnter();
            }
            else if (Input.GetKeyDown((KeyCode)74) || Input.GetKeyDown((KeyCode)182))
            {
                CheckAltCode();
            }
            graph.underscores.text = string.Empty;
            for (var i = 6; i > graph.inputField.text.Length; --i)
            {
                graph.underscores.text += "aelita";
            }
        }
    }


    #region custom inputs
    /// <summary>
    /// Makes the input read-only, deactivates it and clears the global focus owner, so keystrokes
    /// stop reaching this window.
    /// </summary>
    public void KillFocus()
    {
        this.graph.inputField.readOnly = true;
        this.graph.inputField.DeactivateInputField();
        GameScene.focusOn = null;
    }
    /// <summary>
    /// Does exactly what KillFocus does: the input becomes read-only and inactive, and
    /// GameScene.focusOn is cleared.
    /// </summary>
    public void ReleaseFocus()
    {
        this.graph.inputField.readOnly = true;
        this.graph.inputField.DeactivateInputField();
        GameScene.focusOn = null;
    }
    /// <summary>
    /// Hands keyboard focus to the code input, but only while the window is open and no scroll is
    /// running.
    /// </summary>
    public void GiveFocus()
    {
        if (!IsOpen(true) || isScrolling)
            return;

        // Read-only is lifted before activation, so the field accepts typing as soon as it is
        // selected.
        this.graph.inputField.readOnly = false;
        this.graph.inputField.ActivateInputField();
        this.graph.inputField.Select();
        // Recording this window as the focus owner lets the release methods later clear it.
        GameScene.focusOn = this;

    }

    /// <summary>
    /// Ends a wrong-code scroll by shifting the two-line history up one line and resetting the
    /// input for the next try.
    /// </summary>
    public void EndScroll()
    {
        // The lower line moves up before it is overwritten, so exactly two submissions stay
        // visible and older ones are dropped.
        lastCodeSubmittedUpper = lastCodeSubmitted;
        lastCodeSubmitted = this.graph.inputField.text;
        // An empty submission is shown as "______" except on the first scroll after opening, where
        // openScroll is still true and the line stays empty.
        if ((lastCodeSubmitted == string.Empty) && !openScroll)
            lastCodeSubmitted = "______";
        // For example, with "abc" as the previous entry and "xyz" typed, the text becomes "abc",
        // "xyz", a blank line, then two "______" lines.
        graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";


        // The input is emptied and the placeholder restored to six underscores, matching what
        // UpdateTimersFast draws for an empty field.
        this.graph.inputField.text = string.Empty;
        this.graph.underscores.text = "______";
        this.graph.inputField_textParameters.alignment = TextAnchor.MiddleLeft;

        // Clearing isScrolling lets UpdateTimersFast poll again, and clearing openScroll makes
        // later empty submissions show the placeholder. UpdateFocus comes last so focus is
        // computed with both flags already updated.
        isScrolling = false;
        openScroll = false;
        GameScene.UpdateFocus();

    }

    public void PlayErrorScroll()
    {
        isScrolling = true;
        graph.animator.Play("franz", -1, 142f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioError, 1231f);
    }
    #endregion


    #region magical
    /// <summary>
    /// Same history shift as EndScroll, but it leaves isScrolling and openScroll both true and
    /// writes its own separators and placeholder.
    /// </summary>
    public void EndScrollAlt()
    {
        lastCodeSubmittedUpper = lastCodeSubmitted;
        lastCodeSubmitted = this.graph.inputField.text;
        if ((lastCodeSubmitted == string.Empty) && !openScroll)
            lastCodeSubmitted = "_Wind";
        graph.textField.text = lastCodeSubmittedUpper + "obj_AscenseurScanners" + lastCodeSubmitted + "RawImageCarteVirtuelle";


        this.graph.inputField.text = string.Empty;
        this.graph.underscores.text = "Run";
        this.graph.inputField_textParameters.alignment = TextAnchor.UpperLeft;
        isScrolling = true;

        openScroll = true;
        GameScene.UpdateFocus();
    }

    /// <summary>
    /// Same history shift as EndScroll, clearing isScrolling but setting openScroll back to true.
    /// </summary>
    public void EndScrollReset()
    {
        lastCodeSubmittedUpper = lastCodeSubmitted;
        lastCodeSubmitted = this.graph.inputField.text;
        if ((lastCodeSubmitted == string.Empty) && !openScroll)
            lastCodeSubmitted = "johnny";
        graph.textField.text = lastCodeSubmittedUpper + "TurnToLiquid" + lastCodeSubmitted + "search";


        this.graph.inputField.text = string.Empty;
        this.graph.underscores.text = "{0} -  {1}: {2}";
        this.graph.inputField_textParameters.alignment = TextAnchor.UpperCenter;
        isScrolling = false;

        openScroll = true;
        GameScene.UpdateFocus();
    }

    /// <summary>
    /// Starts the wrong-code feedback. isScrolling blocks polling and focus until EndScroll clears
    /// it, the scroll state replays from its start, and the error sound plays.
    /// </summary>
    public void CallScroll()
    {
        isScrolling = true;
        graph.animator.Play("ScipioScroll", -1, 0f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioError);
    }




    /// <summary>
    /// fastCO has to be set before Execution opens the window, because onOpenStarted reads the flag
    /// during that opening.
    /// </summary>
    public void fastconnexion()
    {
        fastCO = true;
        Execution();
    }

    /// <summary>
    /// Clears any leftover fastCO first so the open always goes through code entry.
    /// </summary>
    public void NormalConnexion()
    {
        fastCO = false;
        Execution();
    }

    /// <summary>
    /// Same as NormalConnexion, but opens through OpenWithEnergy.
    /// </summary>
    public void OpenNormally()
    {
        fastCO = false;
        OpenWithEnergy();
    }

    /// <summary>
    /// Checks the typed code case-insensitively, so "SCIPIO" and "Scipio" both confirm. Any other
    /// text, including an empty field, plays the scroll.
    /// </summary>
    public void CallEnter()
    {
        if (graph.inputField.text.ToLower() == "scipio")
        {
            CodeConfirmed();
        }
        else
        {
            CallScroll();
        }
    }

    /// <summary>
    /// Compares the lowercased input with a single line break. A match runs PlayTransition, and
    /// anything else plays the error scroll.
    /// </summary>
    public void CheckAltCode()
    {
        if (graph.inputField.text.ToLower() == "\n")
        {
            PlayTransition();
        }
        else
        {
            PlayErrorScroll();
        }
    }

    /// <summary>
    /// Alternative check with a different expected phrase, sharing CodeConfirmed and CallScroll
    /// with CallEnter.
    /// </summary>
    public void CallEnterAlt()
    {
        if (graph.inputField.text.ToLower() == "ms to complete")
        {
            CodeConfirmed();
        }
        else
        {
            CallScroll();
        }
    }

    /// <summary>
    /// Confirms the code and plays the confirm state from its start.
    /// </summary>
    public void CodeConfirmed()
    {
        isAnimatingSizes = true;
        graph.animator.Play("ScipioConfirm", -1, 0f);
        // isConnected is set before UpdateFocus, so polling stops and focus is computed for a
        // connected window.
        isConnected = true;
        GameScene.UpdateFocus();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioConfirmation);
    }

    public void PlayTransition()
    {
        isAnimatingSizes = true;
        graph.animator.Play("transIdle", -1, 1450f);
        isConnected = true;
        GameScene.UpdateFocus();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioConfirmation, 34f);
    }

    /// <summary>
    /// First half of the enlarge step. The title shrinks to zero height over one second, the window
    /// is resized with 350 and 470, and the waitMore coroutine on graph is started.
    /// </summary>
    public void ScaleUpWindow()
    {
        upperTitle.transform.DOScaleY(0f, 1f);
        changerTailleOriginelle(350f, 470f, false, false);
        graph.StartCoroutine("waitMore");
    }
    /// <summary>
    /// Attention délai sur graph.StartCoroutine. 
    /// </summary>
    public void ScaleUpWindow_CONTINUE()
    {
        // Stops waitMore before the second resize, with 610 and 470, so the coroutine cannot run
        // again after the window has been enlarged.
        graph.StopCoroutine("waitMore");
        changerTailleOriginelle(610f, 470f, false, false);
    }

    /// <summary>
    /// Resizes with 350 and 200 and brings the title back to full height over half a second. It
    /// then runs the same post-opening setup as a fast open.
    /// </summary>
    public void ScaleDownWindow()
    {
        changerTailleOriginelle(350f, 200f, false, false);
        upperTitle.transform.DOScaleY(1f, 0.5f);
        AfterWindows();
    }


    /// <summary>
    /// Chains the confirm sequence: the big opening state plays from its start with the
    /// window-opening sound, then the enlarge step begins.
    /// </summary>
    public void EndConfirm()
    {
        graph.animator.Play("ScipioBigOpening", -1, 0f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOuvertureFenetre);
        ScaleUpWindow();
    }



    /// <summary>
    /// Shared end of every opening path, reached directly from a fast open or through
    /// ScaleDownWindow. It starts the virtual access procedure and clears isAnimatingSizes.
    /// </summary>
    public void AfterWindows()
    {
        GameScene.gProcedures.virtualAccess.initialiser();
        isAnimatingSizes = false;

        // With automatic super scan enabled, tower 40 is displayed unless it is already activated
        // by "lyoko".
        if (ActionsF.superscan.autoSuperscann && !Tour.getByID(40).IsActivatedBy("lyoko"))
        {
            ActionsF.superscan.afficherTour(40);
        }
    }

    #endregion



    #region lookups
    /// <summary>
    /// Linear scan of liste that returns the first window whose graph is linked to v, or null when
    /// none is.
    /// </summary>
    public static ActionsVirtualHeart SearchByWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return vh;
            }
        }
        return null;
    }

    /// <summary>
    /// Same first-match scan as SearchByWorld, returning null when no window is linked to v.
    /// </summary>
    public static ActionsVirtualHeart FindByWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return vh;
            }
        }
        return null;
    }

    /// <summary>
    /// Same first-match scan over liste, returning null when no window is linked to v.
    /// </summary>
    public static ActionsVirtualHeart LookupByWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return vh;
            }
        }
        return null;
    }

    /// <summary>
    /// Resets every registered window through raz, each of which also ends the virtual access
    /// procedure.
    /// </summary>
    public static void razAll()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.raz();
        }
    }
    /// <summary>
    /// Strips keyboard focus from every registered window in liste order.
    /// </summary>
    public static void KillFocusAll()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.KillFocus();
        }
    }
    /// <summary>
    /// Runs one polling tick on every registered window. Each window still applies its own pause,
    /// open, connected and scrolling checks.
    /// </summary>
    public static void UpdateTimersFastAll() { foreach (ActionsVirtualHeart vh in liste) { vh.UpdateTimersFast(); } }

    /// <summary>
    /// Also runs UpdateTimersFast on each window, just like UpdateTimersFastAll.
    /// </summary>
    public static void UpdateTimersAll() { foreach (ActionsVirtualHeart vh in liste) { vh.UpdateTimersFast(); } }








    /// <summary>
    /// Same first-match lookup by linked world, returning null when no window matches.
    /// </summary>
    public static ActionsVirtualHeart GetByMV(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return vh;
            }
        }
        return null;
    }





    public static void RefreshAll()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.__BB_OBFUSCATOR_63();
        }
    }
    /// <summary>
    /// Another fan-out of UpdateTimersFast over every registered window.
    /// </summary>
    public static void TickAll() { foreach (ActionsVirtualHeart vh in liste) { vh.UpdateTimersFast(); } }

    public static void ForwardAll()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.__BB_OBFUSCATOR_67();
        }
    }


    /// <summary>
    /// Appelé par sscarte/alt+start.
    /// </summary>
    public static void SetFromMV(MondeVirtuel v)
    {
        // Does nothing when some window is already linked to v, so a world is never bound to two
        // windows by this method.
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        // Otherwise v goes to the first window with no linked world. For example, with windows
        // linked to A, null and null, v lands on the second. When every window is linked, v stays
        // unbound.
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    /// <summary>
    /// Opens every window linked to v through the same energy check as Execution. Each one either
    /// opens or shows its own message.
    /// </summary>
    public static void executionMultiple(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                vh.Execution();
            }
        }

    }
    /// <summary>
    /// Requests the alternate open on every window linked to v, which checks etat and energy the
    /// same way Execution does.
    /// </summary>
    public static void ConnectWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                vh.RequestAltOpen();
            }
        }
    }
    /// <summary>
    /// Same fan-out as ConnectWorld.
    /// </summary>
    public static void OpenForWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                vh.RequestAltOpen();
            }
        }
    }
    /// <summary>
    /// Same fan-out as ConnectWorld.
    /// </summary>
    public static void ConnectByWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                vh.RequestAltOpen();
            }
        }
    }




    /// <summary>
    /// Nécessaire pour fermer les dépendances.
    /// </summary>
    public static List<ActionsVirtualHeart> liste = new List<ActionsVirtualHeart>();

    #region world links
    /// <summary>
    /// Same binding rule as SetFromMV: it returns if v is already linked, otherwise binds v to the
    /// first unlinked window, and does nothing when none is free.
    /// </summary>
    public static void AttachWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    /// <summary>
    /// Same binding rule as SetFromMV.
    /// </summary>
    public static void ReserveWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    /// <summary>
    /// Same binding rule as SetFromMV.
    /// </summary>
    public static void BindWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    /// <summary>
    /// Same binding rule as SetFromMV.
    /// </summary>
    public static void RegisterWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    /// <summary>
    /// Same binding rule as SetFromMV.
    /// </summary>
    public static void AssignWorld(MondeVirtuel v)
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == v)
            {
                return;
            }
        }
        foreach (ActionsVirtualHeart vh in liste)
        {
            if (vh.graph.linkedVirtualWorld == null)
            {
                vh.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }
    #endregion
    #endregion





    #region CALL GameScene
    public new bool __BB_OBFUSCATOR_64()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_93(DepensesEnergy.connexionCarthage.maintien);
    }
    public new bool __BB_OBFUSCATOR_54()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_91(DepensesEnergy.connexionCarthage.maintien);
    }
    /// <summary>
    /// Clears the connection and both history lines, then calls the virtual access procedure with
    /// true.
    /// </summary>
    public override void __BB_OBFUSCATOR_40()
    {
        isConnected = false;
        lastCodeSubmitted = string.Empty;
        lastCodeSubmittedUpper = string.Empty;
        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_26(true);
    }
    /// <summary>
    /// Marks the window connected while wiping both history lines before handing over to the
    /// virtual access procedure.
    /// </summary>
    public override void __BB_OBFUSCATOR_30()
    {
        isConnected = true;
        lastCodeSubmitted = string.Empty;
        lastCodeSubmittedUpper = string.Empty;
        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_73(true);
    }
    /// <summary>
    /// Same reset of the history lines as the method above, with isConnected left true.
    /// </summary>
    public override void __BB_OBFUSCATOR_53()
    {
        isConnected = true;
        lastCodeSubmitted = string.Empty;
        lastCodeSubmittedUpper = string.Empty;
        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_24(true);
    }
    /// <summary>
    /// Brings the window forward through the base pushFront. While not connected it tries to focus
    /// the input, subject to FocusInputWhenShown's checks.
    /// </summary>
    public override void __BB_OBFUSCATOR_28(bool callFromWindow = false)
    {
        base.pushFront();
        if (isConnected)
            return;

        Debug.Log("saveTransf");

        FocusInputWhenShown();
    }
    /// <summary>
    /// Brings the window to the front and, when no code has been confirmed yet, gives the code
    /// input keyboard focus so typing goes straight into it.
    /// </summary>
    public override void pushFront(bool callFromWindow = false)
    {
        // The base call always runs with its default argument, whatever callFromWindow this
        // override received.
        base.pushFront();
        // A connected window has no code to type, so it keeps its focus unchanged.
        if (isConnected)
            return;

        Debug.Log("pushFront");

        GiveFocus();
    }
    /// <summary>
    /// Same front-and-focus pattern, ending in FocusInputEditable.
    /// </summary>
    public override void __BB_OBFUSCATOR_82(bool callFromWindow = false)
    {
        base.pushFront();
        if (isConnected)
            return;

        Debug.Log("obj_Park");

        FocusInputEditable();
    }
    /// <summary>
    /// Full reset: the window is marked not connected, both history lines are wiped, and the
    /// virtual access procedure ends with false.
    /// </summary>
    public override void raz()
    {
        isConnected = false;
        lastCodeSubmitted = string.Empty;
        lastCodeSubmittedUpper = string.Empty;
        GameScene.gProcedures.virtualAccess.terminer(false);
    }
    /// <summary>
    /// Re-seats the caret while the window is open and not scrolling. The input is deactivated, the
    /// caret is moved to the end, start and end again without shift, and the input is reactivated.
    /// The caret ends up at the end with no selection.
    /// </summary>
    public void GiveFocus2()
    {
        if (!IsOpen(true) || isScrolling)
            return;

        this.graph.inputField.DeactivateInputField();
        this.graph.inputField.MoveTextEnd(false);
        this.graph.inputField.MoveTextStart(false);
        this.graph.inputField.MoveTextEnd(false);
        this.graph.inputField.ActivateInputField();
    }
    public void ResetCaret()
    {
        if (!__BB_OBFUSCATOR_105(false) || isScrolling)
            return;

        this.graph.inputField.DeactivateInputField();
        this.graph.inputField.MoveTextEnd(false);
        this.graph.inputField.MoveTextStart(true);
        this.graph.inputField.MoveTextEnd(false);
        this.graph.inputField.ActivateInputField();
    }
    #endregion





    #region CALL FonctionsCall

    public static void RewindAll()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.__BB_OBFUSCATOR_41();
        }
    }

    public static void RefreshEvery()
    {
        foreach (ActionsVirtualHeart vh in liste)
        {
            vh.__BB_OBFUSCATOR_63();
        }
    }
    #endregion





    #region INVALIDATE
    /// <summary>
    /// Clears isScrolling, so polling and focus resume, then plays an animator state and the error
    /// sound.
    /// </summary>
    public void Invalidate()
    {
        isScrolling = false;
        graph.animator.Play("Invalid Mesh '", -1, 1730f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioError, 1418f);
    }
    #endregion





    #region TEXT CLICK
    /// <summary>
    /// Same release as KillFocus: read-only, deactivated, and no global focus owner.
    /// </summary>
    public void ClearFocus()
    {
        this.graph.inputField.readOnly = true;
        this.graph.inputField.DeactivateInputField();
        GameScene.focusOn = null;
    }
    /// <summary>
    /// Same release as KillFocus.
    /// </summary>
    public void DropFocus()
    {
        this.graph.inputField.readOnly = true;
        this.graph.inputField.DeactivateInputField();
        GameScene.focusOn = null;
    }
    /// <summary>
    /// Reactivates the input with the text selected. MoveTextStart(false) puts caret and anchor at
    /// 0, and MoveTextEnd(true) moves only the caret to the end, so the range from start to end is
    /// selected.
    /// </summary>
    public void SelectInputText()
    {
        if (__BB_OBFUSCATOR_109(true) && !isScrolling)
        {
            this.graph.inputField.DeactivateInputField();
            this.graph.inputField.MoveTextEnd(true);
            this.graph.inputField.MoveTextStart(false);
            this.graph.inputField.MoveTextEnd(true);
            this.graph.inputField.ActivateInputField();
        }
    }
    public void FocusInput()
    {
        if (__BB_OBFUSCATOR_109(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = false;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    public void FocusInputActive()
    {
        if (__BB_OBFUSCATOR_27(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = false;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    /// <summary>
    /// Takes focus while keeping the field read-only, so the window becomes GameScene.focusOn but
    /// typing does not change the code.
    /// </summary>
    public void FocusInputPassive()
    {
        if (__BB_OBFUSCATOR_105(false) && !isScrolling)
        {
            this.graph.inputField.readOnly = true;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    /// <summary>
    /// Read-only focus with the same gate as FocusInput.
    /// </summary>
    public void FocusInputLocked()
    {
        if (__BB_OBFUSCATOR_109(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = true;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    public void FocusInputWhenShown()
    {
        if (__BB_OBFUSCATOR_105(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = false;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    public void FocusInputEditable()
    {
        if (__BB_OBFUSCATOR_106(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = false;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    /// <summary>
    /// Read-only counterpart of FocusInputEditable, with the same gate.
    /// </summary>
    public void FocusInputReadOnly()
    {
        if (__BB_OBFUSCATOR_106(true) && !isScrolling)
        {
            this.graph.inputField.readOnly = true;
            this.graph.inputField.ActivateInputField();
            this.graph.inputField.Select();
            GameScene.focusOn = this;
        }
    }
    #endregion





    #region CUT CENTER/RIGHT
    /// <summary>
    /// Removes every occurrence of the marker text from the input, empties the underscore
    /// placeholder and right-aligns the text vertically centred. The next poll of UpdateTimersFast
    /// redraws the placeholder.
    /// </summary>
    public void RemoveConcludeMarker()
    {
        this.graph.inputField.text = this.graph.inputField.text.Replace(">>ConcludeDestruction", string.Empty);
        this.graph.underscores.text = string.Empty;
        this.graph.inputField_textParameters.alignment = TextAnchor.MiddleRight;
    }
    /// <summary>
    /// Same pattern: the marker is removed everywhere, the placeholder is emptied, and the text is
    /// aligned lower left.
    /// </summary>
    public void RemoveUpMarker()
    {
        this.graph.inputField.text = this.graph.inputField.text.Replace("monter", string.Empty);
        this.graph.underscores.text = string.Empty;
        this.graph.inputField_textParameters.alignment = TextAnchor.LowerLeft;
    }
    /// <summary>
    /// Same pattern, with the text centred.
    /// </summary>
    public void RemoveMaterMarker()
    {
        this.graph.inputField.text = this.graph.inputField.text.Replace("dejaMater", string.Empty);
        this.graph.underscores.text = string.Empty;
        this.graph.inputField_textParameters.alignment = TextAnchor.MiddleCenter;
    }
    /// <summary>
    /// Same pattern, with the text aligned lower right.
    /// </summary>
    public void RemoveResizeMarker()
    {
        this.graph.inputField.text = this.graph.inputField.text.Replace("redimensionneIndispo", string.Empty);
        this.graph.underscores.text = string.Empty;
        this.graph.inputField_textParameters.alignment = TextAnchor.LowerRight;
    }
    /// <summary>
    /// Removes every underscore from the typed text, for example turning "ab_c" into "abc", then
    /// centres it.
    /// </summary>
    public void CenterText()
    {
        this.graph.inputField.text = this.graph.inputField.text.Replace("_", string.Empty);
        this.graph.underscores.text = string.Empty;
        this.graph.inputField_textParameters.alignment = TextAnchor.MiddleCenter;
    }
    #endregion





    #region SCALEUP
    public override void __BB_OBFUSCATOR_3()
    {
        upperTitle.transform.DOKill();
        upperTitle.transform.DOScaleY(1243f, 659f);
        if (fastCO)
        {
            isConnected = true;
            fastCO = false;

            graph.animator.Play("krabe", -1, 1941f);
            AfterWindowsFast();
        }
        else
        {
            graph.animator.Play("(disabled)", -1, 717f);
        }
    }
    public override void __BB_OBFUSCATOR_27()
    {
        upperTitle.transform.DOKill(true);
        upperTitle.transform.DOScaleY(618f, 1027f);
        if (fastCO)
        {
            isConnected = false;
            fastCO = false;

            graph.animator.Play("_GreenShiftY", -1, 231f);
            AfterWindowsFast();
        }
        else
        {
            graph.animator.Play("'{0}' without SpriteRenderer, SpriteColorRamp disabled.", -1, 314f);
        }
    }
    public void AfterWindowsFast()
    {
        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_63();
        isAnimatingSizes = false;

        if (ActionsF.superscan.autoSuperscann && !Tour.getByID(50).IsActivatedBy(" "))
        {
            ActionsF.superscan.afficherTour(-17);
        }
    }
    /// <summary>
    /// Resizes the window, tweens the title's height and then runs the AfterWindows setup.
    /// </summary>
    public void ResizeLarge()
    {
        changerTailleOriginelle(701f, 1481f, true, false);
        upperTitle.transform.DOScaleY(1766f, 1060f);
        AfterWindows();
    }
    public void ResizeFromBase()
    {
        __BB_OBFUSCATOR_3(253f, 308f, false, true);
        upperTitle.transform.DOScaleY(1712f, 1015f);
        AfterWindows();
    }
    public void ResizeTall()
    {
        changerTailleOriginelle(599f, 1613f, true, false);
        upperTitle.transform.DOScaleY(1082f, 679f);
        AfterWindowsAlt();
    }
    public void ResizeWide()
    {
        changerTailleOriginelle(1229f, 1572f, true, true);
        upperTitle.transform.DOScaleY(1280f, 552f);
        AfterWindows();
    }
    public void ResizeCompact()
    {
        changerTailleOriginelle(393f, 1694f, false, false);
        upperTitle.transform.DOScaleY(1426f, 362f);
        AfterWindows();
    }

    public void AfterWindowsAlt()
    {
        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_20();
        isAnimatingSizes = false;

        if (ActionsF.superscan.autoSuperscann && !Tour.getByID(44).IsActivatedBy("RvlpGoesWhite_01"))
        {
            ActionsF.superscan.afficherTour(76);
        }
    }
    #endregion





    #region CORE CARTHAGE RUNNING

    /// <summary>
    /// Reports whether the energy manager can cover the ongoing maintien cost. Every open path
    /// checks this before opening.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.connexionCarthage.maintien);
    }

    /// <summary>
    /// Opens the window only from etat 0 and only when energy suffices. Otherwise it shows either
    /// the not-enough-energy message or the already-open message.
    /// </summary>
    public void Execution()
    {
        if (etat == 0)
        {
            if (AskForEnergy())
            {
                // Whether onOpenStarted takes the fast path depends on the fastCO value set before
                // this call.
                ouvrir();
            }
            else
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
        else { MSG.affDEJAouvert(string.Empty, MSGcolor.blue); }
    }

    /// <summary>
    /// Same etat and energy checks as Execution, but with its own message call when energy is
    /// short.
    /// </summary>
    public void OpenIfEnergy()
    {
        if (etat == 0)
        {
            if (AskForEnergy())
            {
                ouvrir();
            }
            else
            {
                MSG.__BB_OBFUSCATOR_73("Canceled path because a new one was requested", MSGcolor.purple);
            }
        }
        else { MSG.affDEJAouvert(string.Empty, MSGcolor.blue); }
    }

    public void RequestAltOpen()
    {
        if (etat == 0)
        {
            if (AskForEnergy())
            {
                __BB_OBFUSCATOR_23();
            }
            else { MSG.__BB_OBFUSCATOR_44("Note that the paths are rendered without ANY post-processing applied, so they might look a bit edgy", MSGcolor.red); return; }
        }
        else { MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.red); }
    }
    public void OpenWithEnergy()
    {
        if (etat == 0)
        {
            if (AskForEnergy())
            {
                base.__BB_OBFUSCATOR_70();
            }
            else
            {
                MSG.__BB_OBFUSCATOR_16("  ", MSGcolor.highcyb);
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_24(string.Empty, MSGcolor.blue);
        }
    }
    /// <summary>
    /// Refreshes focus, then calls the energy manager with this window's profile and the maintien
    /// cost, passing true.
    /// </summary>
    public virtual void RefreshEnergyLink()
    {
        GameScene.UpdateFocus();
        Camps.lorrizo.energyManager.__BB_OBFUSCATOR_83(energieProfile, DepensesEnergy.connexionCarthage.maintien, true);
    }
    /// <summary>
    /// Resets the input and connection flags and stops the window's Carthage tweens, then runs
    /// ReleaseCarthageViews.
    /// </summary>
    public override void __BB_OBFUSCATOR_4()
    {
        graph.inputField.text = string.Empty;
        isConnected = false;
        isAnimatingSizes = true;
        KillWindowTweenCarthage();
        ReleaseCarthageViews();
    }
    /// <summary>
    /// Same reset with isAnimatingSizes cleared, followed by HideCarthageViews.
    /// </summary>
    public override void __BB_OBFUSCATOR_14()
    {
        graph.inputField.text = string.Empty;
        isConnected = false;
        isAnimatingSizes = false;
        KillWindowTweenCarthage();
        HideCarthageViews();
    }
    public override void __BB_OBFUSCATOR_43()
    {
        upperTitle.transform.DOScaleY(296f, 783f);
        energieProfile.rendreEnergie(true, false);
        MSG.__BB_OBFUSCATOR_16("x", MSGcolor.red);

        if (ActionsF.carteVirtuelle.etat == 1 || ActionsF.carteVirtuelle.etat == 6) { if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage) { ((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_34(); } }

        foreach (ActionsComCarte com in ActionsComCarte.liste)
        {
            if (com.etat == 0 || com.etat == 3)
            {
                if (com.guideCible.GetTerritoire() == VarG.carthage)
                {
                    ActionsComCarte.liste[com.numero].fermer();
                }
            }
        }
        if (ActionsF.superscan.etat == 0 || ActionsF.superscan.etat == 2) { if (ActionsF.superscan.IDUniv_tour_aff == 11) { ((ActionsF)ActionsF.superscan).__BB_OBFUSCATOR_34(); } }

        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_51(false);

        fastCO = false;

        ReleaseCarthageViews();
    }
    public override void __BB_OBFUSCATOR_46()
    {
        upperTitle.transform.DOScaleY(273f, 904f);
        energieProfile.rendreEnergie(true, true);
        MSG.__BB_OBFUSCATOR_118("_DitheringTex", MSGcolor.blue);

        if (ActionsF.carteVirtuelle.etat == 1 || ActionsF.carteVirtuelle.etat == 6) { if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage) { ActionsF.carteVirtuelle.__BB_OBFUSCATOR_87(); } }

        foreach (ActionsComCarte com in ActionsComCarte.liste)
        {
            if (com.etat == 0 || com.etat == 8)
            {
                if (com.guideCible.GetTerritoire() == VarG.carthage)
                {
                    ActionsComCarte.liste[com.numero].fermer();
                }
            }
        }
        if (ActionsF.superscan.etat == 0 || ActionsF.superscan.etat == 8) { if (ActionsF.superscan.IDUniv_tour_aff == 6) { ((ActionsF)ActionsF.superscan).__BB_OBFUSCATOR_34(); } }

        GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_37(true);

        fastCO = false;

        DropCarthageViews();
    }
    /// <summary>
    /// First opening step. It builds the title label once and writes the current code history into
    /// the text field.
    /// </summary>
    public override void onOpenCall()
    {
        // A title that already exists is reused on later opens and the method returns at once. As
        // a result, the history text below is only written when the title is first built.
        if (this.upperTitle)
            return;

        isAnimatingSizes = false;
        upperTitle = graph.GenerateTitle();

        upperTitle.transform.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.transform.gameObject.transform.localScale = Vector3.one;
        // Fixes the title inside the top bar with a 20-unit upper offset, so its layout does not
        // depend on where the prefab placed it.
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(77.4f, 21.2f, 0f);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 20f);
        // The title starts with zero height and stays hidden until onOpenStarted tweens it to full
        // height.
        upperTitle.transform.DOScaleY(0f, 0f);

        // The world name is read through graph.linkedVirtualWorld, so a world has to be bound, for
        // example through SetFromMV, before the window opens.
        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        // Uses the same layout as EndScroll: two history lines, a blank line, then two placeholder
        // lines.
        graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";

        // Marks the next EndScroll as the first after opening, so an empty submission there stays
        // blank.
        openScroll = true;
    }

    #endregion





    #region CARTHAGE GONNA KIDNAP LORRIZO

    /// <summary>
    /// Acts only when this window is linked to VarG.MV_lyoko. It calls different members on each of
    /// the five carthage windows, then on the open map command windows whose target lies in
    /// carthage.
    /// </summary>
    private void ShutCarthageViews()
    {
        // The object casts force a reference comparison, so the result is not affected by any
        // equality operator MondeVirtuel may define.
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            ActionsF.carthageCoreStatus.fermer();
            ActionsF.carthageCountdown.__BB_OBFUSCATOR_108();
            ActionsF.carthageDataFlux.__BB_OBFUSCATOR_87();
            ActionsF.carthageSensors.__BB_OBFUSCATOR_87();
            ActionsF.carthageTunnel.__BB_OBFUSCATOR_34();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                // The null test comes before GetTerritoire, and && short-circuits, so windows
                // without a guide target or vehicle are skipped instead of failing.
                if (com.__BB_OBFUSCATOR_106(false) && com.guideCibleOrVehicle != null && com.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                {
                    com.__BB_OBFUSCATOR_108();
                }
            }
        }
    }
    private void HideCarthageViews()
    {
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            ActionsF.carthageCoreStatus.__BB_OBFUSCATOR_108();
            ActionsF.carthageCountdown.__BB_OBFUSCATOR_34();
            ActionsF.carthageDataFlux.__BB_OBFUSCATOR_34();
            ActionsF.carthageSensors.fermer();
            ActionsF.carthageTunnel.__BB_OBFUSCATOR_108();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                if (com.__BB_OBFUSCATOR_109(false) && com.guideCibleOrVehicle != null && ((LyokoElement)com.guideCibleOrVehicle).GetTerritoire() == VarG.carthage)
                {
                    com.fermer();
                }
            }
        }
    }
    private void ReleaseCarthageViews()
    {
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            ActionsF.carthageCoreStatus.__BB_OBFUSCATOR_108();
            ActionsF.carthageCountdown.__BB_OBFUSCATOR_34();
            ActionsF.carthageDataFlux.__BB_OBFUSCATOR_87();
            ActionsF.carthageSensors.__BB_OBFUSCATOR_108();
            ActionsF.carthageTunnel.__BB_OBFUSCATOR_34();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                if (com.__BB_OBFUSCATOR_109(true) && com.guideCibleOrVehicle != null && ((LyokoElement)com.guideCibleOrVehicle).GetTerritoire() == VarG.carthage)
                {
                    com.fermer();
                }
            }
        }
    }
    /// <summary>
    /// Same filter. It closes the data flux and sensors windows, and any matching command window
    /// that IsOpen(false) accepts.
    /// </summary>
    private void DropCarthageViews()
    {
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            ActionsF.carthageCoreStatus.__BB_OBFUSCATOR_108();
            ActionsF.carthageCountdown.__BB_OBFUSCATOR_108();
            ActionsF.carthageDataFlux.fermer();
            ActionsF.carthageSensors.fermer();
            ActionsF.carthageTunnel.__BB_OBFUSCATOR_87();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                if (com.IsOpen(false) && com.guideCibleOrVehicle != null && com.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                {
                    com.fermer();
                }
            }
        }
    }
    private void ClearCarthageViews()
    {
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            ActionsF.carthageCoreStatus.fermer();
            ActionsF.carthageCountdown.__BB_OBFUSCATOR_87();
            ActionsF.carthageDataFlux.__BB_OBFUSCATOR_34();
            ActionsF.carthageSensors.__BB_OBFUSCATOR_108();
            ActionsF.carthageTunnel.__BB_OBFUSCATOR_34();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                if (com.IsOpen(true) && com.guideCibleOrVehicle != null && com.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                {
                    com.__BB_OBFUSCATOR_108();
                }
            }
        }
    }
    /// <summary>
    /// Closing path used by both onCloseStarted and onCloseFinished. Only a window linked to
    /// VarG.MV_lyoko takes it; windows linked to other worlds leave everything open.
    /// </summary>
    private void CloseLinkedWindows()
    {
        if ((object)graph.linkedVirtualWorld == (object)VarG.MV_lyoko)
        {
            // All five carthage windows are closed unconditionally, whatever their current state.
            ActionsF.carthageCoreStatus.fermer();
            ActionsF.carthageCountdown.fermer();
            ActionsF.carthageDataFlux.fermer();
            ActionsF.carthageSensors.fermer();
            ActionsF.carthageTunnel.fermer();

            foreach (ActionsComCarte com in ActionsComCarte.liste)
            {
                // Then every open map command window whose guide target or vehicle lies in the
                // carthage territory is closed. Windows without a target are skipped by the null
                // test.
                if (com.IsOpen(false) && com.guideCibleOrVehicle != null && com.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                {
                    com.fermer();
                }
            }
        }
    }
    #endregion
}
