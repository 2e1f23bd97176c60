// Stand-in for the Unity engine: 2D physics as plain rectangles (Physics2D.Raycast tests BoxCollider2D rects); bodies move by their velocity, nothing collides.
namespace UnityEngine
{
    public struct Ray { }

    public class Collider2D : Behaviour
    {
        internal virtual Rect WorldRect => new Rect(transform.position.x, transform.position.y, 0, 0);
    }

    /// <summary>A rectangle of size (scaled by the transform) centred on the object's position.</summary>
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override Rect WorldRect
        {
            get
            {
                var s = transform.lossyScale;
                float w = size.x * Mathf.Abs(s.x), h = size.y * Mathf.Abs(s.y);
                var c = transform.position;
                return new Rect(c.x - w / 2, c.y - h / 2, w, h);
            }
        }
    }

    public class BoxCollider : Behaviour
    {
        public Vector3 size { get; set; } = Vector3.one;
    }

    public class Rigidbody2D : Component
    {
        private static readonly System.Collections.Generic.List<Rigidbody2D> bodies = new System.Collections.Generic.List<Rigidbody2D>();
        private Rigidbody2D() { bodies.Add(this); }
        public Vector2 velocity { get; set; }
        public void AddTorque(float torque) { }

        /// <summary>The physics step: each body in an active object moves by its velocity.</summary>
        internal static void Simulate(float deltaTime)
        {
            bodies.RemoveAll(b => b.destroyed);
            foreach (var b in bodies) if (b.go.activeInHierarchy) b.transform.position += (Vector3)(b.velocity * deltaTime);
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
    }

    public static class Physics2D
    {
        /// <summary>The nearest enabled 2D collider whose rectangle the segment from origin along direction meets.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            var dir = direction.normalized;
            var best = default(RaycastHit2D);
            float bestT = float.PositiveInfinity;
            foreach (var col in Object.FindObjectsOfType<Collider2D>())
            {
                var r = col.WorldRect;
                if (!col.enabled || !Slab(origin.x, dir.x, r.xMin, r.xMax, out float t0x, out float t1x) || !Slab(origin.y, dir.y, r.yMin, r.yMax, out float t0y, out float t1y)) continue;
                float tIn = Mathf.Max(Mathf.Max(t0x, t0y), 0), tOut = Mathf.Min(t1x, t1y);
                if (tIn > tOut || tIn > distance || tIn >= bestT) continue;
                bestT = tIn;
                best = new RaycastHit2D { collider = col };
            }
            return best;
        }

        private static bool Slab(float o, float d, float min, float max, out float t0, out float t1)
        {
            if (Mathf.Abs(d) < 1e-8f) { t0 = float.NegativeInfinity; t1 = float.PositiveInfinity; return o >= min && o <= max; }
            float a = (min - o) / d, b = (max - o) / d;
            t0 = Mathf.Min(a, b); t1 = Mathf.Max(a, b);
            return true;
        }
    }
}
