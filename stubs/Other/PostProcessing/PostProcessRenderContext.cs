// Stand-in for the outside half of Unity's Post Processing Stack v2
// (UnityEngine.Rendering.PostProcessing): the render context, resources, property sheets, shader
// ids and utilities that src/UnityEngine/Rendering/PostProcessing/WaveformMonitor.cs uses. Nothing
// is drawn: a blit records nothing.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing {
	public sealed class PostProcessRenderContext {
		public int width;
		public int height;
		public CommandBuffer command;
		public RenderTextureFormat sourceFormat;
		public PostProcessResources resources;
		public PropertySheetFactory propertySheets = new PropertySheetFactory();
	}

	public sealed class PostProcessResources : ScriptableObject {
		public sealed class Shaders {
			public Shader waveform;
		}

		public sealed class ComputeShaders {
			public ComputeShader waveform;
		}

		public Shaders shaders = new Shaders();
		public ComputeShaders computeShaders = new ComputeShaders();
	}

	public sealed class PropertySheet {
		public readonly MaterialPropertyBlock properties = new MaterialPropertyBlock();
	}

	/// <summary>One property sheet per shader.</summary>
	public sealed class PropertySheetFactory {
		readonly Dictionary<Shader, PropertySheet> sheets = new Dictionary<Shader, PropertySheet>();

		public PropertySheet Get (Shader shader) {
			PropertySheet sheet;
			if (!sheets.TryGetValue(shader, out sheet)) {
				sheet = new PropertySheet();
				sheets[shader] = sheet;
			}
			return sheet;
		}
	}

	/// <summary>Distinct ids standing for the shader properties.</summary>
	public static class ShaderIDs {
		public static readonly int WaveformSource = 1;
		public static readonly int WaveformBuffer = 2;
		public static readonly int Params = 3;
		public static readonly int HalfResFinalCopy = 4;
	}

	public static class RuntimeUtilities {
		/// <summary>The player renders in gamma colour space, Unity's default.</summary>
		public static bool isLinearColorSpace { get { return false; } }

		public static void BlitFullscreenTriangle (CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination) {
		}

		public static void BlitFullscreenTriangle (CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination, PropertySheet sheet, int pass) {
		}
	}
}
