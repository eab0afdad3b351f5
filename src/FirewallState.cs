public static class FirewallState
{
	/// <summary>
	/// None is 0, the default of a uint field.
	/// </summary>
	public const uint None = 0u;
}
