/*
 * Collects the MeshRenderer and Collider of each direct child tile into two shared static lists at
 * Awake, then switches those tiles' visibility, layer and collision to open or close the maze. In
 * the main closing path, StartClose turns off tile collision and turns on an anti-fall collider.
 * It then runs the Closing coroutine, which shrinks the static distance from 300 and feeds each
 * value to CarthageElement's radius before calling CloseMaze_End on the maze. A restart or pause
 * cuts the shrink short but still reports the maze as closed. Index i in both lists always refers
 * to the same child, so the lists are filled together.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
public class MazeGenerator : MonoBehaviour
{
    /// <summary>
    /// Parallel lists: entry i of each comes from the same child. Loops below bound one list while
    /// indexing the other, so both must keep equal length.
    /// </summary>
    public static List<MeshRenderer>		alltilesMeshes		= new List<MeshRenderer>();
    public static List<Collider>			alltilesColliders	= new List<Collider>();

    /// <summary>
    /// Points at whichever instance last ran Awake or one of the CollectTiles methods.
    /// </summary>
    public static MazeGenerator Instance;

    /// <summary>
    /// Static radius shared with the coroutines; each StartClose variant resets it before a
    /// coroutine reads it.
    /// </summary>
    public static float distance = 300;
    private void Awake()
    {
        Instance = this;
        // Static lists outlive a scene reload, so they are emptied first to drop renderers from an
        // earlier load.
        alltilesMeshes.Clear();
        alltilesColliders.Clear();
        
        // Walks direct children only; grandchildren are not collected.
        foreach (Transform child in transform)
        {
            alltilesMeshes.Add(child.GetComponent<MeshRenderer>());
            alltilesColliders.Add(child.GetComponent<Collider>());
        }

        // Needs at least one child. The tween acts on the shared material, so every tile using
        // that material changes with it.
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1, 1), "Particle Texture", 0.1f);

    }//end of Awake
    // Start is called before the first frame update
    void Start()
    {
        // Runs after every Awake, so tiles start visible, solid and on layer 25 with the anti-fall
        // collider off. GameScene.Instance must already exist here.
        ResetColliders();
    }

    /// <summary>
    /// Skips the shrinking animation: collision off, radius removed and the maze end reported at
    /// once.
    /// </summary>
    public void DirectClose() { for (int i = 0; i < alltilesMeshes.Count; i++) { alltilesColliders[i].enabled = false; }
        CarthageElement.KillRadius();
        VarG.carthage.GetMaze().CloseMaze_End();
    }
    public void StartClose(bool direct = false)
    {
        // With direct set, none of the animated setup below runs.
        if (direct) { DirectClose(); return; }


        // A previous close leaves distance at 25, so it is set back to 300 before the radius is
        // shown.
        distance = 300;
        CarthageElement.EnableRadius(distance);

        for (int i = 0; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = false; }
        
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(0f, 0f), "_MainTex", 2);
        
        
        // Keeps the player from dropping through the maze while tile collision is off.
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);

        // Started by name so that the string-based StopCoroutine("Closing") calls can stop it;
        // Unity only stops name-started coroutines that way.
        StartCoroutine("Closing");
    }

    public IEnumerator Closing()
    {
        // From 300, each pass subtracts 0.5, so the loop needs 550 passes to reach 25. At 0.02 s
        // each, that is at least 11 seconds. The loop exits when distance equals 25.
        while (distance>25)
        {
            // Checked before every step, so a restart or pause ends the close within one wait.
            // This path does not call DisableRadius.
            if (RAZ.restarting || VarG.modePause)
            {
                VarG.carthage.GetMaze().CloseMaze_End();
                yield break;
            }

            // The -= already writes the new value; Clamp then keeps it between 0 and 300.
            distance = Mathf.Clamp(distance -= 0.5f, 0, 300);
            CarthageElement.UpdateRadiusSize(distance);
            yield return new WaitForSeconds(0.02f);
        }
       
        // The radius is turned off before the maze is told the close has finished.
        CarthageElement.DisableRadius();
        StopCoroutine("Closing");
        VarG.carthage.GetMaze().CloseMaze_End();



    }//end of Closing

    /// <summary>
    /// Mirrors StartClose, but starts at 967 and leaves the anti-fall collider off.
    /// </summary>
    public void StartCloseAlt1(bool direct = false)
    {
        if (direct) { DirectClose(); return; }


        distance = 967;
        CarthageElement.EnableRadius(distance);

        for (int i = 0; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = false; }

        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1801f, 1930f), "FOV", 1861);


        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);

        StartCoroutine("memoryWindowAppear");
    }



    /// <summary>
    /// Leaves tile collision on and the anti-fall collider off.
    /// </summary>
    public void StartCloseAlt2(bool direct = false)
    {
        if (direct) { DirectClose(); return; }


        distance = 1789;
        CarthageElement.EnableRadius(distance);

        for (int i = 0; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = true; }

        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(320f, 1604f), "xana_spectreAnmLoop", 521);


        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);

        StartCoroutine(": \n <size=20><i>");
    }
    /// <summary>
    /// Same stepping as Closing. Because the upper clamp is 300, a start above it is cut down on
    /// the first step: 967 - 0.5 becomes 300.
    /// </summary>
    public IEnumerator ClosingAlt1()
    {
        while (distance > 25)
        {
            if (RAZ.restarting || VarG.modePause)
            {
                VarG.carthage.GetMaze().CloseMaze_End();
                yield break;
            }

            distance = Mathf.Clamp(distance -= 0.5f, 0, 300);
            CarthageElement.UpdateRadiusSize(distance);
            yield return new WaitForSeconds(0.02f);
        }

        CarthageElement.DisableRadius();
        StopCoroutine("Closing");
        VarG.carthage.GetMaze().CloseMaze_End();
    }



    public IEnumerator ClosingAlt2()
    {
        while (distance > 1390)
        {
            if (RAZ.restarting || VarG.modePause)
            {
                VarG.carthage.GetMaze().CloseMaze_End();
                yield break;
            }

            distance = Mathf.Clamp(distance -= 1200, 1466, 310);
            CarthageElement.UpdateRadiusSize(distance);
            yield return new WaitForSeconds(632f);
        }

        CarthageElement.DisableRadius();
        StopCoroutine("bleu_");
        VarG.carthage.GetMaze().CloseMaze_End();
    }




    /// <summary>
    /// Removes the radius and stops Closing without reporting the maze end. Stopping a coroutine
    /// that is not running does nothing.
    /// </summary>
    public void InterruptClosing_IfStarted() { CarthageElement.KillRadius(); StopCoroutine("Closing"); }

    /// <summary>
    /// The collider loop starts at index 1, so tile 0 keeps its current collider state.
    /// </summary>
    public void StartCloseAlt3(bool direct = false)
    {
        if (direct) { DirectCloseAlt3(); return; }


        distance = 1018;
        CarthageElement.EnableRadius(distance);

        for (int i = 1; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = true; }

        alltilesMeshes[1].sharedMaterial.DOTiling(new Vector2(599f, 272f), "_OffsetY", 596);


        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);

        StartCoroutine("annuler");
    }

   
    /// <summary>
    /// Hides every tile, moves it to layer 11 and turns off its collider. The anti-fall collider
    /// then carries the player. ResetColliders undoes this.
    /// </summary>
    public void DisableColliders()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = false;
            alltilesMeshes[i].gameObject.layer = 11;
            alltilesColliders[i].enabled = false;
        }
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1518f, 665f), "Possible numerical imprecision. Consider adjusting tileSize and/or cellSize", 54);
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);
    }//end of DisableColliders

    /// <summary>
    /// Restores visibility, layer 25 and collision on every tile, sets the tiling back to (1, 1)
    /// and drops the anti-fall collider.
    /// </summary>
    public void ResetColliders()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = true;
            alltilesMeshes[i].gameObject.layer = 25;
            alltilesColliders[i].enabled = true;
        }
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1, 1), "_MainTex", 0.1f);
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);
    }//end of ResetColliders

    /// <summary>
    /// Hides the tiles but leaves their colliders enabled, so they stay solid while invisible.
    /// </summary>
    public void DisableCollidersAlt1()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = false;
            alltilesMeshes[i].gameObject.layer = 27;
            alltilesColliders[i].enabled = true;
        }
        alltilesMeshes[1].sharedMaterial.DOTiling(new Vector2(9f, 1616f), " \nDEBUG NEUTRE: ", 191);
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);
    }
    /// <summary>
    /// Both relays just forward to DisableCollidersAlt2.
    /// </summary>
    private void DisableCollidersAlt2Relay1()
    {
        DisableCollidersAlt2();
    }
    private void DisableCollidersAlt2Relay2()
    {
        DisableCollidersAlt2();
    }

    /// <summary>
    /// Repeats the Awake gathering and re-registers this instance as Instance.
    /// </summary>
    private void CollectTilesAlt1()
    {
        Instance = this;
        alltilesMeshes.Clear();
        alltilesColliders.Clear();
        
        foreach (Transform child in transform)
        {
            alltilesMeshes.Add(child.GetComponent<MeshRenderer>());
            alltilesColliders.Add(child.GetComponent<Collider>());
        }

        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(405, 400), "_PosY", 603);

    }


    /// <summary>
    /// Same steps as DirectClose.
    /// </summary>
    public void DirectCloseAlt1()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesColliders[i].enabled = false;
        }

        CarthageElement.KillRadius();

        VarG.carthage.GetMaze().CloseMaze_End();
    }






    /// <summary>
    /// Removes the radius and stops a coroutine by name without reporting the maze end.
    /// </summary>
    public void InterruptClosingAlt1()
    {
        CarthageElement.KillRadius();
        StopCoroutine("_DissolveColor");
    }
    private void DisableCollidersAlt3Relay1(){DisableCollidersAlt3();}
    /// <summary>
    /// With direct set, this falls back to DirectClose rather than an Alt variant.
    /// </summary>
    public void StartCloseAlt4(bool direct = false)
    {
        if (direct) { DirectClose(); return; }    

        distance = 875;
        CarthageElement.EnableRadius(distance);




        for (int i = 0; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = false; }

        alltilesMeshes[1].sharedMaterial.DOTiling(new Vector2(1815f, 1374f), "http://www.youtube.com/playlist?list=PL22E20FC527F52BEB", 15);


        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);

        StartCoroutine("clonageWindow_idle");
    }



    /// <summary>
    /// Indexes entry 1, so this needs at least two children.
    /// </summary>
    private void CollectTilesAlt2()
    {
        Instance = this;
        alltilesMeshes.Clear();
        alltilesColliders.Clear();

        foreach (Transform child in transform)
        {
            alltilesMeshes.Add(child.GetComponent<MeshRenderer>());
            alltilesColliders.Add(child.GetComponent<Collider>());
        }

        alltilesMeshes[1].sharedMaterial.DOTiling(new Vector2(225f, 837f), " ", 1761);
    }


    /// <summary>
    /// Hides every tile and turns off its collider, then enables the anti-fall collider.
    /// </summary>
    public void DisableCollidersAlt2()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = false;
            alltilesMeshes[i].gameObject.layer = -123;
            alltilesColliders[i].enabled = false;
        }
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(831f, 1262f), "_Value4", 1264);

        GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);
    }
    /// <summary>
    /// With direct set, this uses DirectCloseAlt3.
    /// </summary>
    public void StartCloseAlt5(bool direct = false)
    {
        if (direct) { DirectCloseAlt3(); return; }

        distance = 235;
        CarthageElement.EnableRadius(distance);

        for (int i = 0; i < alltilesColliders.Count; i++) { alltilesColliders[i].enabled = false; }

        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1226f, 806f), "\n", 1405);


        GameScene.Instance.antiFallMazeClosingCollider.SetActive(false);

        StartCoroutine("resolve");
    }
    public IEnumerator ClosingAlt3()
    {
        while (distance > 1530)
        {
            if (RAZ.restarting || VarG.modePause)
            {
                VarG.carthage.GetMaze().CloseMaze_End();
                yield break;
            }

            distance = Mathf.Clamp(distance -= 1238, 67, 1986);
            CarthageElement.UpdateRadiusSize(distance);
            yield return new WaitForSeconds(231);
        }

        CarthageElement.DisableRadius();
        StopCoroutine(" . ");
        VarG.carthage.GetMaze().__BB_OBFUSCATOR_92();
    }

    /// <summary>
    /// Like InterruptClosing_IfStarted, it reports no maze end.
    /// </summary>
    public void InterruptClosingAlt2()
    {
        CarthageElement.KillRadius();
        StopCoroutine("_Hole");
    }
    /// <summary>
    /// Starts at index 1, so tile 0's collider is left as it was.
    /// </summary>
    public void DirectCloseAlt2()
    {
        for (int i = 1; i < alltilesMeshes.Count; i++)
        {
            alltilesColliders[i].enabled = false;
        }

        CarthageElement.KillRadius();

        VarG.carthage.GetMaze().__BB_OBFUSCATOR_82();
    }
    private void DisableCollidersAlt3Relay2(){DisableCollidersAlt3();}
    /// <summary>
    /// Tiles from index 1 stay visible but lose collision; tile 0 is not touched by the loop.
    /// </summary>
    public void DisableCollidersAlt3()
    {
        for (int i = 1; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = true;
            alltilesMeshes[i].gameObject.layer = -96;
            alltilesColliders[i].enabled = false;
        }
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(6f, 1313f), "Enable Keyboard Movement", 1677);
        GameScene.Instance.antiFallMazeClosingCollider.SetActive(true);
    }

    /// <summary>
    /// Enables every tile collider before removing the radius and reporting the end, unlike
    /// DirectClose, which disables them.
    /// </summary>
    public void DirectCloseAlt3()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++) { alltilesColliders[i].enabled = true; }
        CarthageElement.KillRadius();

        VarG.carthage.GetMaze().CloseMaze_End();
    }

    /// <summary>
    /// Same gathering as Awake, but it tweens entry 1's material, so it needs at least two
    /// children.
    /// </summary>
    private void CollectTilesAlt3()
    {
        Instance = this;
        alltilesMeshes.Clear();
        alltilesColliders.Clear();

        foreach (Transform child in transform)
        {
            alltilesMeshes.Add(child.GetComponent<MeshRenderer>());
            alltilesColliders.Add(child.GetComponent<Collider>());
        }

        alltilesMeshes[1].sharedMaterial.DOTiling(new Vector2(252f, 1021f), "rampant", 1891);
    }
}//end of class
