public enum modeMatUV
{
	/// <summary>
	/// MeshRenderer is 0, so an unset field of this type reads MeshRenderer.
	/// </summary>
	MeshRenderer, Image, SpriteRenderer, RawImage
}
