/*
 * Creates CarteGraph instances under the annexe's moving object and turns small integer ids into
 * MazeMoveAction calls on the ActionsComCarte held in af. Each AddCG method clones
 * GameScene.CGPrefab, calls annexe.setOrigins with af and this transform, reparents the clone
 * under annexe.objectMove, then sets a fixed local position, stores the clone in carteanim and
 * returns it. The MazeAction methods all take an id from 0 to 4 and differ only in which action
 * each id selects; ids outside that range do nothing. Every instance adds itself to the static
 * liste in Start, and each RegisterInstance method adds it again on every call.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// A content prefab holding menus, gauges, texts and sprites assigned from outside, plus the
/// card-creation and maze-dispatch methods; of its fields, only carteanim, annexe, af and liste are
/// read or written by the methods in this class.
/// </summary>
public class FComCartePrefab : FContentPrefab
{
    /// <summary>
    /// Holds only the most recent CarteGraph made by any AddCG method; each call overwrites it, and
    /// earlier clones stay in the scene with no reference kept here.
    /// </summary>
    public CarteGraph carteanim;
    /// <summary>
    /// Each AddCG method calls setOrigins on this object and reads its objectMove, so it has to be
    /// assigned before any of them runs.
    /// </summary>
    public Annexe annexe;
    public MenuCom menuPrincipal;
    public MenuCom menuSecondaire;
    public MenuCom menuSecondaireD;
    public MenuCom menuCarthage;
    public GameObject jaugeAttaqueSpeciale;
    public GameObject symbole;
    public Sprite symbAlerte;
    public Sprite symbAudio;
    public GameObject symbAudioObj;
    public GameObject comGaugesObj;
    public Text infoAttaques;
    public Text avantages;
    public RectTransform bloc;
    public Text blocTXT;
    public Text devirtMortelle;
    public Text nomactions;
    /// <summary>
    /// Static, so one list is shared by every FComCartePrefab. Nothing in this class removes
    /// entries, and List&lt;T&gt; accepts duplicates, so an instance appears once for Start plus
    /// once for each RegisterInstance call made on it.
    /// </summary>
    public static List<FComCartePrefab> liste = new List<FComCartePrefab>() { };
    public Color32 devMortelleColorON;
    public Color32 devMortelleColorEarthCodeNeeded;
    public Color32 devMortelleColorOFF;
    public Animator comGauges;
    /// <summary>
    /// Target of every maze action: all MazeAction methods here call af.MazeAction, and each AddCG
    /// method passes it to annexe.setOrigins.
    /// </summary>
    public ActionsComCarte af;
    public List<BtnMaze> mazeButtons;
    /// <summary>
    /// Starts false; no method in this class changes it.
    /// </summary>
    public bool inSecondaryMenu = false;

    /// <summary>
    /// Unity calls Start once, before the first frame update of an enabled instance, so each
    /// instance enters liste here even if no RegisterInstance method is ever called.
    /// </summary>
    public void Start() { liste.Add(this); }
    /// <summary>
    /// Worked case: the clone ends with localPosition (1397, 503, 0) under annexe.objectMove; the
    /// world position given to Instantiate does not survive, because localPosition is reassigned
    /// after reparenting.
    /// </summary>
    public CarteGraph AddCGAt1397x503()
    {
        // The cast treats GameScene.CGPrefab as a CarteGraph, so Instantiate returns a CarteGraph
        // clone; this Vector3 only places it until the parent is set.
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(979, 1847, 1960), Quaternion.identity);
        // Called before annexe.objectMove is read on the next step; every AddCG method keeps this
        // order.
        annexe.setOrigins(af, transform);

        // SetParent with one argument keeps world position, rotation and scale, so the clone keeps
        // its identity world rotation and its world scale; only the position is replaced
        // afterwards.
        carteanim.transform.SetParent(annexe.objectMove.transform);
        // The Vector2 converts to a Vector3 with z = 0, so the local depth is always reset to 0
        // whatever z was given to Instantiate.
        carteanim.transform.localPosition = new Vector2(1397, 503);
        return carteanim;
    }
    /// <summary>
    /// Same 0 to 4 id range as MazeAction but a different choice per id: 0 stops instead of moving
    /// forward, 1 and 3 send the same raw value 7, and 4 moves forward.
    /// </summary>
    public void MazeActionVariant1(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            // A raw integer is cast to MazeMoveAction here, as in several variants; C# allows
            // casting any integer to an enum whether or not the enum names that value.
            case 1: af.MazeAction((MazeMoveAction)7); break;
            case 2: af.MazeAction((MazeMoveAction)6); break;
            case 3: af.MazeAction((MazeMoveAction)7); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    /// <summary>
    /// Ids 0 and 4 both move forward and 1 stops, so two of the five ids give the same action.
    /// </summary>
    public void MazeActionVariant2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.stop); break;
            case 2: af.MazeAction(MazeMoveAction.right); break;
            case 3: af.MazeAction((MazeMoveAction)7); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    /// <summary>
    /// Adds this instance to liste again on each call with no check for an existing entry; after
    /// Start plus one call here it is listed twice.
    /// </summary>
    public void RegisterInstance1() { liste.Add(this); }
    public void RegisterInstance2() { liste.Add(this); }
    /// <summary>
    /// Ids 1 and 3 both send raw value 6, and ids 0 and 4 both stop.
    /// </summary>
    public void MazeActionVariant3(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction((MazeMoveAction)6); break;
            case 2: af.MazeAction(MazeMoveAction.right); break;
            case 3: af.MazeAction((MazeMoveAction)6); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Same steps as AddCGAt1397x503; the clone ends at local (875, 1624, 0) under
    /// annexe.objectMove.
    /// </summary>
    public CarteGraph AddCGAt875x1624()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(492, 1206, 1015), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(875, 1624);
        return carteanim;
    }
    /// <summary>
    /// Like every RegisterInstance method in this class: one more entry in the shared liste per
    /// call.
    /// </summary>
    public void RegisterInstance3() { liste.Add(this); }
    public void RegisterInstance4() { liste.Add(this); }
    public void RegisterInstance5() { liste.Add(this); }
    public void RegisterInstance6() { liste.Add(this); }
    public void RegisterInstance7() { liste.Add(this); }
    /// <summary>
    /// Same steps as the other AddCG methods; final local position (1153, 1748, 0).
    /// </summary>
    public CarteGraph AddCGAt1153x1748()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(478, 735, 1435), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1153, 1748);
        return carteanim;
    }
    public CarteGraph AddCGAt555x1320()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(262, 530, 1791), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(555, 1320);
        return carteanim;
    }
    /// <summary>
    /// Same steps again; final local position (1815, 1824, 0), replacing the (748, 852, 1227)
    /// passed to Instantiate.
    /// </summary>
    public CarteGraph AddCGAt1815x1824()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(748, 852, 1227), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1815, 1824);
        return carteanim;
    }
    public CarteGraph AddCGAt789x586()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(1486, 652, 1955), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(789, 586);
        return carteanim;
    }
    public CarteGraph AddCGAt77x1144()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(614, 876, 1738), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(77, 1144);
        return carteanim;
    }
    public void RegisterInstance8() { liste.Add(this); }
    public CarteGraph AddCGAt1107x163()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(664, 402, 1421), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1107, 163);
        return carteanim;
    }
    /// <summary>
    /// Ids 2 and 3 both send raw value 5; id 1 sends left, which no other id in this method uses.
    /// </summary>
    public void MazeActionVariant4(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.left); break;
            case 2: af.MazeAction((MazeMoveAction)5); break;
            case 3: af.MazeAction((MazeMoveAction)5); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    /// <summary>
    /// Three of the five ids (0, 2 and 4) move forward; 1 and 3 send raw values 5 and 7.
    /// </summary>
    public void MazeActionVariant5(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction((MazeMoveAction)5); break;
            case 2: af.MazeAction(MazeMoveAction.forward); break;
            case 3: af.MazeAction((MazeMoveAction)7); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    public void RegisterInstance9() { liste.Add(this); }
    /// <summary>
    /// Ids 0 and 4 both stop; 1 moves back, 2 sends raw value 5 and 3 moves left.
    /// </summary>
    public void MazeActionVariant6(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.back); break;
            case 2: af.MazeAction((MazeMoveAction)5); break;
            case 3: af.MazeAction(MazeMoveAction.left); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    public void RegisterInstance10() { liste.Add(this); }
    public CarteGraph AddCGAt542x756()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(693, 1605, 1284), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(542, 756);
        return carteanim;
    }
    public void RegisterInstance11() { liste.Add(this); }
    public void RegisterInstance12() { liste.Add(this); }
    /// <summary>
    /// Id 2 sends raw value 8; ids 0 and 3 move forward, 1 moves back and 4 stops.
    /// </summary>
    public void MazeActionVariant7(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.back); break;
            case 2: af.MazeAction((MazeMoveAction)8); break;
            case 3: af.MazeAction(MazeMoveAction.forward); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Id 1 sends raw 5 and id 3 raw 7; 0 stops, 2 moves back, 4 moves forward.
    /// </summary>
    public void MazeActionVariant8(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction((MazeMoveAction)5); break;
            case 2: af.MazeAction(MazeMoveAction.back); break;
            case 3: af.MazeAction((MazeMoveAction)7); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    /// <summary>
    /// Ids 1 and 2 both send raw value 5 and id 3 sends 8, so four ids give only three actions
    /// besides stop and forward.
    /// </summary>
    public void MazeActionVariant9(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction((MazeMoveAction)5); break;
            case 2: af.MazeAction((MazeMoveAction)5); break;
            case 3: af.MazeAction((MazeMoveAction)8); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    public CarteGraph AddCGAt1329x960()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(612, 255, 98), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1329, 960);
        return carteanim;
    }
    /// <summary>
    /// Ids 1 and 3 both send raw value 8 and id 2 moves back.
    /// </summary>
    public void MazeActionVariant10(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction((MazeMoveAction)8); break;
            case 2: af.MazeAction(MazeMoveAction.back); break;
            case 3: af.MazeAction((MazeMoveAction)8); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    public void RegisterInstance13() { liste.Add(this); }
    public CarteGraph AddCGAt605x694()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(1619, 1696, 1401), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(605, 694);
        return carteanim;
    }
    public void RegisterInstance14() { liste.Add(this); }
    public void RegisterInstance15() { liste.Add(this); }
    /// <summary>
    /// Id 2 sends raw 6 and id 3 raw 5; 0 and 4 move forward, 1 moves back.
    /// </summary>
    public void MazeActionVariant11(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.back); break;
            case 2: af.MazeAction((MazeMoveAction)6); break;
            case 3: af.MazeAction((MazeMoveAction)5); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    /// <summary>
    /// Ids 0 and 4 stop; 2 and 3 both send raw value 8 and 1 sends 7.
    /// </summary>
    public void MazeActionVariant12(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction((MazeMoveAction)7); break;
            case 2: af.MazeAction((MazeMoveAction)8); break;
            case 3: af.MazeAction((MazeMoveAction)8); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Ids 0 and 4 stop, 1 moves forward, 2 and 3 send raw values 6 and 7.
    /// </summary>
    public void MazeActionVariant13(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.forward); break;
            case 2: af.MazeAction((MazeMoveAction)6); break;
            case 3: af.MazeAction((MazeMoveAction)7); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Ids 0 and 1 both stop, so only four distinct actions are reachable from five ids.
    /// </summary>
    public void MazeActionVariant14(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.stop); break;
            case 2: af.MazeAction((MazeMoveAction)8); break;
            case 3: af.MazeAction(MazeMoveAction.right); break;
            case 4: af.MazeAction(MazeMoveAction.forward); break;
        }
    }
    public void RegisterInstance16() { liste.Add(this); }
    public CarteGraph AddCGAt914x1706()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(985, 1394, 880), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(914, 1706);
        return carteanim;
    }
    public void RegisterInstance17() { liste.Add(this); }
    /// <summary>
    /// Only back and stop are reachable: 1 and 2 move back; 0, 3 and 4 stop.
    /// </summary>
    public void MazeActionVariant15(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.back); break;
            case 2: af.MazeAction(MazeMoveAction.back); break;
            case 3: af.MazeAction(MazeMoveAction.stop); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    public void RegisterInstance18() { liste.Add(this); }
    public void RegisterInstance19() { liste.Add(this); }
    public CarteGraph AddCGAt795x1985()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(1757, 1334, 331), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(795, 1985);
        return carteanim;
    }
    public CarteGraph AddCGAt1620x70()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(1330, 1245, 1955), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1620, 70);
        return carteanim;
    }
    /// <summary>
    /// Uses only named actions: forward for 0 and 3, left for 1, right for 2, stop for 4.
    /// </summary>
    public void MazeActionVariant16(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.left); break;
            case 2: af.MazeAction(MazeMoveAction.right); break;
            case 3: af.MazeAction(MazeMoveAction.forward); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Id 2 sends raw value 8; 0 and 3 move forward, 1 moves right, 4 stops.
    /// </summary>
    public void MazeActionVariant17(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.right); break;
            case 2: af.MazeAction((MazeMoveAction)8); break;
            case 3: af.MazeAction(MazeMoveAction.forward); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    public void RegisterInstance20() { liste.Add(this); }
    /// <summary>
    /// Ids 0 and 1 move forward, 3 moves back, and 2 and 4 stop.
    /// </summary>
    public void MazeActionVariant18(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction(MazeMoveAction.forward); break;
            case 2: af.MazeAction(MazeMoveAction.stop); break;
            case 3: af.MazeAction(MazeMoveAction.back); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Same steps as the other AddCG methods; final local position (417, 1532, 0).
    /// </summary>
    public CarteGraph AddCGAt417x1532()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(245, 671, 1041), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(417, 1532);

        return carteanim;
    }
    /// <summary>
    /// Unlike the other AddCG methods, Instantiate receives the world origin and the clone ends at
    /// local (0, 0, 0), directly on annexe.objectMove's pivot.
    /// </summary>
    public CarteGraph addCG()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(0, 0);
        return carteanim;
    }
    public void RegisterInstance21() { liste.Add(this); }
    public CarteGraph AddCGAt181x150()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(378, 1575, 1472), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(181, 150);
        return carteanim;
    }
    public CarteGraph AddCGAt535x1075()
    {
        carteanim = (CarteGraph)Instantiate(GameScene.CGPrefab, new Vector3(242, 44, 169), Quaternion.identity);
        annexe.setOrigins(af, transform);

        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(535, 1075);
        return carteanim;
    }
    /// <summary>
    /// Ids 1 and 2 send raw values 6 and 7; 0 moves forward, 3 and 4 stop.
    /// </summary>
    public void MazeActionVariant19(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;
            case 1: af.MazeAction((MazeMoveAction)6); break;
            case 2: af.MazeAction((MazeMoveAction)7); break;
            case 3: af.MazeAction(MazeMoveAction.stop); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    public void RegisterInstance22() { liste.Add(this); }
    /// <summary>
    /// Id 2 sends raw value 8; 0 and 4 stop, 1 moves forward, 3 moves right.
    /// </summary>
    public void MazeActionVariant20(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.stop); break;
            case 1: af.MazeAction(MazeMoveAction.forward); break;
            case 2: af.MazeAction((MazeMoveAction)8); break;
            case 3: af.MazeAction(MazeMoveAction.right); break;
            case 4: af.MazeAction(MazeMoveAction.stop); break;
        }
    }
    /// <summary>
    /// Reference mapping for the 0 to 4 ids, one named action per id; as in every variant there is
    /// no default case, so an id such as 5 or -1 returns without calling af.
    /// </summary>
    public void MazeAction(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0: af.MazeAction(MazeMoveAction.forward); break;//forward
            case 1: af.MazeAction(MazeMoveAction.back); break;//back
            case 2: af.MazeAction(MazeMoveAction.left); break;//left
            case 3: af.MazeAction(MazeMoveAction.right); break;//right
            case 4: af.MazeAction(MazeMoveAction.stop); break;//stop
        }
    }
}
