/*
 * Binds the Lyoko creation window to its prefab component on initialisation; the constructor only
 * forwards position, name, connection flag and size to ActionsF.
 */
using UnityEngine;

public class ActionsCreationLyoko : ActionsF
{
	public FCreationLyokoPrefab graph;

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
	}

	public ActionsCreationLyoko(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
