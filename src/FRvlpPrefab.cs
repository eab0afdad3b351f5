using UnityEngine;
using UnityEngine.UI;
using SpriteColorFX;

/// <summary>
/// Return-to-the-past window: the countdown (secondes, milisecondes) and its texts, and one
/// colour set per theme (grey, green, orange, blue) that ActionsRvlp.SetToColor applies.
/// </summary>
public class FRvlpPrefab : FContentPrefab
{
	public float secondes;
	public float milisecondes;
	/// <summary>
	/// Set from the debug tools to hold the countdown still.
	/// </summary>
	public bool stopByDebug;

	public Animator MainAnm;
	public AudioSource rvlpBoucle;
	public SpriteColorShiftRadial_rvlp rd;
	public Text date;
	public Text decomptesec;
	public Text decomptemsec;
	public Text pointsTXT;
	public Image fond;
	public Image terre;

	public Color grisText, grisTextOutline, grisFond, grisAnim;
	public Color vertText, vertTextOutline, vertFond, vertAnim;
	public Color orangeText, orangeTextOutline, orangeFond, orangeAnim;
	public Color blueText, blueTextOutline, blueFond, blueAnim;
}
