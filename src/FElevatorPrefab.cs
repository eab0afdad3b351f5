using UnityEngine;
using UnityEngine.UI;

public class FElevatorPrefab : FContentPrefab
{
	public GameObject arrow;
	public Text levelNum;
}
