// Stand-in for Unity's UnityEngine.Collider and its kinds (BoxCollider, CharacterController):
// keeps enabled and the shape; bounds is the world box of the shape through the object's
// transform. Every collider made is kept in a list so Physics.Raycast can test the live ones.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        static readonly List<Collider> all = new List<Collider>();

        public Collider() { all.Add(this); }

        // colliders not destroyed yet (destroyed ones are dropped from the list)
        internal static List<Collider> Live()
        {
            all.RemoveAll(c => c == null);
            return new List<Collider>(all);
        }

        // The live colliders on active objects with their places (a sphere around the shape, the world box),
        // taken once a frame or again when colliders are made: Unity's physics too sees the transforms of its last sync.
        static List<Collider> s_Placed = new List<Collider>();
        static int s_PlacedFrame = -1, s_PlacedCount = -1;
        Vector3 m_PlacedCenter;
        float m_PlacedRadius;
        internal Bounds m_PlacedBounds;

        internal static List<Collider> Placed()
        {
            if (s_PlacedFrame == Time.frameCount && s_PlacedCount == all.Count) return s_Placed;
            s_Placed = Live().FindAll(c => c.gameObject.activeInHierarchy);
            s_PlacedCount = all.Count;
            s_PlacedFrame = Time.frameCount;
            foreach (Collider c in s_Placed)
            {
                Bounds local = c.LocalBounds();
                float radius = local.extents.magnitude;
                for (Transform t = c.transform; t != null; t = t.parent)
                    radius *= Mathf.Max(Mathf.Abs(t.localScale.x), Mathf.Max(Mathf.Abs(t.localScale.y), Mathf.Abs(t.localScale.z)));
                c.m_PlacedRadius = radius;
                c.m_PlacedCenter = c.transform.TransformPoint(local.center);
                c.m_PlacedBounds = c.bounds;
            }
            return s_Placed;
        }

        bool m_Enabled = true;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        // the shape in local space: a box (a plain collider is a point at the object's origin)
        internal virtual Bounds LocalBounds() { return new Bounds(Vector3.zero, Vector3.zero); }

        // False when the ray can't reach the collider within maxDistance: it misses a sphere around the
        // shape (the shape's half-diagonal times the largest scale at each level), as placed. A quick test before bounds.
        internal bool MayHit(Ray ray, float maxDistance)
        {
            float radius = m_PlacedRadius;
            Vector3 direction = ray.direction;
            Vector3 toCenter = m_PlacedCenter - ray.origin;
            float along = Vector3.Dot(toCenter, direction);
            if (along + radius < 0f || along - radius > maxDistance) return false;
            return (toCenter - direction * along).sqrMagnitude <= radius * radius;
        }

        public Bounds bounds
        {
            get
            {
                Bounds local = LocalBounds();
                Vector3 lo = local.min, hi = local.max;
                Bounds world = new Bounds(transform.TransformPoint(lo), Vector3.zero);
                for (int i = 1; i < 8; i++)
                    world.Encapsulate(transform.TransformPoint(new Vector3((i & 1) != 0 ? hi.x : lo.x, (i & 2) != 0 ? hi.y : lo.y, (i & 4) != 0 ? hi.z : lo.z)));
                return world;
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override Bounds LocalBounds() { return new Bounds(center, size); }
    }
}
