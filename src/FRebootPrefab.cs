using UnityEngine;

public class FRebootPrefab : FContentPrefab
{
	/// <summary>
	/// Adds only an animator reference to FContentPrefab, with no behaviour of its own.
	/// </summary>
	public Animator MainAnm;
}
