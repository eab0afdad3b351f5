using UnityEngine;

//		dict		###		##		#	
/*_____________________________________________________________________________________________*/
public class ActionsEnergiser : ActionsF
{
#region //=========================	MEMBRES
#endregion

    //=========================	INIT
    public ActionsEnergiser(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre,LYOKOCONNECTneed, sizeX, sizeY)
    {}
}
