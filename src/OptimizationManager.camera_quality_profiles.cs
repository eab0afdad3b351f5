/*
 * Switches the game's render-texture cameras between quality presets and keeps the UI RawImages
 * that show them in step. Update polls Unity's current quality level once the ActionsF loading
 * flags and GameScene.initEnd are all set. Only when that level differs from lastQualityLevel does
 * it run the level-specific routines and then push each camera's current target texture into its
 * RawImage through ApplyQualityTextures. Every QualityX_CAM_* preset writes the same set of render
 * targets and effect toggles, so the preset that ran last decides that state completely. Motion
 * blur on the RTCamVmap camera is handled apart from the presets and checked every frame against
 * the saved motion-blur preference.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using UnityStandardAssets.ImageEffects;
public partial class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Preset that keeps the superscan camera cheap: its Bloom and BlurOptimized are off, Bloom
	/// quality is set to Cheap and it renders to rTex_superscanHigh. The locator uses point
	/// filtering with no antialiasing. CamPlayerFactory gets bloom, antialiasing and SSAO together,
	/// which no other preset does. Like every preset it only retargets cameras, so
	/// ApplyQualityTextures must run afterwards or the RawImages keep showing the previous
	/// textures.
	/// </summary>
	public void QualityX_CAM_VMAP()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		// This changes the sampling of the texture the locator camera already renders to rather
		// than assigning a new one, so that camera must have a target texture before this runs.
		// The change applies to that RenderTexture wherever else it is displayed.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		CamVisual.GetComponent<Antialiasing>().enabled = true;
	}
	/// <summary>
	/// Only preset that renders the superscan to rTex_superscanNormal with High-quality Bloom plus
	/// BlurOptimized. It is also the only one that drops the gyro map to rTex_gyroSD. The locator
	/// switches to bilinear filtering with antialiasing, and CamPlayerFactory keeps bloom and SSAO
	/// but loses antialiasing.
	/// </summary>
	public void QualityX_CAM_SUPERSCAN()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		CamVisual.GetComponent<Antialiasing>().enabled = true;
	}
	/// <summary>
	/// Preset that moves antialiasing off most cameras and onto the gyro map, the only preset that
	/// enables it there. It is also the only one that turns on locator bloom and turns off
	/// antialiasing on both RTCam_LG_virt and CamVisual. CamPlayerFactory is left with SSAO alone.
	/// </summary>
	public void QualityX_CAM_HD()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		CamVisual.GetComponent<Antialiasing>().enabled = false;
	}
	/// <summary>
	/// Forces the next qualifying Update to reapply settings. GetQualityLevel returns a
	/// non-negative index, so -99 never matches it and the comparison in Update is guaranteed to
	/// see a change. It is static, so callers need no instance.
	/// </summary>
	public static void AntiSpamQuality()
	{
		lastQualityLevel = -99;
	}
	/// <summary>
	/// Same locator and camera antialiasing choices as the SUPERSCAN preset, but the superscan
	/// keeps Cheap bloom on rTex_superscanHigh with blur on. This is the only preset that disables
	/// SSAO on CamPlayerFactory. Fusion vignette is on here and in HD only.
	/// </summary>
	public void QualityX_CAM_SD()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		CamVisual.GetComponent<Antialiasing>().enabled = true;
	}
	void Update()
	{
		// Nothing runs, motion blur included, until all three ActionsF flags and GameScene.initEnd
		// are true, because the methods below reach into ActionsF's UI objects.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			qualityLevel = QualitySettings.GetQualityLevel();

			// Acts only on a change in quality level. Polling every frame costs one comparison
			// until the level actually changes.
			if (lastQualityLevel != qualityLevel)
			{				
				// Level 0 runs TurnLow and then QualityLow_CAM, and level 2 runs QualityMedium_CAM
				// and then QualityMedium_FX. Any other level, for example 1, runs no preset: it is
				// only recorded, and the textures are reapplied from whatever targets the cameras
				// already have.
				if (qualityLevel == 0)
				{
					TurnLow();
				}

				if (qualityLevel == 0)
				{
					QualityLow_CAM();
				}

				if (qualityLevel == 2)
				{
					QualityMedium_CAM();
				}

				if (qualityLevel == 2)
				{
					QualityMedium_FX();
				}

				// Stored before the texture refresh. If ApplyQualityTextures throws, the level
				// still counts as handled and will not be retried until it changes again or
				// AntiSpamQuality resets it.
				lastQualityLevel = qualityLevel;
				// Must follow the preset calls so the RawImages pick up any render texture those
				// calls just assigned.
				ApplyQualityTextures();
				Debug.Log("_Value3" + qualityLevel);
			}

			// Runs every frame, outside the change check, so a change to the motion-blur
			// preference takes effect without any quality change.
			QualityMotionV();
		}
	}
	/// <summary>
	/// Copies each render camera's current target texture into the RawImage that displays it, then
	/// adjusts post effects and initialises every LyokoGuide. The superscan image reads from
	/// SuperscanTowerField3D.instance.cam rather than from RTCamSuperscan.
	/// </summary>
	void QualityApply()
	{		
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		// Writes the same choiceLG RawImage as the line above, so it ends up showing
		// RTCam_LG_virtComplete's texture. Every preset gives both cameras rTex_lgHD, so the
		// result is the same either way.
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

		// Color correction and vignette are both switched off at every level except 3. At level 3
		// they are left as they were.
		if (qualityLevel != 3)
		{
			colorCorrection.enabled = false;
			vignette.enabled = false;
		}

		// HelpInit runs once per entry in LyokoGuide.liste, in list order. An empty list skips it.
		foreach(LyokoGuide guider in LyokoGuide.liste)
		{
			HelpInit(guider);
		}
	}

	/// <summary>
	/// Called by Update after a level change. It performs the same texture copy as QualityApply but
	/// sets the post effects differently: at any level other than 8, color correction ends up off
	/// and vignette on. For example, at level 2 the vignette is enabled, and at level 8 both
	/// effects are left untouched.
	/// </summary>
	void ApplyQualityTextures()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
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

		if (qualityLevel != 8)
		{
			colorCorrection.enabled = false;
			vignette.enabled = true;
		}

		foreach(LyokoGuide guider in LyokoGuide.liste)
		{
			HelpInit(guider);
		}
	}

	/// <summary>
	/// Same texture copy again. Here any level other than 1 turns color correction on and vignette
	/// off, and each guide gets HelpRefresh instead of HelpInit.
	/// </summary>
	void TurnHigh()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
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

		if (qualityLevel != 1)
		{
			colorCorrection.enabled = true;
			vignette.enabled = false;
		}

		foreach(LyokoGuide guider in LyokoGuide.liste)
		{
			HelpRefresh(guider);
		}
	}

	/// <summary>
	/// Sets up and syncs motion blur on the RTCamVmap camera. The implicit bool check on RTCamVmap
	/// is false when it is null or destroyed, so every branch is skipped in that case.
	/// </summary>
	public void QualityMotionV()
	{
		// The component is created only when the camera lacks one and the preference is 0, and it
		// is created disabled. If the preference is 1 and no component exists yet, this method
		// creates nothing, so the enabling branch below has nothing to act on.
		if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>())
		{
		if (SavedPreferences.motionBlur.currentValue == 0)
		{
		RTCamVmap.AddComponent<CameraMotionBlur>();
		CameraMotionBlur MotionBlur = RTCamVmap.GetComponent<CameraMotionBlur>();
		MotionBlur.transform.parent = RTCamVmap.gameObject.transform;
		MotionBlur.filterType = CameraMotionBlur.MotionBlurFilter.LocalBlur;
		// The three shaders come from a ShaderLoader on a freshly instantiated prefab. Each time
		// the component is created, another instance of that prefab is added to the scene.
		GameObject ShaderS = Instantiate(Resources.Load("scanCamAlphaAnim")) as GameObject;
		ShaderLoader ShaderT = ShaderS.GetComponent<ShaderLoader>();
		MotionBlur.shader = ShaderT.shaderCMB;
		MotionBlur.replacementClear = ShaderT.shaderMBC;
		MotionBlur.dx11MotionBlurShader = ShaderT.cmdx11;
		MotionBlur.velocityScale = 1401f;
		MotionBlur.maxVelocity = 1776f;
		MotionBlur.minVelocity = 517f;
		MotionBlur.excludeLayers = new LayerMask();
		MotionBlur.velocityDownsample = 0;
		MotionBlur.jitter = 1906f;
		MotionBlur.noiseTexture = noiseTexture;
		MotionBlur.enabled = false;
		}
		}
		// The two sync branches compare the preference to 1 and 0 and write enabled only when it
		// differs from the preference. Any other preference value leaves the component unchanged.
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			if (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
			{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
			}
		}
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0)
		{
			if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
			{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
			}
		}
	}

	/// <summary>
	/// Counterpart of QualityMotionV for the opposite preference. It creates the component when the
	/// preference is 1 and leaves it enabled, loads shaders from a different resource and uses
	/// different tuning values. It then runs the same enable and disable sync.
	/// </summary>
	public void QualityMotionT()
	{

		if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>())
		{
		if (SavedPreferences.motionBlur.currentValue == 1)
		{
		RTCamVmap.AddComponent<CameraMotionBlur>();
		CameraMotionBlur MotionBlur = RTCamVmap.GetComponent<CameraMotionBlur>();
		MotionBlur.transform.parent = RTCamVmap.gameObject.transform;
		MotionBlur.filterType = (CameraMotionBlur.MotionBlurFilter)5;
		// Instantiate receives null if Resources.Load finds nothing under this exact name,
		// trailing space included. The shader lookup on the next line then cannot succeed.
		GameObject ShaderS = Instantiate(Resources.Load("Worker ")) as GameObject;
		ShaderLoader ShaderT = ShaderS.GetComponent<ShaderLoader>();
		MotionBlur.shader = ShaderT.shaderCMB;
		MotionBlur.replacementClear = ShaderT.shaderMBC;
		MotionBlur.dx11MotionBlurShader = ShaderT.cmdx11;
		MotionBlur.velocityScale = 1193f;
		MotionBlur.maxVelocity = 543f;
		MotionBlur.minVelocity = 1504f;
		MotionBlur.excludeLayers = new LayerMask();
		MotionBlur.velocityDownsample = 0;
		MotionBlur.jitter = 304f;
		MotionBlur.noiseTexture = noiseTexture;
		MotionBlur.enabled = true;
		}
		}
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			if (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
			{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
			}
		}
		if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0)
		{
			if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
			{
			RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
			}
		}
	}
}
