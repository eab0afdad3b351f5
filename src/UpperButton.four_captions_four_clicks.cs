/*
 * Sets a button's caption and runs its click action, both picked by matching the GameObject's name
 * against fixed strings in switch statements or an if chain. Four caption methods write
 * texte.text. Several captions show the nom of an FKeyCommandes command, but only while VarG.isFl
 * is false; otherwise the caption is blanked. Four click methods first play one interface sound,
 * then pause, toggle fullscreen, run the web and kiwi actions, call terminal shortcuts or capture
 * a screenshot. Two static methods toggle the UIHighlight object shared through
 * GameScene.Instance.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;


public partial class UpperButton : MonoBehaviour
    {

    /// <summary>
    /// Caption setter. A name that matches no case leaves texte.text as it was, because the switch
    /// has no default. A C# string switch compares ordinally, so case and whitespace must match
    /// exactly, including the tabs and newlines inside some labels.
    /// </summary>
    public void __BB_OBFUSCATOR_22()
    {
        switch (name)
        {
            case "xana":
            case "Triple buffering off":
                texte.text = "GameScene";
                break;

            case "============================\n\t\t\t\tProfile results:\n============================\n":
                // When VarG.isFl is true the caption is set to an empty string instead of the
                // looked-up text. Every F-key caption in the caption methods uses this same gate.
                if (!VarG.isFl)
                {
                    texte.text = MSG.__BB_OBFUSCATOR_97("crbTXT_idle");
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;

            case ": ":
            case "journalVideoLorrizo":
                texte.text = "dnaCorrectionAppear";
                break;

            case "value":
                texte.text = " . ";
                break;

            case "obj_cathedrale_arrivee":
            case "manta_franz":
                if (!VarG.isFl)
                {
                    // Reads nom from the F1 command each time this runs, so the caption shows
                    // whatever name FKeyCommandes holds for that key at that moment.
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;

            case "\n\t\t\tPoint: ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
        }
    }

    public void __BB_OBFUSCATOR_31()
    {

        switch (name)
        {
            case "_Distortion":
                texte.text = "</color>";
                break;

            case "_Alpha":
            case "tourActivePar":
                // The caption is the lookup result with a literal string appended, so the lookup
                // text always comes first.
                texte.text = MSG.__BB_OBFUSCATOR_1("activ") + "_Distortion";
                break;

            case "deja":
                if (!VarG.isFl)
                {
                    texte.text = MSG.getWord("RTCam_LG_virtComplete");
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;

            case "_Offset2":
            case "help":
                texte.text = "PhoneIdle";

                break;

            case "<color=#28FF00FF>":
                texte.text = MSG.__BB_OBFUSCATOR_1(" objectifAlternatif To NULL");

                break;


            case "VG653":
                texte.text = "versusAppear";

                break;

            case "StackNewMoveCall: ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;

            case "0":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
        }

    }

    /// <summary>
    /// Third caption setter. It gives four separate names the F1, F2, F3 and F8 command names, each
    /// behind the VarG.isFl gate.
    /// </summary>
    public void __BB_OBFUSCATOR_64()
    {
        switch (name)
        {

            case "Items":
            case ", ":
                texte.text = "indispo";

                break;

            case "_AOParams":
                // The lookup result from MSG.getWord is concatenated with a fixed literal suffix.
                texte.text = MSG.getWord("pas de monstres deja dispo > creation d'un monstre pour harceler ") + "tourZoneVirt";

                break;

            case "cryptoIdle":
                texte.text = "franz";

                break;

            case ":":
                texte.text = MSG.__BB_OBFUSCATOR_127("Prefab");

                break;

            case "earthCode":
                texte.text = " ";

                break;

            case "transpImpoSurface":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;

            case "keyboardInput_Leave":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;

            case "overvCompleteAnmPixel":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F3command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;

            case "progression log":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }

                break;
        }
    }

    /// <summary>
    /// Same kind of mapping, written as an if/else-if chain on a local copy of name. Only the first
    /// branch whose comparison succeeds runs, and a name matching no branch leaves the caption
    /// unchanged.
    /// </summary>
    public void __BB_OBFUSCATOR_41()
    {
        string buttonName = name;
        if (buttonName == "fTransitionOpen" || buttonName == "newspage")
        {
            texte.text = "dev";
        }
        else if (buttonName == "pictureViewer" || buttonName == "odd" || buttonName == " ")
        {
            texte.text = MSG.__BB_OBFUSCATOR_13("_Alpha") + "Walkers";
        }
        else if (buttonName == "meduse" || buttonName == "Pathfinding Thread ")
        {
            // The caption comes from MSG.getWord when VarG.isFl is false and is emptied otherwise.
            if (!VarG.isFl)
            {
                texte.text = MSG.getWord("_Alpha");
            }
            else
            {
                texte.text = string.Empty;
            }
        }
        else if (buttonName == "Hidden/PostProcessing/Copy")
        {
            texte.text = "_DistanceX";
        }
        else if (buttonName == "xana")
        {
            if (!VarG.isFl)
            {
                texte.text = FKeyCommandes.F2command.nom;
            }
            else
            {
                texte.text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Static, so no UpperButton instance is needed. onOff goes straight to SetActive on the
    /// UIHighlight held by the GameScene singleton, which must exist when this is called.
    /// </summary>
    public  static void __BB_OBFUSCATOR_61(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Click handler. The sound plays before the switch, so every click gets a sound whether or not
    /// its name matches a case. One name gets the screenshot sound; all others get the generic
    /// button sound.
    /// </summary>
    public void __BB_OBFUSCATOR_16()
    {
        if (name == "_FOG_DODGE")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case "_Alpha":
            case "Dropped Object: ":
                GameScene.enablePause();
                break;

            case "cat":
            case "FX/FX_BlipCarthageEnemy_Prefab":
                GameScene.fullscreenChange();
                break;

            case "impoInterfaceUtilisation":
            case " : ":
            case "ulrich":
                // These names call Execution with true on both the web and kiwi actions. The other
                // click handlers pass false to both, or mix the two values.
                ActionsF.web.Execution(true);
                ActionsF.kiwi.Execution(true);
                break;

            case "tvImgInfo_":
            case "infront":
                // The F2 shortcut goes to the terminal by command name only when VarG.isFl is
                // false. Otherwise the click does nothing beyond the sound.
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }

                break;
        }

    }

    /// <summary>
    /// Second click handler. It has the same sound-then-switch order and adds a screenshot case.
    /// </summary>
    public void __BB_OBFUSCATOR_19()
    {
        if (name == "setTextAndAppear : ")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        switch (name)
        {
            case "CRDManager_TargetOverV ":
            case "help":
            case "_Sat":
                GameScene.enablePause();
                break;
            case "difficulty":
                GameScene.fullscreenChange();
                break;
            case "01":
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(false);
                break;
            case "terrainSurvol":
                // Builds a base name from the short date, a fixed infix, the short time and the
                // current second, then chains Replace calls that swap or remove substrings. Each
                // Replace works on the previous result, so reordering them can change the name.
                // ToShortDateString and ToShortTimeString follow the current culture, and
                // DateTime.Now is read separately for each part.
                string screenshotName = (DateTime.Now.ToShortDateString() + "elevator2D_unlocking" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString()).Replace("terrainSurvol", "annexeCarteOpen").Replace(" : ", "DESCR").Replace("F6command", ">").Replace("Items", string.Empty).Replace("sissi", string.Empty);
                // Logs the base name wrapped in rich-text tags before the capture is requested.
                Debug.Log("<i><color=#ABCEE7FF><size=16>" + screenshotName);
                // The file path combines VarG.screenshotPath with the time-based name and fixed
                // parts, so captures in different seconds write to different files.
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, string.Concat(new[]
                {
                    screenshotName,
                    "<color=orange>RAZ_STEP_4</color>",
                    " "
                })));
                FiltresSystem.instance._fScreenshot.SetActive(false);
                break;
            case "hololighter_activation":
            case "_OffsetX":
                if (!VarG.isFl)
                {
                    // F3 is routed through the terminal by its command name, gated on VarG.isFl
                    // like every shortcut call here.
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }

                break;
            case "_Alpha":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }

                break;
        }
    }

    /// <summary>
    /// Third click handler. It has the same structure but different names, and its screenshot
    /// variant adds a version prefix.
    /// </summary>
    public void __BB_OBFUSCATOR_70()
    {
        if (name == "SpriteRenderer")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        switch (name)
        {
            case "TRY addBattleGuideCalled : ":
                GameScene.enablePause();
                break;

            case "Mouse Move: DISABLED":
                GameScene.fullscreenChange();
                break;

            case "obj_city":
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(false);
                break;

            case "ouvert":
                string screenshotName = (DateTime.Now.ToShortDateString() + "_Alpha" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString()).Replace("_Value2", "locatorTextAnm").Replace("coreAtkChance", "elevatorAlreadyAtLevel").Replace("sps_dnaPortrait_", "CLIP_ONE").Replace("KTexture3DLerp", string.Empty).Replace("Some graphs are not consistent in their GetNodes calls, sequential calls give different results.", string.Empty);
                Debug.Log("marabounta" + screenshotName);
                // The file name starts with Application.version, so captures from builds with
                // different versions get different names even in the same second.
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, string.Concat(new[] { Application.version, screenshotName, "SelectionBox component must be placed on a canvas in Screen Space Overlay mode.", "_" })));
                // Shows the screenshot filter object right after the capture is requested.
                FiltresSystem.instance._fScreenshot.SetActive(true);
                break;
            case "0:00:<size=40>00<size>":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }

                break;
            case "_Offset2":
            case "]":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }

                break;
            case "obj_factory":
            case "box":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }

                break;
        }
    }

    public static void __BB_OBFUSCATOR_83(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Fourth click handler. Names not listed in the switch get only the generic button sound.
    /// </summary>
    public void __BB_OBFUSCATOR_4()
    {
        if (name == "indispo")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case " : ":
            case "kadikeon_btn1":
                GameScene.enablePause();
                break;

            case "RvlpGoesWhite_02":
            case ": ":
            case "_MainTex2":
                GameScene.fullscreenChange();
                break;

            case "adnOff":
            case "endTeleport to ":
                // Here web gets false while kiwi gets true, the only mixed pair among the click
                // handlers.
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(true);
                break;

            case "_OffsetY":
                // Runs the terminal action directly with true rather than through CallFShortcut,
                // and with no VarG.isFl check.
                ActionsF.terminal.Execution(true);
                break;

            case "ProcessOnlyMaterial":
                if (!VarG.isFl)
                {
                    // The F3 shortcut is called only while VarG.isFl is false, matching the gate
                    // on the F-key captions.
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }

                break;
        }
    }
}
