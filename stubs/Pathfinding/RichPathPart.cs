// Stand-in for A* Pathfinding Project's RichPathPart (Pathfinding namespace), the base of
// src/Pathfinding/RichSpecial.cs.
namespace Pathfinding {
	public abstract class RichPathPart {
		public abstract void OnEnterPool ();
	}
}
