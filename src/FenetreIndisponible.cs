/// <summary>
/// Set once a window shown as unavailable has finished switching to the unavailable design.
/// </summary>
public static class FenetreIndisponible
{
	public static bool triggered;
}
