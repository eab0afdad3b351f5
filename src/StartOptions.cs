/// <summary>
/// How the real world begins a game: seated at the supercomputer's desk when onPupitre is set.
/// </summary>
public static class StartOptions
{
    public static bool onPupitre;
}
