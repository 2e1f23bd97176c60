using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Lookups and small changes on the UI hierarchy, callable as GameObjectTool.X(go, ...) or as
    /// extensions. Paths are relative to the given object, as in Transform.Find; a missing child
    /// gives null.
    /// </summary>
    public static class GameObjectTool
    {
        public static T GetChildUIScript<T>(this GameObject go, string path) where T : Component
        {
            return GetChildUIScript<T>(go.transform, path);
        }

        public static T GetChildUIScript<T>(this Transform tran, string path) where T : Component
        {
            Transform child = tran.Find(path);
            return child == null ? null : child.GetComponent<T>();
        }

        public static GameObject FindChildObj(this GameObject go, string path)
        {
            return FindChildObj(go.transform, path);
        }

        public static GameObject FindChildObj(this Transform tran, string path)
        {
            Transform child = tran.Find(path);
            return child == null ? null : child.gameObject;
        }

        public static Transform FindChildTran(this GameObject go, string path)
        {
            return go.transform.Find(path);
        }

        public static Transform FindChildTran(this Transform tran, string path)
        {
            return tran.Find(path);
        }

        public static RectTransform FindChildRectTran(this GameObject go, string path)
        {
            return FindChildRectTran(go.transform, path);
        }

        public static RectTransform FindChildRectTran(this Transform tran, string path)
        {
            Transform child = tran.Find(path);
            return child == null ? null : child.GetComponent<RectTransform>();
        }

        /// <summary>
        /// Calls SetActive only when the state changes, so OnEnable/OnDisable run only then. A null
        /// object (a view's target not made yet, as VergenceSensitivityCheckView passes) is skipped.
        /// </summary>
        public static void SetActiveSelf(this GameObject go, bool active)
        {
            if (go != null && go.activeSelf != active)
            {
                go.SetActive(active);
            }
        }

        /// <summary>
        /// Parents child under parent at its origin, unrotated, with unit scale.
        /// </summary>
        public static void SetParentAndReset(this GameObject child, GameObject parent)
        {
            Transform t = child.transform;
            t.SetParent(parent?.transform, false);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }

        /// <summary>
        /// A copy of prefab under parent, reset to parent's origin.
        /// </summary>
        public static GameObject AddChild(this GameObject parent, GameObject prefab)
        {
            GameObject go = Object.Instantiate(prefab);
            SetParentAndReset(go, parent);
            return go;
        }

        /// <summary>
        /// A copy of prefab under parent that keeps the prefab's local position, rotation and
        /// scale.
        /// </summary>
        public static GameObject ComAddChild(this GameObject parent, GameObject prefab)
        {
            GameObject go = Object.Instantiate(prefab);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T com = go.GetComponent<T>();
            if (com == null)
            {
                com = go.AddComponent<T>();
            }
            return com;
        }

        /// <summary>
        /// Destroys the children of tran from index start on.
        /// </summary>
        public static void DestoryAllChild(this Transform tran, int start = 0)
        {
            for (int i = tran.childCount - 1; i >= start; i--)
            {
                Object.Destroy(tran.GetChild(i).gameObject);
            }
        }

        public static void SetNativeSizeSelf(this Image img)
        {
            img.SetNativeSize();
        }

        public static void SetText(this Text text, string content)
        {
            text.text = content;
        }
    }
}
