public enum LyokoLifeSpeed
{
	/// <summary>
	/// normal is 0 and the default. The rest run from uberslow 1 to uberfast 6.
	/// </summary>
	normal, uberslow, veryslow, slow, fast, veryfast, uberfast
}
