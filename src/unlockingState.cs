public enum unlockingState
{
	/// <summary>
	/// notUnlocked is 0, so an unset field of this type reads it.
	/// </summary>
	notUnlocked, hasUnlock, isUnlocking, unlockRetour, redimensionneMemeTaux, redimensionneIndisponible,
	Ouvre_a_nouveau, redimensionneOk, supportTechnique
}
