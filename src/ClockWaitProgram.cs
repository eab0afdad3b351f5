using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tile of the clock window counting down until a program can be used again. The id chooses the
/// program: 0 overbike, 1 overboard, 2 overwing, 3 rvlp, 4 reboot. The obfuscated setters set the
/// tile like SetTile.
/// </summary>
public class ClockWaitProgram : MonoBehaviour
{
	public Text nameTXT;

	public Text timeTXT;

	/// <summary>
	/// -1 until SetTile binds the tile.
	/// </summary>
	private int idProgram = -1;

	/// <summary>
	/// Binding an id starts the countdown on the next FixedUpdate. The name is shown as given.
	/// </summary>
	public void SetTile(string _nom, int _id)
	{
		idProgram = _id;
		nameTXT.text = _nom;
	}

	/// <summary>
	/// This runs at the physics step rate, so the text refreshes at that rate rather than every
	/// rendered frame.
	/// </summary>
	private void FixedUpdate()
	{
		// Until SetTile has run, timeTXT is left as it is and no program timer is read.
		if (idProgram == -1)
		{
			return;
		}
		TimeSpan time = GetSpanTime_TillReuse();
		// Once the cooldown is over the span goes negative. Clamping shows 00:00:00 instead of
		// negative fields.
		if (time < TimeSpan.Zero)
		{
			time = TimeSpan.Zero;
		}
		// Only hours, minutes and seconds are shown, so whole days drop out: 1 d 2 h 3 min 4 s
		// reads 02:03:04. Seconds are drawn smaller with a rich-text size tag.
		timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", time.Hours, time.Minutes, time.Seconds);
	}

	private TimeSpan GetSpanTime_TillReuse()
	{
		// Any id outside 0 to 4 takes the default branch and shows zero.
		switch (idProgram)
		{
			case 0:
				return ActionsF.overbike.GetSpanTime_TillNextReuse();
			case 1:
				return ActionsF.overboard.GetSpanTime_TillNextReuse();
			case 2:
				return ActionsF.overwing.GetSpanTime_TillNextReuse();
			case 3:
				return ActionsF.rvlp.GetSpanTime_TillNextReuse();
			case 4:
				return ActionsF.reboot.GetSpanTime_TillNextReuse();
			default:
				return TimeSpan.Zero;
		}
	}

	public void __BB_OBFUSCATOR_1(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_3(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_4(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_6(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_14(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_18(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_19(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_23(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_25(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_26(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_27(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_35(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_37(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_43(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_46(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_49(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_57(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_59(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_61(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_64(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_67(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_71(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_73(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_75(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_79(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_82(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_85(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_86(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_91(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_99(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_107(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_109(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_110(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_116(string _nom, int _id) { SetTile(_nom, _id); }

	public void __BB_OBFUSCATOR_123(string _nom, int _id) { SetTile(_nom, _id); }
}
