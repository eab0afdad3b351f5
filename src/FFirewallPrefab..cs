/*
 * Calls ActionsF.firewall.updateFromGraph every frame and offers setCanCloseTrue to set that
 * action's canClose flag.
 */
using UnityEngine;

public class FFirewallPrefab :  FContentPrefab {
	public Animator				mainAnm;

	public GameObject			filtre;


	void Update(){
		ActionsF.firewall.updateFromGraph ();
	}

	public void setCanCloseTrue(){
		ActionsF.firewall.canClose = true;
	}

	public FFirewallPrefab ()
	{
	}
}
