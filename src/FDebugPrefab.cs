/// <summary>
/// Marker subclass with no members of its own; it exists so this prefab can be found by its type.
/// </summary>
public class FDebugPrefab : FContentPrefab
{
}
