/*
 * Holds public references to UI images, texts, animators, a correction bar and scene objects for
 * several analysis views, with 2D and 3D variants; it has no logic of its own, so the other
 * scripts that use it read and toggle these references.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnalysisEnsemble : MonoBehaviour {
    public Image melange_portrait_up2D;
	public Image melange_portrait_up3D;
    public Image melange_portrait_down2D;
    public Image melange_portrait_down3D;
    public Image fusionPortrait_up;
    public Image fusionPortrait_down;
    public Image fusionPortrait3D;
    public Animator echange_flechesInvert;
    public Text echange_txtLG1;
    public Text echange_txtLG2;
    public Image echange_adnFill;
    public Image echange_adnFill2;
    public Image fusion_adnFill;
    public GameObject abase;
    public GameObject melange;
	public GameObject exchange;
	public GameObject bugEarthCode;
	public GameObject confusion;
    public GameObject fusion;
    public DnaCorrectionBar dnaCorrectionBar;

    /// <summary>
    /// HideInInspector keeps these public fields out of the Inspector, so unlike the fields above
    /// they cannot be wired there and must be set in code.
    /// </summary>
    [HideInInspector]
	public GameObject basic3D;

	[HideInInspector]
	public GameObject bugEarthCode3D;

	[HideInInspector]
	public GameObject exchange3D;

	[HideInInspector]
	public GameObject confusion3D;

    [HideInInspector]
    public GameObject fusion3D;

    public Animator baseAdnMix2;
    public GameObject grey;
}
