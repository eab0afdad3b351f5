using UnityEngine;

public class FSatWebPrefab : FContentPrefab
{
	public RectTransform contentToScroll;
}
