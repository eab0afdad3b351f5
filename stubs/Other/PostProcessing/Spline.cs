// Stand-in for the outside half of Unity's Post Processing Stack v2
// (UnityEngine.Rendering.PostProcessing): Spline, a curve kept as 128 samples in cachedData, the
// value of src/UnityEngine/Rendering/PostProcessing/SplineParameter.cs. The stand-in holds the
// samples themselves (no curve object exists here), so Cache has nothing to refresh. The
// obfuscated methods are the obfuscated build's copies of Cache.
using System;

namespace UnityEngine.Rendering.PostProcessing {
	[Serializable]
	public sealed class Spline {
		public const int k_Precision = 128;

		public float[] cachedData = new float[k_Precision];

		public void Cache (int frame) {
		}

		public void __BB_OBFUSCATOR_4 (int frame) { }
		public void __BB_OBFUSCATOR_7 (int frame) { }
		public void __BB_OBFUSCATOR_10 (int frame) { }
		public void __BB_OBFUSCATOR_11 (int frame) { }
		public void __BB_OBFUSCATOR_12 (int frame) { }
		public void __BB_OBFUSCATOR_21 (int frame) { }
		public void __BB_OBFUSCATOR_28 (int frame) { }
		public void __BB_OBFUSCATOR_44 (int frame) { }
		public void __BB_OBFUSCATOR_45 (int frame) { }
		public void __BB_OBFUSCATOR_46 (int frame) { }
		public void __BB_OBFUSCATOR_52 (int frame) { }
		public void __BB_OBFUSCATOR_55 (int frame) { }
		public void __BB_OBFUSCATOR_73 (int frame) { }
		public void __BB_OBFUSCATOR_75 (int frame) { }
	}
}
