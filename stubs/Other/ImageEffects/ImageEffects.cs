// Stand-in for Unity Standard Assets' image effects (UnityStandardAssets.ImageEffects): camera
// components that hold their settings and their enabled state; nothing is drawn.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
	public class Antialiasing : MonoBehaviour { }

	public class VignetteAndChromaticAberration : MonoBehaviour { }

	public class BloomOptimized : MonoBehaviour { }

	public class ScreenSpaceAmbientOcclusion : MonoBehaviour { }

	public class BlurOptimized : MonoBehaviour { }

	public class ColorCorrectionCurves : MonoBehaviour { }

	public class SepiaTone : MonoBehaviour { }

	/// <summary>
	/// Only quality is kept here; Unity's Bloom has many more settings.
	/// </summary>
	public class Bloom : MonoBehaviour {
		public enum BloomQuality { Cheap, High }

		public BloomQuality quality;
	}

	public class CameraMotionBlur : MonoBehaviour {
		public enum MotionBlurFilter { LocalBlur, ReconstructionDisc, CameraMotion, Reconstruction }

		public MotionBlurFilter filterType;
		public Shader shader;
		public Shader dx11MotionBlurShader;
		public Shader replacementClear;
		public float velocityScale;
		public float maxVelocity;
		public float minVelocity;
		public LayerMask excludeLayers;
		public int velocityDownsample;
		public float jitter;
		public Texture2D noiseTexture;
	}
}
