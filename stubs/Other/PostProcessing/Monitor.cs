// Stand-in for the outside half of Unity's Post Processing Stack v2
// (UnityEngine.Rendering.PostProcessing): Monitor, the base of
// src/UnityEngine/Rendering/PostProcessing/WaveformMonitor.cs. Its virtuals are public here (an
// override in another assembly cannot reach internal ones).

namespace UnityEngine.Rendering.PostProcessing {
	public abstract class Monitor {
		public RenderTexture output { get; protected set; }

		/// <summary>Makes output a texture of the given size unless it already is one.</summary>
		protected void CheckOutput (int width, int height) {
			if (output == null || output.width != width || output.height != height) {
				output = new RenderTexture(width, height, 0);
			}
		}

		public virtual void OnDisable () {
			output = null;
		}

		public abstract void Render (PostProcessRenderContext context);

		public virtual bool NeedsHalfRes () {
			return false;
		}
	}
}
