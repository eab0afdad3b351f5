using UnityEngine;

/// <summary>
/// Finds a sprite by name in a sprite sheet loaded with Resources.LoadAll&lt;Sprite&gt;.
/// </summary>
public static class SpriteSheet
{
	/// <summary>
	/// The first sprite of the sheet with that name, or null (with a warning when warnIfMissing is
	/// set) when the sheet has none.
	/// </summary>
	public static Sprite getByName(Sprite[] sheet, string name, bool warnIfMissing = true)
	{
		if (sheet != null)
		{
			foreach (Sprite sprite in sheet)
			{
				if (sprite != null && sprite.name == name)
				{
					return sprite;
				}
			}
		}
		if (warnIfMissing)
		{
			Debug.LogWarning("SpriteSheet: no sprite " + name);
		}
		return null;
	}

	public static bool doExists(Sprite[] sheet, string name)
	{
		return getByName(sheet, name, false) != null;
	}
}
