/*
 * Keeps a set of colors as public Color32 fields on a MonoBehaviour, so Unity serializes them and
 * they are edited in the Inspector; the class holds no logic.
 */
using UnityEngine;

public class ColorParameters : MonoBehaviour
{
	/// <summary>
	/// Color32 keeps each channel as a byte from 0 to 255; any field left unset stays at its
	/// default, all channels zero.
	/// </summary>
	public Color32 btnTransBase;
	public Color32 btnTransTransf;
	public Color32 btnTransScann;

	public Color32 towerNeutre;
	public Color32 towerLorrizo;
	public Color32 towerXana;
	public Color32 towerHopper;
	public Color32 towerKo;
	public Color32 towerKoLine;

	public Color32 LGuideColorRed;
	public Color32 LGuideColorPurple;
	public Color32 LGuideColorYellow;
	public Color32 LGuideColorGreen;
	public Color32 LGuideColorWhite;
	public Color32 LGuideColorBlue;

	public Color32 towerSuperSNeutre;
	public Color32 towerSuperSLorrizo;
	public Color32 towerSuperSXana;
	public Color32 towerSuperSHopper;
	public Color32 towerSuperSKo;

	public Color32 accTextGreen;
	public Color32 accTextRed;
	public Color32 accTextColor;
	public Color32 accTextColorPhone;

	public Color32 whiteTransparent;
	
	public Color32 portraitPhoneOrange;
	public Color32 portraitPhoneGreen;
	public Color32 portraitPhoneBlue;
	public Color32 portraitPhoneGrey;

	public Color32 windowBorder;
	public Color32 windowBorderHighlighted;
}
