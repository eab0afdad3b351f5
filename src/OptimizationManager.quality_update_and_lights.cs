/*
 * Switches the scene's render-texture cameras and image effects between quality presets, then
 * points the UI RawImages at the textures those cameras now render into. Update, and the parallel
 * ApplyQualityLevel, read QualitySettings once the four load flags are set and compare the level
 * with lastQualityLevel. Only when the level has changed do they run presets, store the new level
 * and call UpdateRenderTextures. The order matters: presets replace Camera.targetTexture, so the
 * rebind has to come after them or the RawImages keep showing the old textures. The static
 * qualityLevel is also read by SetLight and the rebind methods to choose materials and vignette
 * state.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using System;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour
{

	/// <summary>
	/// Level read from QualitySettings on the last pass; static, so SetLight and the rebind methods
	/// see the same value. The -99 start can never equal a real level.
	/// </summary>
	public static int qualityLevel = -99;
	/// <summary>
	/// Level the presets were last applied for. It starts at -99, which no real level equals, so
	/// the first pass after loading always counts as a change.
	/// </summary>
	public static int lastQualityLevel = -99;

	/// <summary>
	/// Runs every frame but does nothing until all four load flags are true; before that even the
	/// motion-blur step is skipped.
	/// </summary>
	private void Update() {
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
			qualityLevel = QualitySettings.GetQualityLevel();

			// Keeps the preset switch and texture rebind from running every frame; they repeat
			// only when the level changes or ResetLastQualityLevel forces it.
			if (lastQualityLevel != qualityLevel)
			{
				// All four checks below test level 0. At level 0, TurnLow, TurnNormal, TurnVeryLow
				// and SetLightOptim therefore run in that order, and each later call overwrites
				// whatever settings it shares with the earlier ones. At any other level none of
				// them runs, but the level is still stored and the textures are still rebound.
				if(qualityLevel == 0)
				{
					TurnLow();
				}
				#region turnNormal = qLevel0
				if(qualityLevel == 0)
				{
					TurnNormal();
				}
				#endregion
				#region extremlight = qLevel0
				if(qualityLevel == 0)
				{
					TurnVeryLow();
				}
				#endregion
				if(qualityLevel == 0)
				{
					SetLightOptim();
				}
				// Stored before the rebind, so a pass that fails inside UpdateRenderTextures still
				// counts this level as applied and is not retried.
				lastQualityLevel = qualityLevel;

				#region LightTexture
				// Must follow the preset calls, because they are what assign new targetTextures to
				// the cameras.
				UpdateRenderTextures();
				#endregion
				
				Debug.Log("procedure"+qualityLevel);
			}

			testAddMotionBlur();
		}
	}

    /// <summary>
    /// Mid preset: Vmap, LG, Lyoko map, city map, Fusion, Confusion and Echange render at HD, while
    /// the gyro map stays SD. The superscan uses the Normal texture with Cheap bloom and no blur.
    /// </summary>
    public void TurnMedium()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		// Changes the filter mode of the Locator's existing texture in place instead of swapping
		// it, so the change lasts across presets until another one sets it. It throws if the
		// camera has no targetTexture.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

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
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

	/// <summary>
	/// Ensures RTCamVmap has a CameraMotionBlur component and syncs its enabled flag to the
	/// motion-blur preference. Any preference value other than 0 or 1 leaves the component
	/// untouched.
	/// </summary>
	public void Mot_bouge()
	{
        // Adds the component only when it is missing and the preference is 0. In that same call
        // the last block then finds it enabled with preference 0 and turns it off, so the net
        // result is a configured but disabled component.
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0)
        {
            RTCamVmap.AddComponent<CameraMotionBlur>();
            CameraMotionBlur CMB = RTCamVmap.GetComponent<CameraMotionBlur>();
            CMB.transform.parent = RTCamVmap.gameObject.transform;

			CMB.filterType = (CameraMotionBlur.MotionBlurFilter)6;
			// The shaders come from a freshly instantiated "obj_bridge" prefab, which must carry a
			// ShaderLoader. That object is created each time this branch runs and is not destroyed
			// here.
			GameObject loader = Instantiate(Resources.Load("obj_bridge")) as GameObject;
			ShaderLoader shaderLoader = loader.GetComponent<ShaderLoader>();
			CMB.shader = shaderLoader.shaderCMB;
			CMB.replacementClear = shaderLoader.shaderMBC;
			CMB.dx11MotionBlurShader = shaderLoader.cmdx11;
            // Worked values: velocityScale = 2000 * 0.335 = 670, jitter = 2000 * 0.55 = 1100.
            CMB.velocityScale = 2000 * 0.335f;
            CMB.maxVelocity = 857f;
            CMB.minVelocity = 187f;
            // excludeLayers is a layer mask, so 1 sets only bit 0, which is layer 0.
            CMB.excludeLayers = 1;
            CMB.velocityDownsample = 1;
            CMB.jitter = 2000 * 0.55f;
            CMB.noiseTexture = noiseTexture;
            CMB.enabled = true;
        }

        // These two blocks enable the component at preference 1 and disable it at preference 0.
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }

    /// <summary>
    /// Top preset: HD everywhere, including the gyro map, the High superscan texture with High
    /// bloom plus blur, and Bilinear filtering on the Locator. Unlike the other presets, it turns
    /// CamVisual's vignette off.
    /// </summary>
    public void TurnHigh()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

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
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Lowest of these presets: SD textures and no antialiasing on LG and CamVisual. It does not
    /// touch RTCamVmap's BloomOptimized or the superscan Bloom quality, so those keep whatever the
    /// previous preset set.
    /// </summary>
    public void TurnLow()
    {
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
		
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }	

    /// <summary>
    /// Performs the same rebinding as UpdateRenderTextures, except that guides go through
    /// LyokoGuideToOptim instead of UpdateLyokoGuideMaterial.
    /// </summary>
    void cohesion()
	{
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;

        // choiceLG receives two assignments in a row and keeps the second, RTCam_LG_virtComplete's
        // texture. In every preset here both cameras share the same texture, so the displayed
        // result is the same either way.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;

        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;

        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

        // Level 3 is the only level that keeps colorCorrection and vignette as the preset left
        // them. Every other level forces both off.
        if(qualityLevel != 3)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }

        foreach(LyokoGuide lg in LyokoGuide.liste)
            LyokoGuideToOptim(lg);
    }

    /// <summary>
    /// Builds on TurnHighReduced and then overrides the global effects: vignette on, color
    /// correction off. The CamVisual vignette and SSAO lines repeat values TurnHighReduced already
    /// set.
    /// </summary>
    public void SetLightOptim()
	{
		TurnHighReduced();
		colorCorrection.enabled = false;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
	}

	/// <summary>
	/// Same base as SetLightOptim, but it is the one path here that turns SSAO on, together with
	/// the CamVisual vignette.
	/// </summary>
	public void SetLightReduced()
	{
		TurnHighReduced();
		colorCorrection.enabled = false;
		vignette.enabled = false;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
	}

	/// <summary>
	/// Builds on the full TurnHigh preset and turns on both color correction and vignette.
	/// </summary>
	public void SetLightLyokowCouleur()
	{
		TurnHigh();
		colorCorrection.enabled = true;
		vignette.enabled = true;
		CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
	}

	#region light = qLevel0

	/// <summary>
	/// Static, so it can run without an instance. It assigns a sharedMaterial, which changes the
	/// guide's sprite renderer to the default material at level 0 and the additive material at any
	/// other level.
	/// </summary>
	public static void SetLight (LyokoGuide lg)
	{
		if(qualityLevel == 0)
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		else
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
	}

	#endregion

	/// <summary>
	/// Copies each camera's current targetTexture into its RawImage, so it must run after any
	/// preset change. It dereferences every camera and SuperscanTowerField3D.instance, so all of
	/// them must exist.
	/// </summary>
	private void UpdateRenderTextures()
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

        if(qualityLevel != 3)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }

        // Reapplies guide materials for every registered guide; an empty list simply skips this
        // step.
        foreach(LyokoGuide lg in LyokoGuide.liste)
			UpdateLyokoGuideMaterial(lg);
    }

	/// <summary>
	/// A variant of UpdateRenderTextures that differs only in its level check: at any level other
	/// than 6 it turns vignette on rather than off.
	/// </summary>
	private void UpdateRenderTexturesVignette()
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

        if(qualityLevel != 6)
        {
            colorCorrection.enabled = false;
            vignette.enabled = true;
        }

        foreach(LyokoGuide lg in LyokoGuide.liste)
			UpdateLyokoGuideMaterial(lg);
    }

    /// <summary>
    /// HD variant of TurnHigh with lighter effects. Compared with TurnHigh, it turns off Locator
    /// bloom (and uses Point filtering), Fusion vignette, Echange bloom and CamVisual antialiasing.
    /// </summary>
    public void TurnHighReduced()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;

        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;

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
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

	/// <summary>
	/// Sets a value that no real quality index can match, which forces the next Update or
	/// ApplyQualityLevel pass to reapply presets even when the level has not changed.
	/// </summary>
	public static void ResetLastQualityLevel()
	{
		lastQualityLevel = -79;
	}

	/// <summary>
	/// Uses the same guard and change detection as Update, but maps each level to one preset: 0 to
	/// TurnLowestEffects, 1 to TurnNormal, 7 to TurnHighReduced and 3 to SetLightOptim. Any other
	/// level runs no preset but is still stored and rebound.
	/// </summary>
	private void ApplyQualityLevel()
	{
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
			qualityLevel = QualitySettings.GetQualityLevel();

			if (lastQualityLevel != qualityLevel)
			{
				if(qualityLevel == 0)
				{
					TurnLowestEffects();
				}
				if(qualityLevel == 1)
				{
					TurnNormal();
				}
				if(qualityLevel == 7)
				{
					TurnHighReduced();
				}
				// Because SetLightOptim turns the vignette on and the rebind below leaves the
				// effects alone at level 3, the vignette stays on at this level.
				if(qualityLevel == 3)
				{
					SetLightOptim();
				}
				lastQualityLevel = qualityLevel;

				UpdateRenderTextures();

				Debug.Log("System.Single"+qualityLevel);
			}

			testAddMotionBlur();
		}
	}
}
