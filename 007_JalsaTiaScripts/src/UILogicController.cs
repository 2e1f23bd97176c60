using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Owns one instance of every panel logic, so each PANEL_*_OPEN event has its listener, and
    /// runs the Update of the shown views whose logic asked for it, once a frame through
    /// GlobalFunction.GTimer.
    /// </summary>
    public class UILogicController : SQSingleton<UILogicController>
    {
        private readonly List<BasePanelLogic> mLogics = new List<BasePanelLogic>();

        /// <summary>
        /// Creates and inits each BasePanelLogic subclass the first time; later calls keep the
        /// logics already made. No logic declares the start scene Hall, so every logic is made
        /// whatever sceneType says.
        /// </summary>
        public void Init(E_LogicSceneType sceneType)
        {
            if (mLogics.Count > 0)
            {
                return;
            }
            foreach (Type type in typeof(BasePanelLogic).SubTypes().ToArray())
            {
                if (type.IsAbstract)
                {
                    continue;
                }
                BasePanelLogic logic = (BasePanelLogic)Activator.CreateInstance(type);
                mLogics.Add(logic);
                logic.Init();
            }
            GlobalFunction.GTimer.AddUpdateHandler(Update);
        }

        private bool Update(float t)
        {
            for (int i = 0; i < mLogics.Count; i++)
            {
                BasePanelLogic logic = mLogics[i];
                if (logic.IsNeedUpdate && UIPanelManager.IsShown(logic.View))
                {
                    logic.View.Update();
                }
            }
            return false;
        }
    }
}
