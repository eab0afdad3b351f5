// Stand-in for A* Pathfinding Project's Int3 (Pathfinding namespace): a node position in integer
// millimetres, 1000 units to one world unit, as A* stores them.
using UnityEngine;

namespace Pathfinding {
	public struct Int3 {
		public const int Precision = 1000;
		public int x, y, z;

		public Int3 (int x, int y, int z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static explicit operator Int3 (Vector3 v) {
			return new Int3((int)System.Math.Round(v.x * Precision), (int)System.Math.Round(v.y * Precision), (int)System.Math.Round(v.z * Precision));
		}

		public static explicit operator Vector3 (Int3 p) {
			return new Vector3(p.x / (float)Precision, p.y / (float)Precision, p.z / (float)Precision);
		}
	}
}
