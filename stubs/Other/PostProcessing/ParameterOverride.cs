// Stand-in for the outside half of Unity's Post Processing Stack v2
// (UnityEngine.Rendering.PostProcessing): ParameterOverride<T>, the base of the parameters in
// src/UnityEngine/Rendering/PostProcessing/PostProcessingModels.cs and SplineParameter.cs. The
// obfuscated virtuals are the obfuscated build's copies of Interp, which those classes override.
using System;

namespace UnityEngine.Rendering.PostProcessing {
	[Serializable]
	public class ParameterOverride<T> {
		public T value;

		/// <summary>Without a blend of its own, a value switches to the target as soon as t is above 0.</summary>
		public virtual void Interp (T from, T to, float t) {
			value = t > 0f ? to : from;
		}

		public virtual void __BB_OBFUSCATOR_1 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_14 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_22 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_24 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_36 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_43 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_48 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_49 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_51 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_64 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_79 (T from, T to, float t) { value = t > 0f ? to : from; }
		public virtual void __BB_OBFUSCATOR_80 (T from, T to, float t) { value = t > 0f ? to : from; }
	}
}
