using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Short forms of the confirm prompt: each fills a TipPanelParam and dispatches PANEL_TIP_OPEN,
    /// with the title "提示" and the buttons "确定"/"取消" unless given.
    /// </summary>
    public static class CommonTools
    {
        private const string TITLE = "提示";
        private const string SURE = "确定";
        private const string CANCEL = "取消";

        /// <summary>
        /// A prompt with one sure button that only closes it.
        /// </summary>
        public static void OneBtnTip(string content)
        {
            OneBtnTip(TITLE, content, SURE, () => { });
        }

        public static void OneBtnTip(string content, Action onSure)
        {
            OneBtnTip(TITLE, content, SURE, onSure);
        }

        public static void OneBtnTip(string title, string content, string sureBtnStr, Action onSure)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init(title, content, sureBtnStr, onSure));
        }

        /// <summary>
        /// A prompt with sure and cancel buttons; cancel only closes it.
        /// </summary>
        public static void TwoBtnTip(string content, Action onSure)
        {
            TwoBtnTip(TITLE, content, SURE, CANCEL, onSure, () => { });
        }

        public static void TwoBtnTip(string content, Action onSure, Action onCancle)
        {
            TwoBtnTip(TITLE, content, SURE, CANCEL, onSure, onCancle);
        }

        public static void TwoBtnTip(string title, string content, string sureBtnStr, string cancleBtnStr, Action onSure, Action onCancle)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init(title, content, sureBtnStr, cancleBtnStr, onSure, onCancle));
        }
    }
}
