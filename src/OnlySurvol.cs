/*
 * Marks an area of an A* Pathfinding Project graph using this GameObject's collider bounds, and
 * sends GraphUpdateObjects over that area to change node tags or re-check physics. Every update
 * method works the same way: it stores the requested state in the shared open field and, only when
 * updateGraphsWithGUO is set, builds an update over bounds with a fixed tag, tag flag and physics
 * flag, then hands it to AstarPath.active. Start or a Setup method has to run first so that bounds
 * holds the collider's box, and the Setup methods also show or hide the MeshRenderer. OnGUI draws
 * the Toggle Door button, which flips open through SetState. Each Draw method pairs one button
 * with one update method and passes it either the current state or the flipped state.
 */
using UnityEngine;
using Pathfinding;

public class OnlySurvol : MonoBehaviour
{

    /// <summary>
    /// Tag that SetState writes onto the nodes inside bounds when the door opens. SetState rejects
    /// values above 31 by logging an error and sends no graph update.
    /// </summary>
    public int survoltag = 1;
    /// <summary>
    /// When false, every update method only records the open state and leaves the graph alone. The
    /// toggle button then still flips state but pathfinding does not change.
    /// </summary>
    public bool updateGraphsWithGUO = true;
    /// <summary>
    /// Last state passed to any update method. Every method writes it, so a call to any one of them
    /// changes the value the next button click reads and flips.
    /// </summary>
    private bool open = false;
    /// <summary>
    /// World-space box of the collider, copied in Start or a Setup method. Moving the object does
    /// not refresh it, so updates keep covering the box from the last capture. Before the first
    /// capture it is the default box, with zero size at the origin.
    /// </summary>
    Bounds bounds;
    /// <summary>
    /// Shared top edge, in GUI pixels, of every button rectangle, so all the buttons sit at the
    /// same height on screen.
    /// </summary>
    public float yOffset = 5;

    /// <summary>
    /// The Rect arguments are x, y, width and height. Because expected is fixed at true, open ==
    /// expected equals open, so a click re-applies the current state instead of flipping it: with
    /// open true, true is passed again.
    /// </summary>
    private void DrawAelitaButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(1110f, yOffset, 859f, 1363f), "aelita"))
        {
            RetagAndRescanAlpha(open == expected);
        }
    }
    /// <summary>
    /// Passes the flipped state. If open is false, RescanDrain receives true and stores it, so the
    /// next click passes false.
    /// </summary>
    private void DrawDashButton()
    {
        if (GUI.Button(new Rect(1784f, yOffset, 1383f, 1934f), " - "))
        {
            RescanDrain(!open);
        }
    }
    /// <summary>
    /// Passes the current state unchanged to RefreshSelectedGraph.
    /// </summary>
    private void DrawRichTextButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(1722f, yOffset, 940f, 1702f), ": \n <size=20><i>"))
        {
            RefreshSelectedGraph(open == expected);
        }
    }
    /// <summary>
    /// Passes the current state to RetagAndRescan, which writes tag 1 whichever state it gets.
    /// </summary>
    private void DrawScannerSheetButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(1236f, yOffset, 503f, 283f), "BitmapContent/Spritesheet/sps_scanner_green"))
        {
            RetagAndRescan(open == expected);
        }
    }
    /// <summary>
    /// Passes the flipped state to RetagResolution. The graph change is the same either way; only
    /// the stored open value alternates.
    /// </summary>
    private void DrawAlphaResolutionButton()
    {
        if (GUI.Button(new Rect(1985f, yOffset, 238f, 1676f), "_Alpha"))
        {
            RetagResolution(!open);
        }
    }
    /// <summary>
    /// Sends an update that writes no tags and does no physics re-check, because modifyTag and
    /// updatePhysics are both false. The value given to setTag is ignored while modifyTag is false.
    /// </summary>
    public void RefreshGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            // The update covers only the nodes inside bounds, so the collider box must have been
            // captured before this runs.
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("x16");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            // AstarPath.active is the scene's pathfinding instance, and UpdateGraphs queues the
            // request, so the graph changes after this method returns, not during the call. This
            // call throws if no AstarPath is active in the scene.
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Writes tag 1 onto every node in bounds and, because updatePhysics is true, re-checks those
    /// nodes against colliders so that walkability matches the current geometry. The open argument
    /// is only stored; true and false produce the same graph change.
    /// </summary>
    public void RetagAndRescan(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("aelita");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// bounds is captured first because the GraphUpdateObject is built from it. This then records a
    /// closed state, sends an update with no tag and no physics, and hides the mesh. It needs a
    /// Collider and a MeshRenderer on the same GameObject.
    /// </summary>
    public void SetupStackClosedHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RefreshStackGraph(false);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Passes the flipped state to RescanCentral, which only re-checks physics whatever state it
    /// gets.
    /// </summary>
    private void DrawAlphaCentralButton()
    {
        if (GUI.Button(new Rect(246f, yOffset, 1133f, 96f), "_Alpha"))
        {
            RescanCentral(!open);
        }
    }
    /// <summary>
    /// Writes tag 1 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagReadme(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 35)
            {
                Debug.LogError("UI/CategoryReadmeBtn");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Makes the same graph change as RetagReadme: tag 1, no physics re-check. Only the stored open
    /// value follows the argument.
    /// </summary>
    public void RetagArena(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("arena");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Writes the basic tag 0 over bounds and re-checks physics. This clears a survoltag written by
    /// an opening SetState and also refreshes walkability.
    /// </summary>
    public void RetagAndRescanValue(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 13)
            {
                Debug.LogError("_Value4");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// modifyTag is false, so tag 1 is never written, and updatePhysics is false too. The stored
    /// open value is the only lasting effect.
    /// </summary>
    public void RefreshSectorGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 27)
            {
                Debug.LogError("tour_sector");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// The method behind the Toggle Door button. Open writes survoltag over the area and closed
    /// writes the basic tag 0, so each toggle changes the navigation tags.
    /// </summary>
    public void SetState(bool open)
    {
        // open is stored before the tag check. A survoltag above 31 therefore still flips the
        // state the toggle button reads next, even though no update is sent.
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            // Example: with survoltag 1, opening writes 1 and closing writes 0. With survoltag 40,
            // opening reaches the check below and only logs, while closing still writes 0.
            int tag = open ? survoltag : 0;
            // A* node tags are limited to 0–31.
            if (tag > 31)
            {
                Debug.LogError("tag > 31");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            // There is no physics re-check, so walkability stays as the graph already had it; only
            // path searches that filter by tag see a difference.
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the current state to RescanFactory, which re-checks physics and writes no tags.
    /// </summary>
    private void DrawObjectiveButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(51f, yOffset, 775f, 795f), "no last objective reached -> create directly one in scanners"))
        {
            RescanFactory(open == expected);
        }
    }
    /// <summary>
    /// Records the open state, writes tag 0 with a physics re-check, and then shows the mesh.
    /// </summary>
    public void SetupAlphaOpenVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescanAlpha(true);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Gives the same graph effect as Start, writing survoltag over the area, but leaves the mesh
    /// visible instead of hiding it.
    /// </summary>
    public void SetupStateOpenVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        SetState(true);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Records the open state, sends an update with no tag and no physics, and hides the mesh.
    /// </summary>
    public void SetupExposureOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RefreshExposureGraph(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Makes the same graph change as RefreshGraph: no tag is written and nothing is re-checked, so
    /// only open changes.
    /// </summary>
    public void RefreshStackGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 71)
            {
                Debug.LogError("AfterStack");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the flipped state to RefreshSelectedGraph. Each click alternates the stored value,
    /// and the graph is not altered.
    /// </summary>
    private void DrawStartGameButton()
    {
        if (GUI.Button(new Rect(1817f, yOffset, 820f, 1516f), "startGame"))
        {
            RefreshSelectedGraph(!open);
        }
    }
    /// <summary>
    /// Writes tag 0 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagListed(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 120)
            {
                Debug.LogError(" not found in list");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Differs from SetupStackClosedHidden only in the state it stores, which is true here.
    /// </summary>
    public void SetupStackOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RefreshStackGraph(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Passes the current state to RetagAndRescan, re-applying tag 1 and a physics re-check.
    /// </summary>
    private void DrawSingletonButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(18f, yOffset, 259f, 901f), "[Singleton] An instance of "))
        {
            RetagAndRescan(open == expected);
        }
    }
    /// <summary>
    /// Passes the current state to RescanDistortion, which re-checks physics without writing tags.
    /// </summary>
    private void DrawCardButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(1426f, yOffset, 307f, 488f), "a déjà une carte com"))
        {
            RescanDistortion(open == expected);
        }
    }
    /// <summary>
    /// Records a closed state, but RetagAndRescan still writes tag 1 with a physics re-check. The
    /// mesh stays visible.
    /// </summary>
    public void SetupRescanClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescan(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Passes the current state to RetagListed, which writes tag 0.
    /// </summary>
    private void DrawPointerButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(228f, yOffset, 1193f, 610f), "realPointerAnimate"))
        {
            RetagListed(open == expected);
        }
    }
    /// <summary>
    /// Makes the same graph change as RetagListed: tag 0, no physics re-check.
    /// </summary>
    public void RetagOutput(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 119)
            {
                Debug.LogError(")\nOutput: ");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Records a closed state, writes tag 1 through RetagResolution, and shows the mesh.
    /// </summary>
    public void SetupResolutionClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagResolution(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// modifyTag and updatePhysics are both false, so the graph is left unchanged and only open is
    /// stored.
    /// </summary>
    public void RefreshBlankGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError(" ");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Makes the same graph change as RetagAndRescanValue: it writes tag 0 and re-checks physics
    /// over bounds.
    /// </summary>
    public void RetagAndRescanLink(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("<a href=([^>\\n\\s]+)>(.*?)(</a>)");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Records a closed state, re-checks physics over bounds without writing tags, and hides the
    /// mesh.
    /// </summary>
    public void SetupFactoryClosedHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RescanFactory(false);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Records an open state, writes tag 0 with a physics re-check, and shows the mesh.
    /// </summary>
    public void SetupAreaOpenVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescanArea(true);
        GetComponent<MeshRenderer>().enabled = true;
    }

    /// <summary>
    /// Unity runs OnGUI for several events per frame, but GUI.Button returns true only for the
    /// click itself, so each click flips open exactly once through SetState.
    /// </summary>
    void OnGUI()
    {
        if (GUI.Button(new Rect(5, yOffset, 100, 22), "Toggle Door"))
            SetState(!open);
    }

    /// <summary>
    /// Writes tag 1 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagDataFile(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 76)
            {
                Debug.LogError("Invalid data file (cannot read zip).\nThe data is either corrupt or it was saved using a 3.0.x or earlier version of the system");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Only re-checks physics over bounds. Because modifyTag is false, tag 0 is not written and
    /// existing tags stay as they are.
    /// </summary>
    public void RescanFactory(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 44)
            {
                Debug.LogError("obj_factory");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Records a closed state, writes tag 0 without physics, and hides the mesh.
    /// </summary>
    public void SetupCameraClosedHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagCamera(false);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Passes the flipped state to RetagOutput, which writes tag 0 either way.
    /// </summary>
    private void DrawSharpenButton()
    {
        if (GUI.Button(new Rect(1677f, yOffset, 1380f, 1334f), "2DxFX/Standard/Sharpen"))
        {
            RetagOutput(!open);
        }
    }
    /// <summary>
    /// Records a closed state, writes tag 0 with a physics re-check, and shows the mesh.
    /// </summary>
    public void SetupAreaClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescanArea(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Writes tag 0 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagShine(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("ShineEffect");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Behaves like the Toggle Door button: it flips open through SetState, so opening writes
    /// survoltag and closing writes 0.
    /// </summary>
    private void DrawEndAnimButton()
    {
        if (GUI.Button(new Rect(1621f, yOffset, 1144f, 386f), "endAnimVirt"))
        {
            SetState(!open);
        }
    }
    /// <summary>
    /// Writes tag 0 over bounds and re-checks physics. Several Setup methods use it with either
    /// state, and the result is the same.
    /// </summary>
    public void RetagAndRescanArea(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("tamia");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the flipped state to RefreshBlankGraph, which leaves the graph unchanged.
    /// </summary>
    private void DrawNullPathButton()
    {
        if (GUI.Button(new Rect(27f, yOffset, 1542f, 1207f), "Can't process NULL path (has another modifier logged an error?)"))
        {
            RefreshBlankGraph(!open);
        }
    }
    /// <summary>
    /// Writes tag 0 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagCamera(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("cam");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Re-checks physics over bounds. Because modifyTag is false, tag 1 is not written.
    /// </summary>
    public void RescanDistortion(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 14)
            {
                Debug.LogError("_Distortion");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the current state to RetagDataFile, which writes tag 1.
    /// </summary>
    private void DrawScannerButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(553f, yOffset, 143f, 1092f), "sps_scanner_green_"))
        {
            RetagDataFile(open == expected);
        }
    }
    /// <summary>
    /// Records a closed state, writes tag 0 through SetState, and hides the mesh, which undoes what
    /// Start sets up.
    /// </summary>
    public void SetupStateClosedHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        SetState(false);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// modifyTag and updatePhysics are both false, so only the stored open value changes.
    /// </summary>
    public void RefreshSeparatorGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 88)
            {
                Debug.LogError(" : ");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the flipped state to RetagAndRescanValue, which writes tag 0 and re-checks physics.
    /// </summary>
    private void DrawAerialPathsButton()
    {
        if (GUI.Button(new Rect(988f, yOffset, 772f, 241f), "TAG_aerianPathsSuite"))
        {
            RetagAndRescanValue(!open);
        }
    }
    /// <summary>
    /// Records an open state, writes tag 1, and hides the mesh.
    /// </summary>
    public void SetupResolutionOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagResolution(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Records an open state, writes tag 1 with a physics re-check, and hides the mesh.
    /// </summary>
    public void SetupRescanOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescan(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Passes the flipped state to RefreshSectorGraph, which leaves the graph unchanged.
    /// </summary>
    private void DrawCommaButton()
    {
        if (GUI.Button(new Rect(1287f, yOffset, 629f, 1726f), ", "))
        {
            RefreshSectorGraph(!open);
        }
    }
    /// <summary>
    /// Writes tag 0 over bounds and re-checks physics, whatever the open argument is.
    /// </summary>
    public void RetagAndRescanAlpha(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 31)
            {
                Debug.LogError("_Alpha");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Does the same as SetupResolutionClosedVisible: closed state, tag 1, mesh shown.
    /// </summary>
    public void SetupResolutionClosedVisibleAlt()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagResolution(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Passes the flipped state to RetagAndRescanArea, which writes tag 0 and re-checks physics
    /// either way.
    /// </summary>
    private void DrawPrefabButton()
    {
        if (GUI.Button(new Rect(1743f, yOffset, 1221f, 1857f), "Prefab"))
        {
            RetagAndRescanArea(!open);
        }
    }
    /// <summary>
    /// Passes the current state to SetState, so it re-writes survoltag if open or 0 if closed,
    /// without toggling.
    /// </summary>
    private void DrawVoidTileButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(185f, yOffset, 1861f, 781f), "CarreauVoid"))
        {
            SetState(open == expected);
        }
    }
    /// <summary>
    /// Passes the current state to RescanCentral, which only re-checks physics.
    /// </summary>
    private void DrawDefaultSpriteButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(538f, yOffset, 1763f, 433f), "Sprites/Default"))
        {
            RescanCentral(open == expected);
        }
    }
    /// <summary>
    /// Differs from SetupCameraClosedHidden only in showing the mesh rather than hiding it.
    /// </summary>
    public void SetupCameraClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagCamera(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Writes tag 1 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagResolution(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("1080p");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Passes the flipped state to RescanFactory, which re-checks physics and writes no tags.
    /// </summary>
    private void DrawPortalButton()
    {
        if (GUI.Button(new Rect(916f, yOffset, 1551f, 1635f), "Portal"))
        {
            RescanFactory(!open);
        }
    }
    /// <summary>
    /// Passes the current state to RetagArena, which writes tag 1.
    /// </summary>
    private void DrawBlankButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(1579f, yOffset, 422f, 915f), " "))
        {
            RetagArena(open == expected);
        }
    }
    /// <summary>
    /// Records an open state, writes tag 1, and hides the mesh.
    /// </summary>
    public void SetupReadmeOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagReadme(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Runs once before the first frame. It captures the collider box first because SetState builds
    /// its update from it, then opens the door so survoltag covers the area. It finally hides the
    /// mesh, so the tagged area is invisible.
    /// </summary>
    public void Start()
    {
        bounds = GetComponent<Collider>().bounds;
        SetState(true);

        GetComponent<MeshRenderer>().enabled = false;


    }
    /// <summary>
    /// Passes the flipped state to RescanDistortion, which only re-checks physics.
    /// </summary>
    private void DrawNewLineButton()
    {
        if (GUI.Button(new Rect(209f, yOffset, 980f, 1374f), "\n"))
        {
            RescanDistortion(!open);
        }
    }
    /// <summary>
    /// Records a closed state, writes tag 1 through RetagReadme, and shows the mesh.
    /// </summary>
    public void SetupReadmeClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagReadme(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Records an open state, re-checks physics without writing tags, and shows the mesh.
    /// </summary>
    public void SetupDrainOpenVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RescanDrain(true);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Records a closed state, writes tag 1 through RetagArena, and shows the mesh.
    /// </summary>
    public void SetupArenaClosedVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagArena(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Passes the flipped state to RetagListed, which writes tag 0 either way.
    /// </summary>
    private void DrawUnderscoreButton()
    {
        if (GUI.Button(new Rect(1874f, yOffset, 1724f, 801f), "_"))
        {
            RetagListed(!open);
        }
    }
    /// <summary>
    /// Writes tag 1 over bounds without a physics re-check, whatever the open argument is.
    /// </summary>
    public void RetagUnavailable(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("indispo");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Records an open state, writes tag 1, and hides the mesh.
    /// </summary>
    public void SetupDataFileOpenHidden()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagDataFile(true);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Records an open state, sends an update with no tag and no physics, and shows the mesh.
    /// </summary>
    public void SetupSelectedOpenVisible()
    {
        bounds = GetComponent<Collider>().bounds;
        RefreshSelectedGraph(true);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Passes the current state to RetagAndRescanAlpha, which writes tag 0 and re-checks physics.
    /// </summary>
    private void DrawCryptoNumbersButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(873f, yOffset, 1408f, 17f), "sps_cryptoNumbers_s"))
        {
            RetagAndRescanAlpha(open == expected);
        }
    }
    /// <summary>
    /// modifyTag and updatePhysics are both false, so tag 1 is not applied and only open is stored.
    /// </summary>
    public void RefreshSelectedGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 118)
            {
                Debug.LogError("selected");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Does the same as SetupStackClosedHidden: closed state, no graph change, mesh hidden.
    /// </summary>
    public void SetupStackClosedHiddenAlt()
    {
        bounds = GetComponent<Collider>().bounds;
        RefreshStackGraph(false);
        GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Passes the flipped state to RetagListed, giving the same result as the underscore button.
    /// </summary>
    private void DrawTimelineButton()
    {
        if (GUI.Button(new Rect(918f, yOffset, 811f, 1368f), "timelineCreated"))
        {
            RetagListed(!open);
        }
    }
    /// <summary>
    /// Re-checks physics over bounds. Because modifyTag is false, tag 0 is not written and existing
    /// tags stay.
    /// </summary>
    public void RescanDrain(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 16)
            {
                Debug.LogError("xanaScyphozoaDrain");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// modifyTag and updatePhysics are both false, so the graph is left unchanged and only open is
    /// stored.
    /// </summary>
    public void RefreshExposureGraph(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("_AutoExposureTex");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Re-checks physics over bounds without writing tag 1, because modifyTag is false.
    /// </summary>
    public void RescanCentral(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 31)
            {
                Debug.LogError("_centralspot");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }
    /// <summary>
    /// Does the same as SetupAreaClosedVisible: closed state, tag 0 with a physics re-check, mesh
    /// shown.
    /// </summary>
    public void SetupAreaClosedVisibleAlt()
    {
        bounds = GetComponent<Collider>().bounds;
        RetagAndRescanArea(false);
        GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Passes the current state to RetagDataFile, giving the same result as the scanner button.
    /// </summary>
    private void DrawSphereButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(137f, yOffset, 1765f, 1851f), "xanaElectricSphere"))
        {
            RetagDataFile(open == expected);
        }
    }
    /// <summary>
    /// Passes the current state to RetagResolution, which writes tag 1 whichever state it gets.
    /// </summary>
    private void DrawSingletonLowerButton()
    {
        bool expected = true;
        if (GUI.Button(new Rect(439f, yOffset, 1755f, 1990f), "(singleton) "))
        {
            RetagResolution(open == expected);
        }
    }
}
