public static class Enum_Scanner
{
	public static class enumEtatScanner
	{
		/// <summary>
		/// idle is 0, which is also the value of an uninitialised int.
		/// </summary>
		public const int idle = 0;
	}
}
