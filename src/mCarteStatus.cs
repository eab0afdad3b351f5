public enum mCarteStatus
{
	/// <summary>
	/// nothing is first, so an unset field of this type reads nothing.
	/// </summary>
	nothing, selected, tower
}
