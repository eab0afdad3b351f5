public enum TypeMenu
{
	/// <summary>
	/// principal is 0, so an unset field of this type reads principal.
	/// </summary>
	principal, maze, secondaire, secondaireD
}
