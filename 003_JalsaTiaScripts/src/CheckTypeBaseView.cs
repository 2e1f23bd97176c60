/*
 * Runs one timed check as a UI page. CheckTypeBaseView keeps the check argument, a pause flag and
 * a keyboard flag. Its OnUpdate reads arrow and WASD keys into overridable Response hooks and
 * counts whole unpaused seconds. CheckOver builds a CheckUpReq through the overridable
 * StructureCheckUpData, opens a loading panel and sends the request, so SetParams must have run
 * first. CheckTypeUIBaseView adds a shared prefab with back, help, pause and reset buttons behind
 * the view's own content; the back and help dialogs pause the check and resume it through
 * callbacks.
 */
using IxriTro;
using IxriTro.Check;
using UnityEngine;
using UnityEngine.UI;
using Logger = Scripts_Common.Logger;

namespace JalsaTia.Scripts
{
    public class CheckTypeBaseView : BasePanelAdapter
    {
        /// <summary>
        /// Derived in SetParams from CurrentCheckArg.Checktype, so it holds its default until
        /// SetParams runs.
        /// </summary>
        public SubCheckEnum.CHECK_TYPE CheckType { get; private set; }
        public IxriTro.Check.NextCheckArgSuc CurrentCheckArg { get; private set; }
        /// <summary>
        /// While true, OnUpdate returns false before reading keys or advancing the timer, so paused
        /// time is not added to CurPassTotalTime.
        /// </summary>
        public bool IsPause { get; private set; }
        /// <summary>
        /// Defaults to true; false only stops the key dispatch in OnUpdate, while the seconds timer
        /// keeps running.
        /// </summary>
        public bool ResponseKeyboard { get; private set; } = true;
        /// <summary>
        /// Virtual so subclasses can react to pausing; it logs the old and new value before storing
        /// it.
        /// </summary>
        public virtual void SetIsPause(bool v)
        {
            Logger.Log($"SetIsPause old:{IsPause} v:{v}");
            IsPause = v;
        }
        public virtual void SetResponseKeyboard(bool v)
        {
            Logger.Log($"SetResponseKeyboard old:{ResponseKeyboard} v:{v}");
            ResponseKeyboard = v;
        }
        public CheckUpReq CurCheckUpReq; //当前检查上传的数据
        /// <summary>
        /// Whole seconds counted by OnUpdate while not paused; StructureCheckUpData reports it as
        /// Time.
        /// </summary>
        public int CurPassTotalTime; //这次检查总共花了多久 
        /// <summary>
        /// Holds the fraction of a second not yet counted, kept below 1 after each OnUpdate that
        /// crosses a second.
        /// </summary>
        private float mTempCostTime = 0;
        /// <summary>
        /// Every check view opens as a Page at level 3 unless a subclass changes these.
        /// </summary>
        public CheckTypeBaseView()
        {
            panelType = EPanelType.Page;
            panelLevel = 3;
        }
        public override void Init()
        {
            base.Init();
        }
        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            // The params must be a NextCheckArgSuc: with any other type the as cast gives null,
            // and the log line below reads Checktype from it.
            CurrentCheckArg = @params as IxriTro.Check.NextCheckArgSuc;
            Logger.Log($"CurrentCheckArg.Checktype=={(SubCheckEnum.CHECK_TYPE) CurrentCheckArg.Checktype}");
            CheckType = (SubCheckEnum.CHECK_TYPE)CurrentCheckArg.Checktype;
        }
        public override void OnShow()
        {
            base.OnShow();
        }
        
        /// <summary>
        /// Expects to be called once per frame, because it uses GetKeyDown and Time.deltaTime. It
        /// returns false only when paused. The else-if chain handles at most one direction per
        /// frame, checking left, right, up, then down.
        /// </summary>
        public virtual bool OnUpdate()
        {
            if (IsPause) return false;
            if (ResponseKeyboard)
            {
                if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A))
                {
                    ResponseLeft();
                }
                else if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.D))
                {
                    ResponseRight();
                }
                else if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.W))
                {
                    ResponseUp();
                }
                else if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.S))
                {
                    ResponseDown();
                }
            }
            // Subtracting 1 keeps the leftover time: with frames of 0.4s the sum goes 0.4, 0.8,
            // 1.2, then carries 0.2 while the count rises by one. A long frame of 2.5s adds only
            // one second and carries 1.5, which later frames count.
            mTempCostTime += Time.deltaTime;
            if (mTempCostTime >= 1)
            {
                mTempCostTime -= 1;
                CurPassTotalTime++;//秒数+1
                OnUpdateSecond();
            }
            return true;
        }
        /// <summary>
        /// The four Response hooks only log here; subclasses override them to act on the key.
        /// </summary>
        public virtual void ResponseLeft()
        {
            Scripts_Common.Logger.Log("ResponseLeft");
        }
        public virtual void ResponseRight()
        {
            Scripts_Common.Logger.Log("ResponseRight");
            
        }
        public virtual void ResponseUp()
        {
            Scripts_Common.Logger.Log("ResponseUp");

        }
        public virtual void ResponseDown()
        {
            Scripts_Common.Logger.Log("ResponseDown");

        }
        /// <summary>
        /// Empty hook, called once for each whole second counted by OnUpdate.
        /// </summary>
        public virtual void OnUpdateSecond()
        {
        }
        //isForceStop 走了强制结束流程
        public virtual void CheckOver(bool isForceStop = false)
        {
            // The order matters: audio stops, StructureCheckUpData replaces CurCheckUpReq, the
            // loading panel opens, and only then is that new request sent. isForceStop is true on
            // the back-button exit path and ends up in the State field.
            Logger.Log($"CheckOver isForceStop:{isForceStop}" );
            VSingleton<AudioManager>.Instance.StopAudio();

            //这里整合数据发送给服务端
            StructureCheckUpData(isForceStop);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN",LoadingPanelParam.Get().Init("正在结算中，请稍后", 1f, float.MaxValue));
            //收集后直接上传
            NetWorkManager.Instance.SendCmd(10111,
                20111,
                CurCheckUpReq);
        }

        /// <summary>
        /// 组装这次测试的结果数据 子类可以重写 这里是默认的
        /// </summary>
        public virtual void StructureCheckUpData(bool isForceStop = false)
        {
            // Builds a new request on each call and copies the ids and check type from
            // CurrentCheckArg. Subclasses call this base version first and then add their own
            // fields, as DynamicStereoView does with MCheck.
            CurCheckUpReq = new CheckUpReq();
            CurCheckUpReq.Userid = CurrentCheckArg.Userid;
            CurCheckUpReq.Peopleid = CurrentCheckArg.Peopleid;
            CurCheckUpReq.Peopletype = CurrentCheckArg.Peopletype;
            CurCheckUpReq.Checktype = CurrentCheckArg.Checktype;
            // State is 1 for a forced stop and 0 for a normal finish.
            CurCheckUpReq.State = isForceStop ? 1 : 0;
            CurCheckUpReq.Time = CurPassTotalTime;
        }

    }
    /// <summary>
    /// 带有固定ui面板的检查view 比如顶上的几个按钮
    /// </summary>
    public class CheckTypeUIBaseView : CheckTypeBaseView
    {
        //检查界面底部的几组常用基础按钮
        Button              mBackButton;
        /// <summary>
        /// Each button's text and image are recolored together by ChangeBaseUIStyle. The reset
        /// button has no text or image field, so the style never changes it.
        /// </summary>
        TMPro.TextMeshProUGUI mBackButtonText;
        Image               mBackButtonImage;
        Button              mHelpButton;
        TMPro.TextMeshProUGUI mHelpButtonText;
        Image               mHelpButtonImage;
        Button              mPauseButton;
        TMPro.TextMeshProUGUI mPauseButtonText;
        Image               mPauseButtonImage;
        Button              mResetButton;
        
        /// <summary>
        /// Adds nothing, so the base constructor's Page type and level 3 still apply.
        /// </summary>
        public CheckTypeUIBaseView()
        {
            
        }
        public override void Init()
        {
            base.Init();
            // Loads the prefab at GetBaseUIPrefabPath plus ".prefab" and parents it under Root. It
            // then stretches the prefab over its parent, using anchors 0 to 1 and zero offsets.
            checkBasePanel = ResTool.Load<GameObject>(ResTool.GetResPath(GetBaseUIPrefabPath(),".prefab"));
            checkBasePanel.name = "CheckBasePanel";
            GameObjectTool.SetParentAndReset(checkBasePanel, Root);
            RectTransform rt = checkBasePanel.GetComponent<RectTransform>();
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.one;
            rt.offsetMin = Vector2.zero;
            rt.offsetMax = Vector2.zero;
            // As the first sibling it is drawn beneath the view's other children, so check content
            // can cover it until SetBasePanel moves it to the top.
            checkBasePanel.transform.SetAsFirstSibling();
            mBackButton = GameObjectTool.GetChildUIScript<Button>(checkBasePanel, "BackButton");
            mBackButtonText = GameObjectTool.GetChildUIScript<TMPro.TextMeshProUGUI>(checkBasePanel, "BackButton/Text");
            mBackButtonImage = GameObjectTool.GetChildUIScript<Image>(checkBasePanel, "BackButton/Image");
            mHelpButton = GameObjectTool.GetChildUIScript<Button>(checkBasePanel, "HelpButton");
            mHelpButtonText = GameObjectTool.GetChildUIScript<TMPro.TextMeshProUGUI>(checkBasePanel, "HelpButton/Text");
            mHelpButtonImage = GameObjectTool.GetChildUIScript<Image>(checkBasePanel, "HelpButton/Image");
            mPauseButton = GameObjectTool.GetChildUIScript<Button>(checkBasePanel, "PauseButton");
            mPauseButtonText = GameObjectTool.GetChildUIScript<TMPro.TextMeshProUGUI>(checkBasePanel, "PauseButton/Text");
            mPauseButtonImage = GameObjectTool.GetChildUIScript<Image>(checkBasePanel, "PauseButton/Image");
            mResetButton = GameObjectTool.GetChildUIScript<Button>(checkBasePanel, "ResetButton");
            // These defaults apply before any subclass code runs after base.Init: a distance flag
            // of true for the help panel and white button colors.
            mIsDistance_40 = true;
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.WHITE);
        }
        //检查的基础组件 顶层的ui 提供一个接口用来设置到最上层 防止ui层级被其他组件覆盖
        GameObject checkBasePanel;
        /// <summary>
        /// The last sibling is drawn on top of the other children under the same parent;
        /// SetbaseFirstPanel moves the panel back underneath.
        /// </summary>
        public void SetBasePanel()
        {
            checkBasePanel.transform.SetAsLastSibling();
        }
        public void SetbaseFirstPanel()
        {
            checkBasePanel.transform.SetAsFirstSibling();
        }

        /// <summary>
        /// Centres the reset button's anchors and pivot, so (109,511) is measured from the parent's
        /// centre.
        /// </summary>
        public void SetRestPos()
        {
            RectTransform rt = mResetButton.GetComponent<RectTransform>();
            rt.anchorMin = new Vector2(0.5f, 0.5f);
            rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.anchoredPosition = new Vector2(109,511);
        }

        /// <summary>
        /// Subclasses override this to use a different shared prefab; Init appends the extension.
        /// </summary>
        public virtual string GetBaseUIPrefabPath()
        {
            return $"UI/Check/Common/CheckBasePanel";
        }

        /// <summary>
        /// Only BLACK and WHITE change colors; any other style leaves the current colors as they
        /// are.
        /// </summary>
        public virtual void ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE style)
        {
            if (style == SubCheckEnum.CHECK_UI_STYLE.BLACK)
            {
                mBackButtonText.color = mBackButtonImage.color = Color.black;
                mHelpButtonText.color = mHelpButtonImage.color = Color.black;
                mPauseButtonText.color = mPauseButtonImage.color = Color.black;
            }
            else if (style == SubCheckEnum.CHECK_UI_STYLE.WHITE)
            {
                mBackButtonText.color = mBackButtonImage.color = Color.white;
                mHelpButtonText.color = mHelpButtonImage.color = Color.white;
                mPauseButtonText.color = mPauseButtonImage.color = Color.white;
            }
        }

        public virtual void SetResetButtonActive(bool active)
        {
            mResetButton.gameObject.SetActive(active);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mBackButton.onClick.AddListener(OnBackButton);
            mHelpButton.onClick.AddListener(OnHelpButton);
            mPauseButton.onClick.AddListener(OnPauseButton);
            mResetButton.onClick.AddListener(OnResetButton);
        }
        /// <summary>
        /// 鼠标按到了下面的按钮上
        /// </summary>
        /// <returns></returns>
        public bool IsOnMouseOnBtn()
        {
            // Tests the current mouse screen position against each of the four button rects
            // through the canvas camera, and returns true if any one contains it.
            Vector2 localMousePosition = Input.mousePosition;
            return RectTransformUtility.RectangleContainsScreenPoint(mBackButton.GetComponent<RectTransform>(), localMousePosition, UICanvasManager.Instance.CameraCanvas) 
                   || RectTransformUtility.RectangleContainsScreenPoint(mHelpButton.GetComponent<RectTransform>(), localMousePosition, UICanvasManager.Instance.CameraCanvas) 
                   || RectTransformUtility.RectangleContainsScreenPoint(mPauseButton.GetComponent<RectTransform>(), localMousePosition, UICanvasManager.Instance.CameraCanvas) 
                   || RectTransformUtility.RectangleContainsScreenPoint(mResetButton.GetComponent<RectTransform>(), localMousePosition, UICanvasManager.Instance.CameraCanvas);
        }
        /// <summary>
        /// Pauses first so the check stops while the dialog is open. Confirming runs
        /// CheckOver(true), which uploads with State 1, and then asks for the panel to close;
        /// cancelling only resumes.
        /// </summary>
        public virtual void OnBackButton()
        {
            SetIsPause(true);
            SourceManager.Instance.PlayButtonAudio();
            CommonTools.TwoBtnTip("是否确定关闭检查界面？", () =>
            {
                CheckOver(true);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_CLOSE", null);
                
            }, () =>
            {
                SetIsPause(false);
            });
        }

        /// <summary>
        /// Passed to the help panel; Init sets it to true and SetDistanceCheck changes it.
        /// </summary>
        bool mIsDistance_40;
        public void SetDistanceCheck(bool isDistance_40)
        {
            mIsDistance_40 = isDistance_40;
        }

        /// <summary>
        /// The help panel gets a callback that resumes the check when the panel is done.
        /// </summary>
        public virtual void OnHelpButton()
        {
            SourceManager.Instance.PlayButtonAudio();
            SetIsPause(true);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_HELP_OPEN",new CheckHelpModel(CurrentCheckArg,()=>
            {
                SetIsPause(false);
            },false,mIsDistance_40));
        }
        public virtual void OnPauseButton()
        {
            SourceManager.Instance.PlayButtonAudio();
            // Reads IsPause before toggling, so a running check first gets the resume label and
            // the bofang sprite and then pauses, and a paused check gets the pause label and the
            // zanting sprite.
            mPauseButtonText.SetText(IsPause ? "暂停" : "继续");
            mPauseButtonImage.sprite = IsPause
                ? ResTool.LoadNoInstantiate<Sprite>("Texture/Common/zanting")
                : ResTool.LoadNoInstantiate<Sprite>("Texture/Common/bofang");
            SetIsPause(!IsPause);
        }
        /// <summary>
        /// Ignored while paused; the base version only plays the click sound and logs.
        /// </summary>
        public virtual void OnResetButton()
        {
            if (IsPause) return;
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("点击重置==================》");
        }
    }

}
