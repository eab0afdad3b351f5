/*
 * Drives one phone portrait button that makes its character (currentPortrait) follow the caller
 * (ActionsF.telephone.appelLG) or stop. set assigns the character and sprite and must run before
 * maj or OnClick, which read currentPortrait. maj redraws the highlight and colour from shared
 * game state after each change.
 */
using UnityEngine;

using UnityEngine.UI;

public class PhoneFollowerButton : MonoBehaviour
{
	/// <summary>
	/// Mirrors whether currentPortrait follows the caller; OnClick reads it to choose between start
	/// and stop.
	/// </summary>
	public bool selected;
	public Image additive;
	public LyokoGuerrier currentPortrait;
	/// <summary>
	/// A stop button keeps its highlight untouched in maj and, when clicked, clears the caller's
	/// own follow.
	/// </summary>
	public bool stopButton;
	public Image pic;
	public Button btn;

	/// <summary>
	/// Orange and disabled when getBloqueur returns non-null, green and disabled in the four listed
	/// worlds, otherwise white and clickable; each write is skipped when the value already matches.
	/// </summary>
	public void maj()
	{
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = (true);
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = (false);
				additive.gameObject.SetActive(false);
			}
		}
		if (currentPortrait.getBloqueur() != null)
		{
			if (pic.color != GameScene.colorParameters.portraitPhoneOrange)
			{
				pic.color = GameScene.colorParameters.portraitPhoneOrange;
			}
			if (btn.enabled)
			{
				btn.enabled = false;
			}
			if (!pic.enabled)
			{
				pic.enabled = true;
			}
		}
		else if (currentPortrait.world == WorldType.lyoko || currentPortrait.world == WorldType.frontiere || currentPortrait.world == WorldType.replika || currentPortrait.world == WorldType.merNumerique)
		{
			if (pic.color != GameScene.colorParameters.portraitPhoneGreen)
			{
				pic.color = GameScene.colorParameters.portraitPhoneGreen;
			}
			if (btn.enabled)
			{
				btn.enabled = (false);
			}
			if (!pic.enabled)
			{
				pic.enabled = (true);
			}
		}
		else
		{
			if (pic.color != Color.white)
			{
				pic.color = Color.white;
			}
			if (!btn.enabled)
			{
				btn.enabled = (true);
			}
			if (!pic.enabled)
			{
				pic.enabled = (true);
			}
		}
	}
	public void setFalse()
	{
		selected = (false);
		additive.gameObject.SetActive(false);
		// Clears the follow and both objective slots (false and true) before redrawing.
		currentPortrait.realFollow = null;
		currentPortrait.setObjectif(null, false);
		currentPortrait.setObjectif(null, true);
		maj();
	}
	public void set(LyokoGuerrier lg)
	{
		pic.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lg.nom, true);
		currentPortrait = lg;
	}
	private void Start()
	{
	}
	public void OnClick()
	{
		Debug.Log("DO FOLLOW");
		if (stopButton || selected)
		{
			// The stop button ends the caller's own follow; a selected portrait ends this member's.
			if (stopButton)
			{
				ActionsF.telephone.appelLG.realFollow = null;
			}
			else
			{
				currentPortrait.realFollow = null;
				maj();
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			// Anyone following this character stops, so a chain through it is broken.
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.realFollow == currentPortrait)
				{
					lyokoGuerrier.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			// Empties slot true, then copies the caller's objectif into slot false.
			currentPortrait.setObjectif(null, true);
			currentPortrait.setObjectif(ActionsF.telephone.appelLG.objectif, false);
			maj();
		}
	}
	public void OnClickShortcut()
	{
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		// The number is sent as text with a leading "0".
		ActionsF.telephone.autoComposer("0" + currentPortrait.telephoneNumInt);
	}
}
