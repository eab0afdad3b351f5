public enum OtherGames
{
	/// <summary>
	/// Values run from 0 to 3 in declaration order. The first member is the default.
	/// </summary>
	doctorwho, lyokoconquerors, lyokovnEditor, lyokowanderers
}
