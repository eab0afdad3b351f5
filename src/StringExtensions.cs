/// <summary>
/// "key".getWord(): the word table's text for a key, as MSG.getWord gives it.
/// </summary>
public static class StringExtensions
{
    public static string getWord(this string mot)
    {
        return MSG.getWord(mot);
    }
}
