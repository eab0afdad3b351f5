/*
 * Window class for the skid arrimage view. initialisation stores its FSkidArrimagePrefab component
 * in graph, and AskForEnergy reports whether Camps.lorrizo's energy manager can cover the
 * DepensesEnergy.overvehicule.maintien cost.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsSkidArrimage : ActionsF
{
	public FSkidArrimagePrefab graph;

	public ActionsSkidArrimage(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
}
