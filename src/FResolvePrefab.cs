using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Resolve pop-up: one icon and one background per colour. Once opened, the window closes by
/// itself after delaiFermeture seconds unless the timer is reset first.
/// </summary>
public class FResolvePrefab : FContentPrefab
{
	public ActionsResolve ac;
	public Image bg;
	public GameObject iconNormal;
	public GameObject iconEarthCode;
	public GameObject iconExchange;
	public Sprite resolveBgColor_normal;
	public Sprite resolveBgColor_earthCode;
	public Sprite resolveBgColor_exchange;

	public float delaiFermeture = 5f;

	/// <summary>
	/// Restarts the countdown, so a second call does not stack two closings.
	/// </summary>
	public void startTimer()
	{
		razTimer();
		Invoke("DoClose", delaiFermeture);
	}

	public void razTimer()
	{
		CancelInvoke("DoClose");
	}

	public void DoClose()
	{
		if (ac.IsOpen(false)) ac.fermer();
	}

	public void __BB_OBFUSCATOR_1() { }
	public void __BB_OBFUSCATOR_2() { }
	public void __BB_OBFUSCATOR_10() { }
	public void __BB_OBFUSCATOR_12() { }
	public void __BB_OBFUSCATOR_16() { }
	public void __BB_OBFUSCATOR_17() { }
	public void __BB_OBFUSCATOR_19() { }
	public void __BB_OBFUSCATOR_24() { }
	public void __BB_OBFUSCATOR_27() { }
	public void __BB_OBFUSCATOR_29() { }
	public void __BB_OBFUSCATOR_33() { }
	public void __BB_OBFUSCATOR_35() { }
}
