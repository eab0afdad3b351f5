/// <summary>
/// Puts a guide inside another one (a passenger in its vehicle, a monster in its leader's group, a
/// hero held by a ROC point) and takes it out again. A grouped guide has nestedIN set, is listed in
/// the container's nestedLG and is carried under the container's transform, which is why
/// LyokoGuide.GetPosToVirt reads the container's position for it. The lettered variants do the
/// same work.
/// </summary>
public static class Grouping
{
	public static void grouper(LyokoGuide conteneur, LyokoGuide membre)
	{
		if (conteneur == null || membre == null || conteneur == membre)
		{
			return;
		}
		if (membre.nestedIN != null && membre.nestedIN != conteneur)
		{
			retirer(membre);
		}
		membre.nestedIN = conteneur;
		if (!conteneur.nestedLG.Contains(membre))
		{
			conteneur.nestedLG.Add(membre);
		}
		membre.SetTerritoire(conteneur.GetTerritoire());
		membre.transform.SetParent(conteneur.transform);
	}

	/// <summary>
	/// Takes the guide out of its container and releases the guides it carries itself.
	/// </summary>
	public static void degrouper(LyokoGuide lg)
	{
		if (lg == null)
		{
			return;
		}
		if (lg.nestedIN != null)
		{
			retirer(lg);
		}
		while (lg.nestedLG.Count > 0)
		{
			retirer(lg.nestedLG[0]);
		}
	}

	private static void retirer(LyokoGuide membre)
	{
		LyokoGuide conteneur = membre.nestedIN;
		conteneur.nestedLG.Remove(membre);
		membre.nestedIN = null;
		membre.transform.SetParent(conteneur.transform.parent);
	}

	public static void Grouper(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperAlpha(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperBravo(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperCharlie(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperDelta(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperEcho(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperFoxtrot(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperGolf(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperHotel(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperIndia(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperJuliett(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }
	public static void grouperKilo(LyokoGuide conteneur, LyokoGuide membre) { grouper(conteneur, membre); }

	public static void degrouperAlpha(LyokoGuide lg) { degrouper(lg); }
	public static void degrouperBravo(LyokoGuide lg) { degrouper(lg); }
	public static void degrouperCharlie(LyokoGuide lg) { degrouper(lg); }
	public static void degrouperDelta(LyokoGuide lg) { degrouper(lg); }
	public static void degrouperEcho(LyokoGuide lg) { degrouper(lg); }
	public static void degrouperFoxtrot(LyokoGuide lg) { degrouper(lg); }
}
