using UnityEngine;
using UnityEngine.UI;

public class DebugButton : MonoBehaviour
{
	public GameObject clip;

	public GameObject nomTXT;

	public int actionID = 0;

	public void suppr()
	{
	}

	/// <summary>
	/// Copies the label into the Text on nomTXT when it is assigned, and stores the action number.
	/// </summary>
	public DebugButton(string nom, int numAction)
	{
		if (nomTXT != null)
			nomTXT.GetComponent<Text>().text = nom;
		this.actionID = numAction;
	}

	public void action()
	{
	}
}
