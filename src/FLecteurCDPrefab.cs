using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the CD player's animators, text, background sprites and panels; it defines no handlers.
/// </summary>
public class FLecteurCDPrefab : FContentPrefab
{
	public Animator cdTournant, cdBarre;
	public Text cdText;
	public Sprite fond1, fond2;
	public GameObject cdBlocBleu, cdOnde, cdFondAppli;

	public FLecteurCDPrefab() 
	{
		
	}

	/// <summary>
	/// A disc's button: the program is a ProgramsTypes name (reboot, firewall, data, cloneaelita ...).
	/// </summary>
	public void callSwitchProgramme(string program)
	{
		ActionsF.lecteurCD.switchprogramme((ProgramsTypes)System.Enum.Parse(typeof(ProgramsTypes), program));
	}
}
