/*
 * Content prefab with no behaviour: Start and the constructor are both empty.
 */
using UnityEngine;

public class FEtatSc : FContentPrefab
{
	void Start ()
	{
	}

	public FEtatSc ()
	{
	}
}
