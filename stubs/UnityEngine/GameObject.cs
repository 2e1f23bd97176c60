// Stand-in for the Unity engine: GameObject with its components, active flags and life-cycle calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool dontDestroy;
        /// <summary>Part of a blank placeholder prefab (or an instance of one): Find and GetComponent fill in what is missing.</summary>
        internal bool placeholder;
        /// <summary>An asset (a prefab from Resources), not an object of the scene.</summary>
        internal bool isAsset;
        /// <summary>Being copied by Instantiate: no life-cycle calls yet.</summary>
        internal bool building;
        private Transform mTransform;

        /// <summary>
        /// Any string is accepted as a tag here, while Unity's tag property throws for a tag that
        /// is not defined.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false, false) { }
        internal GameObject(string name, bool rect, bool asset)
        {
            this.name = name;
            isAsset = asset;
            mTransform = rect ? new RectTransform() : new Transform();
            mTransform.go = this;
            components.Add(mTransform);
            if (!asset) EngineLoop.sceneObjects.Add(this);
        }

        public Transform transform => mTransform;
        public GameObject gameObject => this;
        public bool activeSelf => activeSelfFlag;
        public bool activeInHierarchy
        {
            get
            {
                if (destroyed) return false;
                for (var t = mTransform; t != null; t = t.parentT) if (!t.go.activeSelfFlag) return false;
                return !building && !isAsset;
            }
        }
        internal bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (value == activeSelfFlag) return;
            bool was = activeInHierarchy;
            activeSelfFlag = value;
            bool now = activeInHierarchy;
            if (!was && now) Activate();
            else if (was && !now) Deactivate();
        }

        /// <summary>Awake (first time) and OnEnable for every component that just became active, parents first.</summary>
        internal void Activate()
        {
            foreach (var c in components.ToArray()) if (c is MonoBehaviour mb && mb != null) mb.OnBecameActive();
            foreach (var t in mTransform.children.ToArray()) if (t != null && t.go.activeSelfFlag) t.go.Activate();
        }

        internal void Deactivate()
        {
            foreach (var t in mTransform.children.ToArray()) if (t != null && t.go.activeSelfFlag) t.go.Deactivate();
            foreach (var c in components.ToArray()) if (c is MonoBehaviour mb && mb != null) mb.OnBecameInactive();
        }

        // ---- components ----
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform) || type == typeof(Transform))
            {
                if (type == typeof(RectTransform) && !(mTransform is RectTransform)) ReplaceTransform();
                return mTransform;
            }
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(rc.m_Type0) == null) AddComponent(rc.m_Type0);
            if (type.IsDefined(typeof(DisallowMultipleComponent), true) && components.Any(c => c != null && c.GetType() == type))
            {
                Debug.LogError("Can't add component '" + type.Name + "' to " + name + " because such a component is already added to the game object!");
                return null;
            }
            var comp = AddComponentRaw(type);
            if (comp is MonoBehaviour mb && activeInHierarchy) mb.OnBecameActive();
            return comp;
        }

        internal Component AddComponentRaw(Type type)
        {
            if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type)) throw new ArgumentException("AddComponent asking for invalid type " + type);
            Component.constructingFor = this;
            Component comp;
            try { comp = (Component)Activator.CreateInstance(type, true); }
            finally { Component.constructingFor = null; }
            comp.go = this;
            components.Add(comp);
            if (comp is MonoBehaviour mb) EngineLoop.behaviours.Add(mb);
            return comp;
        }

        private void ReplaceTransform()
        {
            var rt = new RectTransform { go = this };
            rt.CopyFrom(mTransform);
            rt.parentT = mTransform.parentT;
            if (rt.parentT != null) rt.parentT.children[rt.parentT.children.IndexOf(mTransform)] = rt;
            rt.children.AddRange(mTransform.children);
            foreach (var c in rt.children) c.parentT = rt;
            components[components.IndexOf(mTransform)] = rt;
            mTransform.destroyed = true;
            mTransform = rt;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c) && c != null) return c;
            // A placeholder object adds any missing concrete component when one is asked for,
            // whereas Unity's GetComponent returns null when the component is absent.
            if (placeholder && !type.IsAbstract && !type.IsInterface && typeof(Component).IsAssignableFrom(type)) return AddComponent(type);
            return null;
        }
        /// <summary>The components of type T that the object has (never adds one).</summary>
        public T[] GetComponents<T>() => components.Where(c => c is T && c != null).Cast<T>().ToArray();

        public T[] GetComponentsInChildren<T>()
        {
            var res = new List<T>();
            Collect(this, res);
            return res.ToArray();
        }
        private static void Collect<T>(GameObject go, List<T> res)
        {
            if (!go.activeSelfFlag) return;
            foreach (var c in go.components) if (c is T t && c != null) res.Add(t);
            foreach (var ch in go.mTransform.children) if (ch != null) Collect(ch.go, res);
        }
        public T GetComponentInParent<T>()
        {
            // Inactive objects in the parent chain are searched too, while Unity's
            // GetComponentInParent skips inactive game objects by default.
            for (var t = mTransform; t != null; t = t.parentT)
                foreach (var c in t.go.components) if (c is T r && c != null) return r;
            return default(T);
        }

        /// <summary>Finds an active object by name, or by a path "a/b/c" from an object named a.</summary>
        public static GameObject Find(string name)
        {
            var parts = name.TrimStart('/').Split('/');
            foreach (var go in EngineLoop.sceneObjects.ToArray())
            {
                if (go == null || go.name != parts[0] || !go.activeInHierarchy) continue;
                if (name.StartsWith("/") && go.transform.parentT != null) continue;
                if (parts.Length == 1) return go;
                var t = go.transform.FindStrict(string.Join("/", parts.Skip(1)));
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (activeInHierarchy) Deactivate();
            DestroyTree();
            if (mTransform.parentT != null) mTransform.parentT.children.Remove(mTransform);
            mTransform.parentT = null;
        }

        private void DestroyTree()
        {
            if (destroyed) return;
            foreach (var t in mTransform.children.ToArray()) t.go.DestroyTree();
            foreach (var c in components.ToArray()) c.Dispose(false);
            destroyed = true;
            EngineLoop.sceneObjects.Remove(this);
        }
    }
}
