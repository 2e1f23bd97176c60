/*
 * Opens and destroys the instruction panel in response to its own open and close panel events, and
 * also destroys it when the personal-center page closes.
 */
namespace JalsaTia.Scripts
{
    public class InstructionLogic : BasePanelLogic
    {
        InstructionView mInstructionView;
        public InstructionLogic() : base(E_LogicName.PInstruction) { }
        public static E_LogicSceneType LogicType { get { return E_LogicSceneType.Hot; } }

        public override void Active()
        {
            base.Active();
            // The shown view is kept in mView, which OnClose later passes to DestroyPanel.
            mView = UIPanelManager.ShowPanel(this, InstructionView.PanelName, null);
            mInstructionView = mView as InstructionView;
        }

        public override void Init()
        {
            base.Init();
            //注册面板相关的全局事件
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelInstructionOpen, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelInstructionClose, OnClose);

        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelInstructionOpen, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelInstructionClose, OnClose);
        }

        public override void InitEvent()
        {
            // Two different close events share OnClose: the panel's own close event and the
            // personal-center page close registered here.
            base.InitEvent();
            //注册相关事件
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelPersonalCenterPageClose, OnClose);
        }

        public override void RemoveEvent()
        {
            // Must remove the same handler added in InitEvent, so the page-close event stops
            // reaching this logic.
            base.RemoveEvent();
            //删除相关事件注册
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelPersonalCenterPageClose, OnClose);
        }

        void OnOpen(ref EventArguments e)
        {
            this.Active();
        }

        void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }


    }
}
