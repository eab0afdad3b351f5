// Stand-in for A* Pathfinding Project's NavGraph and graph interfaces (Pathfinding namespace).
// src/Pathfinding/RecastGraph.cs derives from these, so nothing here is abstract.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding {
	public delegate bool GraphNodeDelegateCancelable (GraphNode node);

	public interface INavmesh { }
	public interface IRaycastableGraph { }
	public interface IFunnelGraph { }
	public interface IUpdatableGraph { }
	public interface INavmeshHolder { }

	public class NavGraph {
		/// <summary>The graph's nodes (no scene is scanned here, so a graph holds what is put in).</summary>
		public List<GraphNode> nodes = new List<GraphNode>();
		public bool showMeshOutline = true;
		public bool showNodeConnections;

		/// <summary>Calls del for each node until it returns false.</summary>
		public virtual void GetNodes (GraphNodeDelegateCancelable del) {
			foreach (GraphNode node in nodes) {
				if (!del(node)) return;
			}
		}

		public virtual Color NodeColor (GraphNode node, PathHandler data) {
			return AstarColor.NodeConnection;
		}

		/// <summary>True when node was reached by the search of path (or there is no search to ask).</summary>
		public static bool InSearchTree (GraphNode node, Path path) {
			if (path == null || path.pathHandler == null) return true;
			return path.pathHandler.GetPathNode(node).pathID == path.pathID;
		}
	}
}
