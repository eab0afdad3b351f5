using UnityEngine;

using System.Collections.Generic;


public class InterfaceBoutonsHaut : MonoBehaviour {

	/// <summary>
	/// Each entry has MajName called on it by MajNames, so the list must hold no null entries.
	/// </summary>
	public List<UpperButton> buttons = new List<UpperButton>();   // list of respective scripts of the buttons for generic action that we want to use


	public CanvasGroup canvasGroup;


	//================================ Awake

	public void Awake() {
		// Replaces any CanvasGroup assigned in the inspector; stays null if this object has none.
		canvasGroup = GetComponent<CanvasGroup>();
	}


	//================================ initialisation

	public void initialisation () {
		MajNames();
	}

	//================================ MajNames

	public void MajNames () {
		foreach (UpperButton btn in buttons)
		{
			btn.MajName ();
		}
	}
}
