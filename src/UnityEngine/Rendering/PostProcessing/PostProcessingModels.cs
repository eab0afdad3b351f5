/*
 * Defines serializable parameter wrappers for float, int and bool values, built on
 * ParameterOverride<T>. The float and int types override Interp and several other base members,
 * and add many public non-override methods, and every one of these runs the same linear blend from
 * + (to - from) * t. The result is not returned; it is written into the inherited value member, so
 * callers pass both endpoints and a factor, then read value. The bool type adds only a public
 * parameterless constructor.
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// A parameter that stores <see cref="float"/> values.
    /// </summary>
    [Serializable]
    public sealed class FloatParameter : ParameterOverride<float>
    {
        /// <summary>
        /// Overrides a base member with the same blend as Interp, so calls that reach the base
        /// class through this member give the same result as calls through Interp.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(float from, float to, float t)
        {
            // t is not clamped, so it extrapolates: with from 2 and to 6, t 0.25 gives 3, while t
            // 1.5 gives 8 and t -0.5 gives 0.
            value = from + (to - from) * t;
        }

        public void InterpVariant73(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        /// <summary>
        /// Interp is the standard override that blends between two float endpoints; the result goes
        /// into value and nothing is returned.
        /// </summary>
        public override void Interp(float from, float to, float t)
        {
            // At t 0 this yields from and at t 1 it yields from + (to - from), which can differ
            // from to by a rounding step when the two values are far apart in magnitude.
            value = from + (to - from) * t;
        }

        public void InterpVariant33(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant37(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant69(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant9(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public override void __BB_OBFUSCATOR_14(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant31(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public override void __BB_OBFUSCATOR_36(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant2(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant5(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant32(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant25(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant30(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant61(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant44(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant18(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant0(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public override void __BB_OBFUSCATOR_49(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant53(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant10(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant40(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant13(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant12(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public override void __BB_OBFUSCATOR_43(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        /// <summary>
        /// A public parameterless constructor, kept explicitly alongside the many Interp-style
        /// members; it sets nothing itself.
        /// </summary>
        public FloatParameter() { }
        
        public void InterpVariant46(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant72(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public override void __BB_OBFUSCATOR_22(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant35(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant34(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant66(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant29(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant50(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant67(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant70(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant42(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant63(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant7(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant71(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant23(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant39(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        public void InterpVariant47(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }

        /// <summary>
        /// Like the other overrides here, this replaces the base behaviour with an unclamped linear
        /// blend and stores the float result in value.
        /// </summary>
        public override void __BB_OBFUSCATOR_64(float from, float to, float t)
        {
            value = from + (to - from) * t;
        }
    }

    /// <summary>
    /// A parameter that stores <see cref="int"/> values.
    /// </summary>
    [Serializable]
    public sealed class IntParameter : ParameterOverride<int>
    {
        /// <summary>
        /// Uses the same integer blend as Interp below; the result is written to value.
        /// </summary>
        public void InterpVariant5(int from, int to, float t)
        {
            // to - from is an int subtraction done before the float multiply, so it can overflow
            // if the endpoints are far apart. Under default unchecked arithmetic the difference
            // wraps.
            value = (int)(from + (to - from) * t);
        }

        /// <summary>
        /// Overrides a base member with the same truncating integer blend as Interp.
        /// </summary>
        public override void __BB_OBFUSCATOR_24(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant8(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant0(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant28(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant33(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant11(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant29(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant20(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant35(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant34(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        /// <summary>
        /// Blends two ints with a float factor and stores a whole number, so small steps in t can
        /// leave value unchanged until the blend crosses the next integer.
        /// </summary>
        public override void Interp(int from, int to, float t)
        {
            // The float sum is cast back to int, which truncates toward zero instead of rounding.
            // For example, from 0 and to 3 with t 0.5 give 1.5, stored as 1. From 0 and to -3 with
            // t 0.5 give -1.5, stored as -1. Ints above 2^24 in size lose precision once widened
            // to float.
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant9(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant13(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant10(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant17(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        /// <summary>
        /// A public parameterless constructor that sets nothing itself; value keeps whatever the
        /// base class gives it.
        /// </summary>
        public IntParameter() { }
        
        public void InterpVariant2(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        /// <summary>
        /// Another override with the same body as Interp: an unclamped blend computed in float and
        /// truncated to int.
        /// </summary>
        public override void __BB_OBFUSCATOR_1(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }

        public void InterpVariant7(int from, int to, float t)
        {
            value = (int)(from + (to - from) * t);
        }
    }

    /// <summary>
    /// A parameter that stores <see cref="bool"/> values.
    /// </summary>
    [Serializable]
    public sealed class BoolParameter : ParameterOverride<bool>
    {
        /// <summary>
        /// BoolParameter declares no Interp override, so any blending of bool values comes from
        /// ParameterOverride&lt;bool&gt;.
        /// </summary>
        public BoolParameter() { }
    }
}
