public enum MenuBaseModes
{
	/// <summary>
	/// nothing is 0 and main is 11. Adding members at the end keeps the existing values.
	/// </summary>
	nothing, options, inventory, audio, config_generale, config_xanaLyoko, config_xanaEarth, config_team,
	partieperso, credits, insideOther, main, campagne, mapping, othergames
}
