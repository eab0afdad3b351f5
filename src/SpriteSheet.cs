using UnityEngine;

/// <summary>
/// Finds a sprite by name in a sprite sheet loaded with Resources.LoadAll&lt;Sprite&gt;.
/// </summary>
public static class SpriteSheet
{
	/// <summary>
	/// The first sprite of the sheet with that name. When the sheet has none (its art is missing), a
	/// blank sprite carrying that name, with a warning when warnIfMissing is set.
	/// </summary>
	public static Sprite getByName(Sprite[] sheet, string name, bool warnIfMissing = true)
	{
		Sprite found = find(sheet, name);
		if (found == null)
		{
			if (warnIfMissing)
			{
				Debug.LogWarning("SpriteSheet: no sprite " + name);
			}
			found = new Sprite();
			found.name = name;
		}
		return found;
	}

	public static bool doExists(Sprite[] sheet, string name)
	{
		return find(sheet, name) != null;
	}

	static Sprite find(Sprite[] sheet, string name)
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
		return null;
	}
}
