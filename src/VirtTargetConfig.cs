/*
 * Copies each listed transform's local position into a static list shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;

public class VirtTargetConfig : MonoBehaviour
{
	public List<Transform> offsetListLOAD = new List<Transform>();

	public static List<Vector3> offsetList = new List<Vector3>();

	public void Start()
	{
		// Clearing first means the last instance to start replaces earlier entries rather than
		// appending.
		VirtTargetConfig.offsetList.Clear();
		foreach (Transform transform in this.offsetListLOAD)
		{
			VirtTargetConfig.offsetList.Add(transform.localPosition);
		}
	}
}
