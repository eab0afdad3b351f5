using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Terminal window: the command line, the output text (MSG writes to aff), and the DNA and energy
/// displays.
/// </summary>
public class FTerminalPrefab : FContentPrefab
{
	public InputField commandes;
	public Text aff;
	public Text explication;
	public GameObject inputMobile;
	public GameObject adn;
	public GameObject energie;

	/// <summary>
	/// Hands the frame's keys to the terminal every frame while this window exists.
	/// </summary>
	void Update(){
		ActionsF.terminal.gestionClavier ();
	}
}
