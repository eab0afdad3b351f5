using UnityEngine;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine.UI;

/// <summary>
/// Contains and manages all Tiles on the maze. Is THE routine which will control closing/opening of the maze.
/// </summary>

public class MazeKeyManager:ActionsF{


  public bool affMessage1Unique = false, affMessage2Unique = false;

	public List<MazeSpecialTile> mazeSpecialTiles;
  public List<GameObject> tilesFX = new List<GameObject>();
  public MainTimer T_countdown;
	public MazeStatus status;

  public GameObject keyTile;

  public static Object prefabBlipkey;
  public static Object prefabBlipenemy;

  private void CloseMaze(bool direct = false) {

    // Re-entry guard: UpdateTimer, raz and other callers can all reach this, and running it twice
    // would restart the generator's close sequence.
    if(status == MazeStatus.closed || status == MazeStatus.closing) {
      return;
    }

    status = MazeStatus.closing;
		carthageSensors.UpdateTextColor_FromMaze();
    ClearMaze();

    Debug.Log("debutFermetureLabyrinthe");
    MSG.affMultiple(MSG.getWord("mazeClosing"), MSGcolor.blue);

		carthageSensors.MazeClosing_CallAnim();

  	T_countdown.Stop();
		LyokoGuideUtilities.ManageLyokoGuides_OnMazeClosing();
    MazeGenerator.Instance.StartClose(direct);
  }

  /// <summary>
  //  Called when the maze has totally closed
  /// </summary>
	public void CloseMaze_End() {
		Debug.Log("CloseMaze_End");
		status = MazeStatus.closed;
		carthageSensors.UpdateTextColor_FromMaze();
    if(carthageCountdown.IsOpen(false)) {
      carthageCountdown.fermer();
    }
  }

  public void init(Territoire t) {
    mazeSpecialTiles = t.mazeSpecialTiles;

    if(prefabBlipkey == null) {
      prefabBlipkey = Resources.Load("FX/FX_BlipCarthageKey_Prefab");
      prefabBlipenemy = Resources.Load("FX/FX_BlipCarthageEnemy_Prefab");
    }

    if(T_countdown == null) {
      T_countdown = new MainTimer(0f);
    }
    T_countdown.Stop();
    carthageCountdown.graph.ResetCountdown();
  }

  /// <summary>
	//   Start process of opening the maze
	/// </summary>
  public void OpenMaze_Start() {

    // Opening is only allowed from a fully closed maze, so opening, opened and closing states all
    // ignore the request.
    if(status != MazeStatus.closed) {
      return;
    }

    if(!carthageSensors.IsOpen(false)) {
      carthageSensors.Execution(true);
    }

    carthageCountdown.graph.ResetCountdown();
    status = MazeStatus.opening;

		carthageSensors.UpdateTextColor_FromMaze();

    VarG.meduseFonction.usedOncePerMaze = false;

    ClearMaze();

		// Unity's integer Random.Range excludes the upper bound, so the key goes on an index from
		// 0 to Count - 1; e.g. with 5 tiles it lands on 0 to 4. With one tile the result is 0;
		// with none, the loop never runs and keyTile keeps its previous value.
		int randomIndex = Random.Range(0, mazeSpecialTiles.Count);

    for (int i = 0; i < mazeSpecialTiles.Count; i++) {
      GameObject blip;
      if(i == randomIndex) {
        blip = Object.Instantiate(prefabBlipkey, mazeSpecialTiles[i].gameObject.transform) as GameObject;
        blip.SetActive(true);
        mazeSpecialTiles[i].Init(this, true);

        blip.GetComponent<Animator>().enabled = true;
        blip.GetComponent<Animator>().Play("fx_BlipCarthageKey", -1, 0);

        keyTile = mazeSpecialTiles[i].gameObject;
      }else{
        blip = Object.Instantiate(prefabBlipenemy, mazeSpecialTiles[i].gameObject.transform) as GameObject;
        blip.SetActive(true);
        mazeSpecialTiles[i].gameObject.SetActive(true);
        mazeSpecialTiles[i].Init(this, false);

        blip.GetComponent<Animator>().enabled = true;
        blip.GetComponent<Animator>().Play("fx_BlipCarthageEnemy", -1, 0);
      }

      // Blips are centred on their tile with no rotation, whatever the prefab's stored transform.
      blip.transform.localPosition = Vector3.zero;
      blip.transform.localRotation = Quaternion.Euler(0, 0, 0);
      tilesFX.Add(blip);

    }

    T_countdown.Start();
    carthageSensors.OnMazeOpenEvent();
    carthageCountdown.Execution(true);

    OpenMaze_End();
  }

  public void OpenMaze_End() {
    status = MazeStatus.opened;
    MazeGenerator.Instance.ResetColliders();
		carthageSensors.UpdateTextColor_FromMaze();
  }

  public void UpdateTimer() {
    if(T_countdown.incrementReach()) {
      carthageCountdown.graph.GetCountdownObj().decrement();
      // The countdown ends when its timer vector equals zero; only then does the maze close.
      if(carthageCountdown.graph.GetCountdownObj().timer == Vector3.zero) {
        Debug.Log("COUNTDOWN REACHED 0");
        CloseMaze();
        // Also stopped inside CloseMaze; the extra stop still applies when CloseMaze returned
        // early because the maze was already closing or closed.
        T_countdown.Stop();
      }
    }
  }

	/// @argument guidePosition : position of the guide in World space
	/// @return If there's a tile close to the guidePosition defined in parameter, will return it, else returns NULL
	public MazeSpecialTile GetSpecialTile_IfClose(Vector3 guidePosition) {
    foreach (MazeSpecialTile mazeTile in mazeSpecialTiles) {
      // Returns the first tile within 5 units in list order, whatever its active state, unlike the
      // 4-unit checks below that skip inactive or already-triggered tiles.
      if(Vector3.Distance(guidePosition, mazeTile.gameObject.transform.position) < 5f) { // if its close enough ...
        return mazeTile;
      }

    }
		return null;
	}



  /// <summary>
  /// Use to call action of the SpecialTile if close to the guide.
  /// </summary>
  /// <returns>true if there's an active Tile close to the guide</returns>
  public bool CallIfSpecialTileClose(Vector3 lgPos) {
    foreach (var mazeTile in mazeSpecialTiles) {
      // Only one tile fires per call, and a tile whose monster was already called is skipped so
      // its action runs at most once until it is reset.
      if(mazeTile.isActiveAndEnabled && mazeTile.isMonsterCalled == false) {
        if(Vector3.Distance(lgPos, mazeTile.gameObject.transform.position) < 4f) {
          mazeTile.CallAction();
          return true;
        }
      }
    }
    return false;
  }

  public void OnEndBattleForKey() {

    // Read before ClearMaze, since the key tile's position is needed after its blip is destroyed.
    CarthageBridge.SetKeyRoomBridge_Position(keyTile.transform.position);
    ClearMaze();

    T_countdown.Stop();
    carthageCountdown.graph.GetCountdownObj().endAll(false, false);

    MSG.affMultiple(MSG.getWord("mazeResolved"), MSGcolor.blue);

    VarG.carthage.EnableMaze(false);
    carthageSensors.KeyActivated_CallAnim();
    LyokoGuideUtilities.ManageLyokoGuides_OnMazeResolved();
    carthageCountdown.graph.StartCoroutine(carthageCountdown.graph.StartCloseDelay());
  }

  public GameObject GetKeyTile() {
    return keyTile;
  }

  public void raz() {
    // direct is passed to the generator so the reset closes without the normal sequence; any close
    // still running is then interrupted.
    CloseMaze(true);
    T_countdown.Stop();
    carthageCountdown.graph.ResetCountdown();
    MazeGenerator.Instance.InterruptClosing_IfStarted();
  }

  public bool CallIfSpecialTile(Vector3 tilePos, Vector3 tileLocalPos) {
    foreach (var mazeTile in mazeSpecialTiles) {
      if(mazeTile.isActiveAndEnabled && mazeTile.isMonsterCalled == false) {
        if(Vector3.Distance(tilePos, mazeTile.gameObject.transform.position) < 4f) {
          mazeTile.CallAction();
          return true;
        }
      }
    }
    return false;
  }

  public void ClearMaze() {
    // Stopping a running close first keeps the generator from finishing a close while the tiles
    // are being reset or reopened.
    MazeGenerator.Instance.InterruptClosing_IfStarted();
    // The list only drops its references; the blip objects themselves are destroyed through the
    // tile children below.
    tilesFX.Clear();
    foreach (MazeSpecialTile mazeTile in mazeSpecialTiles) {
      // Every child of a tile is destroyed here, not just the blips listed in tilesFX, so anything
      // else parented under a special tile is removed too.
      foreach (Transform child in mazeTile.gameObject.transform) {
        Object.Destroy(child.gameObject);
      }
      mazeTile.Reset();
    }
  }

}
