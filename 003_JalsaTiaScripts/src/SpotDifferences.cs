/*
 * Defines a component that fits a 2D box collider to its UI rectangle, and a serializable pair of
 * sprites.
 */
using UnityEngine;
using UnityEngine.UI;
using IxriTro.WinCheckup;
using JalsaTia.Scripts;


namespace JalsaTia.Scripts
{
    /// <summary>
    /// Awake adds a BoxCollider2D if none exists and sizes it from sizeDelta; the Vector3 converts
    /// to the collider's Vector2 size, dropping z.
    /// </summary>
    public class KongjianItem : MonoBehaviour
    {
        private BoxCollider2D boxCollider;
        public bool isDiff = false;

        private void Awake()
        {
            boxCollider = transform.GetComponent<BoxCollider2D>();
            if (boxCollider == null)
            {
                boxCollider = gameObject.AddComponent<BoxCollider2D>();
            }
            var size = transform.GetComponent<RectTransform>().sizeDelta;
            boxCollider.size = new Vector3(size.x, size.y);
        }
    }

    /// <summary>
    /// Serializable so these sprite pairs can be set in the Unity inspector.
    /// </summary>
    [System.Serializable]
    public class TargetImage
    {
        /// <summary>
        /// 差异图像
        /// </summary>
        public Sprite diffImage;
        /// <summary>
        /// 共有图像
        /// </summary>
        public Sprite pubImage;
    }
}
