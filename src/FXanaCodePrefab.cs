using UnityEngine;

public class FXanaCodePrefab : FContentPrefab
{
	private ActionsXanaCode axc;

	public Animator anm;

	public FXanaCodePrefab()
	{
	}

	public void setAction(ActionsXanaCode aa)
	{
		axc = aa;
	}

	public void callEndAnim()
	{
		// Throws if setAction was not called first; the closing animation event relies on axc
		// being set.
		axc.fermer();
	}
}
