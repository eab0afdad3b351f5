using UnityEngine;

/// <summary>
/// Clicking the element makes the strategic map camera follow it.
/// </summary>
public class FollowOnClick : MonoBehaviour
{
	public void OnMouseDown()
	{
		ActionsF.carteVirtuelle.camStrategicRTS.Follow(transform, false);
	}
}
