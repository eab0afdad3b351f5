// Stand-in for A* Pathfinding Project's graph nodes (Pathfinding namespace): GraphNode,
// TriangleMeshNode, and the per-search node data PathNode/PathHandler.
using System.Collections.Generic;

namespace Pathfinding {
	public class GraphNode {
		public Int3 position;
		public uint Tag;
		public bool Walkable = true;
	}

	public class TriangleMeshNode : GraphNode {
		/// <summary>The nodes this triangle links to.</summary>
		public GraphNode[] connections = new GraphNode[0];
		/// <summary>The triangle's three corners.</summary>
		public Int3[] vertices = new Int3[3];

		public Int3 GetVertex (int i) {
			return vertices[i];
		}
	}

	/// <summary>What a search recorded for one node: the node it was reached from.</summary>
	public class PathNode {
		public GraphNode node;
		public PathNode parent;
		public ushort pathID;
	}

	/// <summary>The search data of the nodes, one PathNode per node.</summary>
	public class PathHandler {
		readonly Dictionary<GraphNode, PathNode> pathNodes = new Dictionary<GraphNode, PathNode>();

		public PathNode GetPathNode (GraphNode node) {
			PathNode pathNode;
			if (!pathNodes.TryGetValue(node, out pathNode)) {
				pathNode = new PathNode { node = node };
				pathNodes[node] = pathNode;
			}
			return pathNode;
		}
	}

	/// <summary>The answer of a nearest-node query.</summary>
	public struct NNInfo {
		public GraphNode node;
	}
}
