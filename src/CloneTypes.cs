public static class CloneTypes
{
	/// <summary>
	/// nothing is 0, the int default, so unset fields read as nothing.
	/// </summary>
	public const int nothing = 0;
}
