/*
 * Drives a sprite's ramp-mask shader. On enable, the component loads a ramp texture and a shader
 * from Resources, puts a new material named "Sprite/SpriteColorRampMask" on the SpriteRenderer,
 * and caches the inverse of the texture height. Each Update then copies the public fields into
 * that material's shader properties, including one ramp row coordinate per color channel taken
 * from the palettes array. On disable, the material is swapped for a default sprite material only
 * if it still carries that name.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace SpriteColorFX
{
    [AddComponentMenu("Sprite Color FX/Color Ramp Mask")]
    [RequireComponent(typeof (SpriteRenderer))]
    [ExecuteInEditMode]
    public sealed class SpriteColorRampMask : MonoBehaviour
    {
        public float strength = 1;

        public float uvScroll;

        public bool invertLum; //invert luminance

        public float gammaCorrect = 1.2f;

        public float luminanceRangeMin; //min luminance
        public float luminanceRangeMax = 1; //max luminance

        [SerializeField]
        public SpriteColorRampPalettes[] palettes;

        public Texture2D textureMask;

        private SpriteRenderer spriteRenderer;
        /// <summary>
        /// Stays 1 until a ramp texture loads, so row coordinates are unscaled before then.
        /// </summary>
        private float textureHeightInv = 1;

        public SpriteColorRampMask() { }

        private void Update()
        {
            if (spriteRenderer == null)
                spriteRenderer = base.GetComponent<SpriteRenderer>();

            //Will be null if there no renderer of 'this' is disabled.
            if (spriteRenderer != null && spriteRenderer.sharedMaterial != null)
            {
                spriteRenderer.sharedMaterial.SetTexture(SpriteColorHelper.ShaderRampMaskTex, textureMask);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderGammaCorrectParam, gammaCorrect);
                // The scroll amount is clamped to the range 0 to 1 before the shader sees it.
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderUVScrollParam, Mathf.Clamp(uvScroll, 0, 1));
                // Inversion is passed as a sign the shader can multiply by: -1 when inverted, +1
                // otherwise.
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderInvertLumParam, invertLum ? -1 : +1);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderLumRangeMinParam, luminanceRangeMin);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderLumRangeMaxParam, luminanceRangeMax);
                // Aims at the center of a ramp row. For example, with a 16-pixel-high texture,
                // palette index 3 gives (3 + 0.5) / 16 = 0.21875. This needs at least three
                // palette entries, which OnEnable ensures.
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderRampRedIdx, ((int) palettes[0] + 0.5f) * textureHeightInv);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderRampGreenIdx, ((int) palettes[1] + 0.5f) * textureHeightInv);
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderRampBlueIdx, ((int) palettes[2] + 0.5f) * textureHeightInv);
            }
        }

        private void OnDisable()
        {
            // The name check means only the material this component created gets replaced; any
            // other material is left as it is.
            if (spriteRenderer != null && spriteRenderer.sharedMaterial != null && string.CompareOrdinal(spriteRenderer.sharedMaterial.name, "Sprite/SpriteColorRampMask") == 0) spriteRenderer.sharedMaterial = new Material(Shader.Find("Sprites/Default"));
        }

        private void OnEnable()
        {
            spriteRenderer = base.GetComponent<SpriteRenderer>();
            if (spriteRenderer != null)
            {
                // The palettes are only created when missing or too short, so all three channels
                // then start at the enum's zero value.
                if (palettes == null || palettes.Length < 3)
                    palettes = new SpriteColorRampPalettes[3];
                Texture2D texture2D = Resources.Load<Texture2D>("Textures/SpriteColorRamps");
                if (texture2D != null)
                {
                    texture2D.wrapMode = TextureWrapMode.Repeat;
                    // Point filtering stops samples from blending neighbouring ramp rows.
                    texture2D.filterMode = FilterMode.Point;
                }
                Shader shader = Resources.Load<Shader>("Shaders/Ramp/SpriteColorRampMask");
                if (texture2D != null && shader != null)
                {
                    // A new material is built on each enable and replaces the renderer's shared
                    // material.
                    spriteRenderer.sharedMaterial = new Material(shader);
                    spriteRenderer.sharedMaterial.name = "Sprite/SpriteColorRampMask";
                    spriteRenderer.sharedMaterial.SetTexture("_RampsTex", texture2D);
                    textureHeightInv = 1.0f / (float) texture2D.height;
                }
                else
                {
                    // Without both resources no material is set up, so the component turns itself
                    // off.
                    Debug.LogWarning("Failed to load necessary files, SpriteColorRampMask disabled.");
                    base.enabled = false;
                }
            }
            else
            {
                Debug.LogWarning(string.Format("'{0}' without SpriteRenderer, SpriteColorRampMask disabled.", base.gameObject.name));
                base.enabled = false;
            }
        }
    }
}
