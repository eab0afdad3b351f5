/*
 * Handles clicks on the upper UI buttons: each handler picks an action from the name of the
 * GameObject this component is attached to. All of them except OnLoopSuccession first play an
 * interface sound, then compare the name against a chain of literals and run at most one action.
 * The actions are toggling fullscreen or pause through GameScene, calling terminal, web or kiwi
 * Execution, sending a function-key shortcut to the terminal, or capturing a screenshot.
 * OnLoopSuccession runs no action and only writes a label into texte. Every handler reads the
 * shared static state VarG.isFl, and while it is true the function-key branches do nothing.
 */
using System;
using System.IO;
using UnityEngine;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Dispatches a click by this.name: most names toggle fullscreen, and the others send the F1
    /// shortcut, save a screenshot, call web and kiwi Execution, or pause. A name that matches no
    /// literal still plays the click sound and then does nothing.
    /// </summary>
    public void OnPass()
    {
        // The sound depends only on the name, not on the branch that runs later: only the single
        // literal tested here gets sonTakeScreenshot, and every other name, including those
        // matching no branch, gets sonUpperButton.
        if (this.name != ": ")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        // The name is read once and tested in order; each matching branch returns, so the first
        // match is the only action taken.
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "ex"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "commencer"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "_Sat"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "_Vignette_Mask"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "Computation Time "))
        {
            // The shortcut is sent only while VarG.isFl is false. For example, with isFl false
            // this button sends FKeyCommandes.F1command.nom to the terminal; with isFl true the
            // click only plays its sound.
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "_ClipLeft"))
        {
            // The stamp joins the short date, a literal, the short time and the current second,
            // reading DateTime.Now separately for each part. The Replace calls that follow rewrite
            // or remove substrings; a Replace whose search text is absent returns the string
            // unchanged.
            var stamp = System.DateTime.Now.ToShortDateString() + "Too many layers" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second.ToString();
            stamp = stamp.Replace("destination", "Sprites/Default");
            stamp = stamp.Replace("_voiceFileName ", "_Alpha");
            stamp = stamp.Replace("_Params", "Camera_Strategic");
            stamp = stamp.Replace("useTunnel", String.Empty);
            stamp = stamp.Replace("BUFFERING: ", String.Empty);
            Debug.Log("scanCamAlphaAnim" + stamp);
            // The file name puts the application version before the stamp and the literal suffixes
            // after it, and Path.Combine places the file under VarG.screenshotPath.
            Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, Application.version + stamp + "_Value1" + " / objectifAlternatif "));
            // This branch deactivates the _fScreenshot object after requesting the capture; the
            // screenshot branch in OnSpell activates it instead.
            FiltresSystem.instance._fScreenshot.SetActive(false);
            return;
        }

        if ((buttonName != null) && (buttonName == ")"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "right list is null"))
        {
            // web is called before kiwi, and each branch that uses this pair passes its own
            // combination of flags; here web gets false and kiwi gets true.
            ActionsF.web.Execution(false);
            ActionsF.kiwi.Execution(true);
            return;
        }

        // The last branch has no return of its own and falls through to the shared return, which
        // has the same effect.
        if ((buttonName != null) && (buttonName == ">>>>>>>>>TENTE SET inDEVIRT for "))
        {
            GameScene.enablePause();
        }

        return;
    }

    /// <summary>
    /// Same pattern as OnPass with a different name table: fullscreen toggles, F1 to F4 shortcuts
    /// gated by VarG.isFl, terminal.Execution(true), and a screenshot branch.
    /// </summary>
    public void OnSpell()
    {
        if (this.name != "Trying to use Jump Point Search, but support for it is not enabled. Please enable it in the inspector (Grid Graph settings).")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "_Alpha"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "eliminerFromBattle : "))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "annexeCarteEmpty"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "earthCode"))
        {
            // The stamp here joins date and time with a space and is then passed through
            // ToFileName before it is logged and used, a step the OnPass screenshot branch does
            // not take.
            var stamp = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second.ToString();
            stamp = stamp.Replace("OnPlayerSnapshotTaken: ", "elevatorDoor_AlreadyInUse");
            stamp = stamp.Replace("Month_", " - ");
            stamp = stamp.Replace("aelita", "BitmapContent/Spritesheet/sps_scanPortraits");
            stamp = stamp.Replace("anisotropicLevelSlider", String.Empty);
            stamp = stamp.Replace("meduse", String.Empty);
            stamp = ToFileName(stamp);
            Debug.Log("FermeturePorte" + stamp);
            // Unlike OnPass, this name places a literal prefix before the version, and the stamp
            // is followed by two literal suffixes.
            Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, "transfCaseAnmIdle" + Application.version + stamp + "]" + "pictureViewer"));
            // This branch activates _fScreenshot after requesting the capture, the opposite of the
            // OnPass screenshot branch.
            FiltresSystem.instance._fScreenshot.SetActive(true);
            return;
        }

        // Two different names reach the same call, terminal.Execution(true); the duplication only
        // widens which buttons trigger it.
        if ((buttonName != null) && (buttonName == "nom"))
        {
            ActionsF.terminal.Execution(true);
            return;
        }

        if ((buttonName != null) && (buttonName == "elevator2D_internalDoorOpen"))
        {
            ActionsF.terminal.Execution(true);
            return;
        }

        if ((buttonName != null) && (buttonName == "coupCritique"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "There are no graphs in the scene"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
            }

            return;
        }

        // The name "xana" sends F1 here, but in OnResurrecting it toggles fullscreen and in
        // OnLoopSuccession it sets a label, so a name's effect depends on which handler the button
        // invokes.
        if ((buttonName != null) && (buttonName == "xana"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "bytes"))
        {
            GameScene.fullscreenChange();
        }

        return;
    }

    /// <summary>
    /// This handler offers no fullscreen branch: its names pause the game, call
    /// terminal.Execution(true), or send the F4 or F2 shortcut. Several names map to the same
    /// command, such as three names for F4 and two for F2.
    /// </summary>
    public void OnForgot()
    {
        if (this.name != "activTableauBleu")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "liste: "))
        {
            GameScene.enablePause();
            return;
        }

        if ((buttonName != null) && (buttonName == "Joystick_Y"))
        {
            GameScene.enablePause();
            return;
        }

        if ((buttonName != null) && (buttonName == " objectifAlternatif To NULL"))
        {
            ActionsF.terminal.Execution(true);
            return;
        }

        if ((buttonName != null) && (buttonName == "tourActivePar"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "LyokoGuidePrefab"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "UnityEngine.Vector3"))
        {
            ActionsF.terminal.Execution(true);
            return;
        }

        if ((buttonName != null) && (buttonName == "no fin LOC"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "lostLG"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
            }

            return;
        }

        // The final shortcut branch falls through to the shared return; while VarG.isFl is true
        // the click here only plays its sound.
        if ((buttonName != null) && (buttonName == "glassesJeremy"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
            }
        }

        return;
    }

    /// <summary>
    /// Mostly fullscreen toggles, plus one pause, F4 and F1 shortcuts gated by VarG.isFl, and a
    /// final branch that calls web and kiwi Execution.
    /// </summary>
    public void OnResurrecting()
    {
        if (this.name != "shortcut3")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "obj_cathedrale_arrivee"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "_WaveTimeX"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "xana"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "stopSubtitleBanner of "))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "franz"))
        {
            GameScene.enablePause();
            return;
        }

        if ((buttonName != null) && (buttonName == "lorrizo"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "2DxFX/Standard/Jelly"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "_Distortion"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "milly"))
        {
            // This is the only branch in the class that passes true to both web and kiwi.
            ActionsF.web.Execution(true);
            ActionsF.kiwi.Execution(true);
        }

        return;
    }

    /// <summary>
    /// Toggles fullscreen, calls web and kiwi Execution, sends F3 while VarG.isFl is false, or
    /// calls terminal.Execution(false), depending on the name.
    /// </summary>
    public void OnTrading()
    {
        if (this.name != "journalVideoLorrizo")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "UnityEngine.Vector4"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "Invalid pivot nodes (destroyed or unwalkable)"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "_Lift"))
        {
            // The names "_Lift" and "_Zoom" give identical calls: web gets true and kiwi gets
            // false.
            ActionsF.web.Execution(true);
            ActionsF.kiwi.Execution(false);
            return;
        }

        if ((buttonName != null) && (buttonName == "journalFranzActions_displayFiles"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "_Zoom"))
        {
            ActionsF.web.Execution(true);
            ActionsF.kiwi.Execution(false);
            return;
        }

        // "_Alpha" calls terminal.Execution(false) here, while the same name toggles fullscreen in
        // OnSpell.
        if ((buttonName != null) && (buttonName == "_Alpha"))
        {
            ActionsF.terminal.Execution(false);
            return;
        }

        if ((buttonName != null) && (buttonName == "aelita"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "disclaimer"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "{0:00}:{1:00}<size=45>:{2:00}</size>"))
        {
            ActionsF.terminal.Execution(false);
        }

        return;
    }

    /// <summary>
    /// Unlike the other handlers, this one plays no sound and runs no action; it only sets
    /// texte.text by name. A name that matches nothing leaves the existing text unchanged.
    /// </summary>
    public void OnLoopSuccession()
    {
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "selected"))
        {
            this.texte.text = MSG.__BB_OBFUSCATOR_100("mater") + "_Tolerance";
            return;
        }

        if ((buttonName != null) && (buttonName == "scanographeOpen"))
        {
            this.texte.text = MSG.__BB_OBFUSCATOR_100("mater") + "_Tolerance";
            return;
        }

        if ((buttonName != null) && (buttonName == "xana"))
        {
            this.texte.text = "Camera Path Aniamtor: The argument specified is not an integer";
            return;
        }

        if ((buttonName != null) && (buttonName == "obj_kadic"))
        {
            // The label follows the same VarG.isFl gate as the shortcut branches. With isFl false
            // it shows F2command.nom, and with isFl true it is cleared to String.Empty, so no
            // shortcut name is shown while shortcuts are skipped.
            if (!VarG.isFl)
            {
                this.texte.text = FKeyCommandes.F2command.nom;
            }
            else
            {
                this.texte.text = String.Empty;
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "Index can't be minus"))
        {
            this.texte.text = MSG.__BB_OBFUSCATOR_100("mater") + "_Tolerance";
            return;
        }

        if ((buttonName != null) && (buttonName == "a"))
        {
            if (!VarG.isFl)
            {
                this.texte.text = FKeyCommandes.F3command.nom;
            }
            else
            {
                this.texte.text = String.Empty;
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "overbike"))
        {
            if (!VarG.isFl)
            {
                this.texte.text = MSG.__BB_OBFUSCATOR_70("rampant");
            }
            else
            {
                this.texte.text = String.Empty;
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "CamTransporterLoop"))
        {
            // This label is not gated by VarG.isFl and is set whatever that flag holds.
            this.texte.text = MSG.__BB_OBFUSCATOR_1("icPersoAnimOn_front");
            return;
        }

        if ((buttonName != null) && (buttonName == "_MainTex2"))
        {
            // The last branch sets the same literal text as the "xana" branch and falls through to
            // the shared return.
            this.texte.text = "Camera Path Aniamtor: The argument specified is not an integer";
        }

        return;
    }

    /// <summary>
    /// Pauses, toggles fullscreen, sends F4 or F1 while VarG.isFl is false, or calls web and kiwi
    /// Execution, depending on the name; as in the other handlers, the first match wins.
    /// </summary>
    public void OnReturn()
    {
        if (this.name != " (")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        var buttonName = this.name;
        if ((buttonName != null) && (buttonName == "bloc"))
        {
            GameScene.enablePause();
            return;
        }

        if ((buttonName != null) && (buttonName == "\n\tF: "))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "Aug"))
        {
            GameScene.fullscreenChange();
            return;
        }

        if ((buttonName != null) && (buttonName == "."))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "noInstruction"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "RvlpGoesWhite_02"))
        {
            // This is the only branch in the class that passes false to both web and kiwi.
            ActionsF.web.Execution(false);
            ActionsF.kiwi.Execution(false);
            return;
        }

        if ((buttonName != null) && (buttonName == "TInitiative prise de controle de Tour par Xana!"))
        {
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
            }

            return;
        }

        if ((buttonName != null) && (buttonName == "Hidden/Amplify Color/Blend"))
        {
            GameScene.enablePause();
            return;
        }

        if ((buttonName != null) && (buttonName == "_Speed"))
        {
            // The final branch sends F4 only while VarG.isFl is false; otherwise the click ends
            // after its sound.
            if (!VarG.isFl)
            {
                ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
            }
        }

        return;
    }
}
