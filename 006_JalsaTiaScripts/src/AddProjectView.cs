/*
 * Shows a full-screen form that adds a training item to a person's plan or edits an existing one,
 * using one of two sets of training types chosen by People.Peopletype (1 or 2). OnShow reads the
 * RsTrainInfoList passed to the panel. A null MTraininfo means add mode: the type dropdown is
 * filled, and OnTrainKindChanged sets up the eye and time rows for the chosen type. Otherwise edit
 * mode shows the stored type name, and InitRsChangeView or InitSysChangeView preloads the stored
 * eye and time. Depending on the type, one of three sub-views (RsCjView, RsTssView, RsSzjView) is
 * created under the content root on first use or refilled later. OnSureClick builds a new
 * RsTrainInfoList from the controls and any shown sub-view and sends it, while ChangeComplete and
 * OnBackBt hide the panel and request the plan list again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    public class AddProjectView : BasePanelAdapter
    {
        public static string PanelName
        {
            get
            {
                return "PANEL_ADDPROJECT_VIEW";
            }
        }

        /// <summary>
        /// Set on each OnShow; Peopletype picks the type list and a null MTraininfo means add
        /// rather than edit. OnSureClick, OnBackBt and ChangeComplete read it directly, so they
        /// rely on OnShow having set it.
        /// </summary>
        private RsTrainInfoList mParam;//参数

        /// <summary>
        /// Parent object "bg" under which every sub-view is constructed.
        /// </summary>
        private GameObject _contentRoot;

        //标题
        private TextMeshProUGUI _titleTMP;
        //方案名称
        private TextMeshProUGUI _trainNameTMP;
        //训练类型
        private TMP_Dropdown _trainKindDp;
        //训练时长
        private TMP_Dropdown _trainTimeDp;
        //训练眼
        private TMP_Dropdown _trainEyeDp;
        //关闭按钮
        private Button _closeBtn;
        //确定按钮
        private Button _sureBtn;
        //取消按钮
        private Button _cancelBtn;

        //弱视训练项 训练大类
        private Dictionary<int, int> _trainKindIdxRsDic = new Dictionary<int, int>() {
            { 1,    0},
            { 2,    1},
            { 3,    2},
            { 4,    3},
            { 5,    4},
            { 22,   5},//弱视-红光闪烁
            { 23,   6},//弱视-视知觉训练
            { 24,   7} //弱视-gabor刺激
        };

        //弱视训练项 训练大类
        private int[] _trainKindRs = new int[] { 1, 2, 3, 4, 5, 22, 23, 24 };

        //双眼视训练项 训练大类
        private Dictionary<int, int> _trainKindIdxSysDic = new Dictionary<int, int>() {
            { 16,   0 },
            { 17,   1 },
            { 18,   2 },
            { 19,   3 },
            { 20,   4 },
            { 21,   5 },
            { 25,   6 },
        };

        //双眼视训练项 训练大类
        private int[] _trainKindSys = new int[] { 16, 17, 18, 19, 20, 21, 25 };

        /// <summary>
        /// Created the first time a type 1 item is set up and refilled through SetRsCjTrainInfo
        /// afterwards; OnSureClick reads its data only while it reports itself shown.
        /// </summary>
        private RsCjView _rsCjView;//重叠训练子界面

        /// <summary>
        /// Shared by Peopletype 1 type 3 and Peopletype 2 type 16; it is created once and refilled
        /// through SetRsTSSTrainInfo afterwards.
        /// </summary>
        private RsTssView _rsTssView;//弱视视觉刺激界面

        /// <summary>
        /// Used only for type 23; in add mode it is built in OnTrainKindChanged, and in edit mode
        /// it is built in OnRsTrainSzjComplete.
        /// </summary>
        private RsSzjView _rsSzjView;//弱视视知觉训练界面

        public AddProjectView() : base()
        {
            // Full-screen panel at level 3; the prefab path below is registered with the base
            // adapter.
            panelType = EPanelType.FullScreen;
            panelLevel = 3;

            SetPanelPrefabPath("UI/UserManager/TherapeuticSchedule/Common/AddProjectPanel");
        }

        public override void Init()
        {
            // Every lookup uses a path relative to Root, so renaming objects in the prefab breaks
            // it. The parents of the time and eye dropdowns ("bg/TrainTime", "bg/TrainEye") are
            // the rows that are later hidden through transform.parent.
            _contentRoot = GameObjectTool.FindChildObj(Root, "bg");
            _titleTMP = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "bg/FixTop/Text");
            _trainNameTMP = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "bg/TrainType/TrainName");
            _trainKindDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "bg/TrainType/Dropdown");
            _trainTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "bg/TrainTime/Dropdown");
            _trainEyeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "bg/TrainEye/Dropdown");

            _closeBtn = GameObjectTool.GetChildUIScript<Button>(Root, "bg/FixTop/close");
            _sureBtn = GameObjectTool.GetChildUIScript<Button>(Root, "bg/FixBtn/SureBtn");
            _cancelBtn = GameObjectTool.GetChildUIScript<Button>(Root, "bg/FixBtn/CancelBtn");

            //基础配置
            //时长下拉列表
            List<TMP_Dropdown.OptionData> timeDpLis = new List<TMP_Dropdown.OptionData>();
            // Sixty entries where index i shows i+1 minutes, so index 0 is 1 minute and index 59
            // is 60 minutes; the Sumtime conversions elsewhere depend on this offset of one.
            for (int i = 1; i <= 60; i++)
            {
                timeDpLis.Add(new TMP_Dropdown.OptionData(i + "分钟"));
            }
            _trainTimeDp.options = timeDpLis;
        }

        public override void InitEvent()
        {
            base.InitEvent();

            _trainKindDp.onValueChanged.AddListener(OnTrainKindChanged);//监听训练类型更改

            // Close and cancel both go through OnBackBt, which hides the panel and requests the
            // list again without saving anything.
            _closeBtn.onClick.AddListener(OnBackBt);//返回面板
            _cancelBtn.onClick.AddListener(OnBackBt);//返回面板
            // OnSureClick only sends the save request and leaves the panel open; it is hidden
            // later through ChangeComplete or OnBackBt.
            _sureBtn.onClick.AddListener(OnSureClick);//确定按钮
        }

        public override void OnShow()
        {
            base.OnShow();

            // Anything other than an RsTrainInfoList in m_params becomes null here.
            mParam = m_params as RsTrainInfoList;
            if (mParam == null)
            {
                Logger.LogError("AddProjectView ===> 传入数据异常！！！！");
                // Returns early, so the controls keep whatever state the previous show left.
                return;
            }

            // Peopletype 1 uses the _trainKindRs list and 2 uses _trainKindSys; any other value
            // only logs an error and leaves the form unconfigured.
            if (mParam.People.Peopletype == 1)
            {
                //弱视账号
                if (mParam.MTraininfo == null)
                {
                    //添加
                    Logger.Log("AddProjectView ===> 弱视添加训练项！！！");
                    _titleTMP.SetText("添加方案");
                    _trainKindDp.gameObject.SetActive(true);
                    _trainNameTMP.gameObject.SetActive(false);

                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis = new List<TMP_Dropdown.OptionData>();
                    // The option order must match _trainKindRs: indexes 0 to 7 map to types 1, 2,
                    // 3, 4, 5, 22, 23, 24. OnTrainKindChanged and OnSureClick both turn the
                    // selected index into a type through that array.
                    kindDpLis.Add(new TMP_Dropdown.OptionData("视觉刺激训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("视觉精细训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("同时视训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("融合训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("立体视训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("红光闪烁训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("视知觉训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("gabor刺激（双眼）"));
                    _trainKindDp.options = kindDpLis;
                    // Resets both dropdowns to their first option, so each add starts at the first
                    // type and 1 minute. OnTrainKindChanged(0) then builds the eye row and
                    // sub-view for that type.
                    _trainKindDp.value = 0;
                    _trainTimeDp.value = 0;
                    OnTrainKindChanged(0);
                }
                else
                {
                    //修改
                    Logger.Log("AddProjectView ===> 弱视修改训练项！！！");
                    _titleTMP.SetText("修改方案");
                    _trainKindDp.gameObject.SetActive(false);
                    _trainNameTMP.gameObject.SetActive(true);
                    // In edit mode the type cannot change, so the stored Typename is shown as
                    // plain text in place of the dropdown.
                    _trainNameTMP.SetText(mParam.MTraininfo.Typename);
                    InitRsChangeView();
                }
            }
            else if (mParam.People.Peopletype == 2)
            {
                //双眼视账号
                if (mParam.MTraininfo == null)
                {
                    //添加
                    Logger.Log("AddProjectView ===> 双眼视添加训练项！！！");
                    _titleTMP.SetText("添加方案");
                    _trainKindDp.gameObject.SetActive(true);
                    _trainNameTMP.gameObject.SetActive(false);

                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis = new List<TMP_Dropdown.OptionData>();
                    // The option order must match _trainKindSys: indexes 0 to 6 map to types 16,
                    // 17, 18, 19, 20, 21, 25.
                    kindDpLis.Add(new TMP_Dropdown.OptionData("重叠训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("平面融像训练"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("立体视训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("注视训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("扫视训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("跟随训练（双眼）"));
                    kindDpLis.Add(new TMP_Dropdown.OptionData("对比敏感度训练（双眼）"));
                    _trainKindDp.options = kindDpLis;
                    _trainKindDp.value = 0;
                    _trainTimeDp.value = 0;
                    OnTrainKindChanged(0);
                }
                else
                {
                    //修改
                    Logger.Log("AddProjectView ===> 双眼视修改训练项！！！");
                    _titleTMP.SetText("修改方案");
                    _trainKindDp.gameObject.SetActive(false);
                    _trainNameTMP.gameObject.SetActive(true);
                    _trainNameTMP.SetText(mParam.MTraininfo.Typename);

                    // Works like InitRsChangeView, but for the Peopletype 2 type list.
                    InitSysChangeView();
                }
            }
            else
            {
                Logger.LogError("AddProjectView ===> 不是弱视账号也不是双眼视账号！！！");
            }
        }

        //修改或者添加完成
        public void ChangeComplete()
        {
            // OnBackBt runs first, so the panel is hidden and the list refresh requested before
            // the tip appears. OnBackBt does not clear mParam, so the add/edit check below still
            // sees the values from OnShow.
            OnBackBt();
            if (mParam.MTraininfo == null)
            {
                CommonTools.OneBtnTip("添加方案成功！！");
            }
            else
            {
                CommonTools.OneBtnTip("修改方案成功！！");
            }
        }

        //弱视账号，进入修改界面
        private void InitRsChangeView()
        {
            // Hides every existing sub-view first, and only the one matching the stored type is
            // created or refilled below. OnSureClick sends data from every shown sub-view, so a
            // view left visible would add unrelated data.
            if (_rsCjView != null)
            {
                _rsCjView.Hide();
            }
            if (_rsTssView != null)
            {
                _rsTssView.Hide();
            }
            if (_rsSzjView != null)
            {
                _rsSzjView.Hide();
            }

            // Both rows are made visible again because a type set up earlier may have hidden them.
            _trainTimeDp.transform.parent.gameObject.SetActive(true);
            _trainEyeDp.transform.parent.gameObject.SetActive(true);

            // Turns the stored Sumtime into a time-dropdown index. For example, 1800 gives 30,
            // then index 29, which shows "30分钟". Values below 60 give index 0. A result of 60
            // becomes 59 through the decrement, and 61 or more (Sumtime 3660 and up) is capped at
            // 59.
            int trainTimePos = mParam.MTraininfo.Sumtime / 60;
            if (trainTimePos <= 0)
            {
                trainTimePos = 0;
            }
            else if (trainTimePos > 60)
            {
                trainTimePos = 59;
            }
            else
            {
                trainTimePos--;
            }

            // Each case rebuilds the eye option texts for its type before setting the value, so
            // EyeNMT is read as an index (0, 1 or 2) into that list.
            switch (mParam.MTraininfo.Traintype)
            {
                case 2:
                case 22:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis2 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis2.Add(new TMP_Dropdown.OptionData("左眼"));
                    kindDpLis2.Add(new TMP_Dropdown.OptionData("右眼"));
                    kindDpLis2.Add(new TMP_Dropdown.OptionData("双眼"));
                    _trainEyeDp.options = kindDpLis2;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;
                    break;
                // These types have no eye row. The value is fixed at 2 and the row is hidden, so a
                // stored EyeNMT is not reloaded.
                case 5:
                case 24:
                    _trainEyeDp.value = 2;
                    _trainEyeDp.transform.parent.gameObject.SetActive(false);

                    _trainTimeDp.value = trainTimePos;
                    break;
                case 1:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis1 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("左眼"));
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("右眼"));
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("双眼"));
                    _trainEyeDp.options = kindDpLis1;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;

                    // Passes the stored MRsCjTrainInfo on creation or when refilling, so the
                    // sub-view shows the saved settings.
                    if (_rsCjView == null)
                    {
                        _rsCjView = new RsCjView(_contentRoot, mParam.MRsCjTrainInfo);
                    }
                    else
                    {
                        _rsCjView.SetRsCjTrainInfo(mParam.MRsCjTrainInfo);
                    }
                    break;
                case 3:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis3 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("左眼被抑制"));
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("右眼被抑制"));
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("交替抑制"));
                    _trainEyeDp.options = kindDpLis3;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;

                    if (_rsTssView == null)
                    {
                        _rsTssView = new RsTssView(_contentRoot, mParam.MRsTSSTrainInfo);
                    }
                    else
                    {
                        _rsTssView.SetRsTSSTrainInfo(mParam.MRsTSSTrainInfo);
                    }
                    break;
                case 4:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis4 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis4.Add(new TMP_Dropdown.OptionData("分开"));
                    kindDpLis4.Add(new TMP_Dropdown.OptionData("辐辏"));
                    kindDpLis4.Add(new TMP_Dropdown.OptionData("双眼"));
                    _trainEyeDp.options = kindDpLis4;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;
                    break;
                // Eye is fixed at 2 and both rows are hidden, and no sub-view is built in this
                // branch. A request carrying People is sent, and OnRsTrainSzjComplete creates or
                // refills _rsSzjView once it is given an RsSZJTrainInfoReq.
                case 23:
                    _trainEyeDp.value = 2;
                    _trainEyeDp.transform.parent.gameObject.SetActive(false);
                    _trainTimeDp.transform.parent.gameObject.SetActive(false);
                    NetWorkManager.Instance.SendCmd(10351, 20351, mParam.People);
                    break;
            }

            // Disables the eye dropdown component in edit mode so the loaded choice stays fixed;
            // OnTrainKindChanged enables it again for add mode.
            _trainEyeDp.enabled = false;
        }

        //返回弱视视知觉训练类型数据
        public void OnRsTrainSzjComplete(RsSZJTrainInfoReq data)
        {
            // Copies MszjList into a new RsSZJTrainInfo instead of passing the request object on,
            // then creates the sub-view on first use or refills the existing one.
            RsSZJTrainInfo tmp = new RsSZJTrainInfo();
            tmp.MszjList.AddRange(data.MszjList);

            if (_rsSzjView == null)
            {
                _rsSzjView = new RsSzjView(_contentRoot, tmp);
            }
            else
            {
                _rsSzjView.SetRsSZJTrainInfo(tmp);
            }
        }

        //双眼视账号，进入修改界面
        private void InitSysChangeView()
        {
            // Hides all sub-views first for the same reason as in InitRsChangeView.
            if (_rsCjView != null)
            {
                _rsCjView.Hide();
            }
            if (_rsTssView != null)
            {
                _rsTssView.Hide();
            }
            if (_rsSzjView != null)
            {
                _rsSzjView.Hide();
            }

            _trainTimeDp.transform.parent.gameObject.SetActive(true);
            _trainEyeDp.transform.parent.gameObject.SetActive(true);

            // Uses the same Sumtime-to-index conversion as InitRsChangeView; for example, Sumtime
            // 600 gives 10, then index 9, which shows "10分钟".
            int trainTimePos = mParam.MTraininfo.Sumtime / 60;
            if (trainTimePos <= 0)
            {
                trainTimePos = 0;
            }
            else if (trainTimePos > 60)
            {
                trainTimePos = 59;
            }
            else
            {
                trainTimePos--;
            }

            // Only types 16 and 17 keep an eye row with their own option texts. Types 18 to 21 and
            // 25 fix eye at 2 and hide the row, and type 16 reuses the RsTssView sub-view with
            // MRsTSSTrainInfo.
            switch (mParam.MTraininfo.Traintype)
            {
                case 16:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis1 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("左眼被抑制"));
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("右眼被抑制"));
                    kindDpLis1.Add(new TMP_Dropdown.OptionData("交替抑制"));
                    _trainEyeDp.options = kindDpLis1;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;

                    if (_rsTssView == null)
                    {
                        _rsTssView = new RsTssView(_contentRoot, mParam.MRsTSSTrainInfo);
                    }
                    else
                    {
                        _rsTssView.SetRsTSSTrainInfo(mParam.MRsTSSTrainInfo);
                    }
                    break;
                case 17:
                    //训练类型下拉列表
                    List<TMP_Dropdown.OptionData> kindDpLis3 = new List<TMP_Dropdown.OptionData>();
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("分开"));
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("辐辏"));
                    kindDpLis3.Add(new TMP_Dropdown.OptionData("双眼"));
                    _trainEyeDp.options = kindDpLis3;

                    _trainEyeDp.value = mParam.MTraininfo.EyeNMT;
                    _trainTimeDp.value = trainTimePos;
                    break;
                case 18:
                case 19:
                case 20:
                case 21:
                case 25:
                    _trainEyeDp.value = 2;
                    _trainEyeDp.transform.parent.gameObject.SetActive(false);

                    _trainTimeDp.value = trainTimePos;
                    break;
            }
            
            _trainEyeDp.enabled = false;
        }

        //训练方式
        private void OnTrainKindChanged(int idx)
        {
            // idx is a type-dropdown index. All sub-views are hidden first, so only the one for
            // the newly chosen type is created or refilled below.
            if (_rsCjView != null)
            {
                _rsCjView.Hide();
            }
            if (_rsTssView != null)
            {
                _rsTssView.Hide();
            }
            if (_rsSzjView != null)
            {
                _rsSzjView.Hide();
            }

            _trainTimeDp.transform.parent.gameObject.SetActive(true);
            _trainEyeDp.transform.parent.gameObject.SetActive(true);
            // Enabled again here because the edit paths disable it.
            _trainEyeDp.enabled = true;

            // Any Peopletype other than 1 falls to the _trainKindSys branch. idx stays in range as
            // long as the options built in OnShow keep the same count and order as the arrays.
            if (mParam.People.Peopletype == 1)
            {
                // For example, idx 5 selects type 22 and idx 6 selects type 23.
                int trainType = _trainKindRs[idx];
                Logger.Log("AddProjectView ===> 弱视选择训练类型：" + trainType);
                switch (trainType)
                {
                    case 2:
                    case 22:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis2 = new List<TMP_Dropdown.OptionData>();
                        kindDpLis2.Add(new TMP_Dropdown.OptionData("左眼"));
                        kindDpLis2.Add(new TMP_Dropdown.OptionData("右眼"));
                        kindDpLis2.Add(new TMP_Dropdown.OptionData("双眼"));
                        _trainEyeDp.options = kindDpLis2;

                        // Add mode always starts at the first eye option and at 1 minute.
                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;
                        break;
                    case 5:
                    case 24:
                        _trainEyeDp.value = 2;
                        _trainEyeDp.transform.parent.gameObject.SetActive(false);

                        _trainTimeDp.value = 0;
                        break;
                    case 1:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis1 = new List<TMP_Dropdown.OptionData>();
                        kindDpLis1.Add(new TMP_Dropdown.OptionData("左眼"));
                        kindDpLis1.Add(new TMP_Dropdown.OptionData("右眼"));
                        kindDpLis1.Add(new TMP_Dropdown.OptionData("双眼"));
                        _trainEyeDp.options = kindDpLis1;

                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;

                        if (_rsCjView == null)
                        {
                            // Add mode passes null, so the sub-view starts without stored
                            // settings.
                            _rsCjView = new RsCjView(_contentRoot, null);
                        }
                        else
                        {
                            _rsCjView.SetRsCjTrainInfo(null);
                        }
                        break;
                    case 3:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis3 = new List<TMP_Dropdown.OptionData>();

                        kindDpLis3.Add(new TMP_Dropdown.OptionData("左眼被抑制"));
                        kindDpLis3.Add(new TMP_Dropdown.OptionData("右眼被抑制"));
                        kindDpLis3.Add(new TMP_Dropdown.OptionData("交替抑制"));
                        _trainEyeDp.options = kindDpLis3;

                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;

                        if (_rsTssView == null)
                        {
                            _rsTssView = new RsTssView(_contentRoot, null);
                        }
                        else
                        {
                            _rsTssView.SetRsTSSTrainInfo(null);
                        }
                        break;
                    case 4:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis4 = new List<TMP_Dropdown.OptionData>();
                        kindDpLis4.Add(new TMP_Dropdown.OptionData("分开"));
                        kindDpLis4.Add(new TMP_Dropdown.OptionData("辐辏"));
                        kindDpLis4.Add(new TMP_Dropdown.OptionData("双眼"));
                        _trainEyeDp.options = kindDpLis4;

                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;
                        break;
                    // Type 23 hides both rows; its total time is later taken in OnSureClick from
                    // the sub-view's items, not from the time dropdown.
                    case 23:
                        _trainEyeDp.value = 2;
                        _trainEyeDp.transform.parent.gameObject.SetActive(false);
                        _trainTimeDp.transform.parent.gameObject.SetActive(false);

                        if (_rsSzjView == null)
                        {
                            _rsSzjView = new RsSzjView(_contentRoot, null);
                        }
                        else
                        {
                            _rsSzjView.SetRsSZJTrainInfo(null);
                        }
                        break;
                }

            }
            else
            {
                // For example, idx 6 selects type 25, which falls into the fixed-eye group below.
                int trainType = _trainKindSys[idx];
                Logger.Log("AddProjectView ===> 双眼视选择训练类型：" + trainType);
                switch (trainType)
                {
                    case 16:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis16 = new List<TMP_Dropdown.OptionData>();

                        kindDpLis16.Add(new TMP_Dropdown.OptionData("左眼被抑制"));
                        kindDpLis16.Add(new TMP_Dropdown.OptionData("右眼被抑制"));
                        kindDpLis16.Add(new TMP_Dropdown.OptionData("交替抑制"));
                        _trainEyeDp.options = kindDpLis16;

                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;

                        if (_rsTssView == null)
                        {
                            _rsTssView = new RsTssView(_contentRoot, null);
                        }
                        else
                        {
                            _rsTssView.SetRsTSSTrainInfo(null);
                        }
                        break;
                    case 17:
                        //训练类型下拉列表
                        List<TMP_Dropdown.OptionData> kindDpLis17 = new List<TMP_Dropdown.OptionData>();
                        kindDpLis17.Add(new TMP_Dropdown.OptionData("分开"));
                        kindDpLis17.Add(new TMP_Dropdown.OptionData("辐辏"));
                        kindDpLis17.Add(new TMP_Dropdown.OptionData("双眼"));
                        _trainEyeDp.options = kindDpLis17;

                        _trainEyeDp.value = 0;
                        _trainTimeDp.value = 0;
                        break;
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 25:
                        _trainEyeDp.value = 2;
                        _trainEyeDp.transform.parent.gameObject.SetActive(false);

                        _trainTimeDp.value = 0;
                        break;
                }
                
            }
        }

        private void OnBackBt()
        {
            SourceManager.Instance.PlayButtonAudio();

            // Requests the plan list again for the same People so it reflects any change. The
            // first code is 10291 in both cases; the second is 20292 for Peopletype 1 or 2 and
            // 20291 otherwise.
            CheckListReq tmp = new CheckListReq();
            tmp.People = mParam.People;

            if (tmp.People.Peopletype == 1 || tmp.People.Peopletype == 2)
            {
                NetWorkManager.Instance.SendCmd(10291, 20292, tmp);
            }
            else
            {
                NetWorkManager.Instance.SendCmd(10291, 20291, tmp);
            }

            // The panel is hidden only after the request has been sent.
            UIPanelManager.HidePanel(this, true);
        }

        //确定按钮
        private void OnSureClick()
        {
            SourceManager.Instance.PlayButtonAudio();

            // Builds a fresh request object. Only People and MTraininfo come from mParam, and
            // sub-view data is added below.
            RsTrainInfoList tmp = new RsTrainInfoList();
            tmp.People = mParam.People;
            if (mParam.MTraininfo == null)
            {
                // In add mode, the type comes from the dropdown index through the array for the
                // Peopletype (index 2 with Peopletype 1 gives type 3). Sumtime comes from the time
                // index (index 29 gives 1800), EyeNMT from the eye index, and Typename from the
                // visible caption.
                TrainInfo tmp1 = new TrainInfo();
                tmp1.Traintype = mParam.People.Peopletype == 1 ? _trainKindRs[_trainKindDp.value] : _trainKindSys[_trainKindDp.value];
                tmp1.Sumtime = (_trainTimeDp.value + 1) * 60;
                tmp1.EyeNMT = _trainEyeDp.value;
                tmp1.Typename = _trainKindDp.captionText.text;
                tmp.MTraininfo = tmp1;
            }
            else
            {
                // In edit mode the stored MTraininfo is reused and only Sumtime is overwritten
                // from the time dropdown, so type, eye and name keep their stored values.
                tmp.MTraininfo = mParam.MTraininfo;
                tmp.MTraininfo.Sumtime = (_trainTimeDp.value + 1) * 60;
            }

            // Data is included only from sub-views that exist and report themselves shown, which
            // is why every setup path hides the others first.
            if (_rsCjView != null && _rsCjView.GetShowState())
            {
                tmp.MRsCjTrainInfo = _rsCjView.GetViewData();
            }
            if (_rsTssView != null && _rsTssView.GetShowState())
            {
                tmp.MRsTSSTrainInfo = _rsTssView.GetViewData();
            }
            // For the perceptual sub-view, a null result stops the save and shows a tip. Otherwise
            // Sumtime is replaced by the sum of all items' Traintime; for example, items of 300
            // and 600 give 900, overriding the time dropdown.
            if (_rsSzjView != null && _rsSzjView.GetShowState())
            {
                tmp.MRsSZJTrainInfo = _rsSzjView.GetViewData();
                if (tmp.MRsSZJTrainInfo == null)
                {
                    CommonTools.OneBtnTip("请至少给一个训练项添加时间！");
                    return;
                }
                else
                {
                    int AllTime = 0;
                    foreach (RsSZJTrainInfoList rsSZJTrainInfo in tmp.MRsSZJTrainInfo.MszjList)
                    {
                        AllTime = AllTime + rsSZJTrainInfo.Traintime;
                    }
                    tmp.MTraininfo.Sumtime = AllTime;
                }
            }
                

            NetWorkManager.Instance.SendCmd(10321, 20321, tmp);
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
            // Drops the sub-view references, so the next setup creates new instances instead of
            // refilling the old ones.
            _rsCjView = null;
            _rsTssView = null;
            _rsSzjView = null;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
