/*
 * Switches a group of render-texture cameras and screen effects between quality presets, and
 * points the UI at what those cameras render. CheckQualityChange and CheckQualityChangeAlt poll
 * Unity's current quality level once the game's load flags are all set. On a change they run the
 * preset methods for that level, store it in the static lastQualityLevel and refresh render
 * targets, so a preset runs once per change rather than every poll. Most Turn methods reassign
 * each camera's targetTexture and toggle its effects. The BindTextures methods then copy those
 * targetTextures into the matching RawImages and set each LyokoGuide's sprite material.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Polled repeatedly; the heavy preset work runs only when the quality level differs from the
	/// one recorded last time.
	/// </summary>
	private void CheckQualityChange()
	{
		// All four flags must be set, because the presets and bindings reach into ActionsF and
		// scene objects that only exist after loading; before that the whole method does nothing.
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			// qualityLevel is static and shared, and SetGuideMaterial and the BindTextures methods
			// read it later, so it must be updated before they run.
			qualityLevel = QualitySettings.GetQualityLevel();
			// Comparing against the stored level keeps presets from being reapplied every frame.
			// ForceQualityRefresh and MarkHighQualityApplied alter this comparison by writing
			// lastQualityLevel directly.
			if (lastQualityLevel != qualityLevel)
			{
				// At level 0 both ApplyLowestSettings and ApplyLowSettings run, in that order, so
				// where they set the same component the second one's value is what remains.
				if (qualityLevel == 0)
				{
					ApplyLowestSettings();
				}
				if (qualityLevel == 0)
				{
					ApplyLowSettings();
				}
				if (qualityLevel == 2)
				{
					ApplyMediumSettings();
				}
				// Levels other than 0, 2 and 8 apply no preset, but they are still recorded and
				// the render targets are still refreshed below.
				if (qualityLevel == 8)
				{
					ApplyHighSettings();
				}
				// Recorded before the refresh, so a later poll at the same level skips everything
				// above. For example, switching from 2 to 8 runs ApplyHighSettings once, and the
				// next poll at 8 does not run it again.
				lastQualityLevel = qualityLevel;
				RefreshRenderTargets();
				Debug.Log((object)("oui" + qualityLevel.ToString()));
			}
			// Runs on every poll once loading is done, whether or not the level changed.
			UpdateEffects();
		}
	}

	/// <summary>
	/// Preset with HD render textures and the high superscan texture. It also turns on antialiasing
	/// for the LG, Lyoko map and main visual cameras, and vignette/chromatic aberration on the
	/// fusion, confusion and visual cameras.
	/// </summary>
	public void TurnVeryHigh()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		// Reassigning targetTexture changes only what the camera renders into; the UI keeps
		// showing the old texture until a BindTextures method copies the new one across.
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		// Sets the filter mode on the texture the locator camera already renders into instead of
		// assigning a new one, so that camera must already have a targetTexture.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		// Bloom quality is set while the component is disabled; the value stays on the component
		// for whenever it is enabled.
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>().enabled = true;
		((Component)CamPlayerFactory).GetComponent<BloomOptimized>().enabled = true;
		((Component)CamPlayerFactory).GetComponent<Antialiasing>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		((Component)CamVisual).GetComponent<Antialiasing>().enabled = true;
	}

	/// <summary>
	/// Same guard and change detection as CheckQualityChange, but with the Alt presets, levels 0
	/// and 7, RefreshRenderTargetsAlt and UpdateEffectsAlt. It shares the same static
	/// lastQualityLevel, so a level recorded by either method suppresses the other's preset at that
	/// level.
	/// </summary>
	private void CheckQualityChangeAlt()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
		{
			qualityLevel = QualitySettings.GetQualityLevel();
			if (lastQualityLevel != qualityLevel)
			{
				// At level 0, ApplyLowestSettingsAlt runs first and then TurnMediumAlt, so
				// TurnMediumAlt's values win wherever both set the same component.
				if (qualityLevel == 0)
				{
					ApplyLowestSettingsAlt();
				}
				if (qualityLevel == 0)
				{
					TurnMediumAlt();
				}
				// At level 7, ApplyHighSettingsAlt runs and then ApplyHighSettings, so the latter
				// wins on any overlap.
				if (qualityLevel == 7)
				{
					ApplyHighSettingsAlt();
				}
				if (qualityLevel == 7)
				{
					ApplyHighSettings();
				}
				lastQualityLevel = qualityLevel;
				// Runs after the level is recorded, on every detected change, including levels
				// that matched no preset.
				RefreshRenderTargetsAlt();
				Debug.Log((object)("Sprites/Default" + qualityLevel.ToString()));
			}
			// Runs on every poll once loading is done, like UpdateEffects.
			UpdateEffectsAlt();
		}
	}

	/// <summary>
	/// Copies each camera's current targetTexture into its UI RawImage, so it must run after the
	/// preset methods have reassigned targets. The superscan image reads from
	/// SuperscanTowerField3D's camera, not from RTCamSuperscan. The choiceLG RawImage receives two
	/// textures in turn and ends up showing RTCam_LG_virtComplete's.
	/// </summary>
	private void BindTexturesWithVignette()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		// At level 8 the colorCorrection and vignette toggles are left as they were; at any other
		// level vignette is enabled and color correction disabled.
		if (qualityLevel != 8)
		{
			((Behaviour)colorCorrection).enabled = false;
			((Behaviour)vignette).enabled = true;
		}
		// Applies the guide material to every LyokoGuide in the static list; an empty list leaves
		// materials untouched.
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			SetGuideMaterialAlt(item);
		}
	}

	/// <summary>
	/// Same texture binding as BindTexturesWithVignette; only the effect toggle and the
	/// guide-material method differ.
	/// </summary>
	private void BindTexturesWithColorCorrection()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		// At level 5 the toggles are left unchanged; at any other level color correction is
		// enabled and vignette disabled.
		if (qualityLevel != 5)
		{
			((Behaviour)colorCorrection).enabled = true;
			((Behaviour)vignette).enabled = false;
		}
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			SetGuideMaterial(item);
		}
	}

	/// <summary>
	/// Static and driven only by the shared qualityLevel. At level 0 guides get the default sprite
	/// material, and at any other level (for example 2 or 8) they get the additive one. Assigning
	/// sharedMaterial swaps the material reference on the renderer without creating a per-renderer
	/// copy.
	/// </summary>
	public static void SetGuideMaterial(LyokoGuide lg)
	{
		if (qualityLevel == 0)
		{
			((Renderer)lg.Mcarte._spriteRenderer).sharedMaterial = GameScene.defaultSpriteMaterial;
		}
		else
		{
			((Renderer)lg.Mcarte._spriteRenderer).sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}

	/// <summary>
	/// Same texture binding again; at any level except 0 both color correction and vignette are
	/// turned off, and guides are updated through UpdateGuideMaterial.
	/// </summary>
	private void BindTexturesWithoutEffects()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		if (qualityLevel != 0)
		{
			((Behaviour)colorCorrection).enabled = false;
			((Behaviour)vignette).enabled = false;
		}
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			UpdateGuideMaterial(item);
		}
	}

	/// <summary>
	/// Middle preset: HD targets for most cameras, but the normal superscan texture and SD for the
	/// gyro map. It enables blur on the superscan and SSAO on the player-factory camera, and
	/// disables vignette/chromatic aberration.
	/// </summary>
	public void TurnMedium()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
		((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<BloomOptimized>().enabled = true;
		((Component)CamPlayerFactory).GetComponent<Antialiasing>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		((Component)CamVisual).GetComponent<Antialiasing>().enabled = true;
	}

	/// <summary>
	/// Writes a value that differs from the current level unless that level is itself 103. The next
	/// CheckQualityChange or CheckQualityChangeAlt then sees a change and reapplies the preset and
	/// refresh.
	/// </summary>
	public static void ForceQualityRefresh()
	{
		lastQualityLevel = 103;
	}

	/// <summary>
	/// Lowest-cost preset: SD targets throughout and most effects disabled.
	/// </summary>
	public void TurnLow()
	{
		// Unlike the other presets, it leaves RTCamVmap's BloomOptimized and the superscan Bloom
		// quality untouched, so those keep whatever the previous preset set.
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<BloomOptimized>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<Antialiasing>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
		((Component)CamVisual).GetComponent<Antialiasing>().enabled = false;
	}

	/// <summary>
	/// Alt middle preset; compared with TurnMedium it flips several effects, for example disabling
	/// bloom on the vmap and confusion cameras, enabling antialiasing on the LG and Lyoko map
	/// cameras, and enabling vignette/chromatic aberration.
	/// </summary>
	public void TurnMediumAlt()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
		((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>().enabled = true;
		((Component)CamPlayerFactory).GetComponent<BloomOptimized>().enabled = false;
		((Component)CamPlayerFactory).GetComponent<Antialiasing>().enabled = true;
		((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
		((Component)CamVisual).GetComponent<Antialiasing>().enabled = false;
	}

	public void TurnLowWithColorCorrection()
	{
		// ApplyLowBase runs first, so the effect toggles below override whatever it set on the
		// same components.
		ApplyLowBase();
		((Behaviour)colorCorrection).enabled = true;
		((Behaviour)vignette).enabled = true;
		((Behaviour)((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>()).enabled = false;
		((Behaviour)((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>()).enabled = false;
	}

	/// <summary>
	/// Same texture binding as the other BindTextures methods; the toggles below are skipped at
	/// level 6, and guides are updated with UpdateGuideMaterial.
	/// </summary>
	private void BindTexturesWithColorCorrectionAlt()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		((Component)ActionsF.transition.graph.choiceLG).GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
		if (qualityLevel != 6)
		{
			((Behaviour)colorCorrection).enabled = true;
			((Behaviour)vignette).enabled = false;
		}
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			UpdateGuideMaterial(item);
		}
	}

	/// <summary>
	/// Records 8 as already applied without running ApplyHighSettings. If the quality level is 8,
	/// the next check skips the preset and refresh and runs only UpdateEffects.
	/// </summary>
	public static void MarkHighQualityApplied()
	{
		lastQualityLevel = 8;
	}

	/// <summary>
	/// TurnHigh runs first, so the four settings below take precedence over anything it set on
	/// those components.
	/// </summary>
	public void TurnHighWithVignette()
	{
		TurnHigh();
		((Behaviour)colorCorrection).enabled = false;
		((Behaviour)vignette).enabled = false;
		((Behaviour)((Component)CamVisual).GetComponent<VignetteAndChromaticAberration>()).enabled = true;
		((Behaviour)((Component)CamPlayerFactory).GetComponent<ScreenSpaceAmbientOcclusion>()).enabled = false;
	}
}
