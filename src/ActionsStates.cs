/// <summary>
/// Plain uint constants, so STATE_CLOSED equals a default-initialised uint.
/// </summary>
public static class ActionsStates
{
	public const uint STATE_CLOSED = 0u;
	public const uint STATE_ACTIVATED = 1u;
}
