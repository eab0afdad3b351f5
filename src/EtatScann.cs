public static class EtatScann
{
	/// <summary>
	/// indetermine is 1, not 0, so a zero-initialised int never reads as it.
	/// </summary>
	public const int indetermine = 1;
}
