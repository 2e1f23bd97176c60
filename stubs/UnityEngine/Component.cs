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

        public T GetComponent<T>() => go.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();

        internal override void DestroyNow()
        {
            // Destroying a Transform here destroys its whole GameObject, whereas Unity refuses to
            // destroy a Transform component and logs an error instead.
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
