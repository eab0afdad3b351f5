/*
 * Window class that ties GameScene's skidCreationCam to the window's life. The camera is switched
 * off at initialisation, on when opening starts, and off again when closing finishes. AskForEnergy
 * uses the same overvehicule.maintien check as the other skid windows.
 */
using UnityEngine;

public class ActionsSkidCreation : ActionsF
{
	public FSkidCreationPrefab graph;

	public ActionsSkidCreation(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void onOpenStarted()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public void StartMaterialisation(CRDManager CRDv = null, bool direct = false)
	{
		// Does nothing unless direct is true and coordinates are given; it then creates a
		// skidbladnir guide at CRDv.
		if (direct && CRDv != null)
		{
			LyokoGuide.create("skidbladnir", CRDv, 0, false);
		}
	}

	public override void onCloseFinished()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidCreationPrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
}
