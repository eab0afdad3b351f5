/*
 * Links the heart window prefab's UI references to an ActionsVirtualHeart owner and forwards most
 * of its callbacks to that owner. Every method except OnCenterClick and GenerateTitle dereferences
 * actionParent, so actionParent must be set through SetActionParent or the field first. Sound
 * callbacks play one-shots at full volume on the owner's window audio source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FVirtualHeartPrefab : FContentPrefab
{
	public Text textField;

	public InputField inputField;

	public Text inputField_textParameters;

	public ActionsVirtualHeart actionParent;

	public Animator animator;

	public Text underscores;

	public MondeVirtuel linkedVirtualWorld;

	public List<Image> elementToColor;

	public void OnPinkFlash()
	{
		actionParent.CenterText();
	}

	public void WheelSoundCalled()
	{
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioWheel, 1f);
	}

	public GameObject GenerateTitle()
	{
		// Each call loads the prefab from Resources and returns a new instance.
		return UnityEngine.Object.Instantiate(Resources.Load("Autres/ConnexionCoeur_UpperBar", typeof(GameObject))) as GameObject;
	}

	public void EndConfirm()
	{
		actionParent.EndConfirm();
	}

	public void EndScroll()
	{
		actionParent.EndScroll();
	}

	public void OnCenterClick()
	{
		ActionsF.carteVirtuelle.Execution(false);
		ActionsF.carteVirtuelle.locstart(CRDManager.c("carthage", "arena"));
	}

	public void OnEnterKey()
	{
		// The beep is skipped while the owner reports scrolling, so key presses during a scroll
		// make no sound.
		if (!actionParent.isScrolling)
		{
			actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip, 1f);
		}
	}

	public void EndScipioSoundCalled()
	{
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioEnd, 1f);
	}

	public void SetActionParent(ActionsVirtualHeart ap)
	{ 
		this.actionParent = ap;
	}

	/// <summary>
	/// This only waits if it is started as a coroutine; after 0.3 seconds it resumes the owner's
	/// window scale-up.
	/// </summary>
	public IEnumerator waitMore()
	{
		yield return new WaitForSeconds(0.3f);
		actionParent.ScaleUpWindow_CONTINUE();
	}

	public void OnBigAnimDone()
	{
		actionParent.ScaleDownWindow();
	}
}
