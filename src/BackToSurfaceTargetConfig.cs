/*
 * Copies the local positions of the inspector-assigned transforms into a static list at Start, so
 * every instance shares one set of offsets.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System.Runtime.CompilerServices;

public class BackToSurfaceTargetConfig : MonoBehaviour
{
	public static List<Vector3> offsetList = new List<Vector3>();
	
	public List<Transform> offsetListLOAD = new List<Transform>();

	public void Start()
    {
        // Clearing first means each Start replaces the offsets rather than adding to ones left by
        // an earlier instance or scene.
        BackToSurfaceTargetConfig.offsetList.Clear();
        foreach (Transform t in this.offsetListLOAD)
        {
            BackToSurfaceTargetConfig.offsetList.Add(t.localPosition);
        }
    }
}
