/// <summary>
/// The phrases that CommandsOther.Check answers, as the terminal hands them on after its
/// normalisation (lower case, single spaces, no "_"): a name's leading underscore stands for
/// nothing (a name can't begin with a digit), one inside it for a space.
/// </summary>
public static class EasterEggs
{
	public const string _42_2 = "42 2";
	public const string _42 = "42";
	public const string _69_0 = "69 0";
	public const string _69 = "69";
	public const string _87_0 = "87 0";
	public const string _87 = "87";
	public const string _84_9 = "84 9";
	public const string _84 = "84";
	public const string _9 = "9";
	public const string _68 = "68";
	public const string _66 = "66";
	public const string _65 = "65";
	public const string _56 = "56";
	public const string _41 = "41";
	public const string _26 = "26";
	public const string _25 = "25";
	public const string _24 = "24";
	public const string _23 = "23";
	public const string _22 = "22";
	public const string _21 = "21";
	public const string _20 = "20";
	public const string _19 = "19";
	public const string _18 = "18";
	public const string _17 = "17";
	public const string _16 = "16";
	public const string _15 = "15";
	public const string _13 = "13";
	public const string _12 = "12";
	public const string _11 = "11";
	public const string _10 = "10";
	public const string _8 = "8";
	public const string _7 = "7";
	public const string _6 = "6";
	public const string _5 = "5";
	public const string _4 = "4";
	public const string _3 = "3";
	public const string _2 = "2";
	public const string _1 = "1";
	public const string _0 = "0";
	public const string _102 = "102";
}
