/*
 * Declares overridable hooks, each given the Portal involved, so a derived component can replace
 * only the ones it needs. Every void hook has an empty body, every Allow method and BeforeTeleport
 * return true, and every other bool method returns false, so the base class alone permits
 * everything and claims nothing. No state is kept, and nothing here fixes the order of calls.
 */
namespace ZenFulcrum.Portal
{

	/// <summary>
	/// Any component that is put on a portal should extend this controller to
	/// respond to portal transitions.
	/// </summary>
	public class TeleportController : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Defaults to false, like OverridesRotation, OverridesVelocity and OverridesScale. Because
		/// each call receives the portal, an override can return true for some portals only.
		/// </summary>
		public virtual bool OverridesPosition (Portal portal) { return false; }

		public virtual void OnEnterRange (Portal portal) { }

		public virtual void OnExitRange (Portal portal) { }

		/// <summary>
		/// Unlike the other non-Allow bool hooks, this defaults to true, so an override returning
		/// false flips the default outcome.
		/// </summary>
		public virtual bool BeforeTeleport (Portal portal) { return true; }

		public virtual void OnCloneCreated (Portal portal) { }

		public virtual void OnCloneDestroyed (Portal portal) { }

		public virtual bool OverridesRotation (Portal portal) { return false; }

		public virtual void OnTriggerEntered (Portal portal) { }

		public virtual void OnTriggerExited (Portal portal) { }

		public virtual bool OverridesVelocity (Portal portal) { return false; }

		public virtual bool OverridesScale (Portal portal) { return false; }

		public virtual bool HandlesCollision (Portal portal) { return false; }

		/// <summary>
		/// AllowEnter and BlocksEntry are separate hooks, so overriding one leaves the other at its
		/// own default.
		/// </summary>
		public virtual bool AllowEnter (Portal portal) { return true; }

		public virtual void OnBeforeSceneChange (Portal portal) { }

		public virtual void OnAfterSceneChange (Portal portal) { }

		public virtual void OnPositionUpdated (Portal portal) { }

		public virtual void OnRotationUpdated (Portal portal) { }

		public virtual void OnVelocityUpdated (Portal portal) { }

		public virtual bool HandlesRendering (Portal portal) { return false; }

		public virtual void OnScaleUpdated (Portal portal) { }

		public virtual void OnCollidersAdded (Portal portal) { }

		public virtual bool AllowExit (Portal portal) { return true; }

		public virtual void OnCollidersRemoved (Portal portal) { }

		public virtual void OnRenderersHidden (Portal portal) { }

		public virtual void AfterTeleport (Portal portal) { }

		public virtual bool HandlesParenting (Portal portal) { return false; }

		public virtual void OnRenderersShown (Portal portal) { }

		public virtual bool AllowClone (Portal portal) { return true; }

		public virtual void OnPortalEnabled (Portal portal) { }

		public virtual void OnPortalDisabled (Portal portal) { }

		public virtual bool SkipsCloning (Portal portal) { return false; }

		/// <summary>
		/// Defaults to false, as SkipsCloning does, while AllowClone defaults to true. Each of
		/// these is overridden on its own.
		/// </summary>
		public virtual bool KeepsOriginal (Portal portal) { return false; }

		public virtual bool AllowSceneChange (Portal portal) { return true; }

		public virtual void OnLinked (Portal portal) { }

		public virtual void OnUnlinked (Portal portal) { }

		public virtual bool NeedsCustomTransform (Portal portal) { return false; }

		public virtual bool IgnoresPortal (Portal portal) { return false; }

		public virtual void OnCrossingStarted (Portal portal) { }

		public virtual bool UsesCustomPhysics (Portal portal) { return false; }

		public virtual void OnCrossingFinished (Portal portal) { }

		/// <summary>
		/// The class holds no fields, so a subclass that reports itself busy must track that state
		/// itself.
		/// </summary>
		public virtual bool IsBusy (Portal portal) { return false; }

		public virtual void OnCrossingCancelled (Portal portal) { }

		public virtual void OnPhysicsSync (Portal portal) { }

		public virtual bool AllowCollision (Portal portal) { return true; }

		public virtual void OnVisualSync (Portal portal) { }

		public virtual bool BlocksExit (Portal portal) { return false; }

		public virtual bool BlocksEntry (Portal portal) { return false; }

		public virtual void OnReset (Portal portal) { }

		public virtual bool AllowRender (Portal portal) { return true; }

		public virtual void OnCleanup (Portal portal) { }

		/// <summary>
		/// Defaults to false, matching every bool query here except the Allow methods and
		/// BeforeTeleport.
		/// </summary>
		public virtual bool WantsDelayedTeleport (Portal portal) { return false; }
	}
}
