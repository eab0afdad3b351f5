using UnityEngine;

/// <summary>
/// Window of the FLegendPrefab content; opened and closed through ActionsF like the other windows.
/// </summary>
public class ActionsLegend : ActionsF
{
	public FLegendPrefab graph;

	public ActionsLegend(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLegendPrefab>();
	}

	/// <summary>
	/// Each opening lists the units on the virtual map as LyokoGuide.UpdateMiniCarte_Symbole shows
	/// them: the map tile's colour and the unit's name (a polymorphic clone under the warrior it copies).
	/// </summary>
	public override void onOpenCall()
	{
		foreach (Transform bloc in graph.contentToScroll)
		{
			Object.Destroy(bloc.gameObject);
		}
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			graph.createLegendBloc(lg.Mcarte._spriteRenderer.sprite.name, lg.nom == "clone_polymorphe" ? lg.polymorphisme : lg.nom);
		}
	}
}
