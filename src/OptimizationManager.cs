/*
 * Switches the game's render-to-texture cameras and their image effects between quality presets.
 * Each preset method points every camera at an SD or HD render texture and turns effects on or
 * off. The UI refresh methods then copy each camera's current target texture into its matching
 * RawImage, so they must run after a preset switch or the UI keeps showing the old textures.
 * CheckQualityLevel polls QualitySettings once loading has finished, runs presets only when the
 * level changes, and checks motion blur on every pass. The static Lyoko guide material methods
 * pick the default sprite material at quality level 0 and the additive one at any other level.
 */
using UnityEngine;
using DG.Tweening;
using UnityStandardAssets.ImageEffects;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour {

	/// <summary>
	/// Render texture assets set in the inspector, mostly SD/HD pairs plus three superscan sizes;
	/// the preset methods choose which one each camera draws into.
	/// </summary>
	public RenderTexture rTex_vmapSD, rTex_vmapHD, rTex_superscanLow, rTex_superscanNormal, rTex_superscanHigh, rTex_lgSD, rTex_lgHD, rTex_lyokoMapSD, rTex_lyokoMapHD, rTex_cmSD, rTex_cmHD, rTex_gyroSD, rTex_gyroHD, rTex_lgFusionSD, rTex_lgFusionHD,
	rTex_lgConfusionSD, rTex_lgConfusionHD, rTex_lgEchangeSD, rTex_lgEchangeHD;
	/// <summary>
	/// Objects that hold the render cameras. Effects are fetched with GetComponent on every call,
	/// so each object must carry every component a preset touches, or setting enabled throws.
	/// </summary>
	public GameObject RTCamVmap, RTCamSuperscan, RTCamLocator, RTCam_LG_virt, RTCam_LG_virtComplete, RTCamLyokoMap, RTCam_CityMap, RTCam_CityMapFree, RTCam_GyroMap, RTCam_Confusion, RTCam_Echange, RTCam_Fusion;
	public Camera CamVisual, CamPlayerFactory;

	/// <summary>
	/// Effects toggled by TurnVeryHigh and the UI refresh methods, separately from the per-camera
	/// components below.
	/// </summary>
	public ColorCorrectionCurves colorCorrection;
	public VignetteAndChromaticAberration vignette;
	/// <summary>
	/// Passed to the motion blur component when it is first added.
	/// </summary>
	public Texture2D noiseTexture;

	/// <summary>
	/// Adds CameraMotionBlur to the vmap camera on the first call where the preference is 1, then
	/// keeps its enabled flag in line with the preference: 1 enables it, 0 disables it, and any
	/// other value leaves it unchanged. CheckQualityLevel calls this on every pass once loading is
	/// done.
	/// </summary>
	public void testAddMotionBlur()
	{
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() == null && SavedPreferences.motionBlur.currentValue == 1)
		{
			RTCamVmap.AddComponent<CameraMotionBlur> ();
			CameraMotionBlur CMB = RTCamVmap.GetComponent<CameraMotionBlur> ();
			CMB.transform.parent = RTCamVmap.gameObject.transform;
			CMB.filterType = CameraMotionBlur.MotionBlurFilter.Reconstruction;
			// Shader references come from a ShaderLoader component on a prefab instance loaded
			// from Resources.
			GameObject shaderLoader = Instantiate (Resources.Load ("Autres/ShaderLoader")) as GameObject;
			ShaderLoader SL = shaderLoader.GetComponent<ShaderLoader> ();
			CMB.shader = SL.shaderCMB;
			CMB.replacementClear = SL.shaderMBC;
			CMB.dx11MotionBlurShader = SL.cmdx11;
			// Blur tuning: velocity is scaled by half and clamped between 0.1 and 10; an exclude
			// mask of 0 leaves every layer blurred, downsample 1 keeps full resolution, and jitter
			// 0 adds no offset.
			CMB.velocityScale = .5f;
			CMB.maxVelocity = 10.0f;
			CMB.minVelocity = 0.1f;
			CMB.excludeLayers = 0;
			CMB.velocityDownsample = 1;
			CMB.jitter = 0.0f;
			CMB.noiseTexture = noiseTexture;
			CMB.enabled = true;
		}
		// Re-enables a component that an earlier pass disabled when the preference returns to 1; a
		// component just added above is already enabled, so this block has nothing to do for it.
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur> () != null && SavedPreferences.motionBlur.currentValue == 1 && RTCamVmap.GetComponent<CameraMotionBlur> ().enabled == false) {
			RTCamVmap.GetComponent<CameraMotionBlur> ().enabled = true;
		}

		// The component is disabled rather than removed, so a later switch back to 1 only needs
		// the block above.
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur> () != null && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur> ().enabled == true) {
			RTCamVmap.GetComponent<CameraMotionBlur> ().enabled = false;
		}
	}

	/// <summary>
	/// Sharp preset: the vmap, LG, Lyoko map, city map, fusion, confusion and exchange cameras get
	/// HD textures, superscan gets the Normal size, and the gyro map stays on SD. Camera
	/// retargeting does not reach the UI until one of the refresh methods runs.
	/// </summary>
	public void TurnHighSharp ()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		// Changes the filter on the locator's existing target texture instead of swapping it;
		// Point keeps pixels hard-edged, while TurnBalanced sets Bilinear. The camera must already
		// have a target texture.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;

		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		// Both LG cameras draw into one texture, which matches the single choiceLG image used by
		// the refresh methods.
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;

		// Main camera: vignette off, antialiasing on. Bloom, antialiasing and SSAO are switched
		// off on the player factory camera.
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = false;
		CamVisual.GetComponent<Antialiasing> ().enabled = true;
	}

	/// <summary>
	/// Rebinds every UI RawImage to its camera's current target texture. The superscan image reads
	/// from SuperscanTowerField3D.instance.cam, not from RTCamSuperscan.
	/// </summary>
	private void RefreshRenderTexturesUI()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera> ().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		// The second assignment to choiceLG is the one that stays. Since both presets give the two
		// LG cameras the same texture, the result is the same.
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

		// At any level other than 2, color correction is turned on and vignette off; at level 2
		// both keep their previous state. For example, level 3 gives correction on and vignette
		// off.
		if (qualityLevel != 2)
		{
			colorCorrection.enabled = true;
			vignette.enabled = false;
		}

		// Reapplies the sprite material to every guide in LyokoGuide.liste so it follows the
		// current qualityLevel.
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			UpdateLyokoGuideMaterial (lg);
		}
	}

	/// <summary>
	/// Reads the static qualityLevel, so it gives the right result only after CheckQualityLevel has
	/// stored the current level. It sets the renderer's sharedMaterial reference and leaves the
	/// material assets unchanged.
	/// </summary>
	public static void ApplyLyokoGuideMaterial(LyokoGuide lg)
	{
		if (qualityLevel == 0)
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		else
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
	}

	/// <summary>
	/// Balanced preset: SD textures, the Low superscan size, locator bloom and antialiasing off
	/// with bilinear filtering, and antialiasing on for the Lyoko and gyro maps. Unlike
	/// TurnHighSharp, it leaves the vmap camera's BloomOptimized as the previous preset set it.
	/// </summary>
	public void TurnBalanced ()
	{
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;

		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = false;
		CamVisual.GetComponent<Antialiasing> ().enabled = true;
	}

	/// <summary>
	/// Applies the same level 0 default and otherwise additive rule as ApplyLyokoGuideMaterial.
	/// </summary>
	public static void LyokoGuideToOptim(LyokoGuide lg)
	{
		//Changement des Materials du Sprites UI LyokoGuide
		if (qualityLevel == 0)
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		else
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
	}

	/// <summary>
	/// TurnHigh runs first, and the lines after it override the effects it set, so swapping this
	/// order would undo them.
	/// </summary>
	public void TurnVeryHigh()
	{
		TurnHigh ();
		colorCorrection.enabled = true;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion> ().enabled = true;
	}

	/// <summary>
	/// Does nothing until all four loading flags are true. When the quality index changes, level 0
	/// runs TurnLow, then TurnNormal, then CheckMotionBlur, level 4 runs TurnExtremHigh, and other
	/// levels run none of these. Every change is still recorded and followed by
	/// UpdateRenderTextures. For example, a switch from 2 to 4 runs TurnExtremHigh, stores 4, and
	/// skips the whole block on later polls until the index changes again.
	/// </summary>
	private void CheckQualityLevel () {

		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			qualityLevel = QualitySettings.GetQualityLevel ();

			if (lastQualityLevel != qualityLevel)
			{
				if (qualityLevel == 0)
				{
					TurnLow ();
				}

				if (qualityLevel == 0)
				{
					TurnNormal ();
				}

				if (qualityLevel == 4)
				{
					TurnExtremHigh ();
				}

				if (qualityLevel == 0)
				{
					CheckMotionBlur ();
				}
				// Storing the level here keeps the presets from running again on every poll.
				lastQualityLevel = qualityLevel;
				UpdateRenderTextures ();
				Debug.Log ("on réactive les RT cam des éléments toujours actifs de l'interface" + qualityLevel.ToString ());

			}

			// Runs outside the change check, so a new motion blur preference takes effect without
			// a quality switch.
			testAddMotionBlur ();
		}
	}

	/// <summary>
	/// Same bindings as RefreshRenderTexturesUI, but it turns on both color correction and vignette
	/// at every level other than 6, and applies guide materials through ApplyLyokoGuideMaterial.
	/// </summary>
	private void RefreshRenderTexturesUIWithEffects()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera> ().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

		if (qualityLevel != 6)
		{
			colorCorrection.enabled = true;
			vignette.enabled = true;
		}

		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			ApplyLyokoGuideMaterial (lg);
		}
	}

	/// <summary>
	/// Applies the same material rule as ApplyLyokoGuideMaterial and LyokoGuideToOptim.
	/// </summary>
	public static void SetLyokoGuideMaterial(LyokoGuide lg)
	{
		if (qualityLevel == 0)
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		else
		lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
	}

	/// <summary>
	/// Same texture bindings, effect rule and guide material pass as RefreshRenderTexturesUI.
	/// </summary>
	private void ReassignRenderTexturesUI()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera> ().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

		if (qualityLevel != 2)
		{
			colorCorrection.enabled = true;
			vignette.enabled = false;
		}

		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			UpdateLyokoGuideMaterial (lg);
		}
	}
}
