public static class StatusTransition
{
	/// <summary>
	/// A const is copied into callers when they compile, so a change needs them rebuilt.
	/// </summary>
	public const uint inactif = 0u;
}
