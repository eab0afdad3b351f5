/*
 * Passes each confirmEndAnim call straight to fermer on the assigned action.
 */
using UnityEngine;

public class CurrentActionLink : MonoBehaviour {
	public ActionsOvervehicule action;

	public void confirmEndAnim()
	{
		action.fermer();
	}
}
