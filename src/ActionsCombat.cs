/*
 * Runs a pool of combat windows, each bound to a slot number that picks its camera render
 * textures. initialisation adds each window to the shared static list and sets the debug buttons.
 * The open callbacks link the cameras to the slot's textures, speed up the general text animation
 * in steps on the first opening, and open com-card windows for eligible warriors. onCloseFinished
 * turns the cameras off again. battleCollide either adds a guide to a running battle or calls
 * createNewBattle, which reuses the first free, idle window in the list. razAll resets and empties
 * the pool.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsCombat : ActionsF
{
    public FCombatPrefab graph;
    /// <summary>
    /// Position in liste at registration, used as the index into GameScene's texture arrays, so
    /// those arrays need an entry for every registered window; the third window registered gets 2.
    /// </summary>
    public int numero;
    /// <summary>
    /// Becomes true only in onOpenFinished, so the animation speed steps run on the first opening
    /// alone; endCurrentBattle also checks it.
    /// </summary>
    public bool battleInitiated = false;

    /// <summary>
    /// createNewBattle takes only windows where this is true and etat is 0, then sets it false;
    /// endCurrentBattle and razAll set it back to true.
    /// </summary>
    public bool recyclable = true;

    public static List<ActionsCombat> liste = new List<ActionsCombat>();

    // Constructors
    public ActionsCombat(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { } 

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
        // Read before Add, so numero equals this window's index in liste.
        this.numero = ActionsCombat.liste.Count;
        ActionsCombat.liste.Add(this);
        this.graph.initialisation(this, this.numero);
        // Sets the debug buttons once here; updateTimers keeps them matched to VarG.dbgVisible
        // after that.
        if (!VarG.dbgVisible)
        {
            this.graph.buttonFinish.gameObject.SetActive(false);
            this.graph.buttonPause.gameObject.SetActive(false);
        }
        else
        {
            this.graph.buttonFinish.gameObject.SetActive(true);
            this.graph.buttonPause.gameObject.SetActive(true);
        }
    }

    public override void onOpenCall()
    {
        // Each slot renders into its own pair of textures, so open windows do not draw over one
        // another.
        this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
        this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
        this.graph.rawImage.texture = GameScene.targetTextureBattleCam[this.numero];
        this.graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[this.numero];
        // On a first opening the text animation runs at 0.1 here, 0.5 when opening starts and 1
        // when it finishes.
        if (!this.battleInitiated) this.graph.combatScene.generalTxt.anim.speed = 0.1f;
    }

    public override void onOpenStarted()
    {
        this.graph.combatScene.camCards.gameObject.SetActive(true);
        this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
        if (!this.battleInitiated) this.graph.combatScene.generalTxt.anim.speed = 0.5f;
        this.graph.battleZone.showSign = false;
        // Collects warrior guides from the battle guides that still exist and from both added
        // lists.
        List<LyokoGuide> guerriers = new List<LyokoGuide>();
        foreach (BattleGuide bg in this.graph.combatScene.AllBattleGuides)
        {
            if (bg.doExists() && bg.lgType == LgTypes.LyokoGuerrier) guerriers.Add(bg.linkedGuide);
        }
        foreach (LyokoGuide l in this.graph.combatScene.LorrizoGuides_rajout)
        {
            if (l.lgType == LgTypes.LyokoGuerrier) guerriers.Add(l);
        }
        foreach (LyokoGuide l in this.graph.combatScene.XanaGuides_rajout)
        {
            if (l.lgType == LgTypes.LyokoGuerrier) guerriers.Add(l);
        }
        foreach (LyokoGuide l in guerriers)
        {
            // Opens a com card for each warrior that Xana does not control and that has no com
            // card yet.
            if (!LyokoGuerrier.getByName(l.nom).controleXana && !l.hasComCarte()) ActionsComCarte.openFor(l.nom, false);
        }
    }

    public override void onOpenFinished()
    {
        this.graph.battleZone.showSign = true;
        if (!this.battleInitiated) this.graph.combatScene.generalTxt.anim.speed = 1f;
        this.battleInitiated = true;
    }

    public override void onCloseFinished()
    {
        this.graph.combatScene.camCards.gameObject.SetActive(false);
        this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
        // Disables the cameras first, then detaches their textures so the slot is free for the
        // next opening.
        this.graph.combatScene.camCards.targetTexture = null;
        this.graph.combatScene.camPivotObj.camN.targetTexture = null;
    }

    public override void updateTimers()
    {
        if (VarG.dbgVisible)
        {
            // Checking activeSelf first avoids calling SetActive on every tick when nothing has
            // changed.
            if (!this.graph.buttonFinish.gameObject.activeSelf) this.graph.buttonFinish.gameObject.SetActive(true);
            if (!this.graph.buttonPause.gameObject.activeSelf) this.graph.buttonPause.gameObject.SetActive(true);
        }
        else
        {
            if (this.graph.buttonFinish.gameObject.activeSelf) this.graph.buttonFinish.gameObject.SetActive(false);
            if (this.graph.buttonPause.gameObject.activeSelf) this.graph.buttonPause.gameObject.SetActive(false);
        }
    }

    public void endCurrentBattle()
    {
        // A window whose opening never finished is left open.
        if (this.battleInitiated)
        {
            this.recyclable = true;
            this.fermer();
        }
    }

    public static void razAll()
    {
        foreach (ActionsCombat ac in ActionsCombat.liste)
        {
            ac.recyclable = true;
            ac.battleInitiated = false;
        }
        // After clearing, the next window registered gets numero 0 again.
        ActionsCombat.liste.Clear();
    }

    // --------------------------------------------------------------------------------------------------------------------------------------------------------------------
    public static void battleCollide(LyokoGuide executant, LyokoGuide opposant)
    {
        // A guide using the Carthage interface is moved back out of it before the battle is
        // handled.
        if (LyokoElement.carthageInterfaceUser == executant) executant.reculer_interface(true);
        if (LyokoElement.carthageInterfaceUser == opposant) opposant.reculer_interface(true);
        Debug.Log("BATTLECOLLIDE / executant:" + executant.nom + " opposant:" + opposant.nom);
        // If only one side is in a battle, the other side joins it, and its vehicle joins too if
        // it is driving. If neither is in a battle, a new battle starts. If both are, nothing
        // happens.
        if (executant.en_combatEnCours  &&  !opposant.en_combatEnCours)
        {
            Debug.Log("executant.en_combatEnCours && !opposant.en_combatEnCours");
            executant.getCurrentBattle().addBattleGuide(opposant, true);
            if (opposant.isConducteur()) executant.getCurrentBattle().addBattleGuide(opposant._currentVehicule, true);
        }
        else if (opposant.en_combatEnCours  &&  !executant.en_combatEnCours)
        {
            Debug.Log("opposant.en_combatEnCours && !executant.en_combatEnCours");
            opposant.getCurrentBattle().addBattleGuide(executant, true);
            if (executant.isConducteur()) opposant.getCurrentBattle().addBattleGuide(executant._currentVehicule, true);
        }
        else if (!opposant.en_combatEnCours  &&  !executant.en_combatEnCours)
        {
            Debug.Log("nouveauCombat");
            ActionsCombat.createNewBattle(executant, opposant);
        }
    }

    public static void createNewBattle(LyokoGuide executant, LyokoGuide opposant)
    {
        // Stays null unless both guides are in the maze.
        MazeSpecialTile toReplace = null;
        if (executant.carthagePos == CarthagePos.inMaze &&
          opposant.carthagePos == CarthagePos.inMaze)
        {
            // The executant's nearby special tile is used first. The opposant's is tried only when
            // that check fails, and it can still return null.
            if (executant.territoire.GetMaze() != null &&
              executant.mazeTarget != null &&
              executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null)
            {
                toReplace = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
            }
            else if (opposant.territoire.GetMaze() != null &&
              opposant.mazeTarget != null &&
              toReplace == null)
            {
                toReplace = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
            }
            Debug.Log("IS MAZE BATTLE");
        }
        else
        {
            Debug.Log("IS NOT MAZE BATTLE");
        }
        // Walks the list in order and takes only the first match; if no window is free, no battle
        // starts.
        foreach (ActionsCombat ac in ActionsCombat.liste)
        {
            if (ac.recyclable && ac.etat == 0)
            {
                ac.recyclable = false;
                // Opens the window before the scene sets up the battle.
                ac.Execution(true);
                ac.graph.combatScene.initNewBattle(executant, opposant, toReplace);
                break;
            }
        }
    }
}
