using UnityEngine.EventSystems;

/// <summary>
/// The standard input module, with its last pointer data opened to other scripts.
/// </summary>
public class StandaloneInputModuleCustom : StandaloneInputModule
{
	public PointerEventData GetLastPointerEventDataPublic(int id)
	{
		return GetLastPointerEventData(id);
	}
}
