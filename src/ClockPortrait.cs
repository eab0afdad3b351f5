using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Portrait of a hero in the clock window, counting down until the hero can be virtualised again.
/// The obfuscated setters bind the portrait like SetLinkedLG.
/// </summary>
public class ClockPortrait : MonoBehaviour
{
	public Text nameTXT;

	public Text timeTXT;

	public LyokoGuerrier linkedLG;

	public void SetLinkedLG(LyokoGuerrier lg)
	{
		linkedLG = lg;
		nameTXT.text = lg.nomTraduit;
	}

	private void FixedUpdate()
	{
		if (linkedLG == null)
		{
			return;
		}
		TimeSpan time = linkedLG.GetSpanTime_TillNextVirt();
		if (time < TimeSpan.Zero)
		{
			time = TimeSpan.Zero;
		}
		timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", time.Hours, time.Minutes, time.Seconds);
	}

	public void __BB_OBFUSCATOR_11(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_15(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_17(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_19(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_32(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_50(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_54(LyokoGuerrier lg) { SetLinkedLG(lg); }

	public void __BB_OBFUSCATOR_60(LyokoGuerrier lg) { SetLinkedLG(lg); }
}
