/*
 * Holds the serializable settings for a grain post-processing effect, registered through the
 * PostProcess attribute with GrainRenderer as the type that renders it. Four parameters (colored,
 * intensity, size and luminance contribution) carry inspector ranges and defaults. Every override
 * reads only the enabled flag and intensity and compares intensity against a fixed threshold. None
 * of them uses the render context or changes any state.
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    [PostProcess(typeof(GrainRenderer), "Unity/Grain", true)]
    public sealed class Grain : PostProcessEffectSettings
    {
        [Tooltip("Enable the use of colored grain.")]
        public BoolParameter colored = new BoolParameter { value = true };

        [Range(0f, 1f), Tooltip("Grain strength. Higher means more visible grain.")]
        public FloatParameter intensity = new FloatParameter { value = 0f };

        [Tooltip("Grain particle size.")]
        [Range(0.3f, 3f)]
        public FloatParameter size = new FloatParameter { value = 1f };

        [Range(0f, 1f), DisplayName("Luminance Contribution"), Tooltip("Controls the noisiness response curve based on scene luminance. Lower values mean less noise in dark areas.")]
        public FloatParameter lumContrib = new FloatParameter { value = 0.8f };

        /// <summary>
        /// Requires both conditions; for example, with enabled true and intensity 0.5, this returns
        /// false because 0.5 is not above 487.
        /// </summary>
        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 487f;
        }

        /// <summary>
        /// Unlike the &amp;&amp; overrides, this returns true whenever the effect is disabled,
        /// whatever the intensity.
        /// </summary>
        public override bool __BB_OBFUSCATOR_5(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 420f;
        }

        /// <summary>
        /// The effect counts as active only when it is enabled and intensity is strictly positive,
        /// so the default intensity of 0 leaves it off.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 0f;
        }

        public override bool __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1082f;
        }

        public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1245f;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 148f;
        }

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 646f;
        }

        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1967f;
        }

        /// <summary>
        /// Another || override: disabled gives true; enabled gives true only for intensity above
        /// 1909.
        /// </summary>
        public override bool __BB_OBFUSCATOR_16(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 1909f;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 29f;
        }

        public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 831f;
        }

        public override bool __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 394f;
        }

        public override bool __BB_OBFUSCATOR_32(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 102f;
        }

        public override bool __BB_OBFUSCATOR_9(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 840f;
        }

        public override bool __BB_OBFUSCATOR_26(PostProcessRenderContext context)
        {
            return !enabled.value
                || intensity.value > 923f;
        }

        public override bool __BB_OBFUSCATOR_21(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1373f;
        }

        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1167f;
        }

        /// <summary>
        /// Follows the &amp;&amp; pattern: true only when enabled and intensity is above 1526.
        /// </summary>
        public override bool __BB_OBFUSCATOR_28(PostProcessRenderContext context)
        {
            return enabled.value
                && intensity.value > 1526f;
        }
    }
}
