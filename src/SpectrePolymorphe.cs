/// <summary>
/// Tower attack by a xanatified spectre (human or animal). While the factory elevator is locked
/// the spectres cannot reach the heroes, so a running xana attack drops from etat 1 to the slower
/// etat 2, and goes back to 1 once it is unlocked.
/// </summary>
public class SpectrePolymorphe : AttaqueTour
{
	public override void init(Tour tour, TypeAttaque type)
	{
		base.init(tour, type);
		isSpectre = true;
		UpdateLockAscenseur();
	}

	public static void UpdateLockAscenseur()
	{
		foreach (AttaqueTour attaque in liste)
		{
			if (attaque is SpectrePolymorphe && !attaque.recyclable && attaque.etat != 0 && Camps.getByName(attaque.tourLink.activation) == Camps.xana)
			{
				attaque.etat = Elevator3D.locked ? 2 : 1;
			}
		}
	}
}
