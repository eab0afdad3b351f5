public enum LgTypes
{
	LyokoGuerrier, Overv, Incarne, Monstre, lyokoGuerrier, Clone, Skid, Seav, Tarentule, Vehicule,
	Aelita, LG, Principal, Lyoko, Normal
}
