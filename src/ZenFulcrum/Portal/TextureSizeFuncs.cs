using UnityEngine;

namespace ZenFulcrum.Portal
{
	public static class TextureSizeFuncs
	{
		///<summary>Gets the actual size in pixels for <paramref name="size"/> in the given <paramref name="camera"/></summary>
		public static void GetTextureSize(this Portal.TextureSize size, Camera camera, out int w, out int h)
		{
			int raw = (int)size;
			if (raw > 0) {
				w = raw;
				h = raw;
			} else {
				// Non-positive values are negated percentages: -50 on a 1920-pixel-wide camera
				// gives 960.
				w = -camera.pixelWidth * raw / 100;
				h = -camera.pixelHeight * raw / 100;
			}
		}
	}
}
