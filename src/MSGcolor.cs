public enum MSGcolor
{
	/// <summary>
	/// Values follow declaration order: red is 0 and the default, highcyb is 22.
	/// </summary>
	red, blue, grey, yellow, green, black, white, olive, lime, lyoko, orange, rose, purple, darkgreen,
	gold, brightorange, brightgreen, cyan, info, pink, popUpTU_Uorange, popUpOrange, highcyb
}
