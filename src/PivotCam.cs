/*
 * Unity component holding a Camera reference, camN, assignable in the inspector.
 */
using UnityEngine;

public class PivotCam : MonoBehaviour
{
	public Camera camN;

	void Update()
	{
	}

	 void Start()
	{
	}
}
