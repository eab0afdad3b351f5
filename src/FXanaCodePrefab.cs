/*
 * Keeps the ActionsXanaCode object handed in by setAction and, when callEndAnim runs, calls that
 * object's fermer method, so setAction has to happen before callEndAnim.
 */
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

	/// <summary>
	/// axc stays null until setAction runs, so calling this first throws a NullReferenceException.
	/// </summary>
	public void callEndAnim()
	{
		axc.fermer();
	}

	public void __BB_OBFUSCATOR_29(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_47(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_50(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_63(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_82(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_83(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_95(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_99(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_106(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_110(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_112(ActionsF aa)
	{
	}

	public void __BB_OBFUSCATOR_122(ActionsF aa)
	{
	}
}
