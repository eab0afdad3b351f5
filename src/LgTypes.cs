public enum LgTypes
{
	LyokoGuerrier, Overv, Incarne, Monstre, Clone, Skid, Seav, Tarentule, Vehicule,
	Aelita, Principal, Lyoko, Normal,
	// Other spellings the code reads a warrior's type under.
	lyokoGuerrier = LyokoGuerrier, LG = LyokoGuerrier
}
