// Stand-in for Edelweiss.Coroutine.SafeCoroutine (the Edelweiss coroutine helper); src only keeps a
// field of this type.
namespace Edelweiss.Coroutine {
	public class SafeCoroutine {
	}
}
