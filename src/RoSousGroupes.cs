public enum RoSousGroupes
{
	/// <summary>
	/// nothing is 6 here; an unset field reads cathedrale, which is 0.
	/// </summary>
	cathedrale, labo, scanners, superc, immusroom, exterieur, nothing, ascenseur, hangar
}
