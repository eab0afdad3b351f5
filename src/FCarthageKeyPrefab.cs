/// <summary>
/// Content prefab that adds nothing to FContentPrefab.
/// </summary>
public class FCarthageKeyPrefab : FContentPrefab
{
}
