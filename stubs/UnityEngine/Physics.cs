// Stand-in for the Unity engine: 2D physics as plain rectangles (Physics2D.Raycast tests BoxCollider2D rects); bodies keep their values and do not move.
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
        public Vector3 GetPoint(float distance) => origin + direction * distance;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }
        public bool isTrigger { get; set; }
        public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();
        internal virtual Rect WorldRect => new Rect((Vector2)transform.position + offset, Vector2.zero);
        public bool OverlapPoint(Vector2 point) => WorldRect.Contains(point) || WorldRect.size == Vector2.zero && WorldRect.position == point;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override Rect WorldRect
        {
            get
            {
                var s = transform.lossyScale;
                var sz = new Vector2(size.x * Mathf.Abs(s.x), size.y * Mathf.Abs(s.y));
                var c = (Vector2)transform.TransformPoint(offset);
                return new Rect(c - sz / 2, sz);
            }
        }
    }

    public class BoxCollider : Behaviour
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
        public bool isTrigger { get; set; }
    }

    public enum RigidbodyType2D { Dynamic, Kinematic, Static }
    public enum ForceMode2D { Force, Impulse }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public float gravityScale { get; set; } = 1f;
        public bool isKinematic { get; set; }
        public RigidbodyType2D bodyType { get; set; }
        public float mass { get; set; } = 1f;
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force) { }
        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force) { }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public Vector2 point { get; set; }
        public float distance { get; set; }
        public Transform transform => collider != null ? collider.transform : null;
        public Rigidbody2D rigidbody => collider != null ? collider.attachedRigidbody : null;
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => Raycast(origin, direction, float.PositiveInfinity);
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) => Raycast(origin, direction, distance, -1);

        /// <summary>The nearest enabled BoxCollider2D rect that the segment from origin along direction meets.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            var dir = direction.normalized;
            RaycastHit2D best = default(RaycastHit2D);
            float bestT = float.PositiveInfinity;
            foreach (var col in Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0))
            {
                var r = col.WorldRect;
                if (!Slab(origin.x, dir.x, r.xMin, r.xMax, out float t0x, out float t1x) || !Slab(origin.y, dir.y, r.yMin, r.yMax, out float t0y, out float t1y)) continue;
                float tIn = Mathf.Max(Mathf.Max(t0x, t0y), 0), tOut = Mathf.Min(t1x, t1y);
                if (tIn > tOut || tIn > distance || tIn >= bestT) continue;
                bestT = tIn;
                best = new RaycastHit2D { collider = col, point = origin + dir * tIn, distance = tIn };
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

        public static Collider2D OverlapPoint(Vector2 point)
            => Object.FindObjectsOfType<Collider2D>().FirstOrDefault(c => c.enabled && c.OverlapPoint(point));
    }
}
