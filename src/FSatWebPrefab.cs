using UnityEngine;

public class FSatWebPrefab : FContentPrefab
{
	public RectTransform contentToScroll;

	/// <summary>
	/// Button hook that forwards to the shared ActionsF.satWeb instance.
	/// </summary>
	public void callOuvrirControleSatellite()
	{
		ActionsF.satWeb.ouvrirControleSatellite();
	}
}
