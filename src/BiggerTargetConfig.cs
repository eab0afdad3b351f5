/*
 * Copies the local positions of the inspector-listed transforms into a shared static list on
 * Start, clearing its earlier contents first.
 */
using System.Collections.Generic;
using UnityEngine;

public class BiggerTargetConfig : MonoBehaviour
{
    public List<Transform> offsetListLOAD = new List<Transform>();

    public void Start()
    {
        offsetList.Clear();
        foreach (Transform transform in offsetListLOAD)
        {
            BiggerTargetConfig.offsetList.Add(transform.localPosition);
        }
    }

    public static List<Vector3> offsetList = new List<Vector3>();
}
