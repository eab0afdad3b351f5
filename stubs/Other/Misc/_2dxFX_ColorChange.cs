// Stand-in for the 2DxFX asset's _2dxFX_ColorChange component (global namespace): the hue shift and
// saturation that its shader would apply to the object's image.
using UnityEngine;

public class _2dxFX_ColorChange : MonoBehaviour {
	public float _HueShift;
	public float _Saturation = 1f;
}
