using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the Carthage core status window: one gauge per layer of the Lyoko core (two shields
/// and the core) and the sign shown while the core regenerates.
/// </summary>
public class FCarthageCoreStatusPrefab : FContentPrefab
{
	public Image shield0Gauge;
	public Image shield1Gauge;
	public Image coreGauge;
	public GameObject regenSign;

	/// <summary>
	/// Hit points left on the Lyoko core, shields included; 0 once it is destroyed.
	/// </summary>
	public float getTotal()
	{
		VirtualCore core = VarG.MV_lyoko.core;
		return core.shield0_Hp + core.shield1_Hp + core.core_Hp;
	}

	public void UpdateGauges()
	{
		VirtualCore core = VarG.MV_lyoko.core;
		shield0Gauge.fillAmount = core.shield0_Hp / VirtualCore.shield_HpMAX;
		shield1Gauge.fillAmount = core.shield1_Hp / VirtualCore.shield_HpMAX;
		coreGauge.fillAmount = core.core_Hp / VirtualCore.core_HpMAX;
	}
}
