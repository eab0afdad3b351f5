using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Materialisation window: two animators (model block and main), the result icon and the seven
/// squares row.
/// </summary>
public class FMatAelitaPrefab : FContentPrefab
{
	public Animator blocModele;
	public Animator MainAnim;
	public Image IconResult;
	public CarreauxSept carreauxSept;

	/// <summary>
	/// The end-of-test button: materialises the heroine through the tower she stands in.
	/// </summary>
	public void callTerminer()
	{
		ActionsF.matAelita.terminer();
	}
}
