// Stand-in for the Unity engine: Transform and RectTransform hierarchy, positions and sizes as plain numbers (no layout engine).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        private Vector3 mLocalPosition;
        private Quaternion mLocalRotation = Quaternion.identity;
        private Vector3 mLocalScale = Vector3.one;

        internal Transform() { }

        internal virtual void CopyFrom(Transform t)
        {
            mLocalPosition = t.mLocalPosition; mLocalRotation = t.mLocalRotation; mLocalScale = t.mLocalScale;
        }

        public Vector3 localPosition { get => mLocalPosition; set => mLocalPosition = value; }
        public Quaternion localRotation { get => mLocalRotation; set => mLocalRotation = value; }
        public Vector3 localScale { get => mLocalScale; set => mLocalScale = value; }
        public Vector3 localEulerAngles { get => mLocalRotation.eulerAngles; set => mLocalRotation = Quaternion.Euler(value); }
        internal Vector3 lossyScale => parentT == null ? mLocalScale : Vector3.Scale(parentT.lossyScale, mLocalScale);

        public Vector3 position
        {
            get => parentT == null ? mLocalPosition : parentT.TransformPoint(mLocalPosition);
            set => mLocalPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentT == null ? mLocalRotation : parentT.rotation * mLocalRotation;
            set => mLocalRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            var s = lossyScale;
            var v = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
        }

        // ---- hierarchy ----
        public Transform parent { get => parentT; set => SetParent(value); }
        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount => children.Count;
        /// <summary>Inside a placeholder prefab (or its instance) the missing children up to index are created blank, named Child0, Child1..., as Find creates them.</summary>
        public Transform GetChild(int index)
        {
            while (go.placeholder && children.Count <= index) Find("Child" + children.Count);
            // Outside a placeholder, an index out of range throws the list's
            // ArgumentOutOfRangeException, whereas Unity throws its own "Transform child out of
            // bounds" exception.
            return children[index];
        }
        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();
        internal bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parentT) if (t == p) return true; return false; }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentT) return;
            if (p != null && p.IsChildOf(this)) throw new InvalidOperationException("Cannot make a transform a child of itself.");
            bool was = go.activeInHierarchy;
            Vector3 pos = position; Quaternion rot = rotation; Vector3 scale = lossyScale;
            SetParentRaw(p);
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                var ps = parentT == null ? Vector3.one : parentT.lossyScale;
                localScale = new Vector3(ps.x == 0 ? 0 : scale.x / ps.x, ps.y == 0 ? 0 : scale.y / ps.y, ps.z == 0 ? 0 : scale.z / ps.z);
            }
            if (p != null && p.go.dontDestroy) root.go.dontDestroy = true;
            bool now = go.activeInHierarchy;
            if (!was && now) go.Activate();
            else if (was && !now) go.Deactivate();
        }

        internal void SetParentRaw(Transform p)
        {
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            if (p != null && p.go.isAsset) go.isAsset = true;
        }

        public int GetSiblingIndex() => parentT == null ? 0 : parentT.children.IndexOf(this);
        public void SetSiblingIndex(int index)
        {
            if (parentT == null) return;
            var list = parentT.children;
            list.Remove(this);
            list.Insert(Mathf.Clamp(index, 0, list.Count), this);
        }
        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        /// <summary>Finds a child by path "a/b/c". Inside a placeholder prefab (or its instance) a missing child is created on first lookup.</summary>
        public Transform Find(string path)
        {
            var found = FindStrict(path);
            // A missing child gives null here only when the object is not a placeholder; Unity's
            // Find always returns null for a missing child and never creates one.
            if (found != null || !go.placeholder || string.IsNullOrEmpty(path)) return found;
            var t = this;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                var next = t.FindStrict(part);
                if (next == null)
                {
                    var child = new GameObject(part, true, go.isAsset) { placeholder = true };
                    child.transform.SetParentRaw(t);
                    if (child.activeInHierarchy) child.Activate();
                    next = child.transform;
                }
                t = next;
            }
            return t;
        }

        internal Transform FindStrict(string path)
        {
            var t = this;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                if (part == "..") next = t.parentT;
                else foreach (var c in t.children) if (c.go.name == part && c != null) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
    }

    /// <summary>A UI transform: anchored position and size kept as numbers; rect is sizeDelta around the pivot.</summary>
    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        internal RectTransform() { }
        internal override void CopyFrom(Transform t)
        {
            base.CopyFrom(t);
            if (t is RectTransform r) { sizeDelta = r.sizeDelta; anchorMin = r.anchorMin; anchorMax = r.anchorMax; pivot = r.pivot; }
        }

        public Vector2 anchoredPosition { get => new Vector2(localPosition.x, localPosition.y); set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
        /// <summary>
        /// The rect is sizeDelta placed around the pivot, whatever the anchors are; in Unity,
        /// anchors that stretch also add the parent's size to the rect.
        /// </summary>
        internal Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(sizeDelta, pivot);
            set { var d = value - offsetMin; sizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - pivot); }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot);
            set { var d = value - offsetMax; sizeDelta += d; anchoredPosition += Vector2.Scale(d, pivot); }
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>Screen space is world space here (an overlay canvas with no camera transform).</summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) => new Vector2(worldPoint.x, worldPoint.y);

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            // cam is ignored and the screen point is taken as a world point, whereas Unity
            // projects the point through the camera when one is given.
            return rect != null && rect.rect.Contains((Vector2)rect.InverseTransformPoint(screenPoint));
        }
    }
}
