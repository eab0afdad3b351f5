// Stand-in for A* Pathfinding Project's Path (Pathfinding namespace): the search data that
// NavGraph.InSearchTree reads.
namespace Pathfinding {
	public class Path {
		public ushort pathID;
		public PathHandler pathHandler;
	}
}
