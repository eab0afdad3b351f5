public enum RealInfoScreenType
{
	/// <summary>
	/// nothing is first, so an unset field of this type reads nothing.
	/// </summary>
	nothing, warningEndDemo, tabInfo, warningDemo, keyboardChoice, tutoMove
}
