// Stand-in for the Unity engine: Object with Unity's null rule, Instantiate (copies hierarchy and components), Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int nextId;
        private readonly int id = ++nextId;
        internal bool destroyed;
        internal bool destroyPending;
        [NonSerialized] private string mName = "";

        public virtual string name { get => mName; set => mName = value; }

        private static bool IsNull(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b) { bool an = IsNull(a), bn = IsNull(b); return an || bn ? an && bn : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object u ? this == u : o == null && destroyed;
        public override int GetHashCode() => id;
        public override string ToString() => name + " (" + GetType().FullName + ")";

        // ---- Destroy ----
        /// <summary>Destroyed at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (IsNull(obj) || obj.destroyPending) return;
            obj.destroyPending = true;
            EngineLoop.pendingDestroy.Add(obj);
        }
        /// <summary>
        /// Unity's DestroyImmediate is public, while here it is internal; it marks the object
        /// destroyed at once instead of queueing it as Destroy does.
        /// </summary>
        internal static void DestroyImmediate(Object obj) { if (!IsNull(obj)) obj.DestroyNow(); }
        internal virtual void DestroyNow() { destroyed = true; }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.dontDestroy = true;
        }

        // ---- Find ----
        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var res = new List<T>();
            foreach (var go in EngineLoop.sceneObjects.ToArray())
            {
                if (go == null || !go.activeInHierarchy) continue;
                if (go is T t) res.Add(t);
                foreach (var c in go.components) if (c is T tc && c != null) res.Add(tc);
            }
            return res.ToArray();
        }

        // ---- Instantiate ----
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);

        private static Object Clone(Object original, Transform parent)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            // Unity clones an asset such as a ScriptableObject by copying its serialized fields
            // into a new instance; here MemberwiseClone carries over every field, serialized or
            // not, and any array or list stays shared with the original.
            if (srcGo == null)
            {
                // assets (Sprite, Texture, Material, ScriptableObject...): a shallow copy
                var copy = (Object)original.MemberwiseClone();
                copy.destroyed = copy.destroyPending = false;
                copy.mName = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = CopyTree(srcGo, map);
            root.name = srcGo.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)pair.Value, map);
            var src = srcGo.transform;
            root.transform.CopyFrom(src);
            if (parent != null) root.transform.SetParent(parent, false);
            foreach (var go in map.Keys.OfType<GameObject>()) ((GameObject)map[go]).building = false;
            if (root.activeInHierarchy) root.Activate();
            return map[original];
        }

        private static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.transform is RectTransform, false);
            go.building = true;
            go.placeholder = src.placeholder;
            go.activeSelfFlag = src.activeSelf;
            go.tag = src.tag; go.layer = src.layer;
            map[src] = go; map[src.transform] = go.transform;
            go.transform.CopyFrom(src.transform);
            foreach (var c in src.components)
            {
                if (c is Transform || c == null) continue;
                var nc = go.AddComponentRaw(c.GetType());
                if (c is Behaviour b) ((Behaviour)nc).enabledFlag = b.enabledFlag;
                map[c] = nc;
            }
            foreach (Transform child in src.transform.children.ToArray())
                if (child != null) CopyTree(child.gameObject, map).transform.SetParentRaw(go.transform);
            return go;
        }

        /// <summary>Copies public and [SerializeField] fields as Unity's serializer would; references into the copied tree are remapped.</summary>
        internal static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth = 0)
        {
            for (var t = src.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f)) continue;
                    object v = f.GetValue(src);
                    if (TryCopyValue(v, f.FieldType, map, depth, out object nv)) f.SetValue(dst, nv);
                }
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        private static bool TryCopyValue(object v, Type ft, Dictionary<Object, Object> map, int depth, out object result)
        {
            result = v;
            if (v == null) return true;
            if (v is Object o) { result = map != null && map.TryGetValue(o, out var m) ? m : o; return true; }
            // A UnityEvent comes out as a new empty instance, so listeners set on the original are
            // dropped, while Unity's Instantiate copies an event's persistent listeners.
            if (v is Events.UnityEventBase) { result = Activator.CreateInstance(v.GetType(), true); return true; }
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || t.IsValueType) return true;
            // Past depth 7 a value is not copied and the destination keeps its own value; Unity's
            // serializer goes on to depth 10.
            if (depth > 7) return false;
            if (v is Array arr)
            {
                var na = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) if (TryCopyValue(arr.GetValue(i), t.GetElementType(), map, depth + 1, out var e)) na.SetValue(e, i);
                result = na; return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) nl.Add(TryCopyValue(e, null, map, depth + 1, out var ne) ? ne : null);
                result = nl; return true;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t))
            {
                var nv = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(t, true) : System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
                CopyFields(v, nv, map, depth + 1);
                result = nv; return true;
            }
            return false;
        }
    }
}
