/// <summary>
/// Window class whose AskForEnergy checks the DepensesEnergy.overvehicule.maintien cost against
/// Camps.lorrizo's energy manager, and whose initialisation stores its FSkidControlPrefab component
/// in graph after the base setup.
/// </summary>
public class ActionsSkidControl : ActionsF
{
	public FSkidControlPrefab graph;

	public ActionsSkidControl(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
}
