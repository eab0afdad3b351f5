public enum TerritoireChoix
{
	/// <summary>
	/// montagne is the only member and 0, so unset fields read it.
	/// </summary>
	montagne
}
