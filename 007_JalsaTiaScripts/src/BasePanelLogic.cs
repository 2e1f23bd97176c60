namespace JalsaTia.Scripts
{
    /// <summary>
    /// Base of the panel logics. UILogicController creates each logic once and calls Init, where
    /// it registers its open and close events; Remove undoes that. InitEvent runs when its view is
    /// created and shown, RemoveEvent when the view is destroyed.
    /// </summary>
    public class BasePanelLogic
    {
        protected BasePanelAdapter mView;

        protected readonly E_LogicName mLogicName;

        /// <summary>
        /// While true, UILogicController runs the shown view's Update every frame.
        /// </summary>
        internal bool IsNeedUpdate { get; private set; }

        public BasePanelLogic(E_LogicName logicName)
        {
            mLogicName = logicName;
        }

        /// <summary>
        /// The scene the logic belongs to; subclasses hide it with their own.
        /// </summary>
        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.NULL; }
        }

        internal BasePanelAdapter View
        {
            get { return mView; }
        }

        public virtual void Init()
        {
        }

        public virtual void InitEvent()
        {
        }

        public virtual void RemoveEvent()
        {
        }

        public virtual void Remove()
        {
        }

        /// <summary>
        /// Shows the logic's view; subclasses call UIPanelManager here.
        /// </summary>
        public virtual void Active()
        {
        }

        public void SetIsNeedUpdate(bool v)
        {
            IsNeedUpdate = v;
        }

        /// <summary>
        /// Called by UIPanelManager when view is destroyed: drops the logic's events and its
        /// reference to the view.
        /// </summary>
        internal void OnViewDestroyed(BasePanelAdapter view)
        {
            RemoveEvent();
            if (mView == view)
            {
                mView = null;
            }
        }
    }
}
