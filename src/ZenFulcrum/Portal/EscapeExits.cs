/*
 * Quits the application on the frame the Escape key goes down.
 */
using UnityEngine;

namespace ZenFulcrum.Portal {
	public class EscapeExits : MonoBehaviour {
		private void Update() {
			if (Input.GetKeyDown (KeyCode.Escape)) 
			{
				Application.Quit();
			}
		}
	}
}
