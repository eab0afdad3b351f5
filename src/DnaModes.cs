public enum DnaModes
{
	/// <summary>
	/// Values follow declaration order: nothing is 0, manquant 1, through
	/// lg_supprime_CB_placeholder 10.
	/// </summary>
	nothing, manquant, normal, exchange, confusion, bugEarthCode, virtuel, monster, fusion, melange,
	lg_supprime_CB_placeholder
}
