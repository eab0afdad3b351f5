using UnityEngine;

/// <summary>
/// Relay for the climate window: animation events and buttons on this prefab call into ActionsF.climSc.
/// </summary>
public class FClimScPrefab : FContentPrefab
{
	public Animator lumiere;

	public Animator mainAnim;

	public void AnimEndAlt1()
	{
		// Several entry points reach animEnd so that different animation clips can each fire it.
		ActionsF.climSc.animEnd();
	}

	public void RelayClimAlt1()
	{
		ActionsF.climSc.__BB_OBFUSCATOR_23();
	}

	public void animEnd()
	{
		ActionsF.climSc.animEnd();
	}

	public void RelayClimAlt2()
	{
		ActionsF.climSc.__BB_OBFUSCATOR_4();
	}

	public void callActiver()
	{
		ActionsF.climSc.activer();
	}

	public void callDesactiver()
	{
		ActionsF.climSc.desactiver();
	}

	public void AnimEndAlt2()
	{
		ActionsF.climSc.animEnd();
	}

	public void RelayClimAlt3()
	{
		ActionsF.climSc.__BB_OBFUSCATOR_33();
	}
}
