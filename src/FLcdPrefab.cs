/// <summary>
/// Content screen type with no members beyond its empty constructor.
/// </summary>
public class FLcdPrefab : FContentPrefab
{
	public FLcdPrefab() 
	{
		
	}
}
