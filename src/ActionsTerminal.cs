/*
 * Runs the command terminal window. It reads the typed line from its input field, normalizes it
 * and records it in a history list. It then hands the line to an easter-egg check, a card shortcut
 * or the window whose command matches its first part. Two keyboard handlers poll Unity Input on
 * each call while nothing is paused: they run saved shortcuts, step through the history, submit on
 * Enter and pick the DNA animator state. Focus is shared through GameScene.focusOn, and most input
 * work needs it to point at the terminal. initialisation must run before anything touches graph,
 * since it is what assigns that field.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsTerminal : ActionsF
{
    /// <summary>
    /// Prefab component behind the window: input field (commandes), output text (aff), energy
    /// label, DNA object and mobile input. Null until initialisation runs.
    /// </summary>
    public FTerminalPrefab graph;
    /// <summary>
    /// Cursor into dernieresCommandes for history recall. clavierCMD moves it to the newest entry,
    /// the arrow (or W/E) keys move it one step, and razTerminal resets it to 0.
    /// </summary>
    public int niveauCmd;
    /// <summary>
    /// Every command passed to clavierCMD is appended, including duplicates, unknown commands and
    /// function-key shortcuts.
    /// </summary>
    public List<string> dernieresCommandes = new List<string>();

    /// <summary>
    /// Only forwards position, name, connection flag and size to ActionsF; the terminal needs no
    /// other setup until initialisation.
    /// </summary>
    public ActionsTerminal(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Runs one command: it goes into the history, then the easter eggs get it, then a card's
    /// shortcut, else the window whose translated name is the part before any "." is opened (a
    /// vehicle's for the warrior named after it).
    /// </summary>
    public void clavierCMD(string cmd)
    {
        // Recording happens before any dispatch, so easter eggs and unknown commands can be
        // recalled too. After three commands the count is 3 and niveauCmd becomes 2, so the first
        // recall shows the newest one.
        dernieresCommandes.Add(cmd);
        niveauCmd = dernieresCommandes.Count - 1;
        // When CommandsOther.Check returns true, no window lookup happens.
        if (CommandsOther.Check(cmd))
        {
            return;
        }
        // "a.b.c" gives three parts, so the two-part shortcuts below never match it and only "a"
        // is looked up. A line without a dot gives one part.
        string[] parts = cmd.Split('.');
        // A character card's shortcuts (CarteGraph): "cartev.<name>" opens the character's com card,
        // "vmap.<name>" locates the character on the virtual map.
        if (parts.Length == 2 && parts[0] == "cartev")
        {
            ActionsComCarte.openFor(parts[1]);
            return;
        }
        if (parts.Length == 2 && parts[0] == "vmap")
        {
            ActionsF.carteVirtuelle.locstart(CRDManager.c(parts[1]));
            return;
        }
        // Only the text before the first dot is used for the lookup. A null result means no window
        // answers to it.
        ActionsF actionsF = ActionsF.GetByCommand(parts[0]);
        // A vehicle's window opens for the warrior named after the ".": "<vehicle>.<name>".
        if (actionsF is ActionsOvervehicule && parts.Length == 2)
        {
            ((ActionsOvervehicule)actionsF).Execution(parts[1]);
        }
        else if (actionsF != null)
        {
            // Also reached by a vehicle window when there is no name or more than one dot, which
            // opens it without a warrior.
            actionsF.Execution(true);
        }
        else
        {
            // Unknown commands still stay in the history, since they were added above.
            MSG.aff("inconnu", MSGcolor.red);
        }
    }

    /// <summary>
    /// Trims the command and leaves single spaces between its words.
    /// </summary>
    public static string cleanCommand(string text)
    {
        // Splitting with a null separator splits on any whitespace, and RemoveEmptyEntries drops
        // the runs between words. "  open   map " becomes "open map", and blank input becomes an
        // empty string.
        return string.Join(" ", text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// The compact form's secret code is the immus room's (VarG.immusroomcode): typed, it opens
    /// that room's window (ActionsF.liaison, "immusroom"), as the flashback code starts a flashback.
    /// </summary>
    public void checkSecretCode(string s)
    {
        // The compact path lowercases its input and strips all whitespace before calling this, so
        // the match succeeds only if the stored code is already in that form.
        if ((string)VarG.immusroomcode == s)
        {
            // The input is cleared before the window opens, so the code does not stay visible.
            graph.commandes.text = string.Empty;
            ActionsF.liaison.Execution(true);
        }
    }

    /// <summary>
    /// Same as executerRaccourci: it goes through the pause, reboot and fade guard.
    /// </summary>
    public void CallFShortcut(string a)
    {
        executerRaccourci(a);
    }

    public void executerRaccourciAlt(string a)
    {
        executerRaccourci(a);
    }

    /// <summary>
    /// Unlike the other shortcut wrappers, this skips executerRaccourci's guard and runs the
    /// command even during a pause, a reboot or a fade.
    /// </summary>
    public void executerRaccourciDirect(string a)
    {
        clavierCMD(a);
    }

    public void validerCommandeAlt()
    {
        validerCommande();
    }

    public void affEnergieAlt()
    {
        affEnergie();
    }

    public void affEnergieDEPENDS()
    {
        affEnergie();
    }

    /// <summary>
    /// Empties the history, so the recall keys do nothing until the next command, because they
    /// require at least one entry.
    /// </summary>
    public void razTerminal()
    {
        dernieresCommandes.Clear();
        niveauCmd = 0;
        graph.commandes.text = string.Empty;
        graph.aff.text = string.Empty;
    }

    public override void hideUpperButton()
    {
        UpperButton.setVisible(false);
    }

    public void checkFlashbackCode(string s)
    {
        // The flashback code fires only when it is non-empty, no mission is running and eTag is
        // false. In a mission, typing the code only leaves it in the history.
        if (GameScene.flashbackCode == s && GameScene.flashbackCode != string.Empty && !VarG.ModeMission && !(bool)VarG.eTag)
        {
            graph.commandes.text = string.Empty;
            FlashbackManager.launchFlashback();
        }
    }

    public void validerCommande()
    {
        // Submission works only while the terminal holds focus, the game is not paused and etat is
        // 1 (window open).
        if (GameScene.focusOn == ActionsF.terminal && !VarG.modePause && etat == 1u)
        {
            string text = graph.commandes.text;
            // The sound plays before the text is checked, so an empty submit still clicks.
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnter);
            // Lowercasing and space collapsing come before the replacements, so those see the
            // normalized text. The replacements then run in order, each one on the previous
            // result.
            text = text.ToLower();
            text = cleanCommand(text);
            text = text.Replace("procedure", "xana");
            text = text.Replace("valeurIncorrecte", "init");
            text = text.Replace("_OffsetX", "virt");
            text = text.Replace("cdTourneAnm", "Tour : ");
            text = text.Replace("_", "]");
            text = text.Replace("Police", "bleu");
            text = text.Replace("_", "overvCompleteAnm");
            text = text.Replace("obj_scannerinside", "backToHelpCategories");
            text = text.Replace(" seconds\n============================", "Hopper ne doit pas activer une tour KO");
            text = text.Replace("terminal", "\n");
            text = text.Replace("NOTFOUND : ", "domeVoid");
            // The input is cleared before dispatch, so any window that opens starts with an empty
            // field behind it.
            graph.commandes.text = string.Empty;
            if (text != string.Empty)
            {
                // The same text goes to both checks, so the flashback code is also recorded and
                // looked up as an ordinary command.
                clavierCMD(text);
                checkFlashbackCode(text);
            }
            else
            {
                // An empty submit only asks GameScene to choose the focused window again.
                GameScene.UpdateFocus();
            }
        }
    }

    /// <summary>
    /// Differs from validerCommande: it removes all whitespace instead of collapsing it, applies
    /// its own replacement list, and checks the secret code instead of the flashback code. "im mus"
    /// arrives as "immus".
    /// </summary>
    public void validerCommandeCompacte()
    {
        if (GameScene.focusOn == ActionsF.terminal && !VarG.modePause && etat == 1u)
        {
            string text = graph.commandes.text;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnter);
            text = text.ToLower();
            text = RemoveWhitespace(text);
            text = text.Replace("_centralspot2", "obj_kadic");
            text = text.Replace("UnityEngine.Vector2", "_Wind");
            text = text.Replace("( ", "water point not found");
            text = text.Replace("jaune", ", y: ");
            text = text.Replace("transferV", "decryptCase_Unlocking");
            text = text.Replace("att_puissante_description", "lorrizo");
            text = text.Replace("missing", "_Alpha");
            text = text.Replace("_Alpha", "com");
            text = text.Replace("Base.", "kankrelat");
            text = text.Replace("GameScene", "hololighter_activation");
            text = text.Replace("Can only write Vector2,3,4. Not objects of type ", "OnCloseDoorEnded");
            graph.commandes.text = string.Empty;
            if (text != string.Empty)
            {
                clavierCMD(text);
                checkSecretCode(text);
            }
            else
            {
                GameScene.UpdateFocus();
            }
        }
    }

    public void openEnergie()
    {
        energieStat.Execution(true);
    }

    public override void gestionClavier()
    {
        // Nothing is polled while a pause, a reboot or RVLP pause, or the filter wait timer is
        // active.
        if (VarG.modePauseRebootRVLP || VarG.modePause || FiltresSystem.instance._fWaitTime.updating)
        {
            return;
        }
        if (Application.isEditor || VarG.dbg)
        {
            // In the editor or debug mode, F4 toggles the timer slider. If the terminal also has
            // focus with shortcuts enabled, the same key press runs the F4 shortcut below as well.
            if (Input.GetKeyDown(KeyCode.F4))
            {
                GameScene.showTimer(!GameScene.timerSlider.activeSelf);
                GameScene.timerSlider.SetActive(!GameScene.timerSlider.activeSelf);
                if (VarG.dbg)
                {
                    // Jump points are hidden while the timer slider shows and shown while it is
                    // hidden.
                    if (GameScene.timerSlider.activeSelf)
                    {
                        Territoire.DisplayAllJumpPoints(false);
                        VarG.dbgVisible = false;
                    }
                    else
                    {
                        Territoire.DisplayAllJumpPoints(true);
                        VarG.dbgVisible = true;
                    }
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.F3))
        {
            // With isFl set, F3 only switches the camera, because the F3 shortcut below needs isFl
            // false. In debug mode with isFl false, one press can do both.
            if (VarG.dbg || VarG.isFl)
            {
                if (VarG.useInterfaceCam)
                {
                    GameScene.Instance.mainCam.GetComponent<CameraPupitreSwitch>().SwitchCamera();
                }
            }
        }
        if (GameScene.focusOn == ActionsF.terminal)
        {
            // Function-key shortcuts work only while the terminal has focus, isFl is false and the
            // interface camera is in use. Key Fn runs the command saved for it (FKeyCommandes).
            if (!VarG.isFl && VarG.useInterfaceCam)
            {
                if (Input.GetKeyDown(KeyCode.F1))
                {
                    CallFShortcut(FKeyCommandes.F1command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F2))
                {
                    executerRaccourci(FKeyCommandes.F2command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F3))
                {
                    executerRaccourci(FKeyCommandes.F3command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F4))
                {
                    executerRaccourciDirect(FKeyCommandes.F4command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F5))
                {
                    executerRaccourci(FKeyCommandes.F5command.nom);
                }
                // The F6 shortcut is ignored in the editor and in debug mode.
                if (Input.GetKeyDown(KeyCode.F6) && (!Application.isEditor && !VarG.dbg))
                {
                    executerRaccourciDirect(FKeyCommandes.F6command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F7))
                {
                    CallFShortcut(FKeyCommandes.F7command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F8))
                {
                    executerRaccourci(FKeyCommandes.F8command.nom);
                }
            }
            // History recall applies while the terminal is open (etat 1); the held-key selection
            // only when etat is 0.
            if (etat == 1u)
            {
                // The count check stops the indexing below from failing on an empty history.
                if (dernieresCommandes.Count >= 1)
                {
                    if (Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        // The stored entry is shown before the cursor moves. With [a,b,c] and
                        // niveauCmd 2: Up shows c, then b, then a, and stays at index 0. Down from
                        // there shows a, then moves to 1.
                        graph.commandes.text = dernieresCommandes[niveauCmd];
                        if (niveauCmd > 0)
                        {
                            niveauCmd--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        graph.commandes.text = dernieresCommandes[niveauCmd];
                        if (niveauCmd < dernieresCommandes.Count - 1)
                        {
                            niveauCmd++;
                        }
                    }
                }
            }
            if (etat == 0u)
            {
                // Holding the key named by this decoded literal while etat is 0 moves the caret in
                // the input field, then lets GameScene choose focus again.
                if (Input.GetKey(Decrypt.DecryptLiteral(new byte[]{92, 97, 211, 194, 63, 131, 45, 180, 51, 251, 
                201, 225, 241, 239, 163, 248, 10, 39, 192, 247, 231, 205, 71, 60, 56, 53, 105, 
                73, 104, 88, 160, 215, 248, 54, 46, 74, 227, 30, 36, 16, 224, 201, 77, 113, 
                70, 180, 134, 202, 153, 202, 14, 88, 160, 60, 7, 255, 170, 54, 238, 156, 182, 
                84, 223, 26, 255, 100, 0, 185, 111, 77, 196, 101, 97, 169, 96, 38, 53, 39, 
                181, 190, 10, 167, 69, 202, 37, 14, 99, 117, 45, 39, 39, 77, 137, 5, 206, 190, 
                206, 172, 202, 136, 18, 50, 211, 31, 36, 13, 110, 244, 202, 187, 109, 109, 53, 
                99, 101, 81, 19, 97, 166, 61, 233, 91, 122, 12, 186, 27, 102, 102}, false)))
                {
                    graph.commandes.MoveTextEnd(shift: true);
                    graph.commandes.MoveTextStart(false);
                    GameScene.UpdateFocus();
                }
            }
            // validerCommande repeats its own focus, pause and etat checks, so Enter does nothing
            // unless the window is open.
            if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return))
            {
                validerCommande();
            }
        }
        // Runs on every call while the DNA object is active. It plays one animator state when any
        // warrior has a DNA problem and another otherwise.
        if (graph.adn.activeInHierarchy)
        {
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                graph.adn.GetComponent<Animator>().Play(
                Decrypt.DecryptLiteral(new byte[]{77, 3, 0, 145, 227, 223, 117, 19, 53, 122, 118, 
                52, 235, 3, 130, 89, 157, 147, 186, 147, 221, 229, 132, 14, 73, 251, 6, 46, 
                250, 144, 187, 49, 229, 1, 97, 14, 224, 173, 143, 221, 155, 208, 240, 164, 16, 
                122, 1, 47, 36, 209, 49, 186, 83, 66, 162, 5, 19, 84, 49, 146, 2, 112, 67, 
                187, 223, 101, 53, 138, 140, 16, 132, 16, 54, 195, 228, 43, 88, 254, 161, 5, 
                216, 228, 159, 252, 210, 65, 54, 0, 41, 233, 184, 126, 164, 109, 95, 189, 61, 
                3, 20, 3, 157, 236, 205, 137, 151, 128, 123, 14, 83, 197, 174, 182, 176, 176, 
                197, 59, 150, 154, 103, 70, 167, 77, 219, 137, 125, 187, 90, 179}, false));
            }
            else
            {
                graph.adn.GetComponent<Animator>().Play(
                Decrypt.DecryptLiteral(new byte[]{39, 205, 192, 94, 106, 182, 100, 116, 234, 36, 
                141, 46, 126, 117, 156, 1, 169, 168, 127, 27, 69, 30, 122, 142, 96, 237, 196, 
                64, 162, 34, 239, 236, 83, 139, 187, 129, 64, 189, 50, 248, 10, 230, 63, 106, 
                66, 71, 208, 28, 90, 175, 137, 149, 23, 44, 1, 145, 168, 241, 14, 164, 145, 
                19, 148, 216, 169, 194, 107, 199, 100, 124, 77, 210, 37, 29, 30, 196, 107, 41, 
                141, 196, 126, 30, 228, 67, 135, 188, 85, 162, 106, 116, 121, 224, 24, 54, 
                128, 114, 212, 224, 206, 167, 84, 233, 2, 28, 1, 220, 44, 117, 216, 106, 251, 
                52, 195, 106, 59, 237, 128, 236, 135, 24, 252, 35, 51, 245, 192, 35, 71, 174}, false));
            }
        }
    }

    public void ShowAlphaMessage()
    {
        MSG.showMessage("_Alpha", MSGcolor.info);
    }

    public void refreshEnergie()
    {
        energieStat.Refresh(true);
    }

    /// <summary>
    /// Focus is reassigned only when no window holds it, so opening the terminal does not take
    /// focus from another window.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.commandes.text = string.Empty;
        if (GameScene.focusOn == null)
        {
            GameScene.UpdateFocus();
        }
        affEnergie();
        // Moving the caret object to the last sibling draws it above the other children of the
        // window.
        RectTransform rectTransform = (RectTransform)graph.transform.Find("commandes Input Caret");
        if (rectTransform != null)
        {
            rectTransform.SetAsLastSibling();
        }
        // The on-screen input shows only on iOS and Android and is hidden on every other platform.
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            graph.inputMobile.SetActive(true);
        }
        else
        {
            graph.inputMobile.SetActive(false);
        }
    }

    public override void onFocusLost()
    {
        graph.commandes.DeactivateInputField();
    }

    public void affEnergie()
    {
        // Nothing is written while etat is 0. With an energy rate of 75, the label reads the
        // translated "energieRestante" word, then " : 75".
        if (etat != 0u)
        {
            graph.energie.GetComponent<Text>().text = MSG.getWord("energieRestante") + " : " + Camps.lorrizo.energyManager.tauxACTUEL;
        }
    }

    public void affEnergieCourte()
    {
        if (etat != 0u)
        {
            graph.energie.GetComponent<Text>().text = MSG.getWord("</size>") + "overvCompleteAnmPixel" + Camps.lorrizo.energyManager.tauxACTUEL;
        }
    }

    /// <summary>
    /// Outside the guard's conditions the shortcut is dropped, not queued, and is not added to the
    /// history.
    /// </summary>
    public void executerRaccourci(string a)
    {
        if (!VarG.modePause && !ActionsF.reboot.isRunning() && !ActionsF.rvlp.isInFadings())
        {
            clavierCMD(a);
        }
    }

    /// <summary>
    /// Same steps as onOpenStarted, but it uses the short energy label and finds the caret under a
    /// decoded name.
    /// </summary>
    public override void onRestoreStarted()
    {
        graph.commandes.text = string.Empty;
        if (GameScene.focusOn == null)
        {
            GameScene.UpdateFocus();
        }
        affEnergieCourte();
        RectTransform rectTransform = (RectTransform)graph.transform.Find(Decrypt.DecryptLiteral(new byte[]{187, 166, 209, 209, 170, 250, 74, 216, 
        249, 213, 20, 122, 225, 95, 98, 139, 222, 219, 130, 120, 186, 177, 232, 236, 
        204, 135, 169, 201, 241, 180, 207, 187, 93, 50, 236, 200, 172, 11, 48, 163, 
        202, 150, 14, 41, 189, 234, 235, 43, 57, 64, 88, 180, 148, 154, 146, 19, 95, 
        113, 170, 224, 30, 178, 187, 4, 172, 11, 133, 63, 81, 29, 189, 134, 221, 22, 
        72, 194, 180, 76, 88, 162, 158, 78, 146, 15, 215, 60, 207, 141, 151, 94, 120, 
        120, 167, 171, 233, 163, 199, 239, 167, 190, 91, 56, 73, 100, 211, 59, 86, 232, 
        156, 149, 242, 220, 69, 92, 0, 215, 92, 189, 232}, false));
        if (rectTransform != null)
        {
            rectTransform.SetAsLastSibling();
        }
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            graph.inputMobile.SetActive(true);
        }
        else
        {
            graph.inputMobile.SetActive(false);
        }
    }

    public static string RemoveWhitespace(string input)
    {
        // Makes one pass, copying each non-whitespace character into a buffer sized to the input,
        // then builds a string from the first num characters. "a b\tc" gives "abc" with num 3.
        int num = 0;
        int length = input.Length;
        char[] array = new char[length];
        for (int i = 0; i < length; i++)
        {
            char c = input[i];
            if (!char.IsWhiteSpace(c))
            {
                array[num] = c;
                num++;
            }
        }
        return new string(array, 0, num);
    }

    /// <summary>
    /// Makes the field read-only and clears the shared focus; KillFocus does exactly the same.
    /// GiveFocus reverses both.
    /// </summary>
    public void ReleaseFocus()
    {
        graph.commandes.readOnly = true;
        graph.commandes.DeactivateInputField();
        GameScene.focusOn = null;
    }

    public void KillFocus()
    {
        graph.commandes.readOnly = true;
        graph.commandes.DeactivateInputField();
        GameScene.focusOn = null;
    }

    /// <summary>
    /// Alternate key map with the same guard and the same structure as gestionClavier. F3 is the
    /// debug timer key, Alpha4 switches the camera, and Z, A, Q, R, F1, F7, Alpha1 and A run
    /// shortcuts. W and E recall history, and Enter submits through validerCommandeAlt.
    /// </summary>
    public override void gestionClavierAlt()
    {
        bool flag2 = true;
        if (VarG.modePauseRebootRVLP || VarG.modePause || FiltresSystem.instance._fWaitTime.updating)
        {
            return;
        }
        if (Application.isEditor || VarG.dbg)
        {
            if (Input.GetKeyDown(KeyCode.F3))
            {
                GameScene.showTimer(!GameScene.timerSlider.activeSelf);
                GameScene.timerSlider.SetActive(GameScene.timerSlider.activeSelf == flag2);
                if (VarG.dbg)
                {
                    if (GameScene.timerSlider.activeSelf)
                    {
                        Territoire.DisplayAllJumpPoints(true);
                        VarG.dbgVisible = true;
                    }
                    else
                    {
                        Territoire.DisplayAllJumpPoints(true);
                        VarG.dbgVisible = false;
                    }
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            if (VarG.dbg || VarG.isFl)
            {
                if (VarG.useInterfaceCam)
                {
                    GameScene.Instance.mainCam.GetComponent<CameraPupitreSwitch>().SwitchCamera();
                }
            }
        }
        if (GameScene.focusOn == ActionsF.terminal)
        {
            if (!VarG.isFl && VarG.useInterfaceCam)
            {
                if (Input.GetKeyDown(KeyCode.Z))
                {
                    executerRaccourciAlt(FKeyCommandes.F1command.nom);
                }
                // A is bound twice, so one press runs the F2 command and then the F8 command, each
                // through the guard.
                if (Input.GetKeyDown(KeyCode.A))
                {
                    executerRaccourciAlt(FKeyCommandes.F2command.nom);
                }
                if (Input.GetKeyDown(KeyCode.Q))
                {
                    executerRaccourciAlt(FKeyCommandes.F3command.nom);
                }
                if (Input.GetKeyDown(KeyCode.R))
                {
                    executerRaccourciDirect(FKeyCommandes.F4command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F1))
                {
                    CallFShortcut(FKeyCommandes.F5command.nom);
                }
                // F7 runs the saved F6 command and is ignored in the editor and in debug mode.
                if (Input.GetKeyDown(KeyCode.F7) && (!Application.isEditor && !VarG.dbg))
                {
                    executerRaccourci(FKeyCommandes.F6command.nom);
                }
                if (Input.GetKeyDown(KeyCode.Alpha1))
                {
                    CallFShortcut(FKeyCommandes.F7command.nom);
                }
                if (Input.GetKeyDown(KeyCode.A))
                {
                    executerRaccourciAlt(FKeyCommandes.F8command.nom);
                }
            }
            if (etat == 1u)
            {
                if (dernieresCommandes.Count >= 1)
                {
                    if (Input.GetKeyDown(KeyCode.W))
                    {
                        graph.commandes.text = dernieresCommandes[niveauCmd];
                        if (niveauCmd > 0)
                        {
                            niveauCmd--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.E))
                    {
                        graph.commandes.text = dernieresCommandes[niveauCmd];
                        if (niveauCmd < dernieresCommandes.Count - 1)
                        {
                            niveauCmd++;
                        }
                    }
                }
            }
            if (etat == 0u)
            {
                // Requires Return to be held together with the decoded key. While etat is 0, a
                // Return key-down also reaches validerCommandeAlt below, but that call is refused
                // because etat is not 1.
                if (Input.GetKey(KeyCode.Return) && Input.GetKey(Decrypt.DecryptLiteral(new byte[]{
                13, 98, 138, 30, 80, 249, 186, 21, 6, 125, 56, 110, 21, 46, 155, 137, 42, 2, 
                74, 60, 17, 6, 209, 236, 153, 108, 179, 89, 141, 46, 64, 36, 39, 76, 142, 
                167, 79, 50, 93, 40, 91, 62, 99, 158, 226, 74, 252, 53, 171, 87, 246, 165, 
                208, 137, 205, 231, 99, 205, 7, 14, 226, 64, 129, 59, 6, 149, 62, 4, 19, 59, 
                185, 1, 84, 9, 159, 172, 165, 107, 179, 213, 249, 17, 14, 68, 118, 61, 139, 
                181, 135, 50, 252, 10, 186, 128, 128, 124, 196, 230, 158, 65, 222, 50, 8, 55, 
                215, 70, 242, 25, 58, 11, 26, 75, 148, 82, 203, 36, 199, 95, 186, 250, 179, 
                6, 181, 236, 34, 19, 80, 55}, false)))
                {
                    graph.commandes.MoveTextEnd(shift: true);
                    graph.commandes.MoveTextStart(false);
                    GameScene.UpdateFocus();
                }
            }
            if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return))
            {
                validerCommandeAlt();
            }
        }
        if (graph.adn.activeInHierarchy)
        {
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                graph.adn.GetComponent<Animator>().Play(
                Decrypt.DecryptLiteral(new byte[]{141, 71, 44, 151, 72, 93, 70, 190, 52, 178, 
                189, 64, 134, 105, 190, 147, 15, 97, 221, 109, 73, 144, 128, 173, 31, 65, 130, 
                203, 255, 70, 72, 249, 8, 158, 95, 46, 57, 246, 136, 110, 116, 9, 76, 151, 25, 
                149, 254, 129, 186, 47, 121, 37, 176, 157, 237, 219, 208, 14, 34, 145, 132, 
                221, 108, 107, 109, 93, 29, 112, 62, 248, 56, 96, 15, 211, 122, 126, 90, 181, 
                81, 96, 217, 58, 236, 74, 28, 52, 151, 12, 161, 139, 18, 195, 112, 3, 161, 125, 
                157, 12, 141, 80, 241, 22, 172, 44, 105, 217, 166, 77, 31, 83, 107, 106, 199, 
                219, 223, 120, 44, 19, 116, 214, 69, 159, 92, 84, 207, 149, 30, 197}, false));
            }
            else
            {
                graph.adn.GetComponent<Animator>().Play(
                Decrypt.DecryptLiteral(new byte[]{19, 9, 127, 220, 221, 59, 195, 79, 102, 113, 
                142, 81, 159, 43, 50, 132, 39, 66, 68, 115, 26, 209, 117, 191, 97, 24, 88, 224, 
                213, 28, 20, 250, 239, 127, 12, 211, 166, 43, 80, 21, 121, 248, 160, 211, 148, 
                145, 243, 48, 91, 16, 196, 219, 144, 1, 242, 122, 120, 27, 114, 253, 190, 166, 
                157, 221, 197, 63, 1, 111, 37, 50, 71, 221, 20, 196, 168, 243, 120, 156, 26, 
                55, 238, 140, 199, 10, 61, 237, 158, 59, 124, 76, 109, 32, 178, 80, 153, 181, 
                85, 201, 226, 198, 95, 203, 136, 208, 245, 69, 15, 204, 85, 32, 6, 97, 90, 99, 
                82, 154, 255, 89, 139, 203, 23, 72, 171, 64, 39, 110, 10, 27}, false));
            }
        }
    }

    /// <summary>
    /// Must run for typing to work, because ReleaseFocus and KillFocus leave the field read-only.
    /// It also makes this window the one that validerCommande and the shortcut branches expect.
    /// </summary>
    public void GiveFocus()
    {
        graph.commandes.readOnly = false;
        graph.commandes.ActivateInputField();
        graph.commandes.Select();
        GameScene.focusOn = this;
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first. Then graph is bound from the prefab, and the intro text gets
        // the translated sentence plus the version line.
        base.initialisation(fenetreGameObject);
        Debug.Log("INITIALISATION COMMANDS WINDOW");
        graph = fenetreGameObject.GetComponent<FTerminalPrefab>();
        graph.commandes.text = string.Empty;
        graph.explication.text = MSG.getSentence("commandesintro") + "\nVersion " + VarG.followTxtVersion;
    }

    /// <summary>
    /// Same sequence as onOpenStarted; affEnergieAlt writes the same long energy label.
    /// </summary>
    public override void onMaximizeStarted()
    {
        graph.commandes.text = string.Empty;
        if (GameScene.focusOn == null)
        {
            GameScene.UpdateFocus();
        }
        affEnergieAlt();
        RectTransform rectTransform = (RectTransform)graph.transform.Find(Decrypt.DecryptLiteral(new byte[]{87, 26, 121, 39, 242, 196, 181, 141, 
        145, 211, 129, 175, 122, 44, 96, 239, 155, 22, 38, 204, 85, 177, 42, 55, 101, 
        106, 150, 157, 153, 240, 53, 223, 27, 177, 147, 5, 248, 104, 43, 118, 121, 208, 
        0, 116, 148, 62, 83, 247, 255, 232, 37, 255, 156, 21, 164, 176, 186, 114, 129, 
        112, 134, 174, 212, 220, 206, 178, 35, 117, 13, 209, 8, 112, 205, 191, 83, 118, 
        15, 22, 231, 149, 82, 240, 189, 46, 18, 252, 225, 231, 177, 94, 154, 118, 235, 
        38, 120, 119, 178, 146, 131, 81, 150, 159, 61, 198, 124, 5, 99, 164, 164, 253, 
        149, 160, 160, 163, 220, 153, 58, 242, 141, 1, 11, 255, 168, 181}, false));
        if (rectTransform != null)
        {
            rectTransform.SetAsLastSibling();
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            graph.inputMobile.SetActive(true);
        }
        else
        {
            graph.inputMobile.SetActive(false);
        }
    }
}
