/*
 * Drives the top-bar buttons. Each button's behavior is chosen by an exact match on its GameObject
 * name. Three click handlers first play an interface sound, then pause the game, toggle
 * fullscreen, switch the ActionsF web and kiwi executions, take a timestamped screenshot, or
 * forward an F-key shortcut to ActionsF.terminal. Five caption methods fill texte.text with a
 * fixed literal, a lookup through MSG, or an FKeyCommandes command name. Five static methods set
 * the active state of GameScene.Instance.UIHighlight. VarG.isFl is a shared flag: while it is
 * true, shortcut clicks do nothing past the sound, and most shortcut captions are blanked.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Click handler. It always plays exactly one sound first, then acts on the button's name.
    /// Because the sound comes before the switch, a button whose name matches no case still clicks
    /// audibly but triggers nothing else.
    /// </summary>
    public void __BB_OBFUSCATOR_55()
    {
        // Only this one exact name gets the screenshot sound. The comparison is ordinal and
        // case-sensitive, so leading and trailing spaces in the name must match too; every other
        // name gets the generic button sound.
        if (name == " ms Searched Nodes ")
        {
           BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);

        }
        // A switch on a string uses exact ordinal equality, so renaming a button in the scene
        // silently disconnects it from its action.
        switch (name)
		{
        case "\n\n":
            GameScene.enablePause();
            break;
		// These two labels share one branch; the empty first label falls through, so both names
		// toggle fullscreen.
		case "Day_":
		case " ":
		
            GameScene.fullscreenChange();
            break;
        case "towerTargetSave ":
            // In this handler web is switched off and then kiwi on. The other two click handlers
            // use true/false and true/true.
            ActionsF.web.Execution(false);
               ((ActionsF)ActionsF.kiwi).Execution(true);
            break;
        case "IS NOT MAZE BATTLE":
            // Builds the timestamp from the short date, a literal, the short time and the current
            // second. The date and time formats follow the current culture. The second is appended
            // without padding, so second 7 gives "7" rather than "07". Each DateTime.Now call
            // reads the clock separately.
            var dateG = DateTime.Now.ToShortDateString() + "Sprites/Default" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
            // The replacements run in sequence, each on the result of the previous one. A later
            // pattern can therefore match text that an earlier replacement introduced.
            dateG = dateG.Replace("'",
                "_TintColor"); //Linux doesn't accept "'" as a valid caracter for creating a file in some cases
            dateG = dateG.Replace("_OffsetX", "BitmapContent/Spritesheet/TransitionElements");
            dateG = dateG.Replace("OnCloseDoorEnded", "territoireVmap");
            // Replacing with string.Empty deletes every occurrence of the pattern rather than
            // substituting it.
            dateG = dateG.Replace("kadic", string.Empty);
            dateG = dateG.Replace("adnOff",string.Empty);
            // ToFileName runs last, after all literal replacements, so it sees the fully rewritten
            // string.
            dateG = ToFileName(dateG);
            Debug.Log("BattleGuide recyclable"+ dateG);
            // Path.Combine joins VarG.screenshotPath and the file name with the platform
            // separator. Unity's Application.CaptureScreenshot takes the image at the end of the
            // current frame, so the file does not exist yet when the next line runs.
            Application.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, string.Concat("Graph update thread did not exit in 20 seconds", ((object)Application.version).ToString(), "Sprites/Default", dateG, "Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid")));
            // This handler hides the screenshot filter object right after requesting the capture.
            // The other two click handlers activate it instead.
            FiltresSystem.instance._fScreenshot.SetActive(false);
            break;
		case "red":
			// Unlike the shortcut cases below, this call is not gated on VarG.isFl and runs on
			// every click of this button.
			ActionsF.terminal.Execution(false);
			break;
		case "xana":
            // A shortcut is forwarded only while VarG.isFl is false; otherwise the click ends
            // after the sound. The command name passed is the nom field of the matching
            // FKeyCommandes entry.
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			break;
		case "elevatorLocked":
            // In this handler the shortcut cases cover F1 and F4 through F8. No case here routes
            // to F2 or F3.
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			break;
		case "cadreTransfReverse":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			break;
		case "Penalty for some nodes has been reset while this modifier was active. Penalties might not be correctly set.":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			break;
		case "wantedResolutionY":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			break;
		case "é":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			break;
		}
		
	}

	/// <summary>
	/// Static, so it needs no button instance. It passes onOff straight to SetActive on the shared
	/// UIHighlight object, which requires GameScene.Instance to be set. Four other static methods
	/// in this class have the same body.
	/// </summary>
	public static void __BB_OBFUSCATOR_27(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Caption method. It writes texte.text according to the button's name, and leaves the existing
	/// text untouched when no case matches. It plays no sound and triggers no action.
	/// </summary>
	public void __BB_OBFUSCATOR_65()
	{
		switch (name)
		{
        case "REMOVEcalledLevels :":
            // A fixed literal caption, independent of VarG.isFl.
            texte.text = "cdBarreAnm";
            break;
        case "monter_vehicule CALL : current Transition : ":
            // The caption is the MSG lookup result with a literal suffix appended.
            texte.text = MSG.__BB_OBFUSCATOR_1("carreVertAnmOff") +
                         "Shaders/Dissolve/SpriteColorDissolveBorderColorSolid";
            break;
		case "lyoko":
            // The MSG-based caption is shown only while VarG.isFl is false; otherwise it is
            // replaced with an empty string rather than left as before.
            if (!(bool)VarG.isFl)
                texte.text = MSG.__BB_OBFUSCATOR_13("red");
            else
                texte.text = string.Empty;
			break;
		case "IntroScene":
			texte.text = "lorrizo";
			break;
		case "(disabled)":
			texte.text = MSG.__BB_OBFUSCATOR_127(" ");
			break;
		case "V Sync={0}":
			texte.text = "tarentule";
			break;
		case "2DxFX/Standard/Posterize":
            // Reads the same FKeyCommandes nom field that the click handlers pass to
            // CallFShortcut. The label and the command it names therefore come from one value, and
            // it is blanked under VarG.isFl just as the click does nothing.
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F1command.nom;
            else
                texte.text = string.Empty;
			break;
		case "rendreEnergie_parCamp//////":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F2command.nom;
            else
                texte.text = string.Empty;
			break;
		case "  lastCGIndex:":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F3command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_Speed":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F4command.nom;
            else
                texte.text = string.Empty;
			break;
		case "william":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F5command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_BorderVWidth":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F6command.nom;
            else
                texte.text = string.Empty;
			break;
		case "première tour utilisée lors de la première virt direct au pif non retrouvée":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F7command.nom;
            else
                texte.text = string.Empty;
			break;
		case "2DxFX/Standard/CircleFade":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F8command.nom;
            else
                texte.text = string.Empty;
			break;
		}
	}

	/// <summary>
	/// Second caption method, with the same pattern. Literal or MSG captions come first, then F1
	/// through F8 labels, each blanked when VarG.isFl is true.
	/// </summary>
	public void __BB_OBFUSCATOR_0()
	{
		switch (name)
		{
		case "203":
			texte.text = "BitmapContent/Spritesheet/MiniCarte";
			break;
		case "decryptCase_Init":
			texte.text = MSG.__BB_OBFUSCATOR_127("unnamedSeaVehicle") + "_WaveTimeY";
			break;
		case "vg506":
            // Gated like the shortcut labels: empty text while VarG.isFl is true.
            if (!(bool)VarG.isFl)
                texte.text = MSG.__BB_OBFUSCATOR_1("out target on getting out of vehicle is over void, is there a better one over ground?");
            else
                texte.text = string.Empty;
			break;
		case "lorrizo":
			texte.text = "Mouse Y";
			break;
		case "franz":
            // This MSG lookup is not gated, so the caption stays visible whatever VarG.isFl holds.
            texte.text = MSG.__BB_OBFUSCATOR_13("_Alpha");
			break;
		case "selected":
			texte.text = "\n\n";
			break;
		case "_MainTex":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F1command.nom;
            else
                texte.text = string.Empty;
			break;
		case " ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F2command.nom;
            else
                texte.text = string.Empty;
			break;
		case "| Camp Dominant ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F3command.nom;
            else
                texte.text = string.Empty;
			break;
		case "OnPlayerSnapshotTaken: ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F4command.nom;
            else
                texte.text = string.Empty;
			break;
		case "0.0 ms":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F5command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_Speed":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F6command.nom;
            else
                texte.text = string.Empty;
			break;
		case "programNotCompiledBefore":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F7command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_2dxFX_WaterTXT":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F8command.nom;
            else
                texte.text = string.Empty;
			break;
		}
	}

    /// <summary>
    /// Third caption method. It covers F1 through F8 in order after its literal and MSG cases.
    /// </summary>
    public void __BB_OBFUSCATOR_10()
	{
		switch (name)
		{
        case "matAelitaBlocAnm":
            texte.text = "cryptoCube";
            break;
        case " isn't ready for transporter":
            texte.text = MSG.__BB_OBFUSCATOR_97("_ColorR") +
                         "FxNoVirtanm";
            break;
        case "_Alpha":
        // The if/else applies only to the assignments. The break below runs in either case.
        if (!(bool)VarG.isFl)
            texte.text = MSG.__BB_OBFUSCATOR_13("anomaly");
            else
                texte.text = string.Empty;
			break;
		case "Play":
			texte.text = "xana";
			break;
		case "_optimGenerativ":
			// This lookup goes through another MSG method and is shown regardless of VarG.isFl.
			texte.text = MSG.__BB_OBFUSCATOR_70("dellarrobbia");
			break;
		case ": ":
			texte.text = "meduse";
			break;		
		case "indispo":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F1command.nom;
            else
                texte.text = string.Empty;
			break;
		case "REMOVE DEVIRT LIST ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F2command.nom;
            else
                texte.text = string.Empty;
			break;
		case "CARTHAGE":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F3command.nom;
            else
                texte.text = string.Empty;
			break;
		case "meduse":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F4command.nom;
            else
                texte.text = string.Empty;
			break;
		case "confirmation, y'a moins de ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F5command.nom;
            else
                texte.text = string.Empty;
			break;
		case "{0:00}:{1:00}<size=45>:{2:00}</size>":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F6command.nom;
            else
                texte.text = string.Empty;
			break;
		case "refLyokolife for ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F7command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_ColorR":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F8command.nom;
            else
                texte.text = string.Empty;
			break;
		}
	}

	/// <summary>
	/// Fourth caption method, with the same layout. A name matching nothing leaves the previous
	/// caption in place.
	/// </summary>
	public void __BB_OBFUSCATOR_98()
	{
		switch (name)
		{
        case "_DissolveTex":
            texte.text = "BitmapContent/Spritesheet/sps_telephoneMvoices";
            break;
        case "obj_Bridge":
            texte.text = MSG.__BB_OBFUSCATOR_13("intro") +
                         "Erosion Uses Tags is not supported for LayerGridGraphs yet";
            break;
		case "Exception while updating graphs:\n":
            if (!(bool)VarG.isFl)
                texte.text = MSG.__BB_OBFUSCATOR_127("System.Boolean");
            else
                texte.text = string.Empty;
			break;
		case "gameOver_spectre":
			texte.text = "REMOVE DEVIRT LIST ";
			break;
		case "_ScaleOffsetRes":
			texte.text = MSG.__BB_OBFUSCATOR_97("</Config></Content></Contenu>");
			break;
		case "hopperStateAppear":
			texte.text = "analysis_bugEarthCode_repair";
			break;		
		case "\n<size=25>":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F1command.nom;
            else
                texte.text = string.Empty;
			break;
		case "\nMake sure you are not requesting the same path twice":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F2command.nom;
            else
                texte.text = string.Empty;
			break;
		case "_NoiseSpeed":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F3command.nom;
            else
                texte.text = string.Empty;
			break;
		case "BloomPyramid":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F4command.nom;
            else
                texte.text = string.Empty;
			break;
		case "Journal":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F5command.nom;
            else
                texte.text = string.Empty;
			break;
		case "lgPerdu":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F6command.nom;
            else
                texte.text = string.Empty;
			break;
		case "materCode":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F7command.nom;
            else
                texte.text = string.Empty;
			break;
		case "retourP":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F8command.nom;
            else
                texte.text = string.Empty;
			break;
		}
	}

	/// <summary>
	/// Another static setter for UIHighlight; it behaves identically to the other four.
	/// </summary>
	public static void __BB_OBFUSCATOR_59(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Fifth caption method, with F1 through F8 labels plus fixed-text and MSG cases.
	/// </summary>
	public void __BB_OBFUSCATOR_34()
	{
		switch (name)
		{
		case "<color=#65727DFF>":
			texte.text = "BitmapContent/Spritesheet/sps_gaugeL";
			break;
		case "testPriseDeControle-Activation Actuelle : ":
			texte.text = MSG.__BB_OBFUSCATOR_97("</size></color></i>") + "Mouse Y";
			break;
		case "commandes":
            if (!(bool)VarG.isFl)
                texte.text = MSG.__BB_OBFUSCATOR_127("_Alpha");
            else
                texte.text = string.Empty;
			break;
		case "original":
			texte.text = "mily";
			break;
		case "_Params":
			texte.text = MSG.__BB_OBFUSCATOR_127(": ");
			break;		
		case "UnityEngine.Vector3":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F1command.nom;
            else
                texte.text = string.Empty;
			break;
		case "non affichage - anomalies désactivées":
            // A fixed literal placed between the F1 and F2 cases. It is not gated, so it shows
            // even while VarG.isFl blanks its neighbors.
            texte.text = "opposant.en_combatEnCours && !executant.en_combatEnCours";
			break;
		case "color_":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F2command.nom;
            else
                texte.text = string.Empty;
			break;
		case " ":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F3command.nom;
            else
                texte.text = string.Empty;
			break;
		case "search":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F4command.nom;
            else
                texte.text = string.Empty;
			break;
		case "rekin":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F5command.nom;
            else
                texte.text = string.Empty;
			break;
		case "scanIndispo":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F6command.nom;
            else
                texte.text = string.Empty;
			break;
		case "Autres/CombatScenePrefab":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F7command.nom;
            else
                texte.text = string.Empty;
			break;
		case "reloadLw":
            if (!(bool)VarG.isFl)
                texte.text = FKeyCommandes.F8command.nom;
            else
                texte.text = string.Empty;
			break;
		}
	}

	/// <summary>
	/// Second click handler, with the same sound-then-dispatch structure. Here web is switched on
	/// and kiwi off, and the screenshot filter stays active after capture.
	/// </summary>
	public void __BB_OBFUSCATOR_93()
    {
    // This name is also a case label below. That button plays the screenshot sound and then
    // forwards the F3 shortcut.
    if (name == "_Alpha")
    {
           BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
    }
    else
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);

    }
        switch (name)
		{
		case "analysis_bugEarthCode_repair":
			GameScene.enablePause();
			break;
		case "_editor.json":
			GameScene.fullscreenChange();
			break;
		case " : ":
			// The opposite pairing to the first handler: web enabled, kiwi disabled.
			ActionsF.web.Execution(true);
               ActionsF.kiwi.Execution(false);
			break;
		case "energie recue pour ":
            // The timestamp is built as in the first handler, and its culture-dependent and
            // unpadded parts are the same.
            var dateD = DateTime.Now.ToShortDateString() + "blocRepairsDNA" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
            dateD = dateD.Replace("indispo" ,
                  ": ");
            dateD = dateD.Replace("_VelocityScale", "coeur virtuel");
            dateD = dateD.Replace("franz", "BattleGuide recyclable");
            dateD = dateD.Replace("clone_polymorphe",string.Empty);
            dateD = dateD.Replace("earthCode_repair",string.Empty);
            // ToFileName is applied after the five replacements.
            dateD = ToFileName(dateD);
            Debug.Log("_ChannelMixerBlue"+ dateD);
            // The file name is built with + rather than string.Concat. The application version
            // sits between two literals and the timestamp follows.
            Application.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, "_2dxFX_WaterTXT" + ((object)Application.version).ToString() + "audio" + dateD + " "));
            // Activates the screenshot filter object after the capture request.
            FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		case "fullscreen":
			ActionsF.terminal.Execution(false);
			break;
		case "720p":
            // This handler forwards all eight shortcuts, F1 through F8, each gated on VarG.isFl
            // being false.
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			break;
		case "_Speed":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			break;
		case "_Alpha":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			break;
		case "_TintColor.r":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			break;
		case "meduse":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			break;
		case "customgame":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			break;
		case "Invalid Guid format. String too short":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			break;
		case "INITIALISATION COMMANDS WINDOW":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			break;
		}
		
	}

	/// <summary>
	/// Static UIHighlight setter; it depends only on GameScene.Instance.
	/// </summary>
	public static void __BB_OBFUSCATOR_47(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Third click handler. Here web and kiwi are both enabled, and the screenshot name starts with
	/// the application version.
	/// </summary>
	public void __BB_OBFUSCATOR_75()
    {
        // Only a button with exactly this name plays the screenshot sound. Every other name,
        // including the capture case below, plays the generic sound.
        if (name == "tutoOnboarding1")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);

        }
        switch (name)
		{
		case "MenuScene":
			GameScene.enablePause();
			break;
		case "rvlp":
			GameScene.fullscreenChange();
			break;
        case "blocChute":
            // Both executions are set to true, unlike the mixed pairs in the other two handlers.
            ActionsF.web.Execution(true);
               ((ActionsF)ActionsF.kiwi).Execution(true);
            break;
        case "cryptoCube":
            // Same timestamp construction, culture-dependent date and time plus an unpadded
            // second, with a different literal separator.
            var dateO = DateTime.Now.ToShortDateString() + "_Alpha" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
            dateO = dateO.Replace("overbike", "FXtarget");
            dateO = dateO.Replace("factory", "non affichage - anomalies désactivées");
            dateO = dateO.Replace("lorrizo", "PhoneIdle");
            dateO = dateO.Replace(".sav",string.Empty);
            dateO = dateO.Replace("MotionBlur",string.Empty);
            dateO = ToFileName(dateO);
            Debug.Log("clone"+ dateO);
            // The version comes first here, followed by two literals, the timestamp and a closing
            // literal.
            Application.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, ((object)Application.version).ToString() + "aucuneTourTrouvée pour remonter à la surface!!" + "franz"+ dateO +"obj_bridge"));
            // The filter is shown after the capture request, as in the second handler.
            FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		case "blocMenu_level":
			ActionsF.terminal.Execution(false);
			break;
		case "_SF_MainRamp":
            // F1 through F8 are forwarded only while VarG.isFl is false; otherwise the click ends
            // after the sound.
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			break;
		case "_Speed":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			break;
		case " ":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			break;
		case "GameScene":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			break;
		case "_AlphaMask":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			break;
		case "0.000":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			break;
		case "_Color2":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			break;
		// The label is a single newline, so the GameObject name must be exactly that character for
		// this shortcut to run.
		case "\n":
            if (!(bool)VarG.isFl)
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			break;
		}
	}

	/// <summary>
	/// Static UIHighlight setter, identical in effect to the others.
	/// </summary>
	public static void __BB_OBFUSCATOR_6(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// The last of the five identical static setters; passing false hides the shared highlight.
	/// </summary>
	public static void __BB_OBFUSCATOR_12(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}
}
