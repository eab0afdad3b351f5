using UnityEngine;

// Token: 0x0200012A RID: 298
public class ActionsChat : ActionsF
{
	// Token: 0x06000BDB RID: 3035
	public override void onOpenFinished()
	{
	}


	// Token: 0x06000BE3 RID: 3043
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		// The chat view component must be on the window object, or graph stays null.
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}


	// Token: 0x06000BCD RID: 3021
	public ActionsChat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}


	// Token: 0x06000BE9 RID: 3049
	public override void Execution(bool withErrorMessage = true)
	{
		// Zero means not open; any other state only reports that the window is already open.
		if (this.etat == 0u)
		{
			this.ouvrir();
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}


	// Token: 0x06000BE5 RID: 3045
	public override void onCloseStarted()
	{
	}


	// Token: 0x04000658 RID: 1624
	public FChatPrefab graph;
}
