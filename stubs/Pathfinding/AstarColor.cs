// Stand-in for A* Pathfinding Project's AstarColor (Pathfinding namespace): the gizmo colours.
using UnityEngine;

namespace Pathfinding {
	public static class AstarColor {
		public static Color NodeConnection = new Color(1f, 1f, 1f, 0.9f);
		public static Color UnwalkableNode = new Color(1f, 0f, 0f, 0.5f);
	}
}
