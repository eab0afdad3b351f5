// Stand-in for the outside half of Unity's Post Processing Stack v2
// (UnityEngine.Rendering.PostProcessing): the base of effect settings such as
// src/UnityEngine/Rendering/PostProcessing/Grain.cs. The obfuscated virtuals are the obfuscated
// build's copies of IsEnabledAndSupported, which Grain overrides.
using System;

namespace UnityEngine.Rendering.PostProcessing {
	public class PostProcessEffectSettings : ScriptableObject {
		public ParameterOverride<bool> enabled = new ParameterOverride<bool> { value = true };

		public virtual bool IsEnabledAndSupported (PostProcessRenderContext context) {
			return enabled.value;
		}

		public virtual bool __BB_OBFUSCATOR_0 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_1 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_3 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_5 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_6 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_9 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_10 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_11 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_13 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_14 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_15 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_16 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_20 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_21 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_26 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_28 (PostProcessRenderContext context) { return enabled.value; }
		public virtual bool __BB_OBFUSCATOR_32 (PostProcessRenderContext context) { return enabled.value; }
	}

	/// <summary>
	/// Empty here; Unity's enum has BeforeTransparent, BeforeStack and AfterStack.
	/// </summary>
	public enum PostProcessEvent {
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class PostProcessAttribute : Attribute {
		public readonly Type renderer;
		public readonly string menuItem;
		public readonly bool allowInSceneView;

		/// <summary>
		/// Unity's constructor also takes a PostProcessEvent after the renderer type; this stub has
		/// no event argument.
		/// </summary>
		public PostProcessAttribute (Type renderer, string menuItem, bool allowInSceneView) {
			this.renderer = renderer;
			this.menuItem = menuItem;
			this.allowInSceneView = allowInSceneView;
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class DisplayNameAttribute : Attribute {
		public readonly string displayName;

		public DisplayNameAttribute (string displayName) {
			this.displayName = displayName;
		}
	}

	/// <summary>The renderer that Grain names in its PostProcess attribute (nothing is drawn here).</summary>
	public sealed class GrainRenderer {
	}
}
