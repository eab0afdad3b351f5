using UnityEngine;
using UnityEngine.UI;

public class FElevatorPrefab : FContentPrefab
{
	public GameObject arrow;
	public Text levelNum;

	/// <summary>
	/// Every button forwards to the shared ActionsF.elevator. This prefab keeps no elevator state
	/// itself.
	/// </summary>
	public void callLock(){ ActionsF.elevator.LockFromCommand(); }

	public void callUnlock(){ ActionsF.elevator.UnlockFromCommand(); }

	public void callOpen(){ ActionsF.elevator.CallOpenFromCommand(); }

	public void callClose(){ ActionsF.elevator.CallCloseFromCommand(); }

	/// <summary>
	/// The level is passed unchecked to StackNewMoveCall.
	/// </summary>
	public void callLevel(int level){ ActionsF.elevator.StackNewMoveCall(level); }
}
