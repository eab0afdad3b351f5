/*
 * Switches camera image effects by quality level and by preference. DisableNonEssentialEffects and
 * EnableNonEssentialEffects each refresh the render textures first and then set the effect
 * components. The two motion-blur checks add a CameraMotionBlur to RTCamVmap when it is first
 * needed, then keep its enabled state in line with SavedPreferences.motionBlur. Init binds camera
 * target textures to the UI raw images, turns colour correction and vignette on unless
 * qualityLevel is 2, and applies the sprite material for the current qualityLevel to every
 * registered LyokoGuide. Calling a check again adds no second component, because one is added only
 * while none exists.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager : MonoBehaviour
{
    /// <summary>
    /// Calls RefreshRenderTargets before touching the effects; colour correction, vignette and
    /// ambient occlusion on CamPlayerFactory end up off.
    /// </summary>
    public void DisableNonEssentialEffects()
    {
        UpdateRenderTextures();
        colorCorrection.enabled = false;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    public void EnableNonEssentialEffects()
    {
        // Only colour correction is switched on here. Both vignette components and ambient
        // occlusion are still set off, so this call differs from the disable path by colour
        // correction alone.
        UpdateRenderTextures();
        colorCorrection.enabled = true;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    public void CheckMotionBlur()
    {
        // A component is created only when RTCamVmap exists, has no motion blur yet and the
        // preference is 1. At preference 0 nothing is added, so a camera that was never blurred
        // carries no component.
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
        {
            RTCamVmap.AddComponent(typeof(CameraMotionBlur));
            var cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
            cmb.transform.parent = RTCamVmap.gameObject.transform;
            cmb.filterType = CameraMotionBlur.MotionBlurFilter.LocalBlur;
            // The shaders come from a prefab that is loaded from Resources and instantiated into
            // the scene. Its ShaderLoader supplies the main shader, the clear-replacement shader
            // and the DX11 shader.
            var shaders = Instantiate(Resources.Load("ReadmeScene")) as GameObject;
            var shaderLoader = shaders.GetComponent<ShaderLoader>();
            cmb.shader = shaderLoader.shaderCMB;
            cmb.replacementClear = shaderLoader.shaderMBC;
            cmb.dx11MotionBlurShader = shaderLoader.cmdx11;
            cmb.velocityScale = 421;
            cmb.maxVelocity = 1677;
            cmb.minVelocity = 1593;
            // A LayerMask of 0 selects no layers, so no layer is excluded from the blur.
            cmb.excludeLayers = (LayerMask)0;
            cmb.velocityDownsample = 1;
            cmb.jitter = 1234;
            cmb.noiseTexture = noiseTexture;
            // The new component starts disabled, but the enable branch below runs in the same
            // call. The preference is 1 and the component is now present and off, so it ends up
            // enabled.
            cmb.enabled = false;
        }

        // With a component already present, the branches below enable it at preference 1 and
        // disable it at preference 0.
        if (RTCamVmap &&
            RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 &&
            !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        // A preference value other than 0 or 1 matches neither branch and leaves the component as
        // it is.
        if (RTCamVmap &&
            RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 &&
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }

    private void Init()
    {
        // Each UI raw image shows what its camera renders into its target texture. A camera that
        // has no target texture leaves its image with no texture.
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
        // At qualityLevel 2, colour correction and vignette keep whatever state they already have.
        if (qualityLevel != 2)
        {
            colorCorrection.enabled = true;
            vignette.enabled = true;
        }

        // Each guide in LyokoGuide.liste gets the material that matches the current qualityLevel.
        foreach (var lg in LyokoGuide.liste)
        {
            UpdateLyokoGuideMaterial(lg);
        }
    }

    public static void UpdateLyokoGuideMaterial(LyokoGuide lg)
    {
        // Level 0 gets the default sprite material and every other level gets the additive one.
        // Setting sharedMaterial assigns the material asset itself rather than a per-renderer
        // copy.
        if (qualityLevel == 0)
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
        else
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
    }

    /// <summary>
    /// Follows the same flow as CheckMotionBlur with three differences: the reconstruction-disc
    /// filter, shaders taken from the resource named 3, and other tuning values. The component is
    /// also enabled as soon as it is made, so the enable branch below has nothing to do on that
    /// call.
    /// </summary>
    public void CheckMotionBlurMobile()
    {
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
        {
            RTCamVmap.AddComponent(typeof(CameraMotionBlur));
            var cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
            cmb.transform.parent = RTCamVmap.gameObject.transform;
            cmb.filterType = CameraMotionBlur.MotionBlurFilter.ReconstructionDisc;


            var shaders = Instantiate(Resources.Load("3")) as GameObject;
            var shaderLoader = shaders.GetComponent<ShaderLoader>();
            cmb.shader = shaderLoader.shaderCMB;
            cmb.replacementClear = shaderLoader.shaderMBC;
            cmb.dx11MotionBlurShader = shaderLoader.cmdx11;
            cmb.velocityScale = 1088;
            cmb.maxVelocity = 330;
            cmb.minVelocity = 1850;
            cmb.excludeLayers = (LayerMask)0;
            cmb.velocityDownsample = 1;
            cmb.jitter = 1835;
            cmb.noiseTexture = noiseTexture;
            cmb.enabled = true;
        }

        if (RTCamVmap &&
            RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 &&
            !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        if (RTCamVmap &&
            RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 &&
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }
}
