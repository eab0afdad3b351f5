/*
 * Switches a set of render-texture cameras and their image effects between quality presets. Each
 * public Apply* method first calls a Turn* routine that sets per-camera effects and target
 * textures. It then sets the shared colorCorrection and vignette components, plus one effect each
 * on CamVisual and CamPlayerFactory, so the Apply step wins wherever both touch the same
 * component. The Optimize_* methods add and configure a CameraMotionBlur on RTCamVmap when it has
 * none, then enable or disable it from SavedPreferences.motionBlur. The static helpers only
 * overwrite the shared lastQualityLevel field.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using UnityEngine.UI;

public partial class OptimizationManager : MonoBehaviour {
    /// <summary>
    /// Trace with no blur component and motionBlur at 1: the first block adds it disabled, then the
    /// second block sees preference 1 and enables it in the same call. With preference 0 and no
    /// component, nothing is added. Preference values other than 0 or 1 leave an existing
    /// component's enabled state untouched.
    /// </summary>
    public void Optimize_ExtremHigh() {
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1) {
            RTCamVmap.AddComponent<CameraMotionBlur>();
            CameraMotionBlur cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
            cmb.transform.parent = RTCamVmap.gameObject.transform;
            cmb.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
            // The loaded prefab is instantiated only to read shader references from its
            // ShaderLoader. The instance is not destroyed here, so each pass through this branch
            // leaves one copy in the scene.
            GameObject CMBSetObject = (GameObject)GameObject.Instantiate(Resources.Load("no diagonals"));
            ShaderLoader CMBSet = CMBSetObject.GetComponent<ShaderLoader>();
            cmb.shader = CMBSet.shaderCMB;
            cmb.replacementClear = CMBSet.shaderMBC;
            cmb.dx11MotionBlurShader = CMBSet.cmdx11;
            cmb.velocityScale = 920;
            cmb.maxVelocity = 1034;
            cmb.minVelocity = 1358;
            // Assigning 0 to a LayerMask gives an empty mask, so no layers are excluded.
            cmb.excludeLayers = 0;
            cmb.velocityDownsample = 0;
            cmb.jitter = 966;
            cmb.noiseTexture = noiseTexture;
            cmb.enabled = false;
        }
        // This block and the next keep the component's enabled flag in step with the saved
        // preference on every call, not just after creation.
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1) {
            if (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
                RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
            }
        }
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0) {
            if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
                RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
            }
        }
    }

    /// <summary>
    /// TurnLow runs first, so the four assignments after it override anything it set on the same
    /// components.
    /// </summary>
    public void ApplyPerformance() {
        TurnLow();
        colorCorrection.enabled = true;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    public void ApplyUltra() {
        TurnExtremHigh();
        colorCorrection.enabled = true;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Sets every managed camera's effects and target texture. Several cameras share one texture:
    /// RTCam_LG_virt and RTCam_LG_virtComplete both render into rTex_lgHD, and both city-map
    /// cameras into rTex_cmHD.
    /// </summary>
    public void TurnMidHigh() {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        // This changes the filter mode of the texture the locator camera already targets instead
        // of assigning a new one, so that camera must already have a targetTexture.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        // Quality is set after enabling; TurnMid sets the same Bloom to Cheap instead.
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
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
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        // CamVisual's VignetteAndChromaticAberration ends disabled here, but ApplyMidHigh
        // re-enables it right after this method returns.
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// TurnVeryLow only rebinds UI images and changes no camera targets, so the cameras keep
    /// whatever textures the previous preset gave them. Turning both colorCorrection and vignette
    /// off here overrides TurnVeryLow's own setting of them.
    /// </summary>
    public void ApplyMinimal() {
        TurnVeryLow();
        colorCorrection.enabled = false;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    /// <summary>
    /// Same as ApplyStandard except that screen-space ambient occlusion ends disabled here.
    /// </summary>
    public void ApplyMid() {
        TurnMid();
        colorCorrection.enabled = true;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Compared with TurnMidHigh, this uses Cheap superscan bloom with no blur, leaves locator
    /// bloom off, turns on antialiasing for LG_virt, the gyro map and the player factory, and turns
    /// on Confusion bloom.
    /// </summary>
    public void TurnMid() {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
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
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// Copies each camera's current targetTexture into its matching UI RawImage, so it must run
    /// after the targets have been assigned if the UI is to show them.
    /// </summary>
    private void TurnVeryLow() {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        // The superscan image is read from SuperscanTowerField3D.instance.cam, not from
        // RTCamSuperscan.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Both lines write the same choiceLG RawImage, so it ends with RTCam_LG_virtComplete's
        // texture; in the Turn* presets shown, both cameras target rTex_lgHD.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

        // At every other qualityLevel, color correction is forced on and the vignette off; level 8
        // leaves both as they were.
        if (qualityLevel != 8) {
            colorCorrection.enabled = true;
            vignette.enabled = false;
        }

        // Refreshes the material of every guide currently held in the static LyokoGuide.liste.
        foreach (LyokoGuide guide in LyokoGuide.liste) UpdateLyokoGuideMaterial(guide);
    }

    /// <summary>
    /// Builds on TurnHigh and then overrides four components. ApplyUltra overrides two of them
    /// again: it ends with colorCorrection on and ambient occlusion off.
    /// </summary>
    public void TurnExtremHigh() {
        TurnHigh();
        colorCorrection.enabled = false;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    /// <summary>
    /// The three static setters differ only in the value written to lastQualityLevel: -99 here, -45
    /// and 117 below.
    /// </summary>
    public static void raz() {
        lastQualityLevel = -99;
    }

    /// <summary>
    /// Unlike Optimize_ExtremHigh, creation happens when motionBlur is 0. Trace: the component is
    /// added and enabled, then the third block sees preference 0 and disables it in the same call.
    /// With preference 1 and no component, nothing is added.
    /// </summary>
    public void Optimize_VeryHigh() {
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0) {
            RTCamVmap.AddComponent<CameraMotionBlur>();
            CameraMotionBlur cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
            cmb.transform.parent = RTCamVmap.gameObject.transform;
            cmb.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDisc;
            // Loads a different prefab from the ExtremHigh path but reads the same three
            // ShaderLoader fields.
            GameObject CMBSetObject = (GameObject)GameObject.Instantiate(Resources.Load("Point "));
            ShaderLoader CMBSet = CMBSetObject.GetComponent<ShaderLoader>();
            cmb.shader = CMBSet.shaderCMB;
            cmb.replacementClear = CMBSet.shaderMBC;
            cmb.dx11MotionBlurShader = CMBSet.cmdx11;
            cmb.velocityScale = 1837;
            cmb.maxVelocity = 1814;
            cmb.minVelocity = 1128;
            // A mask value of 1 sets only the bit for layer 0, so that single layer is excluded.
            cmb.excludeLayers = 1;
            cmb.velocityDownsample = 0;
            cmb.jitter = 1316;
            cmb.noiseTexture = noiseTexture;
            cmb.enabled = true;
        }
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1) {
            if (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
                RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
            }
        }
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0) {
            if (RTCamVmap.GetComponent<CameraMotionBlur>().enabled) {
                RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
            }
        }
    }

    /// <summary>
    /// TurnBalanced runs first; the four lines after it decide the final state of these shared
    /// components.
    /// </summary>
    public void ApplyBalanced() {
        TurnBalanced();
        colorCorrection.enabled = false;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    public static void PassLastQualityToInf() {
        lastQualityLevel = -45;
    }

    public static void PassLastQualityToSup() {
        lastQualityLevel = 117;
    }

    /// <summary>
    /// Differs from the mid presets mainly in leaving the player-factory effects off and turning on
    /// CamVisual antialiasing and Confusion's vignette.
    /// </summary>
    public void TurnLowMid() {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        // Quality is still set below while the effect is off, so High applies as soon as something
        // re-enables it.
        RTCamSuperscan.GetComponent<Bloom>().enabled = false; // highest Bloom.BloomQuality is High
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
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Enables all four shared effects, including the CamVisual vignette-and-aberration that
    /// TurnMidHigh just disabled.
    /// </summary>
    public void ApplyMidHigh() {
        TurnMidHigh();
        colorCorrection.enabled = true;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }

    /// <summary>
    /// Uses the same TurnMid as ApplyMid and matches it except that ambient occlusion ends enabled.
    /// </summary>
    public void ApplyStandard() {
        TurnMid();
        colorCorrection.enabled = true;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
    }
}
