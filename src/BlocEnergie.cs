using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One bloc of the energy statistics window: a gauge fed with the energy percentage shifted by
/// decalageBarres, a check or a cross telling whether the energy reaches the bloc's threshold, and
/// a name list shown on demand.
/// </summary>
public class BlocEnergie : MonoBehaviour
{
	public GaugeVirtualObject jauges;

	public int decalageBarres;

	public int seuilEnergie;

	public GameObject croix;

	public GameObject verif;

	public GameObject nomsLISTE;

	public Text nomsLISTEtxt;

	public void initialiser(int decalage, int seuil)
	{
		decalageBarres = decalage;
		seuilEnergie = seuil;
	}

	public void MAJaffCroixVerif()
	{
		bool atteint = Camps.lorrizo.energyManager.tauxACTUEL >= seuilEnergie;
		croix.SetActive(!atteint);
		verif.SetActive(atteint);
	}

	public void affEnergieNames(bool visible)
	{
		nomsLISTE.SetActive(visible);
		nomsLISTEtxt.gameObject.SetActive(visible);
	}
}
