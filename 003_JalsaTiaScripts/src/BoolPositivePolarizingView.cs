/*
 * Calibrates polarized viewing with one white image whose material alternates between DoublePixel
 * and SinglePixel, asking four times for the left or right button. A left press scores on odd
 * presses and a right press on even ones. After the fourth press, ResultFun sets Polarizedtype 0
 * when all four follow that pattern and 1 when none do. Any other outcome resets the round and
 * shows a tip. Setting a type also sends it through NetWorkManager and closes the panel with
 * PANEL_POLARIZING_CLOSE.
 */
using DG.Tweening;
using IxriTro.Check;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class BoolPositivePolarizingView : BasePanelAdapter
    {
        PeopleCheckArg mParam;


        Image white;
        Button leftBtn;
        Button rightBtn;

        Button backBt;
        /// <summary>
        /// Presses so far in the current round of four; its parity selects the material.
        /// </summary>
        int curNum;
        int leftNum;
        int rightNum;
        int leftCorrectNum;
        int rightCorrectNum;

        private Material SingleMaterial;
        private Material DoubleMaterial;


        public static string PanelName
        {
            get { return "PANEL_POLARIZING_VIEW"; }
        }


        public BoolPositivePolarizingView()
        {
            //设置面板为半屏UI
            panelType = EPanelType.UGUI_BG;
            panelLevel = 1;
            SetPanelPrefabPath("UI/Check/BoolPositivePolarizingView");
        }

        public override void Init()
        {
            base.Init();

            white = GameObjectTool.GetChildUIScript<Image>(Root, "white");
            leftBtn = GameObjectTool.GetChildUIScript<Button>(Root, "leftBtn");
            rightBtn = GameObjectTool.GetChildUIScript<Button>(Root, "rightBtn");

            backBt = GameObjectTool.GetChildUIScript<Button>(Root, "backbt");
            SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel", "mat"));
            DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel", "mat"));
            curNum = 0;
            leftCorrectNum = 0;
            rightCorrectNum = 0;
            rightNum = 0;
            leftNum = 0;
            // Counters start at 0, so the first image uses DoublePixel.
            ChangeMat();

        }

        public override void InitEvent()
        {
            base.InitEvent();

            backBt.onClick.AddListener(OnMyBack);
            leftBtn.onClick.AddListener(OnLefBt);
            rightBtn.onClick.AddListener(OnRightBt);
        }

        private void ChangeMat()
        {
            // Even counts show DoublePixel and odd counts show SinglePixel: after 0 or 2 presses
            // it is Double, after 1 or 3 it is Single.
            white.material = curNum % 2 == 0 ? DoubleMaterial : SingleMaterial;
        }


        private void OnLefBt()
        {
            curNum++;

            // curNum is already incremented here, so an odd value means this press answered the
            // DoublePixel image.
            if (curNum % 2 == 1)
            {
                leftCorrectNum++;
            }
            leftNum++;
            // The fourth press decides the round, and ChangeMat still runs afterwards, even after
            // a reset.
            if (curNum == 4)
            {
                ResultFun();

            }
            ChangeMat();
        }
        private void OnRightBt()
        {
            curNum++;
            // An even value after the increment means this press answered the SinglePixel image.
            if (curNum % 2 == 0)
            {
                rightCorrectNum++;
            }
            rightNum++;
            if (curNum == 4)
            {
                ResultFun();
            }
            ChangeMat();
        }

        void ResultFun()
        {
            Logger.Log(string.Format("leftCorrectNum=={0},rightCorrectNum=={1}", leftCorrectNum, rightCorrectNum));
            // For example, L, R, L, R scores 2 and 2 and gives type 0. R, L, R, L scores 0 and 0
            // and gives type 1. L, L, R, R scores 1 and 1 and restarts the round.
            if (leftCorrectNum == 2 && rightCorrectNum == 2)
            {
                IxriTro.Account.polarizedtype  mAccount = new IxriTro.Account.polarizedtype
                {
                    Userid = UserManager.Instance.UserID,
                    Mypolarizedtype = 0
                };
                UserManager.Instance.SetPolarizedtype(0);
                // Stores the type on UserManager first, then sends it with the user id through
                // NetWorkManager.
                BaseNetWorkManager < NetWorkManager >.Instance.SendCmd(10501, 20501, mAccount);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_POLARIZING_CLOSE");
            }
            else if (leftCorrectNum == 0 && rightCorrectNum == 0)
            {
                IxriTro.Account.polarizedtype mAccount = new IxriTro.Account.polarizedtype
                {
                    Userid = UserManager.Instance.UserID,
                    Mypolarizedtype = 1
                };
                UserManager.Instance.SetPolarizedtype(1);
                BaseNetWorkManager<NetWorkManager>.Instance.SendCmd(10501, 20501, mAccount);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_POLARIZING_CLOSE");
            }
            else
            {
                // A mixed result clears every counter and returns to the DoublePixel image before
                // the tip opens.
                curNum = 0;
                rightNum = 0;
                leftNum = 0;
                leftCorrectNum = 0;
                rightCorrectNum = 0;
                ChangeMat();
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "您的偏振校准无效，请重新校准。", "确定", () =>
                {
                }));
            }
        }
        public override void SetParams<T>(T @params)
        {
            base.SetParams<T>(@params);
        }


        /// <summary>
        /// Empty override: nothing runs on show, and the counters stay as Init left them.
        /// </summary>
        public override void OnShow()
        {

        }


        public void OnMyBack()
        {
            // The back button uses the same close command as a finished calibration, so the panel
            // is destroyed without changing Polarizedtype.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_POLARIZING_CLOSE");
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
