using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only holds scene references for the transfer window, so it has no logic of its own.
/// </summary>
public class FEnergieTransfertPrefab : FContentPrefab {
	public Text TXTsector;
	public Text TXTcible;
	public Animator case1;
	public Animator case2;

	public Animator fondTour;
	public Animator mainAnm;

	public Image barreVerte;
	public Toile toile;

	/// <summary>
	/// The target's button: a tower by its universal id.
	/// </summary>
	public void callCibler(int idTour) {
		ActionsF.energieTransfert.cibler(Tour.getByID(idTour));
	}
}
