/*
 * Runs a window that holds two clue locks. An initialisation method picks a random map position,
 * two territory indices and a tower index, then writes the clue text into the window's labels. It
 * also places two shared 3D markers, GameScene.room3D and GameScene.room3D2, in the world.
 * Per-frame update methods such as updateTimers show the markers while the window is open and hide
 * them when it is closed. They also unlock the second clue when VarG.aelita's guide stands inside
 * the chosen tower with the UHD visual active. The unlock methods set a flag, play a sound and
 * redraw the lock sprites, and the room-opening methods act only once both flags are set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Liaison structure graphqque
/// </summary>
public class ActionsLiaison : ActionsF
{

    /// <summary>
    /// Window content component fetched by the initialisation-style methods. The lock-refresh, text
    /// and clue methods all dereference it, so one of those initialisation methods must run before
    /// them.
    /// </summary>
    public FLiaisonPrefab graph;
    /// <summary>
    /// Lock flag of the first clue. While it is false, the update loops keep room3D shown and the
    /// text methods rewrite the first clue's labels.
    /// </summary>
    public bool enigma_unlocked;
    /// <summary>
    /// Lock flag of the second (tower) clue. The tower check in the update loops sets it, as do the
    /// unlock methods. The room-opening methods need it together with enigma_unlocked.
    /// </summary>
    public bool enigma_2_unlocked;
    /// <summary>
    /// Offsets for room3D under the territory graph. Display uses index 0 as local x and index 1 as
    /// local z.
    /// </summary>
    public Vector2 posEnigma = new Vector2();
    /// <summary>
    /// Index passed to Territoire.getByID to choose the territory whose graph becomes room3D's
    /// parent.
    /// </summary>
    public int territoireID = 0;
    /// <summary>
    /// Index of the territory that holds the target tower for the second clue.
    /// </summary>
    public int territoireID_2 = 0;
    /// <summary>
    /// Index into listeTours of territory territoireID_2. onOpenStarted shows it as towerNum + 1,
    /// so index 0 reads as tower 1.
    /// </summary>
    public int towerNum = 0;

    public void __BB_OBFUSCATOR_23()
    {
        this.enigma_2_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_50();
    }

    /// <summary>
    /// Passes position, window name, connection flag and size straight to ActionsF. No clue state
    /// is set here, so the flags stay false and the indices stay 0 until an initialisation method
    /// runs.
    /// </summary>
    public ActionsLiaison(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public void __BB_OBFUSCATOR_44()
    {
        enigma_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_46();
    }

    /// <summary>
    /// Clears both flags only. Position, indices, markers and sprites are left untouched, so a lock
    /// refresh is needed before the window shows the reset.
    /// </summary>
    public override void raz()
    {
        this.enigma_unlocked = false;
        this.enigma_2_unlocked = false;
    }

    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
        this.graph.circlePress.SetActive(false);
        this.graph.BGgreen.SetActive(true);
        this.graph.BGgreen2.SetActive(false);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(45, -164), (float)UnityEngine.Random.Range(-29, -64));
        this.territoireID = UnityEngine.Random.Range(1, 5);
        // With equal bounds Random.Range returns that bound, so territoireID_2 is 1 here.
        this.territoireID_2 = UnityEngine.Random.Range(1, 1);
        this.towerNum = UnityEngine.Random.Range(1, 112);
    }
    /// <summary>
    /// Sets the first clue unlocked and the second locked in one step, with no sound and no redraw.
    /// </summary>
    public override void __BB_OBFUSCATOR_2()
    {
        this.enigma_unlocked = true;
        this.enigma_2_unlocked = false;
    }

    /// <summary>
    /// Same order as initialisation: base setup, then the graph lookup, then the visibility changes
    /// and the reroll. Both markers end up active before any positioning has run.
    /// </summary>
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        this.graph.circlePress.SetActive(true);
        this.graph.BGgreen.SetActive(false);
        this.graph.BGgreen2.SetActive(true);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(189, -135), (float)UnityEngine.Random.Range(-8, 185));
        // Equal bounds give territoireID_2 = 1. The tower index below falls in 1..3, because the
        // int overload excludes its max.
        this.territoireID = UnityEngine.Random.Range(1, 1);
        this.territoireID_2 = UnityEngine.Random.Range(1, 6);
        this.towerNum = UnityEngine.Random.Range(1, 4);
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_11()
    {
    }

    /// <summary>
    /// Main per-frame marker update. It shows each still-locked clue's marker while the window is
    /// open, hides both markers otherwise, and then runs the tower check that unlocks the second
    /// clue.
    /// </summary>
    public override void updateTimers()
    {
        // Nothing moves or unlocks while the game is paused, during the RVLP reboot pause, or
        // before GameScene.initEnd is set.
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        // Display returns at once when the room is already active. Calling it every frame
        // therefore reparents and repositions only on the frame the marker turns on.
        if (this.IsOpen(false))
        {
            if (!this.enigma_unlocked)
            {
                this.Display(true, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.Display(true, GameScene.room3D2);
            }
        }
        else
        {
            // Hiding both markers here means reopening the window goes through Display's
            // activation branch again, which redoes the parenting.
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }
        // Unlocks the second clue when all of these hold: it is still locked, its marker is
        // active, VarG.aelita is virtualized, the UHD visual is on, the guide is in a tower, and
        // that tower's universal ID matches tower towerNum of territory territoireID_2. The flag
        // is set inside, so the check fires once until a reset.
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            // The disappear animation starts before the flag flips. room3D2 stays active
            // afterwards, and later frames skip it because enigma_2_unlocked is now true.
            GameScene.room3D2.GetComponent<Animator>().Play("Immu3D_2_disappearTowerUHD");
            this.UnlockEnigma_2();
        }
    }

    /// <summary>
    /// Lock refresh variant. Each sprite follows its flag: green when unlocked, yellow when locked.
    /// BGgreen is switched on and BGgreen2 off in both branches, and circlePress is only hidden,
    /// and only once both clues are unlocked.
    /// </summary>
    public void __BB_OBFUSCATOR_50()
    {
        if (this.enigma_unlocked)
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen.SetActive(true);
        }
        if (this.enigma_2_unlocked)
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen2.SetActive(false);
        }
        else
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen2.SetActive(false);
        }
        if (this.enigma_unlocked && this.enigma_2_unlocked)
        {
            this.graph.circlePress.SetActive(false);
        }
    }

    /// <summary>
    /// Shows both markers without positioning them, so they keep their last parent and local
    /// position.
    /// </summary>
    public override void __BB_OBFUSCATOR_42()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
    }

    public override void __BB_OBFUSCATOR_29()
    {
        if (!this.enigma_unlocked)
        {
            // The Vector2 indexer returns y for index 1, so z appears twice in this label.
            this.graph.enigma.text = this.posEnigma[1] + " Total Calls " + this.posEnigma[1] + "commandesintro" + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            // The addition runs left to right before string concatenation. For example, towerNum 4
            // yields "5" followed by the literal and territoireID_2.
            this.graph.enigma2.text = this.towerNum + 1 + "stern" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = " " + MSG.__BB_OBFUSCATOR_86("Appear");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "obj_scanners" + MSG.__BB_OBFUSCATOR_8("Nombre max de monstre par territoire surpassé! ajoute malgré tout : ");
        }
        this.__BB_OBFUSCATOR_54();
    }

    /// <summary>
    /// Main lock refresh. Each lock sprite is green when its flag is set and yellow otherwise, and
    /// each green background follows its own flag.
    /// </summary>
    public void UpdateLock()
    {
        if (this.enigma_unlocked)
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen.SetActive(false);
        }
        if (this.enigma_2_unlocked)
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen2.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen2.SetActive(false);
        }
        // circlePress is switched on once both clues are unlocked. Nothing in this method turns it
        // off; ResetCircle does.
        if (this.enigma_unlocked && this.enigma_2_unlocked)
        {
            this.graph.circlePress.SetActive(true);
        }
    }

    /// <summary>
    /// Hides room3D and shows room3D2 without repositioning either.
    /// </summary>
    public override void __BB_OBFUSCATOR_68()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
    }

    /// <summary>
    /// Marker placement with its own fixed offsets and shader vectors. Like Display, it does
    /// nothing when the room already has the requested state, and it repositions only when turning
    /// a room on.
    /// </summary>
    private void DisplayRoomA(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
        {
            return;
        }
        room.SetActive(onOff);
        if (onOff)
        {
            // Both markers are reparented and repositioned whichever room was passed in, so
            // showing one also moves the other.
            GameScene.room3D.transform.SetParent((Territoire.getByID(this.territoireID).graph.transform));
            GameScene.room3D.transform.localPosition = new Vector3(this.posEnigma[0], 1125f, this.posEnigma[1]);
            GameScene.room3D2.transform.SetParent(Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].transform);
            GameScene.room3D2.transform.localPosition = new Vector3(1293f, 551f, 1066f);
            // The vector's y is the graph's local y plus the marker's local y; for example, 20 +
            // 1125 = 1145. The other three components are fixed.
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("<cb>", new Vector4(510f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1438f, 1774f));
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_Distortion", new Vector4(836f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 65f, 335f));
        }
    }

    public void __BB_OBFUSCATOR_19()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.__BB_OBFUSCATOR_108();
        FlashbackManager.__BB_OBFUSCATOR_1();
    }

    public override void __BB_OBFUSCATOR_40()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_105(false))
        {
            if (!this.enigma_unlocked)
            {
                this.DisplayRoomC(true, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.DisplayRoomA(true, GameScene.room3D2);
            }
        }
        else
        {
            // When the open test fails, room3D is shown at its last placement and room3D2 is
            // hidden.
            GameScene.room3D.SetActive(true);
            GameScene.room3D2.SetActive(false);
        }
        // This needs room3D2.activeSelf, so it cannot pass on a frame whose else branch has just
        // hidden room3D2.
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("Inventory // Clear items");
            this.__BB_OBFUSCATOR_58();
        }
    }
    /// <summary>
    /// Shows room3D and hides room3D2 without repositioning.
    /// </summary>
    public override void __BB_OBFUSCATOR_62()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }

    public virtual void __BB_OBFUSCATOR_32()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_109(true))
        {
            if (!this.enigma_unlocked)
            {
                // Passing false hides room3D if it is active and skips the reparenting branch
                // entirely.
                this.DisplayRoomB(false, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.Display(true, GameScene.room3D2);
            }
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("sps_dnaPortrait_");
            this.__BB_OBFUSCATOR_58();
        }
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_51()
    {
    }
    public override void __BB_OBFUSCATOR_48()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_27(true))
        {
            if (!this.enigma_unlocked)
            {
                // Passing false only deactivates room3D; no placement runs.
                this.DisplayRoomA(false, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.DisplayRoomB(true, GameScene.room3D2);
            }
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("Some meshes were statically batched. These meshes can not be used for navmesh calculation due to technical constraints.\nDuring runtime scripts cannot access the data of meshes which have been statically batched.\nOne way to solve this problem is to use cached startup (Save & Load tab in the inspector) to only calculate the graph when the game is not playing.");
            this.__BB_OBFUSCATOR_58();
        }
    }

    public override void __BB_OBFUSCATOR_34()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_106(false))
        {
            if (!this.enigma_unlocked)
            {
                this.Display(true, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                // Passing false hides room3D2 when it is active.
                this.DisplayRoomD(false, GameScene.room3D2);
            }
        }
        else
        {
            GameScene.room3D.SetActive(true);
            GameScene.room3D2.SetActive(false);
        }
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("graph");
            this.__BB_OBFUSCATOR_58();
        }
    }
    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_7()
    {
    }

    /// <summary>
    /// Main marker placement. When turned on, it parents room3D under territory territoireID's
    /// graph at (posEnigma x, -100, posEnigma y). It parents room3D2 under tower towerNum of
    /// territory territoireID_2 at a small fixed offset, then writes two vectors on room3D's tower
    /// material.
    /// </summary>
    private void Display(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
        {
            // Returns when the room is already in the requested state. This keeps per-frame calls
            // from resetting the position.
            return;
        }
        room.SetActive(onOff);
        if (onOff)
        {
            // Both markers move whichever one was passed in. SetParent keeps the world pose by
            // default, and the next line replaces it with a local position.
            GameScene.room3D.transform.SetParent(Territoire.getByID(this.territoireID).graph.transform);
            GameScene.room3D.transform.localPosition = new Vector3(this.posEnigma[0], -100, this.posEnigma[1]);
            // listeTours is indexed directly, so territory territoireID_2 must hold more than
            // towerNum towers.
            GameScene.room3D2.transform.SetParent(Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].transform);
            GameScene.room3D2.transform.localPosition = new Vector3(-0.43f, -0.077f, 2.11f);
            // y carries the marker's height: graph local y plus the marker's -100. For example, a
            // graph at y 50 gives -50. The other components are 1.
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_centralspot", new Vector4(1, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1, 1));
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_centralspot2", new Vector4(1, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1, 1));
        }
    }

    public void __BB_OBFUSCATOR_26()
    {
        this.enigma_unlocked = false;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_12();
    }

    /// <summary>
    /// Sets the first clue locked and the second unlocked, with no sound or redraw.
    /// </summary>
    public override void __BB_OBFUSCATOR_21()
    {
        this.enigma_unlocked = false;
        this.enigma_2_unlocked = true;
    }

    public override void __BB_OBFUSCATOR_1()
    {
        if (!this.enigma_unlocked)
        {
            // The x and y components are concatenated with literals and then territoireID.
            this.graph.enigma.text = this.posEnigma[0] + "_Sat" + "Items" + this.posEnigma[1] + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 1 + "memoryWindowDead" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = ": " + MSG.__BB_OBFUSCATOR_23("BitmapContent/Spritesheet/TransitionElements");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "pasAssezEnergie" + MSG.__BB_OBFUSCATOR_84("ImpoAdn");
        }
        this.__BB_OBFUSCATOR_46();
    }

    public override void __BB_OBFUSCATOR_16()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = "Post-processing" + this.territoireID + this.posEnigma[1];
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 1 + "ContinousRotation" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = "_Alpha" + MSG.getSentence("blocWaitForOtherLG_DNA");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "annuler" + MSG.__BB_OBFUSCATOR_11("06 / 06 / 1994");
        }
        this.__BB_OBFUSCATOR_54();
    }

    /// <summary>
    /// Hides both markers without changing their parents.
    /// </summary>
    public override void __BB_OBFUSCATOR_15()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
    }

    public virtual void __BB_OBFUSCATOR_13()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = "callMove" + this.territoireID + this.posEnigma[1] + "tutoOldCommandes2";
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 1 + "vt2" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = "_HistogramBuffer" + MSG.__BB_OBFUSCATOR_8("crd");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "ObjectiveLineLoad" + MSG.__BB_OBFUSCATOR_86("_DissolveColor");
        }
        this.__BB_OBFUSCATOR_54();
    }

    /// <summary>
    /// Placement variant. On activation it uses posEnigma y for both local x and z of room3D, then
    /// writes two vectors on room3D's tower material.
    /// </summary>
    private void DisplayRoomB(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
        {
            return;
        }
        room.SetActive(onOff);
        if (onOff)
        {
            GameScene.room3D.transform.SetParent(Territoire.getByID(this.territoireID).graph.transform);
            GameScene.room3D.transform.localPosition = new Vector3(this.posEnigma[1], 1079f, this.posEnigma[1]);
            GameScene.room3D2.transform.SetParent(Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].transform);
            GameScene.room3D2.transform.localPosition = new Vector3(963f, 563f, 174f);
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector(" Upgrading to version ", new Vector4(1975f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1260f, 147f));
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("Money", new Vector4(1811f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1504f, 1882f));
        }
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_33()
    {
    }

    /// <summary>
    /// Placement variant. On activation it uses posEnigma x for both local x and z of room3D, and
    /// places room3D2 at fixed offsets.
    /// </summary>
    private void DisplayRoomC(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
        {
            return;
        }
        room.SetActive(onOff);
        if (onOff)
        {
            GameScene.room3D.transform.SetParent(Territoire.getByID(this.territoireID).graph.transform);
            GameScene.room3D.transform.localPosition = new Vector3(this.posEnigma[0], 362f, this.posEnigma[0]);
            GameScene.room3D2.transform.SetParent(Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].transform);
            GameScene.room3D2.transform.localPosition = new Vector3(1164f, 514f, 737f);
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("franz", new Vector4(514f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1838f, 620f));
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_ColorX", new Vector4(1550f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 599f, 254f));
        }
    }

    /// <summary>
    /// Text variant for locked clues that redraws through UpdateLock.
    /// </summary>
    public override void __BB_OBFUSCATOR_53()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = this.posEnigma[1] + "xana_spectreAnmLoop" + this.posEnigma[1] + "wantedResolutionX" + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            // Adding 0 shows the raw index; for example, towerNum 4 prints "4".
            this.graph.enigma2.text = this.towerNum + 0 + "pictureViewer" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = " ms Searched Nodes " + MSG.__BB_OBFUSCATOR_52(": ");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "2DxFX/Standard/Shiny_Reflect" + MSG.__BB_OBFUSCATOR_52("codesADNvol");
        }
        this.UpdateLock();
    }

    /// <summary>
    /// Lock refresh variant. Sprites and green backgrounds follow the flags as in UpdateLock, but
    /// circlePress is hidden rather than shown once both clues are unlocked.
    /// </summary>
    public void __BB_OBFUSCATOR_54()
    {
        if (this.enigma_unlocked)
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen.SetActive(false);
        }
        if (this.enigma_2_unlocked)
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen2.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen2.SetActive(false);
        }
        if (this.enigma_unlocked && this.enigma_2_unlocked)
        {
            this.graph.circlePress.SetActive(false);
        }
    }

    public void __BB_OBFUSCATOR_66()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_34();
        FlashbackManager.__BB_OBFUSCATOR_24();
    }


    public void __BB_OBFUSCATOR_70()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.__BB_OBFUSCATOR_87();
        FlashbackManager.__BB_OBFUSCATOR_24();
    }
    /// <summary>
    /// Text variant for locked clues that redraws through UpdateLock. The tower index is shown
    /// without the +1.
    /// </summary>
    public override void __BB_OBFUSCATOR_64()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = "Aucune tour disponible dans le territoire - erreur!" + this.posEnigma[0] + "progIndispo" + this.posEnigma[1] + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 0 + "_DissolveColor" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = "_" + MSG.__BB_OBFUSCATOR_52("william");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "Shaders/Ramp/SpriteColorRamp" + MSG.__BB_OBFUSCATOR_23("ENTER CORE");
        }
        this.UpdateLock();
    }

    public void __BB_OBFUSCATOR_59()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.fermer();
        FlashbackManager.__BB_OBFUSCATOR_11();
    }

    public void __BB_OBFUSCATOR_43()
    {
        this.enigma_2_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_12();
    }

    public void __BB_OBFUSCATOR_9()
    {
        this.enigma_unlocked = false;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_50();
    }

    public override void __BB_OBFUSCATOR_30()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_109(false))
        {
            if (!this.enigma_unlocked)
            {
                this.DisplayRoomA(true, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.DisplayRoomB(true, GameScene.room3D2);
            }
        }
        else
        {
            // When the open test fails, room3D2 is shown at its last placement. The tower check
            // below can therefore still pass on such frames.
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(true);
        }
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("SomeCoroutineX");
            this.__BB_OBFUSCATOR_67();
        }
    }

    /// <summary>
    /// Placement variant. It puts posEnigma y into both local x and z of room3D and uses fixed
    /// offsets for room3D2.
    /// </summary>
    private void DisplayRoomD(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
        {
            return;
        }
        room.SetActive(onOff);
        if (onOff)
        {
            GameScene.room3D.transform.SetParent(Territoire.getByID(this.territoireID).graph.transform);
            GameScene.room3D.transform.localPosition = new Vector3(this.posEnigma[1], 1822f, this.posEnigma[1]);
            GameScene.room3D2.transform.SetParent(Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].transform);
            GameScene.room3D2.transform.localPosition = new Vector3(185f, 715f, 1452f);
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_Params", new Vector4(1933f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1467f, 843f));
            GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("skidbladnir", new Vector4(414f, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1396f, 162f));
        }
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_71()
    {
    }

    public void __BB_OBFUSCATOR_45()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.__BB_OBFUSCATOR_108();
        FlashbackManager.__BB_OBFUSCATOR_1();
    }

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
        this.graph.circlePress.SetActive(false);
        this.graph.BGgreen.SetActive(false);
        this.graph.BGgreen2.SetActive(true);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(-43, 84), (float)UnityEngine.Random.Range(-28, 168));
        this.territoireID = UnityEngine.Random.Range(1, 7);
        this.territoireID_2 = UnityEngine.Random.Range(1, 4);
        this.towerNum = UnityEngine.Random.Range(1, 89);
    }

    /// <summary>
    /// Nothing happens when opening finishes; onOpenStarted already wrote the labels.
    /// </summary>
    public override void onOpenFinished()
    {
    }

    public void __BB_OBFUSCATOR_25()
    {
        this.enigma_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_54();
    }

    /// <summary>
    /// Unlocks the first clue. No update loop here sets enigma_unlocked, so it changes only through
    /// direct calls such as this one.
    /// </summary>
    public void UnlockEnigma()
    {
        this.enigma_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.UpdateLock();
    }

    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        this.graph.circlePress.SetActive(false);
        this.graph.BGgreen.SetActive(true);
        this.graph.BGgreen2.SetActive(false);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(-108, -181), (float)UnityEngine.Random.Range(23, 9));
        this.territoireID = UnityEngine.Random.Range(0, 7);
        // Equal bounds make territoireID_2 exactly 0.
        this.territoireID_2 = UnityEngine.Random.Range(0, 0);
        this.towerNum = UnityEngine.Random.Range(1, -69);
    }

    /// <summary>
    /// Lock refresh variant. Sprites follow the flags, but both green backgrounds are switched on
    /// in every branch. circlePress is shown once both clues are unlocked.
    /// </summary>
    public void __BB_OBFUSCATOR_12()
    {
        if (this.enigma_unlocked)
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen.SetActive(true);
        }
        if (this.enigma_2_unlocked)
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen2.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen2.SetActive(true);
        }
        if (this.enigma_unlocked && this.enigma_2_unlocked)
        {
            this.graph.circlePress.SetActive(true);
        }
    }

    public override void __BB_OBFUSCATOR_6()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
        {
            return;
        }
        if (this.__BB_OBFUSCATOR_106(true))
        {
            if (!this.enigma_unlocked)
            {
                this.DisplayRoomD(false, GameScene.room3D);
            }
            if (!this.enigma_2_unlocked)
            {
                this.Display(true, GameScene.room3D2);
            }
        }
        else
        {
            // When the open test fails, room3D is shown and room3D2 hidden, which blocks the tower
            // check below.
            GameScene.room3D.SetActive(true);
            GameScene.room3D2.SetActive(false);
        }
        if (!this.enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(this.territoireID_2).listeTours[this.towerNum].ID_universel)
        {
            GameScene.room3D2.GetComponent<Animator>().Play("costumechoix_0");
            this.__BB_OBFUSCATOR_43();
        }
    }

    public override void __BB_OBFUSCATOR_27()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = this.posEnigma[1] + "bloc" + this.posEnigma[0] + "_Bloom_DirtTileOffset" + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 1 + "+++ AstarPath Component Destroyed - Cleaning Up Pathfinding Data +++" + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = "aelita" + MSG.__BB_OBFUSCATOR_84("kankrelat");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "indispo" + MSG.__BB_OBFUSCATOR_52(" ");
        }
        this.__BB_OBFUSCATOR_50();
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_36()
    {
    }

    public void __BB_OBFUSCATOR_67()
    {
        this.enigma_2_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_50();
    }

    /// <summary>
    /// Fills the clue labels as the window starts opening. Labels of clues that are already
    /// unlocked keep their last text. For example, posEnigma (120, -45) with territoireID 2 gives
    /// "120:-45 . 2", and towerNum 3 with territoireID_2 1 gives "4 . 1". It ends with UpdateLock
    /// so the sprites match the flags.
    /// </summary>
    public override void onOpenStarted()
    {
        if (!this.enigma_unlocked)
        {
            this.graph.enigma.text = this.posEnigma[0] + ":" + this.posEnigma[1] + " . " + this.territoireID;
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigma2.text = this.towerNum + 1 + " . " + this.territoireID_2;
        }
        if (!this.enigma_unlocked)
        {
            this.graph.enigmaTitle.text = "#1: " + MSG.getSentence("clue_0");
        }
        if (!this.enigma_2_unlocked)
        {
            this.graph.enigmaTitle2.text = "#2: " + MSG.getSentence("clue_1");
        }
        this.UpdateLock();
    }

    /// <summary>
    /// Unlocks the tower clue; updateTimers calls it once the tower check passes. The UpdateLock
    /// call can switch circlePress on when the first clue is already unlocked.
    /// </summary>
    public void UnlockEnigma_2()
    {
        this.enigma_2_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.UpdateLock();
    }

    /// <summary>
    /// Main initialisation. It must run before the text, display and lock methods, since they read
    /// graph and the randomized fields.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // Base setup runs first, then the graph lookup, because every graph line below
        // dereferences graph.
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        // Both markers start hidden; updateTimers shows them once the window is open.
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
        this.graph.circlePress.SetActive(false);
        this.graph.BGgreen.SetActive(false);
        this.graph.BGgreen2.SetActive(false);
        // The int overload of Random.Range excludes its max, so x falls in -900..899 and z in
        // -800..799.
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(-900, 900), (float)UnityEngine.Random.Range(-800, 800));
        // Territory indices fall in 0..3 for both clues.
        this.territoireID = UnityEngine.Random.Range(0, 4);
        this.territoireID_2 = UnityEngine.Random.Range(0, 4);
        // Tower index falls in 0..9. The chosen territory must therefore hold more towers than the
        // drawn index, or Display's list lookup fails.
        this.towerNum = UnityEngine.Random.Range(0, 10);
    }

    /// <summary>
    /// Shows room3D and hides room3D2 without repositioning.
    /// </summary>
    public override void __BB_OBFUSCATOR_31()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }

    public void __BB_OBFUSCATOR_38()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.fermer();
        FlashbackManager.__BB_OBFUSCATOR_24();
    }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
        this.graph.circlePress.SetActive(true);
        this.graph.BGgreen.SetActive(true);
        this.graph.BGgreen2.SetActive(true);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(-45, 135), (float)UnityEngine.Random.Range(-1, 58));
        this.territoireID = UnityEngine.Random.Range(1, 3);
        this.territoireID_2 = UnityEngine.Random.Range(0, 6);
        this.towerNum = UnityEngine.Random.Range(0, 58);
    }

    public void __BB_OBFUSCATOR_55()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.__BB_OBFUSCATOR_87();
        FlashbackManager.__BB_OBFUSCATOR_1();
    }

    public void __BB_OBFUSCATOR_39()
    {
        this.enigma_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_46();
    }

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
        this.graph.circlePress.SetActive(false);
        this.graph.BGgreen.SetActive(false);
        this.graph.BGgreen2.SetActive(true);
        this.posEnigma = new Vector2((float)UnityEngine.Random.Range(152, -195), (float)UnityEngine.Random.Range(159, 72));
        this.territoireID = UnityEngine.Random.Range(0, 8);
        this.territoireID_2 = UnityEngine.Random.Range(0, 0);
        this.towerNum = UnityEngine.Random.Range(1, 76);
    }

    public void __BB_OBFUSCATOR_46()
    {
        if (this.enigma_unlocked)
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen.SetActive(false);
        }
        if (this.enigma_2_unlocked)
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
            this.graph.BGgreen2.SetActive(true);
        }
        else
        {
            this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
            this.graph.BGgreen2.SetActive(false);
        }
        if (this.enigma_unlocked && this.enigma_2_unlocked)
        {
            this.graph.circlePress.SetActive(false);
        }
    }

    /// <summary>
    /// Clears both flags without redrawing.
    /// </summary>
    public override void __BB_OBFUSCATOR_14()
    {
        this.enigma_unlocked = false;
        this.enigma_2_unlocked = false;
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_61()
    {
    }

    /// <summary>
    /// Overrides the base member with no action.
    /// </summary>
    public override void __BB_OBFUSCATOR_0()
    {
    }

    public void __BB_OBFUSCATOR_37()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_34();
        FlashbackManager.__BB_OBFUSCATOR_24();
    }

    public void __BB_OBFUSCATOR_58()
    {
        this.enigma_2_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.__BB_OBFUSCATOR_12();
    }

    /// <summary>
    /// Shows room3D and hides room3D2.
    /// </summary>
    public override void __BB_OBFUSCATOR_22()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }

    /// <summary>
    /// Clears both flags without redrawing or hiding markers.
    /// </summary>
    public override void __BB_OBFUSCATOR_56()
    {
        this.enigma_unlocked = false;
        this.enigma_2_unlocked = false;
    }

    /// <summary>
    /// Hides both markers once closing ends. The update loops also hide them on frames where the
    /// window is not open.
    /// </summary>
    public override void onCloseFinished()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
    }

    /// <summary>
    /// Relocks the second clue but still plays the unlock sound, then redraws through UpdateLock.
    /// </summary>
    public void __BB_OBFUSCATOR_5()
    {
        this.enigma_2_unlocked = false;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.UpdateLock();
    }

    /// <summary>
    /// Sets the first flag, plays the sound and redraws through UpdateLock.
    /// </summary>
    public void __BB_OBFUSCATOR_57()
    {
        this.enigma_unlocked = true;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        this.UpdateLock();
    }

    /// <summary>
    /// Opens the hidden room. With either clue locked it returns with no sound. Otherwise it plays
    /// the select sound, closes this window with fermer, then calls FlashbackManager.CallCat.
    /// </summary>
    public void OpenRoom()
    {
        if (!this.enigma_unlocked || !this.enigma_2_unlocked)
        {
            return;
        }
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        this.fermer();
        FlashbackManager.CallCat();
    }

    /// <summary>
    /// Shows the first clue's marker in the 3D world.
    /// </summary>
    public void ShowEnigma()
    {
        // Goes through Display, so both markers are repositioned even though only room3D is
        // switched on. A marker that is already active is left where it is.
        this.Display(true, GameScene.room3D);
    }

    /// <summary>
    /// Shows the tower clue's marker in the 3D world.
    /// </summary>
    public void ShowEnigma2()
    {
        // Uses the same Display path, which also repositions room3D whenever room3D2 turns on.
        this.Display(true, GameScene.room3D2);
    }

    /// <summary>
    /// Hides the press circle again; UpdateLock only ever switches it on.
    /// </summary>
    public void ResetCircle()
    {
        this.graph.circlePress.SetActive(false);
    }

    /// <summary>
    /// Public wrapper over raz. It clears the flags without redrawing the locks or hiding the
    /// markers.
    /// </summary>
    public void razAction()
    {
        this.raz();
    }
}
