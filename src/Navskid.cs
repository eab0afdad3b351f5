/*
 * A sea vehicle built only by passing its name to SeaVehicle.
 */
using UnityEngine;

public class Navskid : SeaVehicle
{
	public Navskid(string NOM) : base (NOM)
	{
	}
}
