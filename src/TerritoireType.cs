public enum TerritoireType
{
	/// <summary>
	/// surface is 0, so an unset field of this type reads surface.
	/// </summary>
	surface, terre, reseau, carthage
}
