/*
 * Keeps the render cameras' output textures and image effects in step with Unity's current quality
 * level. Each UpdateN variant waits for the loading flags on ActionsF and GameScene, then reads
 * QualitySettings every frame. When the level differs from the stored lastQualityLevel, it runs
 * one or more presets and calls UpdateRenderTextures. The presets assign each camera's
 * targetTexture and toggle its post effects. The UpdateGuides variants copy those targetTextures
 * into UI RawImages, so they must run after a preset to show the new textures. The motion blur
 * methods add a CameraMotionBlur to the vmap camera on demand and keep it matching the saved
 * preference.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
	private void Update1()
	{
		// All four flags must be true; until then nothing below runs, not even the motion blur
		// check.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			// The level is read every frame, but presets run only when it differs from the stored
			// one. A quality change during play therefore reapplies a preset once instead of on
			// every frame.
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				if (OptimizationManager.qualityLevel == 0)
				{
					this.TurnFactory2();
				}
				// At level 0 both TurnFactory2 and TurnLow run, in that order, so any setting both
				// touch ends with TurnLow's value.
				if (OptimizationManager.qualityLevel == 0)
				{
					this.TurnLow();
				}
				if (OptimizationManager.qualityLevel == 6)
				{
					this.TurnMedium();
				}
				// A level matched by no branch (for example 2) applies no preset but is still
				// recorded, and UpdateRenderTextures still runs.
				if (OptimizationManager.qualityLevel == 1)
				{
					this.TurnHigh();
				}
				OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
				this.UpdateRenderTextures();
				Debug.Log("_MainTex2" + OptimizationManager.qualityLevel.ToString());
			}
			// Runs on every gated frame, not only after a quality change, so a motion blur
			// preference change takes effect without changing quality.
			this.testAddMotionBlur();
		}
	}

	/// <summary>
	/// Renders most cameras into HD textures, but uses the SD gyro texture and
	/// rTex_superscanNormal. It turns bloom on for the vmap, locator, superscan (Cheap quality),
	/// confusion and echange cameras, and turns off every effect on CamPlayerFactory and CamVisual.
	/// </summary>
	public void TurnNormal()
	{
		this.RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		this.RTCamVmap.GetComponent<Camera>().targetTexture = this.rTex_vmapHD;
		this.RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		this.RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		// Changes the filter mode of the texture the locator camera already renders into, because
		// no preset here swaps that texture. The camera must have a targetTexture assigned
		// beforehand, or this line throws. Bilinear smooths the texture when it is scaled; Point
		// keeps hard pixels.
		this.RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		this.RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		this.RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		this.RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		this.RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanNormal;
		this.RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		this.RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		// LG_virt and LG_virtComplete render into one shared texture, as they do in every preset
		// shown.
		this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		this.RTCamLyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapHD;
		this.RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		this.RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroSD;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = this.rTex_lgFusionHD;
		this.RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionHD;
		this.RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		this.RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeHD;
		this.RTCam_Echange.GetComponent<Bloom>().enabled = true;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
		this.CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		this.CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// Reads each camera's current targetTexture, so it shows a preset's textures only when called
	/// after that preset has run.
	/// </summary>
	private void UpdateGuides4()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = this.RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = this.RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		// This second assignment replaces the first, so choiceLG ends up showing
		// RTCam_LG_virtComplete's target. In every preset shown, both cameras share one texture.
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = this.RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = this.RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = this.RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = this.RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = this.RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = this.RTCam_Echange.GetComponent<Camera>().targetTexture;
		// At any level other than 0, colorCorrection and vignette are switched off. Nothing here
		// turns them back on, so returning to level 0 leaves them off.
		if (OptimizationManager.qualityLevel != 0)
		{
			this.colorCorrection.enabled = false;
			this.vignette.enabled = false;
		}
		foreach (LyokoGuide current in LyokoGuide.liste)
		{
			UpdateLyokoGuideMaterial(current);
		}
	}

	/// <summary>
	/// Uses HD targets everywhere, including the gyro map, plus rTex_superscanHigh. Antialiasing is
	/// on for LG_virt, gyro, player factory and CamVisual, and vignette/chromatic aberration is on
	/// for fusion, confusion and CamVisual. Ambient occlusion stays off.
	/// </summary>
	public void TurnFactory2()
	{
		this.RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		this.RTCamVmap.GetComponent<Camera>().targetTexture = this.rTex_vmapHD;
		this.RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		this.RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		this.RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		this.RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		// The bloom quality is set even though the component was just disabled, so it takes effect
		// whenever something re-enables it.
		this.RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		this.RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		this.RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanHigh;
		this.RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		this.RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgHD;
		this.RTCamLyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapHD;
		this.RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmHD;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroHD;
		this.RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = this.rTex_lgFusionHD;
		this.RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionHD;
		this.RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		this.RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeHD;
		this.RTCam_Echange.GetComponent<Bloom>().enabled = true;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
		this.CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		this.CamVisual.GetComponent<Antialiasing>().enabled = true;
	}

	/// <summary>
	/// At level 0 this runs TurnFactory2 and then TurnNormal. Level 4 runs TurnLow and level 3 runs
	/// TurnMedium. TurnLowMid then runs on every gated frame, whether or not the level changed.
	/// </summary>
	private void Update2()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				if (OptimizationManager.qualityLevel == 0)
				{
					this.TurnFactory2();
				}
				if (OptimizationManager.qualityLevel == 0)
				{
					// Because TurnNormal runs second, its values override TurnFactory2's at level
					// 0. For example, the locator's bloom ends enabled with Bilinear filtering,
					// the superscan renders into rTex_superscanNormal, and CamPlayerFactory ends
					// with its bloom, antialiasing and ambient occlusion all off.
					this.TurnNormal();
				}
				if (OptimizationManager.qualityLevel == 4)
				{
					this.TurnLow();
				}
				if (OptimizationManager.qualityLevel == 3)
				{
					this.TurnMedium();
				}
				OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
				this.UpdateRenderTextures();
				Debug.Log(" " + OptimizationManager.qualityLevel.ToString());
			}
			this.TurnLowMid();
		}
	}

	private void Update3()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				if (OptimizationManager.qualityLevel == 0)
				{
					this.TurnLow();
				}
				if (OptimizationManager.qualityLevel == 1)
				{
					// Level 1 runs TurnLow and then TurnMedium, so any overlapping setting ends
					// with TurnMedium's value. Level 0 gets only TurnLow, and level 7 gets only
					// TurnMedium.
					this.TurnLow();
				}
				if (OptimizationManager.qualityLevel == 1)
				{
					this.TurnMedium();
				}
				if (OptimizationManager.qualityLevel == 7)
				{
					this.TurnMedium();
				}
				OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
				this.UpdateRenderTextures();
				Debug.Log("_Speed" + OptimizationManager.qualityLevel.ToString());
			}
			// Called on every gated frame after the change check, so the settings TurnMedium
			// touches hold its values each frame at every level.
			this.TurnMedium();
		}
	}

	public void testAddMotionBlur1()
	{
		// The component is added only when the camera exists, has no CameraMotionBlur yet and the
		// preference is 1. Later calls skip this block, so at most one component is added.
		if (this.RTCamVmap && !this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			this.RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur component = this.RTCamVmap.GetComponent<CameraMotionBlur>();
			component.transform.parent = this.RTCamVmap.gameObject.transform;
			component.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDisc;
			// Instantiates a prefab from Resources to get a ShaderLoader and reads its shader
			// references. The instance stays in the scene, and one is created each time this block
			// runs.
			ShaderLoader component2 = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("sps_gaugeL_"))).GetComponent<ShaderLoader>();
			component.shader = component2.shaderCMB;
			component.replacementClear = component2.shaderMBC;
			component.dx11MotionBlurShader = component2.cmdx11;
			component.velocityScale = 1002f;
			component.maxVelocity = 1797f;
			component.minVelocity = 1174f;
			// excludeLayers is a LayerMask, so the value 1 sets bit 0 and excludes layer 0 from
			// the blur. The second variant's value 0 excludes no layer.
			component.excludeLayers.value = 1;
			component.velocityDownsample = 1;
			component.jitter = 1175f;
			component.noiseTexture = this.noiseTexture;
			// The blur is added disabled here, and the following check turns it on while the
			// preference is on.
			component.enabled = false;
		}
		// Together with the next check, this keeps enabled equal to the preference: 1 turns the
		// blur on and 0 turns it off. Any other value leaves it as it is.
		if (this.RTCamVmap && this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
		if (this.RTCamVmap && this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}

	/// <summary>
	/// Follows the same add-then-sync pattern as testAddMotionBlur1, with a different filter type,
	/// source prefab and tuning values.
	/// </summary>
	public void testAddMotionBlur2()
	{
		if (this.RTCamVmap && !this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
		{
			this.RTCamVmap.AddComponent<CameraMotionBlur>();
			CameraMotionBlur component = this.RTCamVmap.GetComponent<CameraMotionBlur>();
			component.transform.parent = this.RTCamVmap.gameObject.transform;
			component.filterType = (CameraMotionBlur.MotionBlurFilter)5;
			ShaderLoader component2 = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("icPersoAnimOff"))).GetComponent<ShaderLoader>();
			component.shader = component2.shaderCMB;
			component.replacementClear = component2.shaderMBC;
			component.dx11MotionBlurShader = component2.cmdx11;
			component.velocityScale = 1653f;
			component.maxVelocity = 563f;
			component.minVelocity = 565f;
			component.excludeLayers.value = 0;
			component.velocityDownsample = 1;
			component.jitter = 324f;
			component.noiseTexture = this.noiseTexture;
			// Added already enabled, so the first sync check below finds nothing to change on this
			// call.
			component.enabled = true;
		}
		if (this.RTCamVmap && this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
		}
		if (this.RTCamVmap && this.RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
		{
			this.RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
		}
	}

	/// <summary>
	/// Switches every camera to SD textures and rTex_superscanLow. It leaves RTCamVmap's bloom and
	/// the superscan's bloom quality untouched, so they keep whatever the previous preset set.
	/// Locator antialiasing, superscan bloom and blur, and the player factory's bloom and
	/// antialiasing are on; the other listed effects are off.
	/// </summary>
	public void TurnLow4()
	{
		this.RTCamVmap.GetComponent<Camera>().targetTexture = this.rTex_vmapSD;
		this.RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		this.RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		this.RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		this.RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		this.RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		this.RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanLow;
		this.RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCamLyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapSD;
		this.RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroSD;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = this.rTex_lgFusionSD;
		this.RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionSD;
		this.RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		this.RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeSD;
		this.RTCam_Echange.GetComponent<Bloom>().enabled = false;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
		this.CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		this.CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// Uses the same SD textures as TurnLow4 and likewise leaves vmap bloom and superscan bloom
	/// quality as they were. It enables gyro antialiasing, confusion bloom and vignette,
	/// CamVisual's vignette, and the player factory's bloom. It is the only preset here that turns
	/// ambient occlusion on.
	/// </summary>
	public void TurnMedium2()
	{
		this.RTCamVmap.GetComponent<Camera>().targetTexture = this.rTex_vmapSD;
		this.RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		this.RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		this.RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		this.RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		this.RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		this.RTCamSuperscan.GetComponent<Camera>().targetTexture = this.rTex_superscanLow;
		this.RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_LG_virt.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = this.rTex_lgSD;
		this.RTCamLyokoMap.GetComponent<Camera>().targetTexture = this.rTex_lyokoMapSD;
		this.RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		this.RTCam_CityMap.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture = this.rTex_cmSD;
		this.RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		this.RTCam_GyroMap.GetComponent<Camera>().targetTexture = this.rTex_gyroSD;
		this.RTCam_Fusion.GetComponent<Camera>().targetTexture = this.rTex_lgFusionSD;
		this.RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		this.RTCam_Confusion.GetComponent<Camera>().targetTexture = this.rTex_lgConfusionSD;
		this.RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		this.RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.RTCam_Echange.GetComponent<Camera>().targetTexture = this.rTex_lgEchangeSD;
		this.RTCam_Echange.GetComponent<Bloom>().enabled = false;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
		this.CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		this.CamVisual.GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// Same texture wiring as UpdateGuides4, with two differences: colorCorrection and vignette
	/// stay as they are only at level 3, and each guide goes through LyokoGuideToOptim.
	/// </summary>
	private void UpdateGuides5()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = this.RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = this.RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = this.RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = this.RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = this.RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = this.RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = this.RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = this.RTCam_Echange.GetComponent<Camera>().targetTexture;
		// At every level except 3 these two effects are switched off and are not restored here.
		if (OptimizationManager.qualityLevel != 3)
		{
			this.colorCorrection.enabled = false;
			this.vignette.enabled = false;
		}
		foreach (LyokoGuide guide in LyokoGuide.liste)
		{
			LyokoGuideToOptim(guide);
		}
	}

	public void TurnLowestEffects()
	{
		this.TurnLowestEffects();
		// colorCorrection and vignette are fields separate from CamVisual's
		// VignetteAndChromaticAberration, so these two are turned off while that component is
		// turned on.
		this.colorCorrection.enabled = false;
		this.vignette.enabled = false;
		this.CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		this.CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
	}

}
