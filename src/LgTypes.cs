public enum LgTypes
{
	LyokoGuerrier, Overv, Incarne, Monstre, Clone, Skid, Seav, Tarentule, Vehicule,
	// The code names a Lyoko warrior's guide under these names too (it reads each as a warrior, by
	// LyokoGuerrier.getByName, and as the type 0 elsewhere).
	lyokoGuerrier = LyokoGuerrier, Aelita = LyokoGuerrier, LG = LyokoGuerrier, Principal = LyokoGuerrier,
	Lyoko = LyokoGuerrier, Normal = LyokoGuerrier
}
