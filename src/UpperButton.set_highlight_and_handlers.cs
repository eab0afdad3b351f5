/*
 * Runs the behaviour of UI buttons chosen by the GameObject's name. Label methods write into
 * texte. Click methods play an interface sound, then run pause, fullscreen, terminal/web/kiwi
 * execution, an F-key shortcut or a timestamped screenshot. Static methods switch
 * GameScene.Instance.UIHighlight on or off. Each method matches on name alone, so a button reacts
 * only in the methods whose switch lists its name; any other name reaches an empty default and
 * changes nothing. VarG.isFl is read on each call, and while it is true the F-key labels are
 * blanked and the shortcut calls are skipped.
 */
using System;



using System.IO;



using UnityEngine;

using UnityEngine.UI;
using Pathfinding;
using Path = System.IO.Path;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Sets the button's caption from its name: a literal for some names, text from MSG for others,
    /// or an F-key command name. An unmatched name leaves texte.text as it was.
    /// </summary>
    public void __BB_OBFUSCATOR_30()
    {
        // Several labels can share one caption because C# lets stacked case labels share one body;
        // the switch compares name with ordinal string equality.
        switch (name)
        {
            case "elevator2D_unlocking":
            case "<a href=([^>\\n\\s]+)>(.*?)(</a>)":
                texte.text = "william";
                break;

            case "_Alpha":
            case "victoire":
                texte.text = MSG.__BB_OBFUSCATOR_70(" > ") + "locatorFondRougeError";
                break;

            case "deja":
            case " - ":
                // With VarG.isFl true the caption is set to the empty string rather than left
                // alone, so a caption set earlier is cleared.
                if (VarG.isFl == false)
                {
                    texte.text = MSG.__BB_OBFUSCATOR_100("NOTFOUND : ");
                }
                else
                {
                    texte.text = "";
                }
                break;

            case "greyMat":
            case "No NavGraph of type '":
                texte.text = MSG.getWord("CarreauComplete");
                break;

            // Shows the same F2command.nom that the click handlers pass to CallFShortcut, so the
            // caption matches the shortcut the button would trigger.
            case "reducImpo":
                if (VarG.isFl == false)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = "";
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Like SetHighlight and the other one-line static methods here, it only forwards onOff to
    /// UIHighlight.SetActive; it needs GameScene.Instance to be set when called.
    /// </summary>
    public static void __BB_OBFUSCATOR_54(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }


    /// <summary>
    /// Click handler: plays exactly one sound, then runs at most one action for this name.
    /// </summary>
    public void __BB_OBFUSCATOR_25()
    {
        // The sound is chosen before the switch and does not depend on it, so a name with no
        // matching case still plays sonUpperButton.
        if (name == " small areas were detected (fewer than ")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case "ex":
            case "odd":
            case "Mouse X":
                GameScene.enablePause();
                break;

            case "/":
            case "Graph contains destroyed nodes. This is a bug.":
            case "Space":
                GameScene.fullscreenChange();
                break;

            case "_Size":
                // Now is read once, so the date, time and seconds in the file name all come from
                // the same instant.
                System.DateTime now = System.DateTime.Now;
                // The parts are joined with no padding on Second: a time text of "14:05" with
                // Second 7 gives "14:057", and with Second 42 gives "14:0542", so names vary in
                // length.
                string dateString = now.ToShortDateString()
                                    + "_Alpha"
                                    + now.ToShortTimeString()
                                    + now.Second;
                // The Replace calls run in order on the running result, so each later call sees
                // the output of the earlier ones; an argument that does not occur leaves the
                // string unchanged.
                dateString = dateString.Replace("xanadesactive", "scannerIndiv_Idle");
                dateString = dateString.Replace(".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n", "ChestClose");
                dateString = dateString.Replace("__Control1__", "_Value2");
                // Replacing with the empty string deletes every occurrence rather than
                // substituting it.
                dateString = dateString.Replace("Prefab", "");
                dateString = dateString.Replace("0.000", "");
                // The ToFileName result is both what is logged and what goes into the screenshot
                // path, so the log line matches the written name.
                dateString = ToFileName(dateString);
                Debug.Log("r" + dateString);
                // Path.Combine inserts the separator between the folder and the name; the characters
                // that the file system rejects were replaced in dateString above.
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath,
                                                           Application.version.ToString()
                                                           + "_FOG_BLEND_ON"
                                                           + "Assigning graph indices"
                                                           + dateString
                                                           + "frontiereChargesComplete"));
                // Activates _fScreenshot right after the capture request; the handler at 193 sets
                // it inactive instead.
                FiltresSystem.instance._fScreenshot.SetActive(true);
                break;

            case "menu":
                // Passes false to terminal.Execution, while the handlers at 339 and 421 pass true
                // for their names.
                ActionsF.terminal.Execution(false);
                break;

            case "crbTXT_end":
                // While VarG.isFl is true this case does nothing beyond the sound already played.
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;

            default:
                break;
        }
    }



    /// <summary>
    /// Same body as SetHighlight; any of these static methods can switch the shared highlight, and
    /// the last call wins.
    /// </summary>
    public static void __BB_OBFUSCATOR_86(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }


    /// <summary>
    /// Same structure as the handler at 72, but with its own name set and its own screenshot parts,
    /// and it also drives the web and kiwi actions.
    /// </summary>
    public void __BB_OBFUSCATOR_46()
    {
        // Only the one name compared here gets sonTakeScreenshot; that name has no case of its own
        // in the switch below, so a button with it gets that sound and no action.
        if (name == "_MainTex2")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case "120":
            case "Shaders/Shift/SpriteColorShiftLinear":
            case "_Threshold":
                GameScene.enablePause();
                break;

            case "jim":
            case "vmap":
            case " erode iterations and starting with tag ":
                GameScene.fullscreenChange();
                break;

            // Runs web with false and then kiwi with true, in that order; the handler at 469
            // passes false to both.
            case "scanIndispo":
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(true);
                break;

            case "zone":
                // Builds the file name the same way as at 98, but with a different separator and
                // different replacements, so names from this handler follow their own pattern.
                System.DateTime now = System.DateTime.Now;
                string dateString = now.ToShortDateString()
                                    + "tutoCommandes3"
                                    + now.ToShortTimeString()
                                    + now.Second;
                dateString = dateString.Replace("att_speciale_", "SomeCoroutineX");
                dateString = dateString.Replace("graphicsSelected", "RecastMeshObject (");
                dateString = dateString.Replace(", ", "yumi");
                dateString = dateString.Replace("elevatorLocked", "");
                dateString = dateString.Replace("terreTourneWhiteAnimReverse", "");
                dateString = ToFileName(dateString);
                Debug.Log(" " + dateString);
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath,
                                                           Application.version.ToString()
                                                           + " taux actuel : "
                                                           + dateString
                                                           + "useTunnel"));
                // Unlike the handlers at 118 and 417, this one deactivates _fScreenshot after
                // capturing.
                FiltresSystem.instance._fScreenshot.SetActive(false);
                break;

            case "_Distortion":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Caption setter with its own name set. The "ex" case shows an F-key name, while in the
    /// handler at 72 "ex" triggers pause; that name still gets both, because the two methods are
    /// separate.
    /// </summary>
    public void __BB_OBFUSCATOR_44()
    {
        switch (name)
        {
            case "virtFondLyokoSectorSet_anm":
            case "materCode":
                texte.text = "inconnu";
                break;

            case "virt":
            case "Sprites/Default":
            case "BattleGuide recyclable":
                // Appends a fixed suffix to MSG text, so the caption always ends with that literal
                // whatever MSG returns.
                texte.text = MSG.__BB_OBFUSCATOR_127("tutoOnboarding2") + " nodes long";
                break;

            // Follows the same VarG.isFl rule: real text only while the flag is false, otherwise
            // an empty caption.
            case "indispo":
                if (VarG.isFl == false)
                {
                    texte.text = MSG.__BB_OBFUSCATOR_97("IS NOT MAZE BATTLE");
                }
                else
                {
                    texte.text = "";
                }
                break;

            case "ex":
                if (VarG.isFl == false)
                {
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = "";
                }
                break;

            case ": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé":
            case "ulrich":
                if (VarG.isFl == false)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = "";
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Caption setter that mixes fixed literals, MSG lookups and an F-key name; an unmatched name
    /// keeps the current caption.
    /// </summary>
    public void __BB_OBFUSCATOR_40()
    {
        switch (name)
        {
            case "Invalid state at ":
                texte.text = "DIFFVIRT ANNULATION - devirt inattendue";
                break;

            case "GRAIN":
            case "---------------------RE INIT BATTLES---------------":
            case "carthage":
            case "_Range":
                // Four names share this caption; changing the body changes it for all four
                // buttons.
                texte.text = MSG.__BB_OBFUSCATOR_13("2DxFX/Standard/4Gradients") + "2DxFX/Standard/Jelly";
                break;

            case "peDesactiv":
                if (VarG.isFl == false)
                {
                    texte.text = MSG.__BB_OBFUSCATOR_97("%");
                }
                else
                {
                    texte.text = "";
                }
                break;

            case "y":
                texte.text = "x Multi Sampling";
                break;

            case "william":
                texte.text = MSG.__BB_OBFUSCATOR_70("_Alpha");
                break;

            // Shows F1command.nom, the same command the F1 cases in the click handlers send
            // through CallFShortcut.
            case "0.000":
                if (VarG.isFl == false)
                {
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = "";
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Click handler with no screenshot case; besides pause and fullscreen it runs the terminal and
    /// the F1, F2 and F4 shortcuts.
    /// </summary>
    public void __BB_OBFUSCATOR_68()
    {
        // This name appears in no case below, so its button only plays sonTakeScreenshot.
        if (name == "{0:00}:{1:00}")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case " ":
            case "CLIP_TWO":
            case "aucuneTourForDecrypt":
                GameScene.enablePause();
                break;

            case "objectif ":
                GameScene.fullscreenChange();
                break;

            case "Light":
                ActionsF.terminal.Execution(true);
                break;

            case "cancelExchange":
            case "orange":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;
            // No blank line separates these cases, but each earlier body ends in break, so there
            // is no fall-through.
            case "sps_lorrizoFiles_odd":
            case "_OffsetX":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            // The only F4 shortcut case in this handler, gated by VarG.isFl like the F1 and F2
            // cases.
            case "INITIALISATION COMMANDS WINDOW":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// One-line forwarder to UIHighlight.SetActive; passing false hides the highlight whichever
    /// button showed it.
    /// </summary>
    public static void SetHighlight(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }


    /// <summary>
    /// Click handler whose screenshot case is reached by two names; it activates _fScreenshot after
    /// the capture.
    /// </summary>
    public void __BB_OBFUSCATOR_50()
    {
        if (name == ", ")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case "Sprites/Default":
            case "hasbeenCalled=true":
                GameScene.enablePause();
                break;

            case "colliderechelle":
                GameScene.fullscreenChange();
                break;

            case "FContentPrefab/F":
            case "sps_AelitaPapers_djRelax":
                System.DateTime now = System.DateTime.Now;
                string dateString = now.ToShortDateString()
                                    + "_Alpha"
                                    + now.ToShortTimeString()
                                    + now.Second;
                // The first Replace changes the string before the second one runs, so the second
                // one searches the output of the first.
                dateString = dateString.Replace(" ", "commandFalse");
                dateString = dateString.Replace("- ", ": ");
                dateString = dateString.Replace("You should NOT have more than one AstarPath component in the scene at any time.\nThis can cause serious errors since the AstarPath component builds around a singleton pattern.", "cbVertanim");
                dateString = dateString.Replace("Closed", "");
                dateString = dateString.Replace("xanat", "");
                dateString = ToFileName(dateString);
                Debug.Log("NOTFOUND : " + dateString);
                // The version, two literals, the cleaned timestamp and a trailing literal are
                // joined with no separator; only Path.Combine adds the separator before the
                // folder-relative name.
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath,
                                                           Application.version.ToString()
                                                           + ": "
                                                           + "elevatorpasswordbox"
                                                           + dateString
                                                           + " "));
                FiltresSystem.instance._fScreenshot.SetActive(true);
                break;

            case "obj_factory":
                ActionsF.terminal.Execution(true);
                break;

            case "lance la défense de la tour":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            case "404":
            case "_TintColor":
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Click handler with one screenshot case, a web/kiwi case and a terminal case; a matched name
    /// runs exactly one case.
    /// </summary>
    public void __BB_OBFUSCATOR_49()
    {
        if (name == "cannotRevirtYet")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        switch (name)
        {
            case "2":
                GameScene.enablePause();
                break;

            case "screenFolder":
            case "ouvert":
            case "_Alpha":
                GameScene.fullscreenChange();
                break;

            // Both names run web and kiwi with false, in that order.
            case "brouillagePhone":
            case "_DistanceX":
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(false);
                break;

            case "elevatorLocked":
                // Same timestamp scheme as the other screenshot cases, but the cleaned date goes
                // last in the file name, after the fixed literals.
                System.DateTime now = System.DateTime.Now;
                string dateString = now.ToShortDateString()
                                    + "kankrelat"
                                    + now.ToShortTimeString()
                                    + now.Second;
                dateString = dateString.Replace("_Distortion", "monter");
                dateString = dateString.Replace(" // xana", "white");
                dateString = dateString.Replace("{0:00}.{1:00}.{2:0000}", "Sprites/Default");
                dateString = dateString.Replace("journalVideoFranz", "");
                dateString = dateString.Replace("_2dxFX_FireTXT", "");
                dateString = ToFileName(dateString);
                Debug.Log(" " + dateString);
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath,
                                                           Application.version.ToString()
                                                           + "isIndispoFactoryScanners"
                                                           + "Space"
                                                           + "chargerValuesFromXML"
                                                           + dateString));
                // Deactivates _fScreenshot, matching the handler at 193 rather than those at 118
                // and 417.
                FiltresSystem.instance._fScreenshot.SetActive(false);
                break;

            case "MenuScene":
                ActionsF.terminal.Execution(false);
                break;

            case "franz":
                // Sends F1command.nom only while VarG.isFl is false; otherwise the click does
                // nothing beyond the sound.
                if (VarG.isFl == false)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;

            default:
                break;
        }

    }


    /// <summary>
    /// Another forwarder to UIHighlight.SetActive with the same effect as SetHighlight.
    /// </summary>
    public static void __BB_OBFUSCATOR_53(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }


}
