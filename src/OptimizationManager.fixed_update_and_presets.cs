/*
 * Maps Unity's quality level to sets of camera settings. Each preset method points the
 * render-texture cameras at SD or HD textures and switches their image effects: bloom, blur,
 * antialiasing, vignette and ambient occlusion. FixedUpdate and updateQualityLevel poll
 * QualitySettings once the loading flags on ActionsF and GameScene are all true, and apply the
 * matching preset only when the level differs from the shared lastQualityLevel. Because presets
 * swap cameras' target textures, cohesionTextures points each UI RawImage at the current targets
 * and refreshes every LyokoGuide's material. The turnPreset methods add overrides on top of a
 * level preset, and testAddMotionBlurVmap adds or toggles motion blur on the Vmap camera from the
 * saved preference.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityStandardAssets.ImageEffects;

public partial class OptimizationManager: MonoBehaviour
{
    /// <summary>
    /// Very-high preset: HD targets for most cameras, Superscan bloom at High quality with blur on,
    /// and antialiasing plus ambient occlusion on the factory camera; unlike turnHigh, the gyro map
    /// stays on rTex_gyroSD. Every setting is written unconditionally, so calling it again gives
    /// the same state.
    /// </summary>
    public void turnVeryHigh()
    {
        //Vmapvirtuelle
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        //SuperscanTowerField3D
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        // Changes the filter mode of whatever texture the locator camera already renders into
        // instead of swapping textures, so it affects that texture wherever it is shown; a null
        // targetTexture throws here.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        
        //LGvirtual
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        // Both LG cameras get the same texture in every preset in this class.
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        //Map

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        //LGFusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGConfusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //LGEchange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        //Camera Principale
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //Usines
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// Same polling as FixedUpdate, but a change is followed by UpdateRenderTextures and each pass
    /// ends with CheckMotionBlur. Both methods read and write lastQualityLevel, so when both run,
    /// only the first to see a change applies the preset and the other finds the levels equal.
    /// </summary>
    private void updateQualityLevel()
    {
        // Until all four flags are true nothing runs, not even reading the level, so a level
        // picked during loading is first compared with lastQualityLevel on the first call after
        // loading ends.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();

            // Work happens only on a change: going from level 1 to 2 runs TurnHigh once, and later
            // calls at level 2 go straight to the motion-blur check.
            if (lastQualityLevel != qualityLevel)
            {
                // The separate ifs act like a switch because qualityLevel can match only one; a
                // level outside 0–3 applies no preset but is still recorded and still triggers
                // UpdateRenderTextures.
                if (qualityLevel == 0)
                {
                    TurnLow();
                }

                if (qualityLevel == 1)
                {
                    TurnNormal();
                }

                if (qualityLevel == 2)
                {
                    TurnHigh();
                }

                if (qualityLevel == 3)
                {
                    TurnVeryHigh();
                }

                // Recording the level is what keeps later calls from reapplying the same preset.
                lastQualityLevel = qualityLevel;
                UpdateRenderTextures();
                Debug.Log("VolumeFenetres" + qualityLevel);
            }

            // Runs on every call once loading is done, whether or not the level changed.
            CheckMotionBlur();
        }
    }

    /// <summary>
    /// Applies the very-high level first so that these overrides are the final values: color
    /// correction off, vignette on, SSAO off on the factory camera. lastQualityLevel is left as is,
    /// so the next real level change reapplies a full preset on top of this, and cohesionTextures
    /// turns colorCorrection back on unless qualityLevel is 4.
    /// </summary>
    public void turnPresetVignette()
    {
        TurnVeryHigh();
        colorCorrection.enabled = false;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Normal level with every effect in this list switched off.
    /// </summary>
    public void turnPresetPlain()
    {
        TurnNormal();
        colorCorrection.enabled = false;
        vignette.enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Unity calls this on each physics step, so the level is polled at the fixed timestep rather
    /// than per rendered frame. After a change it calls cohesion, and testAddMotionBlur runs on
    /// every step once loading is complete.
    /// </summary>
    void FixedUpdate()
    {
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd)
        {
            qualityLevel = QualitySettings.GetQualityLevel();

            if(lastQualityLevel != qualityLevel)
            {
                if(qualityLevel == 0)
                {
                    TurnLow();
                }

                if (qualityLevel == 1)
                {
                    TurnNormal();
                }

                if (qualityLevel == 2)
                {
                    TurnHigh();
                }

                if (qualityLevel == 3)
                {
                    TurnVeryHigh();
                }

                lastQualityLevel = qualityLevel;
                cohesion();
                Debug.Log("newQualityLevel: " + qualityLevel);
            }

            testAddMotionBlur();
        }
    }

    /// <summary>
    /// Low preset: SD targets and the low Superscan texture, Superscan bloom off but blur on, while
    /// the cheaper effects stay on: antialiasing on the Lyoko map, bloom on Confusion, Echange and
    /// the factory camera, and SSAO on the factory camera.
    /// </summary>
    public void turnLow()
    {
        //Vmapvirtuelle
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        //SuperscanTowerField3D
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;

        
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        //LGvirtual
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        //Map
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        //LGFusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGConfusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGEchange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        //Camera Principale
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //Usines
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// Lowest preset: SD targets throughout, Point filtering on the locator texture, and the
    /// factory camera's bloom, antialiasing and SSAO off. Antialiasing moves to CamVisual instead;
    /// no other preset in this class enables it there.
    /// </summary>
    public void turnVeryLow()
    {
        //Vmapvirtuelle
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;

        //SuperscanTowerField3D
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;

        //LGvirtual
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;

        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;

        //Map
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        //LGFusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGConfusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //LGEchange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;

        //Camera Principale
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //Usines
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// Static, so it reads the static qualityLevel as last polled: level 0 gets the default sprite
    /// material, and every other value, including levels above 3, gets the additive one. Assigning
    /// sharedMaterial swaps the renderer's material reference without creating a per-renderer
    /// material instance.
    /// </summary>
    public static void TurnLowMapPVP(LyokoGuide lg) 
    {
        if(qualityLevel == 0)
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
        }
        else
        {
            lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
        }
    }

    /// <summary>
    /// A RawImage keeps its own texture reference, so after a preset retargets the cameras each one
    /// must be pointed at the camera's current targetTexture. Without this step, the UI keeps
    /// showing the previous texture, which the camera no longer renders into.
    /// </summary>
    private void cohesionTextures()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        // The Superscan image reads its texture from SuperscanTowerField3D.instance.cam rather
        // than from RTCamSuperscan.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Because both LG cameras share one texture in every preset here, this leaves choiceLG
        // with the same texture as the line above.
        ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;

        // At level 4, color correction and vignette keep whatever state they have; at any other
        // level both are switched on, overriding a preset that turned them off.
        if(qualityLevel != 4)
        {
            colorCorrection.enabled = true;
            vignette.enabled = true;
        }
        

        // Walks LyokoGuide.liste as it stands at this moment; an empty list simply skips the
        // material refresh.
        foreach(LyokoGuide lg in LyokoGuide.liste)
        {
            UpdateLyokoGuideMaterial(lg);
        }
    }

    /// <summary>
    /// Medium level with only the vignette kept; color correction, the main camera's vignette and
    /// chromatic aberration, and the factory SSAO are off.
    /// </summary>
    public void turnPresetSoft()
    {
        TurnMedium();
        colorCorrection.enabled = false;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
    }

    /// <summary>
    /// Normal preset: HD targets, Superscan bloom at High quality with blur off, locator bloom and
    /// antialiasing on with Point filtering, and SSAO off on the factory camera.
    /// </summary>
    public void turnNormal()
    {
        //Vmapvirtuelle
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        //SuperscanTowerField3D
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;

        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;


        //LGvirtual
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        //Map

        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;

        //LGFusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGConfusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //LGEchange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        //Camera Principale
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //Usines
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = false;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// High preset: like turnNormal, but with Vmap bloom on, Superscan bloom at Cheap quality into
    /// rTex_superscanHigh, the gyro map in HD without antialiasing, bloom and SSAO on for the
    /// factory camera, and CamVisual's vignette off.
    /// </summary>
    public void turnHigh()
    {
        //Vmapvirtuelle
        RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;

        //SuperscanTowerField3D
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;


        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;


        //LGvirtual
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;

        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;

        //Map
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;

        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;

        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;

        //LGFusion
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //LGConfusion
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;

        //LGEchange
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;

        //Camera Principale
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;

        //Usines
        CamPlayerFactory.GetComponent<BloomOptimized>().enabled = true;
        CamPlayerFactory.GetComponent<Antialiasing>().enabled = true;
        CamPlayerFactory.GetComponent<ScreenSpaceAmbientOcclusion>().enabled = true;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }

    /// <summary>
    /// Brings the Vmap camera's CameraMotionBlur in line with the saved preference, and calling it
    /// repeatedly is harmless. The component is added only if the camera exists, has no motion blur
    /// yet and the preference is 1; after that, only its enabled flag is changed. Preference values
    /// other than 0 and 1 change nothing.
    /// </summary>
    public void testAddMotionBlurVmap()
    {
        // Unity's overloaded bool check treats a destroyed RTCamVmap as absent, so all three
        // blocks are skipped in that case.
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
        {
            RTCamVmap.AddComponent<CameraMotionBlur>();
            CameraMotionBlur cameraMotion = RTCamVmap.GetComponent<CameraMotionBlur>();
            cameraMotion.transform.parent = RTCamVmap.gameObject.transform;
            cameraMotion.filterType = CameraMotionBlur.MotionBlurFilter.CameraMotion;
            // The three shaders come from the ShaderLoader on a new instance of the "indispo"
            // prefab loaded from Resources.
            GameObject indispo = Instantiate(Resources.Load("indispo")) as GameObject;
            ShaderLoader shaderLoader = indispo.GetComponent<ShaderLoader>();
            cameraMotion.shader = shaderLoader.shaderCMB;
            cameraMotion.replacementClear = shaderLoader.shaderMBC;
            cameraMotion.dx11MotionBlurShader = shaderLoader.cmdx11;

            cameraMotion.velocityScale = 109f;
            cameraMotion.maxVelocity = 16f;
            cameraMotion.minVelocity = 290f;
            cameraMotion.excludeLayers = 1;
            cameraMotion.velocityDownsample = 0;
            cameraMotion.jitter = 512f;
            cameraMotion.noiseTexture = noiseTexture;
            // Added disabled; when the preference is 1, the next block enables it later in this
            // same call.
            cameraMotion.enabled = false;
        }

        // At preference 1 the component is enabled; at 0 it is left present but disabled. It is
        // never removed.
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1 && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }

        //pas de else if, sinon demande rajouter
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
        
    }
}
