/// <summary>
/// Window of the FHyperscanPrefab content; opened and closed through ActionsF like the other windows.
/// </summary>
public class ActionsHyperscan : ActionsF
{
	public FHyperscanPrefab graph;

	public ActionsHyperscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}
}
