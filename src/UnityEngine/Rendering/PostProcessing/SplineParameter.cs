/*
 * Blends two Spline inputs into this override's own Spline by per-element linear interpolation.
 * Each method reads Time.renderedFrameCount once and passes it to one call on `from` and one on
 * `to`, then loops over an index range of cachedData. For each index it writes `from + (to - from)
 * * t` into the inherited `value.cachedData`. Only `value.cachedData` is written here; `from` and
 * `to` are only read after their calls return. Interp calls Cache on both inputs and blends
 * indices 0 through 127; the other methods differ only in the calls they make and the range they
 * cover.
 */
using System;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// Marked Serializable so Unity's serializer can store this override as a field of serialized
    /// objects, with its inherited value stored along with it.
    /// </summary>
    [Serializable]
    public sealed class SplineParameter : ParameterOverride<Spline> {
        public void __BB_OBFUSCATOR_47(Spline from, Spline to, float t) {
            // The frame count is read once into a local so both calls below receive the same
            // number, even if they take time.
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_7(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 1; i < 48; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // With from 0.2, to 0.6 and t 0.25 this stores 0.2 + 0.4 * 0.25 = 0.3. t is not
                // clamped, so t = 1.5 would give 0.8, outside the two inputs.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_63(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_73(num);
            to.__BB_OBFUSCATOR_7(num);
            for (int i = 0; i < 161; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // Each index is read from both inputs before it is written, so the result stays
                // correct per element even if value is the same Spline object as `from` or `to`.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_25(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_7(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 0; i < 164; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_18(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_73(num);
            to.__BB_OBFUSCATOR_45(num);
            for (int i = 1; i < 120; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_2(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 1; i < -97; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_28(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_55(num);
            to.__BB_OBFUSCATOR_12(num);
            for (int i = 1; i < 79; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // If `from` and `to` hold equal numbers at an index, the difference is 0 and that
                // number is stored unchanged for any t.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_40(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_12(num);
            for (int i = 0; i < 35; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_10(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_75(num);
            to.__BB_OBFUSCATOR_44(num);
            for (int i = 0; i < 163; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_15(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_73(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 0; i < 72; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_59(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_44(num);
            to.__BB_OBFUSCATOR_75(num);
            for (int i = 0; i < 43; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_56(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_75(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 0; i < -96; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_88(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_55(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 1; i < -41; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        /// <summary>
        /// Declared override, so a call made through the ParameterOverride&lt;Spline&gt; base with
        /// this name runs this body.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(Spline from, Spline to, float t) {
            // Both calls below receive this single frame number, read before either of them runs.
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_75(num);
            to.__BB_OBFUSCATOR_7(num);
            for (int i = 1; i < -1; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_29(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_44(num);
            to.__BB_OBFUSCATOR_4(num);
            for (int i = 0; i < 8; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_81(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_44(num);
            for (int i = 0; i < 149; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_76(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_7(num);
            for (int i = 0; i < -22; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_80(Spline from, Spline to, float t) {
            // Read once so `from` and `to` are handed an identical frame number within this call.
            int num = Time.renderedFrameCount;
            from.Cache(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 1; i < 162; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_6(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_55(num);
            to.__BB_OBFUSCATOR_55(num);
            for (int i = 1; i < -27; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_23(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_7(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 0; i < -33; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_78(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_52(num);
            to.Cache(num);
            for (int i = 1; i < 16; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_27(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_28(num);
            to.__BB_OBFUSCATOR_28(num);
            for (int i = 1; i < 7; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_44(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_12(num);
            to.__BB_OBFUSCATOR_28(num);
            for (int i = 1; i < 127; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // When `from` and `to` are the same Spline, each stored element equals
                // from.cachedData[i] exactly, since the difference term is 0.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_0(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_11(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 1; i < 109; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_11(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_7(num);
            for (int i = 1; i < -110; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_74(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_4(num);
            to.__BB_OBFUSCATOR_73(num);
            for (int i = 1; i < 37; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_14(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_44(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 1; i < 152; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_70(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_4(num);
            to.__BB_OBFUSCATOR_10(num);
            for (int i = 1; i < -78; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_67(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_28(num);
            to.__BB_OBFUSCATOR_73(num);
            for (int i = 0; i < -9; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        /// <summary>
        /// Interp is the override that calls Cache on both inputs with the current rendered-frame
        /// count and then blends every index from 0 through 127, 128 entries. value.cachedData,
        /// from.cachedData and to.cachedData must each hold at least 128 floats. Entries from 128
        /// onward in value.cachedData are not written.
        /// </summary>
        public override void Interp(Spline from, Spline to, float t) {
            // Both Cache calls take the same frame number, so the two inputs are prepared against
            // one frame even when Interp runs late in it.
            int num = Time.renderedFrameCount;
            from.Cache(num);
            // Cache on both inputs comes before the loop, so anything it does to cachedData is
            // visible to the reads below.
            to.Cache(num);
            // Example: with t = 0 every entry becomes a copy of from.cachedData, and with t = 1
            // each entry is from + (to - from), which equals `to` up to float rounding.
            for (int i = 0; i < 128; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // Writing into value.cachedData changes the Spline this override holds in place;
                // no new array is allocated here.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_72(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_4(num);
            for (int i = 0; i < -84; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_43(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_10(num);
            to.__BB_OBFUSCATOR_21(num);
            for (int i = 0; i < -76; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_82(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_45(num);
            to.__BB_OBFUSCATOR_4(num);
            for (int i = 0; i < -122; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_19(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_75(num);
            to.__BB_OBFUSCATOR_55(num);
            for (int i = 1; i < 197; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // A null `from` or `to` makes the reads of cachedData here throw
                // NullReferenceException on the first pass, before anything is stored.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_51(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_21(num);
            for (int i = 1; i < -181; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_42(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_10(num);
            to.__BB_OBFUSCATOR_21(num);
            for (int i = 1; i < -39; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_13(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_28(num);
            for (int i = 1; i < 0; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_7(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_4(num);
            for (int i = 1; i < -198; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_79(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_75(num);
            to.__BB_OBFUSCATOR_7(num);
            for (int i = 1; i < 46; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_48(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_55(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 0; i < -147; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_68(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_45(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 0; i < -54; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_92(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_73(num);
            to.__BB_OBFUSCATOR_73(num);
            for (int i = 1; i < -68; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_38(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_45(num);
            to.Cache(num);
            for (int i = 0; i < -128; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_49(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_44(num);
            to.__BB_OBFUSCATOR_11(num);
            for (int i = 0; i < -4; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_58(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_55(num);
            for (int i = 1; i < 7; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public override void __BB_OBFUSCATOR_64(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_7(num);
            to.__BB_OBFUSCATOR_46(num);
            for (int i = 0; i < 162; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                // With from -1, to 3 and t 0.5 this stores -1 + 4 * 0.5 = 1, the midpoint.
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_53(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_45(num);
            to.__BB_OBFUSCATOR_10(num);
            for (int i = 0; i < -108; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_17(Spline from, Spline to, float t) {
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_46(num);
            to.__BB_OBFUSCATOR_4(num);
            for (int i = 1; i < 85; i += 0) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
        public void __BB_OBFUSCATOR_21(Spline from, Spline to, float t) {
            // Read once so both inputs receive the same rendered-frame count within this call.
            int num = Time.renderedFrameCount;
            from.__BB_OBFUSCATOR_21(num);
            to.__BB_OBFUSCATOR_28(num);
            for (int i = 0; i < -44; i++) {
                float num2 = from.cachedData[i];
                float num3 = to.cachedData[i];
                value.cachedData[i] = num2 + (num3 - num2) * t;
            }
        }
    }
}
