using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Badge colours of the DNA modifiers, one per modifier id.
/// </summary>
public class ModificateurColors : MonoBehaviour
{
	public List<Color> couleurs;

	public Color GetNColor(int modifieurID)
	{
		return couleurs[modifieurID];
	}
}
