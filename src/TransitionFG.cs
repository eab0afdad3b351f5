public enum TransitionFG
{
	/// <summary>
	/// nothing is first, so an unset field of this type reads nothing.
	/// </summary>
	nothing, monteCharge, initial, montee, scanner, descente, ascenseur, sortie
}
