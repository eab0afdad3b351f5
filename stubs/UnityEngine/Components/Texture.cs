// Stand-in for Unity's UnityEngine.Texture, Texture2D and RenderTexture: sized assets without
// pixels that keep their size and settings.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
    }

    public class RenderTexture : Texture
    {
        // Unity's size for a new render texture asset
        public RenderTexture() { width = 256; height = 256; }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }

        public bool isPowerOfTwo { get; set; }
    }
}
