/*
 * Runs a two-step screen calibration panel. In the first step the user sets a horizontal and a
 * vertical value on two sliders, where each value is the slider position times 400, and confirming
 * sends both values to the server. ShowScreen then switches to a second step that draws an E sign
 * whose width comes from those values, and records two Left/Right taps. The order of the two taps
 * decides which special-screen setting is stored before the caller's callback runs. Init must run
 * before InitEvent and OnShow, because they use the child references Init looks up.
 */
using System;
using IxriTro.Account;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class AimingScreenView :BasePanelAdapter
    {
        public static string PanelName => "PANEL_AIMINGSCREEN_VIEW";

        private GameObject mPPI;
        private UIButton mPointUpLeftButton;
        private UIButton mPointUpRightButton;
        private Slider mPointUpSlider;

        private UIButton mPointDownLeftButton;
        private UIButton mPointDownRightButton;
        private Slider mPointDownSlider;

        private Button mConfirmButton;
        private Button mCancelButton;

        private GameObject mScreen;
        private RectTransform mESignTran;
        private Image mESignImage;
        private CanvasScaler mESignScaler;
        private Button mLeftButton;
        private Button mRightButton;

        private int mShouPosition;//1.上左  2.上右  3.下左  4.下右
        private float CHANGE_SHOU_TIME = 4f;

        private AimingScreenParame mParame;
        
        private Action mAimingScreenCallback;


        /// <summary>
        /// Material taken from the E sign image in Init; ShowScreen and JudgeScreenOver drive the
        /// sign through its _EWidth, _LP1 and _EDirection properties.
        /// </summary>
        private Material mESignMaterial;
        /// <summary>
        /// _LP1 as read once in Init; ShowScreen keeps its z and w and only replaces x and y with
        /// the screen centre.
        /// </summary>
        private Vector4 mESignMaterialVector4;

        /// <summary>
        /// Expected tap order. Index 0 sets the first E shown and index 1 the second; Right records
        /// 1 and Left records 2, so Right then Left matches this list.
        /// </summary>
        private XList<int> mDefaultEForward = new XList<int>(2) { 1, 2 };
        /// <summary>
        /// Taps recorded in the current screen step; ShowScreen clears the list, so each retry
        /// starts empty.
        /// </summary>
        private XList<int> mChoiseEForward = new XList<int>(2);

        /// <summary>
        /// Slider position times 400, kept in step by the onValueChanged handlers and sent as text
        /// by SendSetAimingScreen.
        /// </summary>
        private float mHorizontal;
        private float mVertical;
        
        public AimingScreenView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 1;
            SetPanelPrefabPath("UI/AimingScreen/AimingScreenPanel");
        }

        /// <summary>
        /// Initdata runs first, then every child is found by path under Root; a renamed prefab
        /// child leaves its field null.
        /// </summary>
        public override void Init()
        {
            base.Init();

            Initdata();
            
            mPPI = GameObjectTool.FindChildObj(Root, "PPI");
            mPointUpLeftButton =
                GameObjectTool.GetChildUIScript<UIButton>(Root, "PPI/jian1");
            mPointUpRightButton =
                GameObjectTool.GetChildUIScript<UIButton>(Root, "PPI/jia1");
            mPointUpSlider =
                GameObjectTool.GetChildUIScript<Slider>(Root, "PPI/leftSD");

            mPointDownLeftButton =
                GameObjectTool.GetChildUIScript<UIButton>(Root, "PPI/jian2");
            mPointDownRightButton =
                GameObjectTool.GetChildUIScript<UIButton>(Root, "PPI/jia2");
            mPointDownSlider =
                GameObjectTool.GetChildUIScript<Slider>(Root, "PPI/downSd");

            mConfirmButton = GameObjectTool.GetChildUIScript<Button>(Root, "PPI/BtGo/SureButton");
            mCancelButton = GameObjectTool.GetChildUIScript<Button>(Root, "PPI/BtGo/CancelButton");

            // All four step buttons share one long-press time; each long-press event nudges its
            // slider by 0.0005.
            mPointUpLeftButton.LongPressTime = mPointUpRightButton.LongPressTime =
                mPointDownLeftButton.LongPressTime = mPointDownRightButton.LongPressTime = 0.001f;

            mScreen = GameObjectTool.FindChildObj(Root, "Screen");
            mESignTran = GameObjectTool.FindChildRectTran(Root, "Screen/ESign");
            mESignImage = GameObjectTool.GetChildUIScript<Image>(Root, "Screen/ESign");
            // The canvas scaler supplies referenceResolution.x, which ShowScreen divides by
            // Screen.width to scale the E width.
            mESignScaler = mESignImage.canvas.GetComponent<CanvasScaler>();
            mESignMaterial = mESignImage.material;
            mESignMaterial.SetInt("_DebugModel", -1);
            mESignMaterialVector4 = mESignMaterial.GetVector("_LP1");
            mLeftButton = GameObjectTool.GetChildUIScript<Button>(Root, "Screen/Btns/LeftButton");
            mRightButton = GameObjectTool.GetChildUIScript<Button>(Root, "Screen/Btns/RightButton");
        }


        /// <summary>
        /// Loads stored values from a server reply. If either string is blank it logs and keeps the
        /// current fields; float.Parse throws on text that is not a number.
        /// </summary>
        public void RefreshValue(UserPpiBind rsp)
        {
            var horizontalStr = rsp.Horizontal;
            var verticalStr = rsp.Vertical;
            if (string.IsNullOrWhiteSpace(horizontalStr) || string.IsNullOrWhiteSpace(verticalStr))
            {
                Logger.LogError($"OnshowLenth horizontal:{horizontalStr},vertical:{verticalStr}");
            }
            else
            {
                mHorizontal = float.Parse(horizontalStr);
                mVertical = float.Parse(verticalStr);
                mPointUpSlider.value = mHorizontal / 400;
                mPointDownSlider.value = mVertical / 400;
            }
            Debug.Log("AimingScreenView+++onshuow=================>" + mHorizontal.ToString() + "   " + mVertical.ToString());

            // A zero or negative value falls back to a default slider position. Example:
            // mHorizontal 0 gives slider 0.63, and the Unity slider's change event then sets
            // mHorizontal to 0.63 × 400 = 252. A stored "200" gives slider 0.5.
            mPointUpSlider.value = mHorizontal <= 0 ? 0.63f : mHorizontal / 400;
            mPointDownSlider.value = mVertical <= 0 ? 0.61f : mVertical / 400;
        }

        /// <summary>
        /// Enters the tap step: stores the callback, clears earlier taps, swaps the PPI group for
        /// the Screen group and sizes the E from the current values through GameConfig.
        /// </summary>
        public void ShowScreen(Action p)
        {
            mAimingScreenCallback = p;
            mChoiseEForward.Clear();
            GameObjectTool.SetActiveSelf(mPPI, false);
            GameObjectTool.SetActiveSelf(mScreen, true);
            mESignMaterial.SetFloat("_EWidth", GameConfig.GetRealESize(GameConfig.GetPPI(mHorizontal,mVertical), 1 ,mESignScaler.referenceResolution.x / Screen.width));

            // Centres the sign on the screen, reusing the z and w cached in Init.
            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.5f, Screen.height * 0.5f,
                mESignMaterialVector4.z, mESignMaterialVector4.w));
            mESignMaterial.SetInt("_EDirection", mDefaultEForward[0]);
        }

        /// <summary>
        /// mParame is null when the parameters are not an AimingScreenParame.
        /// </summary>
        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            mParame = m_params as AimingScreenParame;
        }


        /// <summary>
        /// Each show starts in the slider step. The cancel button is hidden, so OnCancel's
        /// isActiveAndEnabled guard returns early while it stays hidden.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            GameObjectTool.SetActiveSelf(mPPI, true);
            GameObjectTool.SetActiveSelf(mScreen, false);
            
            GameObjectTool.SetActiveSelf(mCancelButton.gameObject, false);
        }


        /// <summary>
        /// The four step buttons share OnPointClickDown for sound; the slider listeners keep
        /// mHorizontal and mVertical matched to what the user drags.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();
            mPointUpLeftButton.OnLongPress.AddListener(OnPointUpLeftLongPress);
            mPointUpRightButton.OnLongPress.AddListener(OnPointUpRightLongPress);
            
            mPointUpLeftButton.OnClickDown.AddListener(OnPointClickDown);
            mPointUpRightButton.OnClickDown.AddListener(OnPointClickDown);
            mPointUpSlider.onValueChanged.AddListener(OnPointUpSliderValue);
            
            mPointDownLeftButton.OnLongPress.AddListener(OnPointDownLeftLongPress);
            mPointDownRightButton.OnLongPress.AddListener(OnPointDownRightLongPress);
            
            mPointDownLeftButton.OnClickDown.AddListener(OnPointClickDown);
            mPointDownRightButton.OnClickDown.AddListener(OnPointClickDown);
            
            mPointDownSlider.onValueChanged.AddListener(OnPointDownSliderValue);
            mConfirmButton.onClick.AddListener(OnConfirm);
            mCancelButton.onClick.AddListener(OnCancel);
            mLeftButton.onClick.AddListener(OnLeft);
            mRightButton.onClick.AddListener(OnRight);
        }

        private void OnLeft()
        {
            mChoiseEForward.Add(2);
            JudgeScreenOver();
        }

        private void OnRight()
        {
            mChoiseEForward.Add(1);
            JudgeScreenOver();
        }

        /// <summary>
        /// Runs after every tap. After one tap it shows the second E direction. From two taps on,
        /// only the first two entries are compared: [1,2] stores ReverseNone, [2,1] stores
        /// ReverseLeftRight, and anything else, such as [1,1], shows a tip whose button calls
        /// ShowScreen again.
        /// </summary>
        private void JudgeScreenOver()
        {
            // Shows the completion tip; the stored callback runs only when its button is pressed.
            void Complete()
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                    TipPanelParam.Get().Init("提示", "屏幕校准已完成", "确定", () => { mAimingScreenCallback?.Invoke(); }));
            }
            VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
            if (mChoiseEForward.Count >= 2)
            {
                if (mDefaultEForward[0] == mChoiseEForward[0] && mDefaultEForward[1] == mChoiseEForward[1])
                {
                    // 左右
                    PlayerPrefsTool.SetSpecialScreen((int)VisionModeSpecialScreenEnum.ReverseNone);
                    Complete();
                }
                else if (mDefaultEForward[0] == mChoiseEForward[1] && mDefaultEForward[1] == mChoiseEForward[0])
                {
                    // 互换
                    PlayerPrefsTool.SetSpecialScreen((int) VisionModeSpecialScreenEnum.ReverseLeftRight);
                    Complete();
                }
                else
                {
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                        TipPanelParam.Get().Init("提示", "请认真进行屏幕校准", "确定", () =>
                        {
                            ShowScreen(mAimingScreenCallback);
                        }));
                }
            }
            else
            {
                mESignMaterial.SetInt("_EDirection", mDefaultEForward[1]);
            }
        }
        
        
        private void Initdata() 
        {
            mShouPosition = 0;
            CHANGE_SHOU_TIME = 0f;
        }
        
        /// <summary>
        /// Slider 0.5 gives 200.
        /// </summary>
        private void OnPointUpSliderValue(float arg0)
        {
            mHorizontal = arg0 * 400;
        }

        private void OnPointDownSliderValue(float arg0)
        {
            mVertical = arg0 * 400;
        }

        /// <summary>
        /// Each long-press event lowers the slider by 0.0005, which is 0.2 in mHorizontal through
        /// the change listener; Unity clamps the slider at its minimum.
        /// </summary>
        private void OnPointUpLeftLongPress()
        {
            mPointUpSlider.value -= 0.0005f;
            if (mShouPosition < 1) {
                mShouPosition = 1;
                CHANGE_SHOU_TIME = 5f;
            }
        }

        private void OnPointUpRightLongPress()
        {
            mPointUpSlider.value += 0.0005f;
            if (mShouPosition < 2) {
                mShouPosition = 2;
                CHANGE_SHOU_TIME = 5f;
            }
        }

        private void OnPointDownLeftLongPress()
        {
            mPointDownSlider.value -= 0.0005f;
            if (mShouPosition < 3) {
                mShouPosition = 3;
            }
            
        }
        private void OnPointDownRightLongPress()
        {
            mPointDownSlider.value += 0.0005f;
            if (mShouPosition < 4) {
                mShouPosition = 4;
            }
        }

        private void OnPointClickDown()
        {
            SourceManager.Instance.PlayButtonAudio();
        }

        /// <summary>
        /// Ignored while the confirm button is hidden or disabled. GameConfig.IsFitDevice checks
        /// the two values with 10 as its third argument, and a false first item shows the
        /// low-density warning instead of the plain prompt. In both prompts only the confirm action
        /// sends the values; cancel closes the tip and leaves this panel open.
        /// </summary>
        public void OnConfirm()
        {
            if (!mConfirmButton.isActiveAndEnabled)
            {
                Logger.LogError("OnConfirm return because !mConfirmButton.isActiveAndEnabled");
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            
            Logger.Log($"AimingScreenView mHorizontal:{mHorizontal},mVertical:{mVertical}");

            var result = GameConfig.IsFitDevice(mHorizontal.ToString(), mVertical.ToString(), 10);
            if (!result.Item1)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                    TipPanelParam.Get().Init("提示", "屏幕校准完成！\n系统检测到您的设备屏幕像素密度较低，建议您更换设备进行训练检查", "确定", "取消", () =>
                    {
                        SendSetAimingScreen();
                    }, () => { }));
                return;
            }
            
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                TipPanelParam.Get().Init("提示", "请确认您已经进行了屏幕校准！", "确定", "取消", () =>
                {
                    SendSetAimingScreen();
                }, () => { }));
        }

        /// <summary>
        /// Destroys this panel directly through UIPanelManager.
        /// </summary>
        public void OnCancel()
        {
            if (!mCancelButton.isActiveAndEnabled)
            {
                Logger.LogError("OnConfirm return because !mCancelButton.isActiveAndEnabled");
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.DestroyPanel(this);
        }


        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Builds the bind request from the current user id, both values as text, and GetDPI as the
        /// device field. It is sent through NetWorkManager with command numbers 10401 and 20401,
        /// and nothing in this method waits for the reply.
        /// </summary>
        private void SendSetAimingScreen()
        {
            UserPpiBind req = new UserPpiBind();
            req.Userid = SQSingleton<UserManager>.Instance.UserID;
            req.Horizontal = mHorizontal.ToString();
            req.Vertical = mVertical.ToString();
            req.Device = GameConfig.GetDPI().ToString();
            NetWorkManager.Instance.SendCmd(10401, 20401, req);
        }
    }
}
