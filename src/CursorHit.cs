/*
 * In LateUpdate, which runs after every Update, copies boneHeadTarget's world position into each
 * listed HeadLookController's target, skipping missing or inactive ones.
 */
using UnityEngine;
using System.Collections.Generic;

public class CursorHit : MonoBehaviour
{
	public List<HeadLookController> headLookList=new List<HeadLookController>();
	public GameObject boneHeadTarget;
	private void Awake()
	{
		// Without a target, LateUpdate returns early every frame, so this warning is the only
		// sign.
		if(!boneHeadTarget)
			Debug.LogWarning("bone head non selectionné pour le player");
	}
	private void LateUpdate()
	{
		if(!boneHeadTarget)
			return;
		foreach(HeadLookController hd in headLookList)
		{
			// Unity's bool conversion is false for destroyed objects, so stale list entries are
			// skipped.
			if(hd&&hd.isActiveAndEnabled)
			{
				hd.target=boneHeadTarget.transform.position;
			}
		}
	}
}
