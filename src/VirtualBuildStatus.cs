public enum VirtualBuildStatus
{
	/// <summary>
	/// An unset field reads inCreation (0), not notCreated, which is 4.
	/// </summary>
	inCreation, inDestruction, created, destructEnded, notCreated
}
