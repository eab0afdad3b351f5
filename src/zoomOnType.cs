public enum zoomOnType
{
	/// <summary>
	/// nothing is 4 here; an unset field reads powerplant, which is 0.
	/// </summary>
	powerplant, global, kadic, district, nothing
}
