using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Base of every panel view. A plain class that owns the instantiated prefab (Root). Shown as a
    /// page through UIPanelManager, or embedded in another panel through ShowPanel(parent).
    /// </summary>
    public class BasePanelAdapter : IPanel
    {
        public EPanelType panelType;

        /// <summary>
        /// Canvas layer of the panel; a higher level sits above a lower one.
        /// </summary>
        public int panelLevel;

        public string PanelPrefabPath { get; private set; }

        public GameObject Root { get; private set; }

        public Transform Transf { get { return Root.transform; } }

        /// <summary>
        /// The name the panel was shown by, its view class's PanelName.
        /// </summary>
        public string PanelClassName { get; internal set; }

        protected object m_params;

        internal BasePanelLogic Logic;

        internal bool IsShow;

        public void SetPanelPrefabPath(string path)
        {
            PanelPrefabPath = path;
        }

        public virtual void SetParams<T>(T @params)
        {
            m_params = @params;
        }

        public virtual void Init()
        {
        }

        public virtual void InitEvent()
        {
        }

        public virtual void OnShow()
        {
        }

        public virtual void OnHide()
        {
        }

        public virtual void OnBack()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Runs every frame while the panel is shown and its logic asked for updates.
        /// </summary>
        public virtual bool Update()
        {
            return false;
        }

        /// <summary>
        /// Instantiates the prefab from SetPanelPrefabPath and sets it as Root under parent.
        /// </summary>
        internal void CreateRoot(Transform parent, bool isReset)
        {
            Root = Object.Instantiate(Resources.Load<GameObject>(PanelPrefabPath));
            Root.name = PanelClassName ?? GetType().Name;
            if (isReset)
            {
                GameObjectTool.SetParentAndReset(Root, parent.gameObject);
            }
            else
            {
                Root.transform.SetParent(parent, false);
            }
        }

        /// <summary>
        /// Shows this panel inside another one: the first call creates Root under parent and runs
        /// Init and InitEvent; every call then shows Root and runs OnShow. isReset puts Root at
        /// parent's origin with unit scale; a param given here replaces the one from SetParams.
        /// </summary>
        public void ShowPanel(Transform parent, bool isReset = true, object param = null)
        {
            if (param != null)
            {
                SetParams(param);
            }
            if (Root == null)
            {
                CreateRoot(parent, isReset);
                Init();
                InitEvent();
            }
            Root.SetActive(true);
            IsShow = true;
            OnShow();
        }

        /// <summary>
        /// Hides an embedded panel and runs OnHide.
        /// </summary>
        public void HidePanel()
        {
            Hide();
            if (IsShow)
            {
                IsShow = false;
                OnHide();
            }
        }

        /// <summary>
        /// Hides Root only, without OnHide.
        /// </summary>
        public void Hide()
        {
            if (Root != null)
            {
                Root.SetActive(false);
            }
        }

        protected static void Destroy(Object obj)
        {
            Object.Destroy(obj);
        }

        protected static T Instantiate<T>(T original) where T : Object
        {
            return Object.Instantiate(original);
        }
    }
}
