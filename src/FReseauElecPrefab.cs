using UnityEngine;
using UnityEngine.UI;

public class FReseauElecPrefab : FContentPrefab
{
	/// <summary>
	/// Adds references only, to be read elsewhere. This prefab defines no methods.
	/// </summary>
	public Animator animator;
	public GameObject chargeJauge;
	public Text chargeTXT;
}
