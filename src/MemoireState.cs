public static class MemoireState
{
	/// <summary>
	/// fermee is 0, the default of a uint field.
	/// </summary>
	public const uint fermee = 0u;
}
