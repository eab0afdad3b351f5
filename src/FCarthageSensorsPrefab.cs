using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the Carthage sensors window: the maze state line and the sensors' animator.
/// </summary>
public class FCarthageSensorsPrefab : FContentPrefab
{
	public Text mazeStatusText;
	public Animator anim;
}
