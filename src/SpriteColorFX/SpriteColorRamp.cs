/*
 * Replaces the attached Image's material with one built from a ramp shader and a ramps texture
 * loaded from Resources, then copies the public fields into that material every frame. OnEnable
 * builds the material and caches the inverse texture height. Update uses that cached value to turn
 * the palette index into a texture coordinate. OnDisable restores a default-sprite material, but
 * only while the current material still has the name set in OnEnable. If either resource fails to
 * load or no Image is found, the component disables itself.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX {
    /// <summary>
    /// Component which applies a color ramp effect in real-time on the sprite that it is attached to.
    /// </summary>
    [AddComponentMenu("Sprite Color FX/Color Ramp")]
    [RequireComponent(typeof(Image))]
    [ExecuteInEditMode]
    public sealed class SpriteColorRamp : MonoBehaviour
    {

        public float strength = 1.0f;

        public float gammaCorrect = 1.2f;

        public float uvScroll = 0.0f;

        public bool invertLum = false;

        public float luminanceRangeMin = 0.0f;

        public float luminanceRangeMax = 1.0f;

        public SpriteColorRampPalettes palette = 0;

        private Image spriteRenderer = null;

        /// <summary>
        /// Reciprocal of the ramps texture height; stays 1 until OnEnable loads the texture.
        /// </summary>
        private float textureHeightInv = 1.0f;

        // Use this for initialization
        void OnEnable()
        {
            spriteRenderer = GetComponent<Image>();

            if (spriteRenderer != null)
            {
                // load textures
                Texture2D rampsTex = Resources.Load("Textures/SpriteColorRamps") as Texture2D;

                Shader shaderToUse = Resources.Load("Shaders/Ramp/SpriteColorRamp") as Shader;

                if (rampsTex != null && shaderToUse != null)
                {
                    // Point filtering stops lookups from blending texels of neighbouring palette
                    // rows.
                    rampsTex.wrapMode = TextureWrapMode.Repeat;
                    rampsTex.filterMode = FilterMode.Point;

                    spriteRenderer.material = new Material(shaderToUse);
                    // This name marks the material as created here; OnDisable checks it before
                    // replacing anything.
                    spriteRenderer.material.name = "Sprite/SpriteColorRamp";
                    spriteRenderer.material.SetTexture("_RampsTex", rampsTex);

                    // Example: a texture 16 pixels high gives 0.0625.
                    textureHeightInv = 1.0f / rampsTex.height;
                }
                else
                {
                    Debug.LogWarning("Failed to load necessary files, SpriteColorRamp disabled.");
                    this.enabled = false;
                }
            }
            else
            {
                Debug.LogWarning("'" + this.gameObject.name + "' without SpriteRenderer, SpriteColorRamp disabled.");
                this.enabled = false;
            }
        }

        // Update is called once per frame
        void Update()
        {
            // Re-fetches the Image when the cached reference is null, before any values are sent.
            if (spriteRenderer == null) spriteRenderer = GetComponent<Image>();

            if (spriteRenderer != null && spriteRenderer.material != null)
            {
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderGammaCorrectParam, gammaCorrect);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderUVScrollParam, Mathf.Clamp(uvScroll, 0.0f, 1.0f));
                // The boolean is sent to the shader as a sign, -1 or 1.
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderInvertLumParam, invertLum ? -1.0f : 1.0f);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMinParam, luminanceRangeMin);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMaxParam, luminanceRangeMax);
                // Adding 0.5 aims at the centre of the palette's row. For example, palette 3 on a
                // 16-pixel-high texture gives 3.5 × 0.0625 = 0.21875.
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderRampIdxParam, ((int)palette + 0.5f) * textureHeightInv);
            }
        }

        void OnDisable() {
            if (spriteRenderer != null && spriteRenderer.material != null) {
                // A material assigned by something else is left untouched; only the one recognised
                // by its name is swapped.
                if (string.CompareOrdinal(spriteRenderer.material.name, "Sprite/SpriteColorRamp") == 0) {
                    spriteRenderer.material = new Material(Shader.Find("Sprites/Default"));
                }
            }
        }

    }
}
