/// <summary>
/// Adds no members to Camps, so it behaves exactly as its base class.
/// </summary>
public class Neutre: Camps
{
}
