public enum WorldType
{
	/// <summary>
	/// nothing is 8 and off 9; an unset field reads factory, at 0.
	/// </summary>
	factory, meduse, kadic, city, lyoko, merNumerique, replika, frontiere, nothing, off
}
