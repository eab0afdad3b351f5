using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The reference bloc of the energy statistics window: the list of every cost, shown on demand.
/// </summary>
public class OverBlockEnergie : MonoBehaviour
{
	public GameObject nomsLISTE;

	public Text nomsLISTEtxt;

	public void affEnergieNames(bool visible)
	{
		nomsLISTE.SetActive(visible);
		nomsLISTEtxt.gameObject.SetActive(visible);
	}
}
