// Stand-in for the outside half of the Sprite Color FX asset (SpriteColorFX namespace), which
// src/SpriteColorFX/*.cs use: the shader property names and the palette choice.
namespace SpriteColorFX {
	public static class SpriteColorHelper {
		public static readonly string ShaderStrengthParam = "_Strength";
		public static readonly string ShaderGammaCorrectParam = "_GammaCorrect";
		public static readonly string ShaderUVScrollParam = "_UVScroll";
		public static readonly string ShaderInvertLumParam = "_InvertLum";
		public static readonly string ShaderLumRangeMinParam = "_LumRangeMin";
		public static readonly string ShaderLumRangeMaxParam = "_LumRangeMax";
		public static readonly string ShaderRampIdxParam = "_RampIdx";
		public static readonly string ShaderRampRedIdx = "_RampRedIdx";
		public static readonly string ShaderRampGreenIdx = "_RampGreenIdx";
		public static readonly string ShaderRampBlueIdx = "_RampBlueIdx";
		public static readonly string ShaderRampMaskTex = "_RampMaskTex";
	}

	/// <summary>A palette: a row of the ramps texture.</summary>
	public enum SpriteColorRampPalettes {
	}
}
