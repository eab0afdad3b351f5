// Stand-in for the outside half of ZenFulcrum's portal asset (ZenFulcrum.Portal namespace), which
// src/ZenFulcrum/Portal/*.cs use: the Portal component and its texture size setting (a size in
// pixels, or a negated percentage of the camera's size).
using UnityEngine;

namespace ZenFulcrum.Portal {
	public class Portal : MonoBehaviour {
		public enum TextureSize {
		}
	}
}
