/*
 * Content screen holding a list of ButtonHelp entries, which starts out empty.
 */
using System.Collections.Generic;

public class FKiwiPrefab : FContentPrefab
{
	public List<ButtonHelp> listeBTN = new List<ButtonHelp>();

	public FKiwiPrefab() 
	{
		
	}
}
