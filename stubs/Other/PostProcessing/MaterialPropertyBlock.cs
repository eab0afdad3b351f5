// Stand-in for UnityEngine.MaterialPropertyBlock (reached only through the Post Processing
// PropertySheet.properties): the shader values set on it, by property id.
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class MaterialPropertyBlock {
		readonly Dictionary<int, object> values = new Dictionary<int, object>();

		public void SetVector (int nameID, Vector4 value) {
			values[nameID] = value;
		}

		public void SetBuffer (int nameID, ComputeBuffer value) {
			values[nameID] = value;
		}
	}
}
