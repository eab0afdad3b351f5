/// <summary>
/// Values follow declaration order: keyRoom is 0 and elevatorGarage is 4.
/// </summary>
public enum CarthageBridgeType
{
	keyRoom, tower, arena, elevatorDome, elevatorGarage
}
