public enum ConfigConsoleType
{
	/// <summary>
	/// nothing is 0, so a default-initialised field of this enum reads as nothing.
	/// </summary>
	nothing, rvlp, lyoko
}
