/*
 * Switches the scene's bridge objects on and off and caches one bridge per room type in static
 * fields. Each bulk method walks VarG.carthage.bridges and files every bridge under its
 * CarthageBridgeType. It then turns the bridge on or off according to the flag, leaving out the
 * arena, key-room or tower bridge depending on the method. The key-room helpers touch only the
 * cached keyRoomBridge, choosing its visibility from the status of VarG.carthage.GetMaze(). The
 * static fields are filled only inside the bulk loops, so one of those loops must run before any
 * key-room helper; otherwise keyRoomBridge is null and the call throws a NullReferenceException.
 */
using UnityEngine;

public class CarthageBridge : MonoBehaviour {
	/// <summary>
	/// Decides which static field this bridge is cached in and which exclusions the bulk methods
	/// apply to it.
	/// </summary>
	public CarthageBridgeType bridgeType;

	public Transform exit;

	// Use this for initialization
	void Awake () {
		// towerRoomBridge is assigned only inside the bulk loops, so it is still null at Awake
		// unless a loop ran earlier. In practice only the object named carthageBridge_tower stays
		// active, and every other bridge starts hidden until a bulk method turns it on.
		if (this != CarthageBridge.towerRoomBridge && name != "carthageBridge_tower"){
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Each field holds the last bridge of its type seen in the list. If two bridges share a type,
	/// the later one overwrites the earlier.
	/// </summary>
	public static CarthageBridge towerRoomBridge;
	public static CarthageBridge arenaRoomBridge;
	public static CarthageBridge keyRoomBridge;
	public static CarthageBridge elevatorGarageRoomBridge;
	public static CarthageBridge elevatorDomeRoomBridge;
	public static void EnableBridgesInvertedExceptArena(bool onOff){
		Debug.Log("End Point" + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			// Caching comes before the visibility check so the tower bridge is already stored when
			// the else branch compares against towerRoomBridge on that same iteration.
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// With true, every bridge except the arena one is turned off. With false, every bridge
			// except the tower is turned on, and the arena is turned on as well.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.arena){
					carthageBridge.gameObject.SetActive(false);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(true);
			}
		}
	}

	public static void UpdateKeyRoomBridgeByCurrentMaze(){
		// The key-room bridge appears only when the maze status is completed; every other status
		// hides it.
		if (VarG.carthage.GetMaze().status == MazeStatus.completed){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
		}
		else{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void ShowBridgesExceptArenaAlt(bool onOff){
		Debug.Log("There should only be one TileHandlerHelper per scene. Destroying." + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// Both branches only ever activate bridges. With true the arena bridge keeps its
			// current state, and with false the tower bridge keeps its state.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.arena){
					carthageBridge.gameObject.SetActive(true);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(true);
			}
		}
	}

	public static void HideKeyRoomBridgeOnPunished(){
		if (VarG.carthage.GetMaze().status == MazeStatus.punished){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
		else {
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void MoveAndShowKeyRoomBridge(Vector3 newPosition){
		// The bridge is moved first and then shown, so it never appears at its old spot.
		CarthageBridge.keyRoomBridge.transform.position = newPosition;
		CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
	}

	public static void ShowKeyRoomBridgeIfClosed(){
		// Shown only for the closed status; any other status hides it.
		if (VarG.carthage.GetMaze().status == MazeStatus.closed){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
		}
		else{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void HideKeyRoomBridgeOnResolved(){
		if (VarG.carthage.GetMaze().status == MazeStatus.resolved){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
		else{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void HideKeyRoomBridgeOnClosing(){
		if (VarG.carthage.GetMaze().status == MazeStatus.closing){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
		else{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}

	public static void PlaceAndHideKeyRoomBridge(Vector3 newPosition){
		// Only the position is updated while the bridge stays hidden, so a later show call reveals
		// it at newPosition.
		CarthageBridge.keyRoomBridge.transform.position = newPosition;
		CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
	}

	public static void EnableBridgesExceptArena(bool onOff){
		Debug.Log("_ColorB" + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// With true, every bridge except the arena one is turned on. With false, every bridge
			// except the tower is turned off, including the arena and key-room bridges.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.arena){
					carthageBridge.gameObject.SetActive(true);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(false);
			}
		}
	}

	public static void EnableBridgesInverted(bool onOff){
		Debug.Log("impoInDestruct" + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// The key-room bridge is the exception here, not the arena. With true, all other
			// bridges are turned off; with false, all but the tower are turned on.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.keyRoom){
					carthageBridge.gameObject.SetActive(false);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Nothing registers a unit in the garage elevator room, so leaving it has nothing to undo.
	/// </summary>
	public static void unRegisterFromGarageRoom(){
	}

	public static void SetKeyRoomBridge_Position(Vector3 newPosition){
		// Same effect as MoveAndShowKeyRoomBridge: reposition, then activate.
		CarthageBridge.keyRoomBridge.transform.position = newPosition;
		CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
	}

	public static void EnableBridges(bool onOff){
		Debug.Log("EnableBridges: " + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// With true, every bridge but the key-room one is turned on and the key-room bridge
			// keeps its current state. With false, everything but the tower is turned off.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.keyRoom){
					carthageBridge.gameObject.SetActive(true);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(false);
			}
		}
	}

	public static void MoveAndHideKeyRoomBridge(Vector3 newPosition){
		// Moves the bridge while keeping it inactive, matching PlaceAndHideKeyRoomBridge.
		CarthageBridge.keyRoomBridge.transform.position = newPosition;
		CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
	}

	public static void ShowBridgesExceptArena(bool onOff){
		Debug.Log("configurationGenerale" + onOff);
		foreach (CarthageBridge carthageBridge in VarG.carthage.bridges){
			switch (carthageBridge.bridgeType){
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = carthageBridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = carthageBridge;
					break;
			}
			// Same logic as ShowBridgesExceptArenaAlt: both branches only ever activate bridges.
			// The arena bridge is left as it is with true, and the tower bridge with false.
			if (onOff){
				if (carthageBridge.bridgeType != CarthageBridgeType.arena){
					carthageBridge.gameObject.SetActive(true);
				}
			}
			else if (carthageBridge != CarthageBridge.towerRoomBridge){
				carthageBridge.gameObject.SetActive(true);
			}
		}
	}

	public static void CheckKeyRoomVisibility(){
		// Visible only when the maze status is resolved, hidden for every other status.
		if (VarG.carthage.GetMaze().status == MazeStatus.resolved){
			CarthageBridge.keyRoomBridge.gameObject.SetActive(true);
		}
		else{
			CarthageBridge.keyRoomBridge.gameObject.SetActive(false);
		}
	}


}
