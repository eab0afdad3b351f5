using UnityEngine;

/// <summary>
/// The animator is not wired on the prefab: ActionsReloadLw sets it from GameScene.flecheLaserAnm.
/// </summary>
public class FReloadLwPrefab : FContentPrefab
{
	public Animator anim;
}
