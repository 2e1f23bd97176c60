using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Creates, shows, hides and destroys the panel views. A view is found by the static PanelName
    /// of its class, and stays alive after it is hidden, so showing the same name again reuses it.
    /// Pages shown with ShowPanel form a back stack; overlays shown with PopTopPanel (tips,
    /// loading) sit above the pages and are not on that stack.
    /// </summary>
    public static class UIPanelManager
    {
        private static Dictionary<string, Type> sViewTypes;

        //活着的界面，按名字
        private static readonly Dictionary<string, BasePanelAdapter> sViews = new Dictionary<string, BasePanelAdapter>();

        //页面回退栈，最后一个在最上面
        private static readonly List<BasePanelAdapter> sStack = new List<BasePanelAdapter>();

        /// <summary>
        /// Forgets every panel of an earlier run and finds the view classes.
        /// </summary>
        public static void Init()
        {
            sViews.Clear();
            sStack.Clear();
            if (sViewTypes == null)
            {
                sViewTypes = new Dictionary<string, Type>();
                foreach (Type type in typeof(BasePanelAdapter).SubTypes().ToArray())
                {
                    PropertyInfo prop = type.GetProperty("PanelName", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                    if (prop != null && !type.IsAbstract)
                    {
                        sViewTypes[(string)prop.GetValue(null, null)] = type;
                    }
                }
            }
        }

        public static BasePanelAdapter ShowPanel(BasePanelLogic logic, string panelName)
        {
            return ShowPanel(logic, panelName, null, null);
        }

        public static BasePanelAdapter ShowPanel(BasePanelLogic logic, string panelName, object param)
        {
            return ShowPanel(logic, panelName, param, null);
        }

        /// <summary>
        /// Shows the page panelName on top of the back stack. A new view goes through SetParams,
        /// Init, InitEvent (view, then logic) and OnShow; a living one through SetParams and
        /// OnShow. onShown runs last.
        /// </summary>
        public static BasePanelAdapter ShowPanel(BasePanelLogic logic, string panelName, object param, Action onShown)
        {
            BasePanelAdapter view = Show(logic, panelName, param, false);
            sStack.Remove(view);
            sStack.Add(view);
            onShown?.Invoke();
            return view;
        }

        /// <summary>
        /// Shows panelName as an overlay above every page, off the back stack.
        /// </summary>
        public static BasePanelAdapter PopTopPanel(BasePanelLogic logic, string panelName, object param)
        {
            return Show(logic, panelName, param, true);
        }

        private static BasePanelAdapter Show(BasePanelLogic logic, string panelName, object param, bool isTop)
        {
            BasePanelAdapter view;
            if (sViews.TryGetValue(panelName, out view) && view.Root != null)
            {
                view.Logic = logic;
                view.SetParams(param);
                view.Root.transform.SetAsLastSibling();
                view.Root.SetActive(true);
                view.IsShow = true;
                view.OnShow();
                return view;
            }
            Type type;
            if (sViewTypes == null || !sViewTypes.TryGetValue(panelName, out type))
            {
                Logger.LogError("UIPanelManager no view named " + panelName);
                return null;
            }
            view = (BasePanelAdapter)Activator.CreateInstance(type, true);
            view.PanelClassName = panelName;
            view.Logic = logic;
            view.CreateRoot(VSingleton<UICanvasManager>.Instance.GetLayer(isTop ? UICanvasManager.TOP_LEVEL : view.panelLevel), true);
            sViews[panelName] = view;
            view.SetParams(param);
            view.Init();
            view.InitEvent();
            if (logic != null)
            {
                logic.InitEvent();
            }
            view.IsShow = true;
            view.OnShow();
            return view;
        }

        /// <summary>
        /// Hides view (null is ignored) and runs its OnHide; the view stays alive for the next
        /// show. isRemoveFromStack also takes it off the back stack, so going back never returns
        /// to it.
        /// </summary>
        public static void HidePanel(BasePanelAdapter view, bool isRemoveFromStack = false)
        {
            if (!IsAlive(view))
            {
                return;
            }
            if (isRemoveFromStack)
            {
                sStack.Remove(view);
            }
            if (view.IsShow)
            {
                view.IsShow = false;
                view.Root.SetActive(false);
                view.OnHide();
            }
        }

        /// <summary>
        /// Ends view (null or an ended view is ignored): OnHide if it is shown, OnDestroy, its
        /// logic's RemoveEvent, Dispose, then its GameObject is destroyed. Safe to call from the
        /// view's own OnHide.
        /// </summary>
        public static void DestroyPanel(BasePanelAdapter view)
        {
            if (!IsAlive(view))
            {
                return;
            }
            sViews.Remove(view.PanelClassName);
            sStack.Remove(view);
            if (view.IsShow)
            {
                view.IsShow = false;
                view.OnHide();
            }
            view.OnDestroy();
            if (view.Logic != null)
            {
                view.Logic.OnViewDestroyed(view);
            }
            view.Dispose();
            UnityEngine.Object.Destroy(view.Root);
        }

        /// <summary>
        /// The page on top of the back stack that is shown, or null.
        /// </summary>
        public static BasePanelAdapter GetFirstShowPanel()
        {
            for (int i = sStack.Count - 1; i >= 0; i--)
            {
                if (sStack[i].IsShow)
                {
                    return sStack[i];
                }
            }
            return null;
        }

        public static bool IsOpen(string panelName)
        {
            BasePanelAdapter view;
            return sViews.TryGetValue(panelName, out view) && IsAlive(view) && view.IsShow;
        }

        /// <summary>
        /// Destroys the top page and returns to the page under it: given param when there is one,
        /// and told through OnBack. Opening a page hides none under it, so a page under it that
        /// is hidden was hidden by the code and stays hidden.
        /// </summary>
        public static void BackPanel(object param)
        {
            BasePanelAdapter top = GetFirstShowPanel();
            if (top == null)
            {
                return;
            }
            DestroyPanel(top);
            if (sStack.Count == 0)
            {
                return;
            }
            BasePanelAdapter prev = sStack[sStack.Count - 1];
            if (param != null)
            {
                prev.SetParams(param);
            }
            prev.OnBack();
        }

        /// <summary>
        /// The back key: goes back one page when no overlay is shown and a page lies under the top
        /// one. Returns whether it went back.
        /// </summary>
        public static bool TryBack()
        {
            foreach (BasePanelAdapter view in sViews.Values)
            {
                if (view.IsShow && !sStack.Contains(view))
                {
                    return false;
                }
            }
            BasePanelAdapter top = GetFirstShowPanel();
            if (top == null || sStack.IndexOf(top) == 0)
            {
                return false;
            }
            BackPanel(null);
            return true;
        }

        /// <summary>
        /// The views that are shown, for UILogicController's per-frame Update.
        /// </summary>
        internal static bool IsShown(BasePanelAdapter view)
        {
            return IsAlive(view) && view.IsShow;
        }

        private static bool IsAlive(BasePanelAdapter view)
        {
            BasePanelAdapter living;
            return view != null && view.PanelClassName != null && sViews.TryGetValue(view.PanelClassName, out living) && living == view && view.Root != null;
        }
    }
}
