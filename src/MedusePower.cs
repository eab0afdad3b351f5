public enum MedusePower
{
	/// <summary>
	/// Lyoko is 0 and the default. volMemoire is 3.
	/// </summary>
	Lyoko, Xanatifier, Frontiere, volMemoire
}
