/*
 * Forwards tunnel-window actions to ActionsF.carthageTunnel and plays the tunnel sounds through
 * that object's audioSourceFenetre. It also drives two barrettes animators and mirrors a fill
 * image into a counter and a highlight. The open, close and relay methods first notify the
 * controller, then overwrite barrettesBox1.speed and barrettesBox2's active state, so whichever of
 * them runs last decides the barrettes' look. raz returns both to speed 1 with box 2 hidden.
 * Update keeps the counter text and highlight in step with circleFillValue every frame while that
 * image is active. Many methods share an identical body under different names.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageTunnelPrefab : FContentPrefab
{
	public Animator animator;

	public Countdown countdown;

	/// <summary>
	/// Its text is rewritten from circleFillValue.fillAmount by Update and each RefreshCircleAlt
	/// method. The fill is scaled by a factor and rounded up, and the factor differs between those
	/// methods.
	/// </summary>
	public Text countCircle;

	/// <summary>
	/// Its fillAmount is copied from circleFillValue wherever the counter is refreshed, so the
	/// highlight arc always matches the source fill.
	/// </summary>
	public Image tunnelCircleHighlight;

	public Text sectorNameField;

	/// <summary>
	/// This is the source value for the counter and the highlight. It is read only while
	/// isActiveAndEnabled, so a hidden circle leaves both at their last value.
	/// </summary>
	public Image circleFillValue;

	/// <summary>
	/// Only its playback speed is set here. A value of 1 is the Animator's normal rate, and the
	/// other methods write other fixed speeds.
	/// </summary>
	public Animator barrettesBox1;

	/// <summary>
	/// Only the GameObject's active state is toggled. Hiding it also stops its Animator until it is
	/// shown again.
	/// </summary>
	public Animator barrettesBox2;

	/// <summary>
	/// The sector string is resolved with Territoire.getByName, and the result goes straight to
	/// SelectTunnel with no check in this method.
	/// </summary>
	public void callSelectTunnel(string sector)
	{
		ActionsF.carthageTunnel.SelectTunnel(Territoire.getByName(sector));
	}

	/// <summary>
	/// Takes no argument, so which tunnel opens is decided inside ActionsF.carthageTunnel.
	/// </summary>
	public void callOpenSelectedTunnel()
	{
		ActionsF.carthageTunnel.OpenSelectedTunnel();
	}

	/// <summary>
	/// The controller is notified before the barrettes change. Unlike OnCloseAnimFinished, this
	/// leaves box 2 visible at a nonstandard speed.
	/// </summary>
	public void CloseFinishedAlt1()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 238f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Restores the baseline barrettes state without calling the controller. OnCloseAnimFinished
	/// leaves the same speed and visibility after its notification.
	/// </summary>
	public void raz()
	{
		barrettesBox1.speed = 1f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Forwards to the controller, then sets speed and hides box 2. RelayTunnelAlt5 calls the same
	/// controller method but shows box 2 instead.
	/// </summary>
	public void RelayTunnelAlt1()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_2();
		barrettesBox1.speed = 1208f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundBlip()
	{
		// The blip plays only while IsOpen(false) holds, so events fired during closing
		// stay silent.
		if (ActionsF.carthageTunnel.IsOpen(false))
		{
			// PlayOneShot layers the clip over anything already playing on audioSourceFenetre
			// instead of replacing it, so rapid blips overlap.
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	/// <summary>
	/// Shares its controller call with RelayTunnelAlt4, Alt6 and Alt7; those differ only in the
	/// speed they write.
	/// </summary>
	public void RelayTunnelAlt2()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_22();
		barrettesBox1.speed = 1053f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void RelayTunnelAlt3()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_15();
		barrettesBox1.speed = 1018f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Plays the unzoom clip unconditionally; only the blip methods check the controller's state
	/// first.
	/// </summary>
	public void PlaySoundUnZoom()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void PlaySoundSelectionAlt1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundCircleAlt1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RelayTunnelAlt4()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_22();
		barrettesBox1.speed = 1049f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void PlaySoundSelectionAlt2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundCircleAlt2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	/// <summary>
	/// Runs every frame. Example: fillAmount 0.423 gives 42.3, Ceil makes 43, and the counter shows
	/// "43". Any fill above 0 shows at least 1, and an empty fill shows 0.
	/// </summary>
	public void Update()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 100f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	public void PlaySoundSelectionAlt3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundCircleAlt3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundZoomAlt1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Does the same work as Update but with factor 812. Example: a fill of 0.5 gives 406, so the
	/// shown number does not run 0 to 100 here.
	/// </summary>
	public void RefreshCircleAlt1()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 812f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	public void RelayTunnelAlt5()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_2();
		barrettesBox1.speed = 925f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void PlaySoundBlipAlt1()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_106(verif: false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void RelayTunnelAlt6()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_22();
		barrettesBox1.speed = 1883f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void PlaySoundZoomAlt2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircleAlt4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundCircleAlt5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RefreshCircleAlt2()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			// With factor 1538, a fill of 0.25 gives 384.5, and Ceil shows 385.
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 1538f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	/// <summary>
	/// Same controller notification as OnCloseAnimFinished, but box 1 ends at speed 455 instead of
	/// 1.
	/// </summary>
	public void CloseFinishedAlt2()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 455f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void CloseFinishedAlt3()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 543f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundCircleAlt6()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundZoomAlt3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void RelayTunnelAlt7()
	{
		ActionsF.carthageTunnel.__BB_OBFUSCATOR_22();
		barrettesBox1.speed = 989f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Calls the controller's OnOpenAnimFinshed, spelled as the controller spells it. Unlike
	/// OnOpenAnimFinshed here, this hides box 2.
	/// </summary>
	public void OpenFinishedAlt1()
	{
		ActionsF.carthageTunnel.OnOpenAnimFinshed();
		barrettesBox1.speed = 1626f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void CloseFinishedAlt4()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 1795f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Notifies the controller, then leaves the barrettes exactly as raz does: speed 1 and box 2
	/// hidden.
	/// </summary>
	public void OnCloseAnimFinished()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 1f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Opening ends with box 1 at three times normal speed and box 2 visible. The close handler
	/// reverses both.
	/// </summary>
	public void OnOpenAnimFinshed()
	{
		ActionsF.carthageTunnel.OnOpenAnimFinshed();
		barrettesBox1.speed = 3f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void RefreshCircleAlt3()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 1349f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	public void PlaySoundCircle()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundCircleAlt7()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundSelectionAlt4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void RefreshCircleAlt4()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			// With factor 119, a full fill of 1 shows 119.
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 119f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	public void RefreshCircleAlt5()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 433f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	public void PlaySoundZoomAlt4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Uses the same IsOpen(false) gate as PlaySoundBlip.
	/// </summary>
	public void PlaySoundBlipAlt2()
	{
		if (ActionsF.carthageTunnel.IsOpen(false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void RefreshCircleAlt6()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 881f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	/// <summary>
	/// Touches only the animators and makes no controller call, so the controller's state is
	/// unchanged.
	/// </summary>
	public void SetBarrettesAlt1()
	{
		barrettesBox1.speed = 1777f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void PlaySoundZoom()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundSelectionAlt5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundZoomAlt5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundZoomAlt6()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundSelectionAlt6()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void SetBarrettesAlt2()
	{
		barrettesBox1.speed = 990f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundSelectionAlt7()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundSelectionAlt8()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundBlipAlt3()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_27(verif: false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundZoomAlt7()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundSelectionAlt9()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	/// <summary>
	/// Passes verif true where PlaySoundBlipAlt1 passes false, so the two can differ for the same
	/// controller state.
	/// </summary>
	public void PlaySoundBlipAlt4()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_106(verif: true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundBlipAlt5()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_27(verif: true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundSelection()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundBlipAlt6()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_27(verif: true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	/// <summary>
	/// Notifies the controller of the close, then hides box 2 at speed 1304.
	/// </summary>
	public void CloseFinishedAlt5()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 1304f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundCircleAlt8()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundZoomAlt8()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundUnZoomAlt1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void PlaySoundBlipAlt7()
	{
		if (ActionsF.carthageTunnel.__BB_OBFUSCATOR_106(verif: true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundUnZoomAlt2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	/// <summary>
	/// Changes only the barrettes and calls no controller method.
	/// </summary>
	public void SetBarrettesAlt3()
	{
		barrettesBox1.speed = 1032f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundCircleAlt9()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RefreshCircleAlt7()
	{
		if (circleFillValue.isActiveAndEnabled)
		{
			countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 1079f).ToString();
			tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
		}
	}

	/// <summary>
	/// Notifies the controller that opening finished, then hides box 2. OnOpenAnimFinshed here
	/// shows it instead.
	/// </summary>
	public void OpenFinishedAlt2()
	{
		ActionsF.carthageTunnel.OnOpenAnimFinshed();
		barrettesBox1.speed = 1590f;
		barrettesBox2.gameObject.SetActive(value: false);
	}

	public void PlaySoundUnZoomAlt3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void PlaySoundSelectionAlt10()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void SetBarrettesAlt4()
	{
		barrettesBox1.speed = 1623f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	public void PlaySoundZoomAlt9()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void SetBarrettesAlt5()
	{
		barrettesBox1.speed = 793f;
		barrettesBox2.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Plays the same select clip as PlaySoundSelection, with no state check.
	/// </summary>
	public void PlaySoundSelectionAlt11()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}
}
