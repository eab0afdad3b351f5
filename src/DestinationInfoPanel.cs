/*
 * While active and the telephone's appel string is non-empty, refreshes each frame with the call's
 * guide objective and last reached objective names ("???" when missing), and fills a gauge from
 * the guide's distance percentage.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestinationInfoPanel : MonoBehaviour
{
	public Text categoryLocDest;

	public Text location;

	public Text destination;

	public Image jaugeDestination;

	public DestinationInfoPanel()
	{
	}

	// Use this for initialization
	void Start()
	{
		// Starts hidden, so Update does nothing until another component activates it.
		base.gameObject.SetActive(false);
	}

	private void Update()
	{
		if (base.isActiveAndEnabled)
		{
			if (ActionsF.telephone.appel != string.Empty)
			{
				FactoryGuide factoryGuide = ActionsF.telephone.appelLG.factoryGuide;
				if (factoryGuide.lg.objectif != null)
				{
					this.destination.text = factoryGuide.lg.objectif.nomTraduit;
				}
				else
				{
					this.destination.text = "???";
				}
				if (factoryGuide.lg.objectifLastReached != null)
				{
					this.location.text = factoryGuide.lg.objectifLastReached.nomTraduit;
				}
				else
				{
					this.location.text = "???";
				}
				// Scales the percentage to fillAmount's 0–1 range, so 40 becomes 0.4.
				this.jaugeDestination.fillAmount = factoryGuide.distancePercentageFromObjective / 100f;
			}
		}
	}
}
