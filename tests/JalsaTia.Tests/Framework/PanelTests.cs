/*
 * Checks the prompt panels once Engine.BootUI has built the canvas and managers. It covers the
 * ShowTips toast and its fade, PANEL_TIP_OPEN prompts with sure and cancel callbacks and a
 * self-confirming countdown, the CommonTools wrappers, and PANEL_LOADING_OPEN and CLOSE. Panels
 * are opened through PanelEventsCenter.sNotifier, and their parts are found by path under the
 * panel's name.
 */
using JalsaTia.Scripts;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    public class PanelTests
    {
        private const string TIP = "PANEL_TIP_VIEW";
        private const string SURE = "ContentTextContentSize/BgUpFrame/group/SureButton";
        private const string CANCEL = "ContentTextContentSize/BgUpFrame/group/CancelButton";

        [Fact]
        public void ShowTipsFadesTheToastOutAndHidesIt()
        {
            Engine.BootUI();
            GameObject tips = VSingleton<UICanvasManager>.Instance.TopCanvas.transform.Find("Tips").gameObject;
            SQSingleton<TipsControler>.Instance.ShowTips("saved", 0.5f);
            Assert.True(tips.activeSelf);
            Assert.Equal("saved", tips.transform.Find("Text").GetComponent<TextMeshProUGUI>().text);

            // 12 frames are 0.24 s into the 0.5 s toast: it is part faded but still shown.
            Engine.Frames(12);
            float alpha = tips.GetComponent<Image>().color.a;
            Assert.True(alpha > 0f && alpha < 1f);
            Assert.True(tips.activeSelf);

            // By 27 frames (0.54 s) the toast is hidden and its alpha is back at 1 for the next
            // show.
            Engine.Frames(15);
            Assert.False(tips.activeSelf);
            Assert.Equal(1f, tips.GetComponent<Image>().color.a);
        }

        [Fact]
        public void TipOpenShowsThePromptAndSureRunsOnSureAndClosesIt()
        {
            Engine.BootUI();
            int sure = 0, cancel = 0;
            // Two-button prompt: title, content, sure and cancel labels, then the sure and cancel
            // callbacks.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "删除?", "确定", "取消", () => sure++, () => cancel++));
            Assert.True(UIPanelManager.IsOpen(TIP));
            Assert.Equal("删除?", Engine.Find<TextMeshProUGUI>(TIP, "ContentTextContentSize/BgUpFrame/ContentText").text);
            Assert.True(Engine.Find<Button>(TIP, CANCEL).gameObject.activeSelf);

            // Sure runs only its own callback and closes the panel. The frames after it show that
            // the callback is not run again.
            Engine.Find<Button>(TIP, SURE).onClick.Invoke();
            Assert.Equal(1, sure);
            Assert.Equal(0, cancel);
            Assert.False(UIPanelManager.IsOpen(TIP));
            Engine.Frames(3);
            Assert.Equal(1, sure);
        }

        [Fact]
        public void TipWithCountdownConfirmsByItself()
        {
            Engine.BootUI();
            int sure = 0;
            // One-button prompt with a 1 s countdown, after which it confirms by itself.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "蓝牙未连接", "确定", () => sure++, 1f));
            Assert.Equal("确定(1s)", Engine.Find<TextMeshProUGUI>(TIP, SURE + "/Text").text);
            // After 25 frames (0.5 s) the label already reads 0s, but sure has not run yet.
            Engine.Frames(25);
            Assert.Equal("确定(0s)", Engine.Find<TextMeshProUGUI>(TIP, SURE + "/Text").text);
            Assert.Equal(0, sure);

            // By 55 frames (1.1 s) the countdown has passed, sure ran once and the panel closed.
            Engine.Frames(30);
            Assert.Equal(1, sure);
            Assert.False(UIPanelManager.IsOpen(TIP));
        }

        [Fact]
        public void CommonToolsPromptsGoThroughTheTipPanel()
        {
            Engine.BootUI();
            int sure = 0, cancel = 0;
            CommonTools.OneBtnTip("请输入姓名！", () => sure++);
            Assert.Equal("请输入姓名！", Engine.Find<TextMeshProUGUI>(TIP, "ContentTextContentSize/BgUpFrame/ContentText").text);
            // The one-button wrapper hides the cancel button.
            Assert.False(Engine.Find<Button>(TIP, CANCEL).gameObject.activeSelf);
            Engine.Find<Button>(TIP, SURE).onClick.Invoke();
            Assert.Equal(1, sure);

            CommonTools.TwoBtnTip("确定要删除账号吗？", () => sure++, () => cancel++);
            Assert.True(UIPanelManager.IsOpen(TIP));
            // Cancel runs only the cancel callback and closes the prompt.
            Engine.Find<Button>(TIP, CANCEL).onClick.Invoke();
            Assert.Equal(1, sure);
            Assert.Equal(1, cancel);
            Assert.False(UIPanelManager.IsOpen(TIP));
        }

        [Fact]
        public void LoadingOpenShowsTheOverlayAndCloseHidesIt()
        {
            const string LOADING = "PANEL_LOADING_VIEW";
            Engine.BootUI();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("数据同步中"));
            Assert.True(UIPanelManager.IsOpen(LOADING));
            Assert.Equal("数据同步中", Engine.Find<TextMeshProUGUI>(LOADING, "Parent/Text").text);
            RectTransform left = Engine.Find<RectTransform>(LOADING, "Parent/AnimationGo/YellowImg");
            Assert.Equal(30f, left.sizeDelta.x);
            // The balls change size every 0.18 s; the first change repeats the sizes of the show.
            Engine.Frames(20);
            Assert.Equal(21f, left.sizeDelta.x);

            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE");
            // Closing destroys the panel object, so it can no longer be found by name.
            Assert.False(UIPanelManager.IsOpen(LOADING));
            Assert.Null(GameObject.Find(LOADING));
        }
    }
}
