// Stand-in for the Unity engine: Component and Behaviour.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [ThreadStatic] internal static GameObject constructingFor;
        internal GameObject go;

        protected Component() { go = constructingFor; }

        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public bool CompareTag(string t) => go.tag == t;

        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public bool TryGetComponent<T>(out T component) => go.TryGetComponent(out component);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool includeInactive) => go.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => go.GetComponentsInParent<T>(includeInactive);
        public void SendMessage(string method, object value = null) => go.SendMessage(method, value);

        internal override void DestroyNow()
        {
            if (this is Transform) { go?.DestroyNow(); return; }
            if (go != null && go.activeInHierarchy && this is MonoBehaviour mb) mb.OnBecameInactive();
            Dispose(true);
        }

        /// <summary>Marks the component destroyed and calls OnDestroy if it was awake.</summary>
        internal virtual void Dispose(bool detach)
        {
            if (destroyed) return;
            if (this is MonoBehaviour mb) mb.OnDestroyed();
            destroyed = true;
            if (detach) go.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        [SerializeField] internal bool enabledFlag = true;
        public bool enabled
        {
            get => enabledFlag;
            set
            {
                if (value == enabledFlag) return;
                enabledFlag = value;
                if (this is MonoBehaviour mb && go != null && go.activeInHierarchy) mb.EnabledChanged(value);
            }
        }
        public bool isActiveAndEnabled => enabledFlag && go != null && go.activeInHierarchy && !destroyed;
    }
}
