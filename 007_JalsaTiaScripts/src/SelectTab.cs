/*
 * Lets the Tab key move focus through this object's child controls.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Tab 键把焦点移到下一个 T 类型的控件（面板下的顺序），最后一个之后回到第一个
    /// </summary>
    public class SelectTab : MonoBehaviour
    {
        private Func<Selectable[]> mSelectables;

        public void SetSelect<T>() where T : Selectable
        {
            // The lambda queries again on every Tab press, so children added later count. Inactive
            // children are skipped.
            mSelectables = () => GetComponentsInChildren<T>();
        }

        private void Update()
        {
            if (mSelectables == null || !Input.GetKeyDown(KeyCode.Tab) || EventSystem.current == null)
            {
                return;
            }
            Selectable[] items = mSelectables();
            if (items.Length == 0)
            {
                return;
            }
            // The index is -1 when nothing in the list is selected, so (−1+1)%n picks the first
            // item. With 3 items and the last one selected, (2+1)%3 wraps to 0.
            int cur = Array.FindIndex(items, s => s.gameObject == EventSystem.current.currentSelectedGameObject);
            items[(cur + 1) % items.Length].Select();
        }
    }
}
