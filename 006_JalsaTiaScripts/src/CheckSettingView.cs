/*
 * Edits the per-check settings of one check item in a settings panel and sends them to the server.
 * OnShow takes the item from the panel parameters and shows only the UI section that matches its
 * check type. It then fills that section's dropdowns with their option lists, and InitDpValue
 * copies the stored arguments from the item's OurPeopleCheckArg into the controls. Toggle
 * listeners wired in InitEvent and OnShow keep at least one choice on in each group by switching a
 * default back on. OnSureClick reads the controls back into a fresh PeopleCheckArg, packs toggle
 * groups into a bit mask sent as a decimal string, and sends it with NetWorkManager.SendCmd; the
 * close button destroys the panel.
 */
using System;
using System.Collections.Generic;
using IxriTro;
using IxriTro.Check;
using IxriTro.WinCheckArg;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Panel adapter whose control fields are all looked up once in Init, so they only hold their
    /// controls after Init has run against the loaded prefab.
    /// </summary>
    public class CheckSettingView : BasePanelAdapter
    {
        private Button _SureBtn;
        private Button _CloseBtn;

        /// <summary>
        /// The shared size picker of the Regular section; its index values go straight into
        /// Picsizetype and, for type 0, into Picsize.
        /// </summary>
        private TMP_Dropdown _eyeTypeDp;
        private TMP_Dropdown _eyeSizeDp;
        /// <summary>
        /// Glass dropdowns; their selected index, not the shown text, is what gets stored as
        /// Posmirror and Negmirror.
        /// </summary>
        private TMP_Dropdown _positiveGlass;
        private TMP_Dropdown _negativeGlass;
        /// <summary>
        /// Item being edited, taken from m_params in OnShow; its Id picks the branch in InitDpValue
        /// and OnSureClick, and its OurPeopleCheckArg supplies both the stored values and the
        /// People copied into each request.
        /// </summary>
        private CheckItem _CheckItem;

        /// <summary>
        /// Root of the Regular section; ShowObj always hides it, and only the fallback branch of
        /// OnShow turns it back on.
        /// </summary>
        private GameObject _Regular;

        //Blend             融像检测
        private GameObject _Blend;
        /// <summary>
        /// Blend distance toggles, stored as bit 1 (distance40) and bit 2 (distance3) of
        /// Fusiondistance.
        /// </summary>
        private Toggle blend_distance40;
        private Toggle blend_distance3;
        private TMP_Dropdown blend_picTypeDp;
        private TMP_Dropdown blend_modelTypeDp;
        private TMP_Dropdown blend_initEyeDp;
        private Toggle blend_blurCheckTg;
        private Toggle blend_restartCheckTg;

        /// <summary>
        /// Slider and label for blend sensitivity, kept in step by OnBlendSensitivitySliderChange.
        /// </summary>
        private Slider blend_SensitivitySlider;
        private TextMeshProUGUI blend_SensitivityTx;

        /// <summary>
        /// Blend sensitivity as shown in the label; it is the stored Fusionrate divided by 10, e.g.
        /// Fusionrate 4 gives 0.4, and OnSureClick multiplies by 10 and rounds back to 4.
        /// </summary>
        private float mSensitivity;

        //ContratSensitivity
        private GameObject _ContratSensitivity;
        /// <summary>
        /// Contrast toggles, saved as separate 0/1 flags Isleft, Isright and Isboth rather than as
        /// a bit mask.
        /// </summary>
        private Toggle ContratSensitivity_leftTg;
        private Toggle ContratSensitivity_rightTg;
        private Toggle ContratSensitivity_doubleTg;

        //SimultaneousVision
        private GameObject _SimultaneousVision;
        /// <summary>
        /// Simultaneous vision toggles, stored as bits 1 (SimultaneousVision4), 2
        /// (SimultaneousVision1) and 3 (SimultaneousVision3) of Worthdistance.
        /// </summary>
        private Toggle SimultaneousVision4;
        private Toggle SimultaneousVision1;
        private Toggle SimultaneousVision3;

        //TitmusCheck
        private GameObject _TitmusCheck;
        /// <summary>
        /// Titmus toggles, stored as bits 1, 2 and 3 of Titmus in this order.
        /// </summary>
        private Toggle cangying;
        private Toggle dongwu;
        private Toggle yuanhuan;

        //EyePosition
        private GameObject _EyePosition;
        /// <summary>
        /// Eye position toggles, stored as bits 1 (left) and 2 (right) of Eyepostype.
        /// </summary>
        private Toggle EyePosition_left;
        private Toggle EyePosition_right;

        //VergenceSensitivityCheck
        private GameObject _VergenceSensitivityCheck;
        /// <summary>
        /// Vergence toggles, stored as bits 1 (left) and 2 (right) of MVergence.Steredistance.
        /// </summary>
        private Toggle VergenceSensitivityCheck_left;
        private Toggle VergenceSensitivityCheck_right;
        /// <summary>
        /// Container of the vergence type and size dropdowns; OnVergenceSensitivityTg shows or
        /// hides it from the toggles.
        /// </summary>
        private GameObject VergenceSensitivityCheck_go;
        private TMP_Dropdown VergenceSensitivityCheck_eyeTypeDp;
        private TMP_Dropdown VergenceSensitivityCheck_eyeSizeDp;

        //StereopsisDetection
        private GameObject _StereopsisDetection;
        /// <summary>
        /// ETg and GraphyTg map to Picsizetype 0 and 1; the distance toggles map to bits 1 (40) and
        /// 2 (3) of Steredistance.
        /// </summary>
        private Toggle StereopsisDetection_ETg;
        private Toggle StereopsisDetection_GraphyTg;
        private Toggle StereopsisDetection_40Tg;
        private Toggle StereopsisDetection_3Tg;

        //TVPS
        private GameObject _TVPSCheck;
        /// <summary>
        /// Seven TVPS toggles, OneTg to SevenTg, stored as bits 1 to 7 of MVisual.Steredistance.
        /// </summary>
        private Toggle TVPSCheck_OneTg;
        private Toggle TVPSCheck_TwoTg;
        private Toggle TVPSCheck_ThreeTg;
        private Toggle TVPSCheck_FourTg;
        private Toggle TVPSCheck_FiveTg;
        private Toggle TVPSCheck_SixTg;
        private Toggle TVPSCheck_SevenTg;

        public static string PanelName
        {
            // Fixed name string for this panel type.
            get { return "PANEL_CHECK_SETTING_VIEW"; }
        }

        /// <summary>
        /// Configures the panel as EPanelType.Fix at level 2 with the CheckSetting prefab path, so
        /// these are in place before any lifecycle method runs.
        /// </summary>
        public CheckSettingView()
        {
            panelType = EPanelType.Fix;
            panelLevel = 2;
            SetPanelPrefabPath("UI/CheckManager/CheckSetting");
        }

        /// <summary>
        /// Resolves every control by its child path under Root; each path string must match the
        /// prefab hierarchy exactly, so renaming a node in the prefab means changing the path here.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _eyeTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Regular/EyeType");
            _eyeSizeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Regular/EyeSize");

            _positiveGlass = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Regular/PositiveGlass");;
            _negativeGlass = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Regular/NegativeGlass");

            // Section roots are found separately from their controls so ShowObj can switch whole
            // sections at once.
            _Regular = GameObjectTool.FindChildObj(Root, "Regular");

            _Blend = GameObjectTool.FindChildObj(Root, "Blend");

            blend_distance40 = GameObjectTool.GetChildUIScript<Toggle>(Root, "Blend/CheckSelect1/40");
            blend_distance3 = GameObjectTool.GetChildUIScript<Toggle>(Root, "Blend/CheckSelect1/3");

            blend_picTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Blend/PicType");
            blend_modelTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Blend/ModelSelect");
            blend_initEyeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Blend/InitEye");
            blend_blurCheckTg = GameObjectTool.GetChildUIScript<Toggle>(Root, "Blend/CheckSelect/BlurTg");
            blend_restartCheckTg = GameObjectTool.GetChildUIScript<Toggle>(Root, "Blend/CheckSelect/RestartTg");

            blend_SensitivitySlider = GameObjectTool.GetChildUIScript<Slider>(Root, "Blend/sensitivity/Slider");
            blend_SensitivityTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Blend/sensitivity/Slider/num");

            _ContratSensitivity = GameObjectTool.FindChildObj(Root, "ContratSensitivity");
            ContratSensitivity_leftTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "ContratSensitivity/CheckSelect/LeftTg");
            ContratSensitivity_rightTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "ContratSensitivity/CheckSelect/RightTg");
            ContratSensitivity_doubleTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "ContratSensitivity/CheckSelect/DoubleTg");

            _VergenceSensitivityCheck = GameObjectTool.FindChildObj(Root, "VergenceSensitivityCheck");
            VergenceSensitivityCheck_left =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "VergenceSensitivityCheck/CheckSelect/LeftTg");
            VergenceSensitivityCheck_right =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "VergenceSensitivityCheck/CheckSelect/RightTg");
            // The vergence dropdowns sit under the go node, so hiding go hides both of them.
            VergenceSensitivityCheck_go = GameObjectTool.FindChildObj(Root, "VergenceSensitivityCheck/go");
            VergenceSensitivityCheck_eyeTypeDp =
                GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "VergenceSensitivityCheck/go/EyeType");
            VergenceSensitivityCheck_eyeSizeDp =
                GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "VergenceSensitivityCheck/go/EyeSize");

            _SimultaneousVision = GameObjectTool.FindChildObj(Root, "SimultaneousVision");
            SimultaneousVision4 = GameObjectTool.GetChildUIScript<Toggle>(Root, "SimultaneousVision/CheckSelect/40");
            SimultaneousVision1 = GameObjectTool.GetChildUIScript<Toggle>(Root, "SimultaneousVision/CheckSelect/1");
            SimultaneousVision3 = GameObjectTool.GetChildUIScript<Toggle>(Root, "SimultaneousVision/CheckSelect/3");


            _TitmusCheck = GameObjectTool.FindChildObj(Root, "TitmusCheck");
            cangying = GameObjectTool.GetChildUIScript<Toggle>(Root, "TitmusCheck/CheckSelect/cangying");
            dongwu = GameObjectTool.GetChildUIScript<Toggle>(Root, "TitmusCheck/CheckSelect/dongwu");
            yuanhuan = GameObjectTool.GetChildUIScript<Toggle>(Root, "TitmusCheck/CheckSelect/yuanhuan");

            _EyePosition = GameObjectTool.FindChildObj(Root, "EyePosition");
            EyePosition_left = GameObjectTool.GetChildUIScript<Toggle>(Root, "EyePosition/CheckSelect/LeftTg");
            EyePosition_right = GameObjectTool.GetChildUIScript<Toggle>(Root, "EyePosition/CheckSelect/RightTg");

            // StereopsisDetection
            _StereopsisDetection = GameObjectTool.FindChildObj(Root, "StereopsisDetection");
            StereopsisDetection_ETg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "StereopsisDetection/CheckSelect/ETg");
            StereopsisDetection_GraphyTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "StereopsisDetection/CheckSelect/GraphyTg");
            StereopsisDetection_40Tg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "StereopsisDetection/CheckDistance/distance_40Tg");
            StereopsisDetection_3Tg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "StereopsisDetection/CheckDistance/distance_3Tg");

            //TVPSCheck
            _TVPSCheck = GameObjectTool.FindChildObj(Root, "TVPSCheck");
            TVPSCheck_OneTg = GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/oneTg");
            TVPSCheck_TwoTg = GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/twoTg");
            TVPSCheck_ThreeTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/threeTg");
            TVPSCheck_FourTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/fourTg");
            TVPSCheck_FiveTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/fiveTg");
            TVPSCheck_SixTg = GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/sixTg");
            TVPSCheck_SevenTg =
                GameObjectTool.GetChildUIScript<Toggle>(Root, "TVPSCheck/CheckSelect/GameObject/sevenTg");

            // Confirm and close buttons, wired in InitEvent.
            _SureBtn = GameObjectTool.GetChildUIScript<Button>(Root, "SureButton");
            _CloseBtn = GameObjectTool.GetChildUIScript<Button>(Root, "CloseBtn");
        }

        /// <summary>
        /// Wires listeners that stay for the panel's life; the stereopsis, TVPS and vergence toggle
        /// listeners are added later instead, in OnShow and InitDpValue, and only for the matching
        /// check type.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();
            _SureBtn.onClick.AddListener(OnSureClick);
            _CloseBtn.onClick.AddListener(OnCloseClick);
            // Changing the Regular eye type swaps the size list between the decimal and the 20/x
            // entries.
            _eyeTypeDp.onValueChanged.AddListener(OnRyeTypeChanged);
            VergenceSensitivityCheck_eyeTypeDp.onValueChanged.AddListener(OnVergenceEyeTypeChanged);
            blend_SensitivitySlider.onValueChanged.AddListener(OnBlendSensitivitySliderChange);

            // All three contrast toggles share one guard listener, and the groups below do the
            // same, so any change re-checks the whole group.
            ContratSensitivity_leftTg.onValueChanged.AddListener(OnChangeContratSensitivityVlaue);
            ContratSensitivity_rightTg.onValueChanged.AddListener(OnChangeContratSensitivityVlaue);
            ContratSensitivity_doubleTg.onValueChanged.AddListener(OnChangeContratSensitivityVlaue);

            blend_distance40.onValueChanged.AddListener(OnBlendValue);
            blend_distance3.onValueChanged.AddListener(OnBlendValue);
            SimultaneousVision4.onValueChanged.AddListener(OnSimultaneousValue);
            SimultaneousVision1.onValueChanged.AddListener(OnSimultaneousValue);
            SimultaneousVision3.onValueChanged.AddListener(OnSimultaneousValue);

            EyePosition_left.onValueChanged.AddListener(OnEyePosValue);
            EyePosition_right.onValueChanged.AddListener(OnEyePosValue);

            cangying.onValueChanged.AddListener(OnTimusValue);
            dongwu.onValueChanged.AddListener(OnTimusValue);
            yuanhuan.onValueChanged.AddListener(OnTimusValue);
        }

        /// <summary>
        /// Keeps at least one Titmus toggle on: when the last one is switched off, yuanhuan is
        /// switched back on. Setting isOn fires this listener again, and that call returns at the
        /// first check because a toggle is now on. The argument is unused; the checks read all
        /// toggles directly.
        /// </summary>
        private void OnTimusValue(bool arg0)
        {
            if (cangying.isOn) return;
            if (dongwu.isOn) return;
            if (yuanhuan.isOn) return;
            yuanhuan.isOn = true;
        }

        /// <summary>
        /// Same guard for eye position, with the left toggle as the default.
        /// </summary>
        private void OnEyePosValue(bool arg0)
        {
            if (EyePosition_left.isOn) return;
            if (EyePosition_right.isOn) return;
            EyePosition_left.isOn = true;
        }

        /// <summary>
        /// Same guard for simultaneous vision, with SimultaneousVision4 as the default; it also
        /// logs each change.
        /// </summary>
        private void OnSimultaneousValue(bool arg0)
        {
            Logger.Log($"OnSimultaneousValue=={arg0}");
            if (!SimultaneousVision4.isOn && !SimultaneousVision1.isOn && !SimultaneousVision3.isOn)
            {
                SimultaneousVision4.isOn = true;
            }
        }

        /// <summary>
        /// Same guard for the blend distances, with distance40 as the default.
        /// </summary>
        private void OnBlendValue(bool arg0)
        {
            if (blend_distance40.isOn) return;
            if (blend_distance3.isOn) return;
            blend_distance40.isOn = true;
        }

        /// <summary>
        /// Same guard for contrast, with the left toggle as the default.
        /// </summary>
        private void OnChangeContratSensitivityVlaue(bool arg0)
        {
            if (ContratSensitivity_leftTg.isOn) return;
            if (ContratSensitivity_rightTg.isOn) return;
            if (ContratSensitivity_doubleTg.isOn) return;
            ContratSensitivity_leftTg.isOn = true;
        }

        /// <summary>
        /// Keeps the slider, mSensitivity and the label in step. Writing the slider's own current
        /// value back raises no further onValueChanged, so user drags do not loop. When InitDpValue
        /// calls this directly with a new number, the slider write raises the listener once more
        /// with that number. The label uses two decimals, e.g. 0.4 shows as 0.40.
        /// </summary>
        private void OnBlendSensitivitySliderChange(float arg0)
        {
            blend_SensitivitySlider.value = arg0;
            mSensitivity = arg0;
            blend_SensitivityTx.text = mSensitivity.ToString("f2");
        }

        private void ShowObj()
        {
            // Each section is shown only when its check-type test is true for the item; the
            // Regular section is hidden here and only re-shown by OnShow's final branch, which
            // runs when none of the specific types matched.
            GameObjectTool.SetActiveSelf(_Blend, _CheckItem.IsBlendCheck());
            GameObjectTool.SetActiveSelf(_Regular, false);

            GameObjectTool.SetActiveSelf(_ContratSensitivity, _CheckItem.IsContratSensitivityCheck());
            GameObjectTool.SetActiveSelf(_StereopsisDetection, _CheckItem.IsStereopsisDetection());
            GameObjectTool.SetActiveSelf(_SimultaneousVision, _CheckItem.IsSimultaneousVision());
            GameObjectTool.SetActiveSelf(_EyePosition, _CheckItem.IsEyePosition());
            GameObjectTool.SetActiveSelf(_TitmusCheck, _CheckItem.IsTitmusCheck());
            GameObjectTool.SetActiveSelf(_VergenceSensitivityCheck, _CheckItem.IsVergenceSensitivityCheck());
            GameObjectTool.SetActiveSelf(_TVPSCheck, _CheckItem.IsTVPSCheck());
        }

        /// <summary>
        /// Needs Init and InitEvent to have run, since it uses the looked-up controls and relies on
        /// their listeners.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            // A parameter of another type gives null through as and falls into the error branch
            // below.
            _CheckItem = m_params as CheckItem;

            // Null, or an item that reports it needs no settings, shows a one-button tip and
            // destroys the panel instead of showing empty controls.
            if (_CheckItem == null || !_CheckItem.IsNeedSetting())
            {
                CommonTools.OneBtnTip("数据异常！！");
                UIPanelManager.DestroyPanel(this);
                return;
            }

            // Sections are switched before lists are filled; the if chain below uses the same
            // tests, and only its first matching branch prepares controls.
            ShowObj();

            if (_CheckItem.IsBlendCheck())
            {
                // Picture list of 18 entries; the selected index is stored directly as Pictype, so
                // reordering this list changes what stored values mean.
                blend_picTypeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("苹果"),
                    new TMP_Dropdown.OptionData("汽车"),
                    new TMP_Dropdown.OptionData("胡萝卜"),
                    new TMP_Dropdown.OptionData("恐龙"),
                    new TMP_Dropdown.OptionData("小猫"),
                    new TMP_Dropdown.OptionData("闹钟"),
                    new TMP_Dropdown.OptionData("水瓶座"),
                    new TMP_Dropdown.OptionData("白羊座"),
                    new TMP_Dropdown.OptionData("巨蟹座"),
                    new TMP_Dropdown.OptionData("金牛座"),
                    new TMP_Dropdown.OptionData("双子座"),
                    new TMP_Dropdown.OptionData("天秤座"),
                    new TMP_Dropdown.OptionData("狮子座"),
                    new TMP_Dropdown.OptionData("双鱼座"),
                    new TMP_Dropdown.OptionData("天蝎座"),
                    new TMP_Dropdown.OptionData("射手座"),
                    new TMP_Dropdown.OptionData("摩羯座"),
                    new TMP_Dropdown.OptionData("处女座"),
                };

                blend_picTypeDp.value = 0;

                // The index of this two-entry list is stored directly as Mode.
                blend_modelTypeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("自动"),
                    new TMP_Dropdown.OptionData("手动"),
                };
                blend_modelTypeDp.value = 0;

                // Index 0 maps to stored Initialeyepos 1 and index 1 to 0, as inverted in
                // InitDpValue and OnSureClick.
                blend_initEyeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("默认"),
                    new TMP_Dropdown.OptionData("归零"),
                };
                blend_initEyeDp.value = 0;

                // Defaults for the slider and label; InitDpValue overwrites them from the stored
                // Fusionrate when the item's Id is BlendDetection.
                blend_SensitivitySlider.value = 0.4f / 3f;
                blend_SensitivityTx.text = "0.4";
                mSensitivity = 0.4f;
            }
            else if (_CheckItem.IsContratSensitivityCheck())
            {
            }
            else if (_CheckItem.IsStereopsisDetection())
            {
                // The stereo distance guard is added here, before InitDpValue, so it already acts
                // while the stored bits are loaded.
                StereopsisDetection_40Tg.onValueChanged.AddListener(OnChangeStereo);
                StereopsisDetection_3Tg.onValueChanged.AddListener(OnChangeStereo);
            }
            else if (_CheckItem.IsTVPSCheck())
            {
                // Likewise for TVPS: the guard is active while InitDpValue writes the seven
                // toggles.
                TVPSCheck_OneTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_TwoTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_ThreeTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_FourTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_FiveTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_SixTg.onValueChanged.AddListener(OnChangeTVPS);
                TVPSCheck_SevenTg.onValueChanged.AddListener(OnChangeTVPS);
            }
            else if (_CheckItem.IsSimultaneousVision())
            {
            }
            else if (_CheckItem.IsEyePosition())
            {
            }
            else if (_CheckItem.IsTitmusCheck())
            {
            }
            else if (_CheckItem.IsVergenceSensitivityCheck())
            {
                // Type index 0 selects the decimal size list and 1 the 20/x list; the index goes
                // straight into Picsizetype.
                VergenceSensitivityCheck_eyeTypeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("非常规视力表"),
                    new TMP_Dropdown.OptionData("常规视力表"),
                };

                // Nine decimal sizes; for type 0 the index is stored as Picsize unchanged.
                VergenceSensitivityCheck_eyeSizeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("0.1"),
                    new TMP_Dropdown.OptionData("0.12"),
                    new TMP_Dropdown.OptionData("0.15"),
                    new TMP_Dropdown.OptionData("0.2"),
                    new TMP_Dropdown.OptionData("0.25"),
                    new TMP_Dropdown.OptionData("0.3"),
                    new TMP_Dropdown.OptionData("0.4"),
                    new TMP_Dropdown.OptionData("0.5"),
                    new TMP_Dropdown.OptionData("0.6"),
                };
                // Vergence layout places type above size, at the same coordinates as the
                // non-adjust Regular layout.
                VergenceSensitivityCheck_eyeTypeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                    new Vector2(60f, 49f);
                VergenceSensitivityCheck_eyeSizeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                    new Vector2(60f, -39f);
            }
            else
            {
                // Fallback for the remaining check types: the shared Regular controls.
                GameObjectTool.SetActiveSelf(_Regular, true);

                _eyeTypeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("非常规视力表"),
                    new TMP_Dropdown.OptionData("常规视力表"),
                };
                // Glass dropdowns appear only for adjust checks, and the eye type dropdown is
                // hidden for stereopsis checks.
                _positiveGlass.gameObject.SetActive(_CheckItem.IsAdjustCkeck());
                _negativeGlass.gameObject.SetActive(_CheckItem.IsAdjustCkeck());
                _eyeTypeDp.gameObject.SetActive(!_CheckItem.IsStereopsisCheck());
                if (_CheckItem.IsAdjustCkeck())
                {
                    _eyeSizeDp.options = new List<TMP_Dropdown.OptionData>()
                    {
                        new TMP_Dropdown.OptionData("0.1"),
                        new TMP_Dropdown.OptionData("0.12"),
                        new TMP_Dropdown.OptionData("0.15"),
                        new TMP_Dropdown.OptionData("0.2"),
                        new TMP_Dropdown.OptionData("0.25"),
                        new TMP_Dropdown.OptionData("0.3"),
                        new TMP_Dropdown.OptionData("0.4"),
                        new TMP_Dropdown.OptionData("0.5"),
                        new TMP_Dropdown.OptionData("0.6"),
                    };

                    // The adjust layout moves type and size up (y 138 and 49) compared with the
                    // other layout (y 49 and -39).
                    _eyeTypeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                        new Vector2(60f, 138f);
                    _eyeSizeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                        new Vector2(60f, 49f);

                    _positiveGlass.options = new List<TMP_Dropdown.OptionData>()
                    {
                        new TMP_Dropdown.OptionData("+1.5"),
                        new TMP_Dropdown.OptionData("+2.0"),
                        new TMP_Dropdown.OptionData("+2.5"),
                        new TMP_Dropdown.OptionData("+3.0"),
                    };

                    // Both glass lists default to index 1, the second entry, until InitDpValue
                    // loads Posmirror and Negmirror for the adjust-check Ids.
                    _positiveGlass.value = 1;
                    _negativeGlass.options = new List<TMP_Dropdown.OptionData>()
                    {
                        new TMP_Dropdown.OptionData("-1.5"),
                        new TMP_Dropdown.OptionData("-2.0"),
                        new TMP_Dropdown.OptionData("-2.5"),
                        new TMP_Dropdown.OptionData("-3.0"),
                    };
                    _negativeGlass.value = 1;
                }
                else
                {
                    _eyeSizeDp.options = new List<TMP_Dropdown.OptionData>()
                    {
                        new TMP_Dropdown.OptionData("0.1"),
                        new TMP_Dropdown.OptionData("0.12"),
                        new TMP_Dropdown.OptionData("0.15"),
                        new TMP_Dropdown.OptionData("0.2"),
                        new TMP_Dropdown.OptionData("0.25"),
                        new TMP_Dropdown.OptionData("0.3"),
                        new TMP_Dropdown.OptionData("0.4"),
                        new TMP_Dropdown.OptionData("0.5"),
                        new TMP_Dropdown.OptionData("0.6"),
                    };
                    _eyeTypeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                        new Vector2(60f, 49f);
                    _eyeSizeDp.transform.GetComponent<RectTransform>().anchoredPosition =
                        new Vector2(60f, -39f);
                }
            }

            // Runs last so stored values land on the option lists just built; the dropdown value
            // setter clamps the index to the current option count.
            InitDpValue();
        }

        /// <summary>
        /// Same guard for the seven TVPS toggles, with OneTg as the default.
        /// </summary>
        private void OnChangeTVPS(bool arg0)
        {
            if (!TVPSCheck_OneTg.isOn && !TVPSCheck_TwoTg.isOn && !TVPSCheck_ThreeTg.isOn && !TVPSCheck_FourTg.isOn &&
                !TVPSCheck_FiveTg.isOn && !TVPSCheck_SixTg.isOn && !TVPSCheck_SevenTg.isOn)
            {
                TVPSCheck_OneTg.isOn = true;
            }
        }

        /// <summary>
        /// Same guard for the stereo distances, with the 40 toggle as the default.
        /// </summary>
        private void OnChangeStereo(bool arg0)
        {
            if (!StereopsisDetection_3Tg.isOn && !StereopsisDetection_40Tg.isOn)
            {
                StereopsisDetection_40Tg.isOn = true;
            }
        }

        /// <summary>
        /// Copies stored arguments into the controls for the item's Id. Toggle groups are read from
        /// decimal strings with uint.Parse, which throws for text that is not an unsigned number,
        /// and each bit is read with BitUtil.GetBit at the same position OnSureClick writes it. Ids
        /// with no branch keep the OnShow defaults.
        /// </summary>
        void InitDpValue()
        {
            if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.BlendDetection)
            {
                // Inverted mapping: stored 0 selects index 1, and any other value selects index 0.
                blend_initEyeDp.value = _CheckItem.OurPeopleCheckArg.MBlendDetection.Initialeyepos == 0 ? 1 : 0;
                blend_blurCheckTg.isOn = _CheckItem.OurPeopleCheckArg.MBlendDetection.Isfuzzy == 1;
                blend_restartCheckTg.isOn = _CheckItem.OurPeopleCheckArg.MBlendDetection.Isrestore == 1;
                // Mode and Pictype are used directly as dropdown indices.
                blend_modelTypeDp.value = _CheckItem.OurPeopleCheckArg.MBlendDetection.Mode;
                // distance40 is written last, so a stored value with neither bit set ends with
                // distance40 on through OnBlendValue.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MBlendDetection.Fusiondistance);
                blend_distance3.isOn = BitUtil.GetBit(umm, 2);
                blend_distance40.isOn = BitUtil.GetBit(umm, 1);
                blend_picTypeDp.value = _CheckItem.OurPeopleCheckArg.MBlendDetection.Pictype;

                // Fusionrate is in tenths; e.g. 4 becomes 0.4, and the call below updates the
                // slider and the label (0.40).
                mSensitivity = _CheckItem.OurPeopleCheckArg.MBlendDetection.Fusionrate / 10f;

                OnBlendSensitivitySliderChange(mSensitivity);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.SimultaneousVision)
            {
                // SimultaneousVision4 is written last, so a mask with none of bits 1 to 3 set ends
                // with it on through the guard.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MWorth.Worthdistance);
                Logger.Log($"_CheckItem.OurPeopleCheckArg.MWorth.Worthdistance=={_CheckItem.OurPeopleCheckArg.MWorth.Worthdistance},{BitUtil.GetBit(umm, 1)}");
                SimultaneousVision1.isOn = BitUtil.GetBit(umm, 2);
                SimultaneousVision3.isOn = BitUtil.GetBit(umm, 3);
                SimultaneousVision4.isOn = BitUtil.GetBit(umm, 1);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.EyePosition)
            {
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MEyepo.Eyepostype);
                // The left toggle is written last, so if both stored bits are clear the listener
                // turns it back on.
                EyePosition_right.isOn = BitUtil.GetBit(umm, 2);
                EyePosition_left.isOn = BitUtil.GetBit(umm, 1);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.TitmusCheck)
            {
                // yuanhuan is written last, which matches the guard's default, so an empty mask
                // ends with yuanhuan on.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MTitmus.Titmus);
                cangying.isOn = BitUtil.GetBit(umm, 1);
                dongwu.isOn = BitUtil.GetBit(umm, 2);
                yuanhuan.isOn = BitUtil.GetBit(umm, 3);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.StereopsisDetection)
            {
                // Picsize is used directly as a size index; Picsizetype 0 turns ETg on and 1 turns
                // GraphyTg on, and any other value sets both to off.
                _eyeSizeDp.value = _CheckItem.OurPeopleCheckArg.MStereopsis.Picsize;
                StereopsisDetection_ETg.isOn = _CheckItem.OurPeopleCheckArg.MStereopsis.Picsizetype == 0 ? true : false;
                StereopsisDetection_GraphyTg.isOn = _CheckItem.OurPeopleCheckArg.MStereopsis.Picsizetype == 1 ? true : false;

                // The 40 toggle is written last, so OnChangeStereo, added in OnShow, turns it back
                // on when both bits are clear.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MStereopsis.Steredistance);
                StereopsisDetection_3Tg.isOn = BitUtil.GetBit(umm, 2);
                StereopsisDetection_40Tg.isOn = BitUtil.GetBit(umm, 1);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck)
            {
                // OneTg is written last, so an all-clear mask ends with OneTg on through
                // OnChangeTVPS.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MVisual.Steredistance);
                TVPSCheck_TwoTg.isOn = BitUtil.GetBit(umm, 2);
                TVPSCheck_ThreeTg.isOn = BitUtil.GetBit(umm, 3);
                TVPSCheck_FourTg.isOn = BitUtil.GetBit(umm, 4);
                TVPSCheck_FiveTg.isOn = BitUtil.GetBit(umm, 5);
                TVPSCheck_SixTg.isOn = BitUtil.GetBit(umm, 6);
                TVPSCheck_SevenTg.isOn = BitUtil.GetBit(umm, 7);
                TVPSCheck_OneTg.isOn = BitUtil.GetBit(umm, 1);
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck)
            {
                // The toggle listeners are attached only after these values are set, so these
                // writes do not call OnVergenceSensitivityTg; go's visibility is set from the left
                // toggle by hand instead.
                uint umm = uint.Parse(_CheckItem.OurPeopleCheckArg.MVergence.Steredistance);
                VergenceSensitivityCheck_left.isOn = BitUtil.GetBit(umm, 1);
                VergenceSensitivityCheck_right.isOn = BitUtil.GetBit(umm, 2);
                VergenceSensitivityCheck_go.SetActive(VergenceSensitivityCheck_left.isOn);
                VergenceSensitivityCheck_eyeTypeDp.value = _CheckItem.OurPeopleCheckArg.MVergence.Picsizetype;
                // The size list is swapped explicitly because setting the dropdown to its current
                // index raises no change event.
                OnVergenceEyeTypeChanged(VergenceSensitivityCheck_eyeTypeDp.value);
                // Type 0 stores the decimal index as is; type 1 stores a larger code that
                // SizeToPicSize converts back, e.g. 7 gives index 1 (20/40).
                if (_CheckItem.OurPeopleCheckArg.MVergence.Picsizetype == 0)
                {
                    VergenceSensitivityCheck_eyeSizeDp.value = _CheckItem.OurPeopleCheckArg.MVergence.Picsize;
                }
                else
                {
                    VergenceSensitivityCheck_eyeSizeDp.value = SizeToPicSize(_CheckItem.OurPeopleCheckArg.MVergence.Picsize);
                }

                // The listeners wrap OnVergenceSensitivityTg, passing 0 for the left toggle and 1
                // for the right one.
                VergenceSensitivityCheck_left.onValueChanged.AddListener((value) => { OnVergenceSensitivityTg(0, value); });
                VergenceSensitivityCheck_right.onValueChanged.AddListener((value) => { OnVergenceSensitivityTg(1, value); });
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck)
            {
                // Left is written last, so all three flags at 0 end with left on through the
                // guard.
                ContratSensitivity_rightTg.isOn = _CheckItem.OurPeopleCheckArg.MContrat.Isright == 1 ? true : false;
                ContratSensitivity_doubleTg.isOn = _CheckItem.OurPeopleCheckArg.MContrat.Isboth == 1 ? true : false;
                ContratSensitivity_leftTg.isOn = _CheckItem.OurPeopleCheckArg.MContrat.Isleft == 1 ? true : false;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck)
            {
                // Setting the type raises OnRyeTypeChanged when the index changes, so the size
                // list matches the type before the size index is set.
                _eyeTypeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustleft.Picsizetype;
                if (_CheckItem.OurPeopleCheckArg.MAdjustleft.Picsizetype == 0)
                {
                    _eyeSizeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustleft.Picsize;
                }
                else
                {
                    _eyeSizeDp.value = SizeToPicSize(_CheckItem.OurPeopleCheckArg.MAdjustleft.Picsize);
                }

                // Glass values are restored as raw dropdown indices.
                _positiveGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustleft.Posmirror;
                _negativeGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustleft.Negmirror;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck)
            {
                // Same load as the left-eye case, read from MAdjustright.
                _eyeTypeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustright.Picsizetype;
                if (_CheckItem.OurPeopleCheckArg.MAdjustright.Picsizetype == 0)
                {
                    _eyeSizeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustright.Picsize;
                }
                else
                {
                    _eyeSizeDp.value = SizeToPicSize(_CheckItem.OurPeopleCheckArg.MAdjustright.Picsize);
                }

                _positiveGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustright.Posmirror;
                _negativeGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustright.Negmirror;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck)
            {
                // Same load again, read from MAdjustboth.
                _eyeTypeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustboth.Picsizetype;
                if (_CheckItem.OurPeopleCheckArg.MAdjustboth.Picsizetype == 0)
                {
                    _eyeSizeDp.value = _CheckItem.OurPeopleCheckArg.MAdjustboth.Picsize;
                }
                else
                {
                    _eyeSizeDp.value = SizeToPicSize(_CheckItem.OurPeopleCheckArg.MAdjustboth.Picsize);
                }

                _positiveGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustboth.Posmirror;
                _negativeGlass.value = _CheckItem.OurPeopleCheckArg.MAdjustboth.Negmirror;
            }
        }

        /// <summary>
        /// Sets go's visibility from a vergence toggle: with three equal to 0 (left) go follows the
        /// toggle; otherwise (right) go shows when the toggle turns off. The last change of either
        /// toggle decides, whatever the other toggle's state.
        /// </summary>
        private void OnVergenceSensitivityTg(int three, bool arg0)
        {
            if (three == 0)
            {
                VergenceSensitivityCheck_go.SetActive(arg0);
            }
            else
            {
                VergenceSensitivityCheck_go.SetActive(!arg0);
            }
        }

        /// <summary>
        /// Converts a stored Picsize from the 20/x list to a dropdown index through a 15-entry
        /// table: 0 to 6 give 0, 7 gives 1, 8 and 9 give 2, 10 and 11 give 3, 12 gives 4, 13 gives
        /// 5 and 14 gives 6. Any index outside 0 to 14 gives 0.
        /// </summary>
        private int SizeToPicSize(int idx)
        {
            int[] sizeToPicSize = new[]
            {
                0, 0, 0, 0, 0, 0, 0, 1,
                2, 2, 3, 3, 4, 5, 6,
            };
            if (idx >= 0 && idx < sizeToPicSize.Length) return sizeToPicSize[idx];
            return 0;
        }


        /// <summary>
        /// Reverse mapping for the three 20/x entries: indices 0, 1 and 2 become stored Picsize 6,
        /// 7 and 8, which SizeToPicSize maps back to 0, 1 and 2. Other indices give 0.
        /// </summary>
        private int PicSizeToSize(int idx)
        {
            int[] sizeToPicSize = new[]
            {
                6
                , 7
                , 8,
            };
            if (idx >= 0 && idx < sizeToPicSize.Length) return sizeToPicSize[idx];

            return 0;
        }
        
        
        /// <summary>
        /// Listener for the Regular eye type dropdown; delegates to SwapSizeList with the Regular
        /// size dropdown.
        /// </summary>
        private void OnRyeTypeChanged(int v)
        {
            SwapSizeList(_eyeSizeDp, v);
        }

        /// <summary>
        /// Type 0 sets the nine decimal sizes, and any other type sets the three 20/x entries.
        /// Replacing the options keeps the selected index, except that an index above 2 is reset to
        /// 0 for the shorter list; e.g. index 6 (0.4) becomes 0 (20/50), while index 1 stays 1.
        /// </summary>
        private void SwapSizeList(TMP_Dropdown sizeDp, int v)
        {
            if (v == 0)
            {
                sizeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("0.1"),
                    new TMP_Dropdown.OptionData("0.12"),
                    new TMP_Dropdown.OptionData("0.15"),
                    new TMP_Dropdown.OptionData("0.2"),
                    new TMP_Dropdown.OptionData("0.25"),
                    new TMP_Dropdown.OptionData("0.3"),
                    new TMP_Dropdown.OptionData("0.4"),
                    new TMP_Dropdown.OptionData("0.5"),
                    new TMP_Dropdown.OptionData("0.6"),
                };
            }
            else
            {
                sizeDp.options = new List<TMP_Dropdown.OptionData>()
                {
                    new TMP_Dropdown.OptionData("20/50"),
                    new TMP_Dropdown.OptionData("20/40"),
                    new TMP_Dropdown.OptionData("20/30"),
                };
                if (sizeDp.value > 2)
                {
                    sizeDp.value = 0;
                }
            }
        }

        /// <summary>
        /// Swaps the vergence size list when its eye type changes, in the same way as
        /// OnRyeTypeChanged.
        /// </summary>
        private void OnVergenceEyeTypeChanged(int v)
        {
            SwapSizeList(VergenceSensitivityCheck_eyeSizeDp, v);
        }

        /// <summary>
        /// Builds the request only for the item's Id; every other sub-argument of the new
        /// PeopleCheckArg stays unset, and an Id with no branch sends only People. The panel stays
        /// open after sending; only the close button destroys it.
        /// </summary>
        private void OnSureClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            PeopleCheckArg req = new PeopleCheckArg()
            {
                People = _CheckItem.OurPeopleCheckArg.People
            };

            if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.BlendDetection)
            {
                req.MBlendDetection = new BlendDetectionArg();
                // Sensitivity goes back to tenths with rounding: 0.4 gives Math.Round(4.0) = 4,
                // and 0.44 gives 4.
                req.MBlendDetection.Fusionrate = (int) Math.Round(mSensitivity * 10);
                // Reverse of the load mapping: index 0 is stored as 1, and any other index as 0.
                req.MBlendDetection.Initialeyepos = (blend_initEyeDp.value == 0 ? 1 : 0);
                req.MBlendDetection.Isfuzzy = blend_blurCheckTg.isOn ? 1 : 0;
                req.MBlendDetection.Isrestore = blend_restartCheckTg.isOn ? 1 : 0;
                req.MBlendDetection.Mode = blend_modelTypeDp.value;

                // The mask starts at zero, with bit 1 set for 40 and bit 2 for 3, and is sent as
                // its decimal string.
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, blend_distance40.isOn);
                umm = BitUtil.SetBit(umm, 2, blend_distance3.isOn);


                req.MBlendDetection.Fusiondistance = umm.ToString();
                req.MBlendDetection.Pictype = blend_picTypeDp.value;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.SimultaneousVision)
            {
                req.MWorth = new CheckArgWorthExamination();
                // Bits 1 to 3 follow the same order that InitDpValue reads.
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, SimultaneousVision4.isOn);
                umm = BitUtil.SetBit(umm, 2, SimultaneousVision1.isOn);
                umm = BitUtil.SetBit(umm, 3, SimultaneousVision3.isOn);
                req.MWorth.Worthdistance = umm.ToString();
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.EyePosition)
            {
                req.MEyepo = new CheckArgEyeposExamination();

                // Left is bit 1 and right is bit 2, as read back in InitDpValue.
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, EyePosition_left.isOn);
                umm = BitUtil.SetBit(umm, 2, EyePosition_right.isOn);
                Logger.Log("EyePosition.ToString==" + umm.ToString());
                req.MEyepo.Eyepostype = umm.ToString();
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.TitmusCheck)
            {
                req.MTitmus = new CheckArgTitmusExamination();
                // cangying, dongwu and yuanhuan become bits 1, 2 and 3.
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, cangying.isOn);
                umm = BitUtil.SetBit(umm, 2, dongwu.isOn);
                umm = BitUtil.SetBit(umm, 3, yuanhuan.isOn);
                req.MTitmus.Titmus = umm.ToString();
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.StereopsisDetection)
            {
                req.MStereopsis = new StereopsisDetectionArg();
                // ETg on gives type 0, otherwise 1; only the type and the distance mask are
                // written for stereopsis.
                req.MStereopsis.Picsizetype = StereopsisDetection_ETg.isOn ? 0 : 1;

                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, StereopsisDetection_40Tg.isOn);
                umm = BitUtil.SetBit(umm, 2, StereopsisDetection_3Tg.isOn);
                req.MStereopsis.Steredistance = umm.ToString();
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck)
            {
                req.MVisual = new StereopsisDetectionArg();
                // TVPS bits 1 to 7 match the positions read in InitDpValue.
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, TVPSCheck_OneTg.isOn);
                umm = BitUtil.SetBit(umm, 2, TVPSCheck_TwoTg.isOn);
                umm = BitUtil.SetBit(umm, 3, TVPSCheck_ThreeTg.isOn);
                umm = BitUtil.SetBit(umm, 4, TVPSCheck_FourTg.isOn);
                umm = BitUtil.SetBit(umm, 5, TVPSCheck_FiveTg.isOn);
                umm = BitUtil.SetBit(umm, 6, TVPSCheck_SixTg.isOn);
                umm = BitUtil.SetBit(umm, 7, TVPSCheck_SevenTg.isOn);
                req.MVisual.Steredistance = umm.ToString();
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck)
            {
                req.MVergence = new StereopsisDetectionArg();
                uint umm = 0;
                umm = BitUtil.SetBit(umm, 1, VergenceSensitivityCheck_left.isOn);
                umm = BitUtil.SetBit(umm, 2, VergenceSensitivityCheck_right.isOn);
                req.MVergence.Steredistance = umm.ToString();
                // The type index is stored; type 1 converts the 20/x index through PicSizeToSize,
                // e.g. index 2 (20/30) is stored as 8.
                req.MVergence.Picsizetype = VergenceSensitivityCheck_eyeTypeDp.value;
                if (VergenceSensitivityCheck_eyeTypeDp.value == 0)
                {
                    req.MVergence.Picsize = VergenceSensitivityCheck_eyeSizeDp.value;
                }
                else
                {
                    req.MVergence.Picsize = PicSizeToSize(VergenceSensitivityCheck_eyeSizeDp.value);
                }
                Logger.Log($"req.MVergence.Picsizetype==={req.MVergence.Picsizetype},req.MVergence.Picsize=={req.MVergence.Picsize}");
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck)
            {
                req.MContrat = new ContratSensitivityArg();
                // Each contrast toggle becomes its own 0/1 flag.
                req.MContrat.Isleft = ContratSensitivity_leftTg.isOn ? 1 : 0;
                req.MContrat.Isright = ContratSensitivity_rightTg.isOn ? 1 : 0;
                req.MContrat.Isboth = ContratSensitivity_doubleTg.isOn ? 1 : 0;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck)
            {
                req.MAdjustleft = new AdjustEyeCheckArg();
                // Same encoding as vergence: the type index, the decimal size index for type 0 or
                // the PicSizeToSize code for type 1, plus the raw glass indices.
                req.MAdjustleft.Picsizetype = _eyeTypeDp.value;
                
                if (_eyeTypeDp.value == 0)
                {
                    req.MAdjustleft.Picsize = _eyeSizeDp.value;
                }
                else
                {
                    req.MAdjustleft.Picsize = PicSizeToSize(_eyeSizeDp.value);
                }
                
                req.MAdjustleft.Posmirror = _positiveGlass.value;
                req.MAdjustleft.Negmirror = _negativeGlass.value;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck)
            {
                // Same encoding as the left-eye case, into MAdjustright.
                req.MAdjustright = new AdjustEyeCheckArg();
                req.MAdjustright.Picsizetype = _eyeTypeDp.value;
                
                if (_eyeTypeDp.value == 0)
                {
                    req.MAdjustright.Picsize = _eyeSizeDp.value;
                }
                else
                {
                    req.MAdjustright.Picsize = PicSizeToSize(_eyeSizeDp.value);
                }
                
                req.MAdjustright.Posmirror = _positiveGlass.value;
                req.MAdjustright.Negmirror = _negativeGlass.value;
            }
            else if (_CheckItem.Id == SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck)
            {
                // Same encoding again, into MAdjustboth.
                req.MAdjustboth = new AdjustEyeCheckArg();
                
                req.MAdjustboth.Picsizetype = _eyeTypeDp.value;
                
                if (_eyeTypeDp.value == 0)
                {
                    req.MAdjustboth.Picsize = _eyeSizeDp.value;
                }
                else
                {
                    req.MAdjustboth.Picsize = PicSizeToSize(_eyeSizeDp.value);
                }
                
                req.MAdjustboth.Posmirror = _positiveGlass.value;
                req.MAdjustboth.Negmirror = _negativeGlass.value;
            }

            Logger.Log($"req:{req}");
            // Sends the request with the two command numbers given; this method neither waits for
            // nor handles a reply.
            NetWorkManager.Instance.SendCmd(10491, 20491, req);
        }


        /// <summary>
        /// Plays the button sound and destroys the panel without sending anything.
        /// </summary>
        private void OnCloseClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.DestroyPanel(this);
        }

        /// <summary>
        /// These lifecycle overrides only call their base versions.
        /// </summary>
        public override void OnBack()
        {
            base.OnBack();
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
