public static class Etats
{
	/// <summary>
	/// nonOuvert equals the default of a uint field.
	/// </summary>
	public const uint nonOuvert = 0u;
}
