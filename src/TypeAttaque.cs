public enum TypeAttaque
{
	/// <summary>
	/// nothing (2) and None (5) are distinct values; an unset field reads PowerPlantOverload.
	/// </summary>
	PowerPlantOverload, NonHumanXanatif, nothing, WeatherDisaster, Meteore, None, HumanXanatif, MIB,
	Teacher, Student, Criminal, Crows, Rats, Wolves, Hornets
}
