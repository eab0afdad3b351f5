using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The black "unavailable" design a window switches to: its message line and its size before the
/// window's reduction factor.
/// </summary>
public class NoireF
{
	private static NoireF instance;

	public static NoireF designIndispo
	{
		get
		{
			if (instance == null)
			{
				instance = new NoireF();
			}
			if (instance.text == null)
			{
				instance.text = new GameObject("designIndispo").AddComponent<Text>();
			}
			return instance;
		}
	}

	private Text text;

	public Text txt
	{
		get { return text; }
	}

	public float width = 160f;

	public float height = 60f;
}
