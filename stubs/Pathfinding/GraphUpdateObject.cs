// Stand-in for A* Pathfinding Project's GraphUpdateObject (Pathfinding namespace): a change to the
// nodes inside a box, applied by AstarPath.UpdateGraphs.
using UnityEngine;

namespace Pathfinding {
	public class GraphUpdateObject {
		public Bounds bounds;
		public bool modifyTag;
		public int setTag;
		/// <summary>Re-test walkability against colliders. The stand-in's nodes have no collision
		/// geometry to test against, so walkability stays as it is.</summary>
		public bool updatePhysics = true;

		public GraphUpdateObject (Bounds b) {
			bounds = b;
		}

		public virtual void Apply (GraphNode node) {
			if (modifyTag) node.Tag = (uint)setTag;
		}
	}
}
