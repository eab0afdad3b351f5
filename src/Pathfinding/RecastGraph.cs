/*
 * Draws editor gizmo lines for one triangle mesh node: its parent link in the current path search
 * tree or short stubs toward its neighbours, plus its triangle outline.
 */
using UnityEngine;

namespace Pathfinding {
	public partial class RecastGraph : NavGraph, INavmesh, IRaycastableGraph, IFunnelGraph, IUpdatableGraph, INavmeshHolder {
		private sealed partial class NodeGizmoDrawer {
			internal RecastGraph us;
			/// <summary>
			/// Search data used for parent links and node colours; when null, the plain connection
			/// view is drawn instead.
			/// </summary>
			internal PathHandler debugData;

			internal bool DrawNode (GraphNode _node) {
				TriangleMeshNode _triNode = _node as TriangleMeshNode;
				if (AstarPath.active.showSearchTree && debugData != null) {
					bool inSearchTree = NavGraph.InSearchTree(_triNode, AstarPath.active.debugPath);
					if (inSearchTree && us.showNodeConnections) {
						PathNode pathNode = debugData.GetPathNode(_triNode);
						if (pathNode.parent != null) {
							Gizmos.color = us.NodeColor(_triNode, debugData);
							Gizmos.DrawLine((Vector3)_triNode.position, (Vector3)debugData.GetPathNode(_triNode).parent.node.position);
						}
					}
					if (us.showMeshOutline) {
						Gizmos.color = _triNode.Walkable ? us.NodeColor(_triNode, debugData) : AstarColor.UnwalkableNode;
						if (!inSearchTree) {
							// Multiplying by this colour keeps RGB and scales alpha to 10 percent,
							// fading outlines of nodes outside the search tree.
							Gizmos.color *= new Color(1f, 1f, 1f, 0.1f);
						}
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(0), (Vector3)_triNode.GetVertex(1));
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(1), (Vector3)_triNode.GetVertex(2));
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(2), (Vector3)_triNode.GetVertex(0));
					}
				} else {
					if (us.showNodeConnections) {
						Gizmos.color = us.NodeColor(_triNode, null);
						for (int i = 0; i < _triNode.connections.Length; i++) {
							// Lerp from neighbour to node at 0.4 ends each stub 60 percent of the
							// way to the neighbour; a node at x 0 with a neighbour at x 10 gets a
							// line from 0 to 6.
							Gizmos.DrawLine((Vector3)_triNode.position, Vector3.Lerp((Vector3)_triNode.connections[i].position, (Vector3)_triNode.position, 0.4f));
						}
					}
					if (us.showMeshOutline) {
						Gizmos.color = _triNode.Walkable ? us.NodeColor(_triNode, debugData) : AstarColor.UnwalkableNode;
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(0), (Vector3)_triNode.GetVertex(1));
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(1), (Vector3)_triNode.GetVertex(2));
						Gizmos.DrawLine((Vector3)_triNode.GetVertex(2), (Vector3)_triNode.GetVertex(0));
					}
				}
				// Returns true whatever was drawn.
				return true;
			}
		}
	}
}
