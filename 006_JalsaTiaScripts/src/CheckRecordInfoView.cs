/*
 * Shows one saved vision-check record as a scrollable report with a basic-information block and
 * many optional test sections. Init finds every widget once by hierarchy path, and InitEvent
 * connects the save, print and one-page-print buttons. OnShow sends a request, either the preview
 * request or one built from the selected item's people and check id. RefreshView takes a
 * CheckIdSuc, stores it in mCurData and fills the panel; a section is hidden unless its flag is 1
 * and its data object is non-null. Several sections load eye-tracking chart prefabs, draw
 * LineRenderer paths from JSON coordinate lists, and let a click move a chart between its small
 * slot and an enlarged copy on Root; OnHide destroys those charts and Dispose destroys the scan
 * camera rig.
 */
using System.Collections.Generic;
using System.Linq;
using IxriTro.WinCheckup;
using Newtonsoft.Json;
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using XCharts;
using Object = UnityEngine.Object;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Panel that renders a single check record. mCurData is the one record that every refresh step
    /// and every button handler reads. The chart fields and isBig carry state from a refresh to
    /// later clicks and to OnHide.
    /// </summary>
    public class CheckRecordInfoView : BasePanelAdapter
    {
        public static string PanelName => "PANEL_CHECK_RECORD_INFO_VIEW";

        /// <summary>
        /// Set in OnShow by casting m_params. It is null when the parameters are not
        /// CheckRecordInfoViewData, and then no request is sent.
        /// </summary>
        private CheckRecordInfoViewData mParam;

        private Button mSaveBtn;
        private Button mPrintBtn;
        private Button mOnePagePrintBtn;
        private TextMeshProUGUI tx_Time;

        /// <summary>
        /// Size state of the gaze chart. ChangeSize flips it on each click, and OnHide sets it back
        /// to false when it destroys that chart, so the next gaze chart starts in its small layout.
        /// </summary>
        private bool isBig;

        /**基本信息*/
        private TextMeshProUGUI tx_name;
        private TextMeshProUGUI tx_sex;
        private TextMeshProUGUI tx_phone;
        private TextMeshProUGUI tx_birthday;
        /// <summary>
        /// RefreshBase writes Peopleinfo strings into these rows as they are. The OD rows take the
        /// right-eye fields (Lrighteye, Jrighteye, Rquguang) and the OS rows take the left-eye
        /// fields.
        /// </summary>
        private TextMeshProUGUI tx_LyOD;
        private TextMeshProUGUI tx_LyOS;
        private TextMeshProUGUI tx_JZOD;
        private TextMeshProUGUI tx_JZOS;
        private TextMeshProUGUI tx_QGOD;
        private TextMeshProUGUI tx_QGOS;
        private TextMeshProUGUI tx_LQGDS;
        private TextMeshProUGUI tx_RQGDS;
        private TextMeshProUGUI tx_LQGDC;
        private TextMeshProUGUI tx_RQGDC;

        /**弱视*/
        private GameObject amblyopiaGo;
        /// <summary>
        /// The amblyopia rows are filled only when the person's Peopletype is 1; otherwise their
        /// whole block is hidden.
        /// </summary>
        private TextMeshProUGUI tx_RS_Reson;
        private TextMeshProUGUI tx_RS_EyeSide;
        private TextMeshProUGUI tx_RS_Nystagmus;

        /**复视|融像功能4级*/
        private GameObject worth4Go;
        /// <summary>
        /// Result label picked from MSimultaneous.Simultaneous, plus the suggestion text that the
        /// record carries.
        /// </summary>
        private TextMeshProUGUI tx_worth4;
        private TextMeshProUGUI tx_worth4_reference;


        /**视近散|视近聚*/
        //辐辏灵敏度
        private GameObject vergenceSensitivityGo;
        private TextMeshProUGUI tx_vergence_sensitivity;
        private TextMeshProUGUI tx_vergence_sensitivity_Suggesiton;

        /**眼位*/
        private GameObject eyeposGo;
        /// <summary>
        /// Image component on the Eyepos section node itself. RefreshCheckRecord swaps its sprite
        /// to match the eye case it found.
        /// </summary>
        private Image eyeImg;

        /// <summary>
        /// After an eye-position refresh exactly one of these two containers is active: the
        /// both-eyes layout when both measurement strings are present, and the single grid
        /// otherwise.
        /// </summary>
        private GameObject eye_Both;
        private GameObject eye_Single;
        //双眼右眼 
        private TextMeshProUGUI eye_Both_right_Zero;
        /// <summary>
        /// The right-eye grid of the both-eyes layout receives the nine VerticalAnisometric entries
        /// in the order zero, up, down, left, right, leftUp, leftDown, RightUp, RightDown.
        /// </summary>
        private TextMeshProUGUI eye_Both_right_Up;
        private TextMeshProUGUI eye_Both_right_Down;
        private TextMeshProUGUI eye_Both_right_Left;
        private TextMeshProUGUI eye_Both_right_Right;

        private TextMeshProUGUI eye_Both_right_leftUp;
        private TextMeshProUGUI eye_Both_right_leftDown;
        private TextMeshProUGUI eye_Both_right_RightUp;
        private TextMeshProUGUI eye_Both_right_RightDown;

        //双眼左眼 
        private TextMeshProUGUI eye_Both_left_Zero;
        /// <summary>
        /// The left-eye grid of the both-eyes layout receives the nine HorizontalAnisometric
        /// entries, in the same cell order as the right-eye grid.
        /// </summary>
        private TextMeshProUGUI eye_Both_left_Up;
        private TextMeshProUGUI eye_Both_left_Down;
        private TextMeshProUGUI eye_Both_left_Left;
        private TextMeshProUGUI eye_Both_left_Right;

        private TextMeshProUGUI eye_Both_left_leftUp;
        private TextMeshProUGUI eye_Both_left_leftDown;
        private TextMeshProUGUI eye_Both_left_RightUp;
        private TextMeshProUGUI eye_Both_left_RightDown;

        //单眼
        private TextMeshProUGUI eye_Single_Zero;
        /// <summary>
        /// The single grid is shared by two cases: it shows the vertical list in case 0 and the
        /// horizontal list in case 1, with cells indexed 0 to 8 in the same order as the both-eyes
        /// grids.
        /// </summary>
        private TextMeshProUGUI eye_Single_Up;
        private TextMeshProUGUI eye_Single_Down;
        private TextMeshProUGUI eye_Single_Left;
        private TextMeshProUGUI eye_Single_Right;

        private TextMeshProUGUI eye_Single_leftUp;
        private TextMeshProUGUI eye_Single_leftDown;
        private TextMeshProUGUI eye_Single_RightUp;
        private TextMeshProUGUI eye_Single_RightDown;
        
        /// <summary>
        /// Receives MEyePosition.Eyesug in every eye-position case, including case 0 when it stops
        /// early.
        /// </summary>
        private TextMeshProUGUI eyePos_Suggestion;
        

        /**拆分与集合*/
        private GameObject blendGo;
        /// <summary>
        /// Shows the separate blur/break/restore triple, joined with slashes.
        /// </summary>
        private TextMeshProUGUI tx_spread;
        private TextMeshProUGUI tx_spread_reference;
        /// <summary>
        /// Shows the converge triple in the same slash format as the spread text.
        /// </summary>
        private TextMeshProUGUI tx_gather;
        private TextMeshProUGUI tx_gather_reference;

        /**立体视*/
        private GameObject stereoscopicGo;
        private TextMeshProUGUI tx_stereoscopic;
        private TextMeshProUGUI tx_stereoscopic_reference;
        /**新噪比*/
        private GameObject xinzaobiGo;
        /// <summary>
        /// Filled from MSignalToNoiseRatio: Motionresult for the value and SignalSug for the text
        /// below it.
        /// </summary>
        private TextMeshProUGUI tx_xinzaobi;
        private TextMeshProUGUI tx_xinzaobi_reference;

        /**不等像*/
        private GameObject budengxiangGo;
        /// <summary>
        /// Filled from MAnisomorphism: Result for the value and AnisomoSug for the text below it.
        /// </summary>
        private TextMeshProUGUI tx_budengxiang;
        private TextMeshProUGUI tx_budengxiang_reference;

        /**对比敏感度*/
        private GameObject contrastSensitivityGo;
        /// <summary>
        /// XCharts line chart with one series per eye that has data. Its parent object is hidden
        /// when no eye has any points.
        /// </summary>
        private LineChart contrastSensitivityChart;
        private TextMeshProUGUI tx_contrast_sensitivity_reference;

        /**辨别能力 */
        private GameObject discriminativeAbilityGo;
        /// <summary>
        /// The seven ability sections share one pattern: the value comes from the check object's
        /// Result, and the reference text comes from a field of mCurData itself, not from the check
        /// object.
        /// </summary>
        private TextMeshProUGUI tx_discriminativeAbility;
        private TextMeshProUGUI tx_discriminativeAbility_reference;

        /**记忆能力*/
        private GameObject memoryAbilityGo;
        private TextMeshProUGUI tx_memoryAbility;
        private TextMeshProUGUI tx_memoryAbility_reference;

        /**区分能力*/
        private GameObject discriminationAbilityGo;
        private TextMeshProUGUI tx_discriminationAbility;
        private TextMeshProUGUI tx_discriminationAbility_reference;

        /**复寫能力*/
        private GameObject replicationCapabilityGo;
        private TextMeshProUGUI tx_replicationCapability;
        private TextMeshProUGUI tx_replicationCapability_reference;

        /**视觉档案查阅*/
        private GameObject visualProfileInspectionGo;
        private TextMeshProUGUI tx_visualProfileInspection;
        private TextMeshProUGUI tx_visualProfileInspection_reference;

        /**空间定向*/
        private GameObject spatialOrientationGo;
        private TextMeshProUGUI tx_spatialOrientation;
        private TextMeshProUGUI tx_spatialOrientation_reference;

        /**细微知觉*/
        private GameObject detailedAbilityGo;
        private TextMeshProUGUI tx_detailedAbility;
        private TextMeshProUGUI tx_detailedAbility_reference;

        /**色觉*/
        private GameObject colorvisionGo;
        /// <summary>
        /// Shows MColor.ColorVision, with ColorSug in the suggestion text.
        /// </summary>
        private TextMeshProUGUI tx_colorvision;
        private TextMeshProUGUI tx_colorvision_Suggestion;

        /**注视测试*/
        private GameObject zhuShiGo;
        /// <summary>
        /// Six percentage cells. Cells 0 to 3 show entries 2 to 5 of the gaze result list, cell 4
        /// shows entries 2 and 3 added together, and cell 5 shows entries 4 and 5 added together.
        /// </summary>
        private TextMeshProUGUI tx_zhushi_result_0;
        private TextMeshProUGUI tx_zhushi_result_1;
        private TextMeshProUGUI tx_zhushi_result_2;
        private TextMeshProUGUI tx_zhushi_result_3;
        private TextMeshProUGUI tx_zhushi_result_4;
        private TextMeshProUGUI tx_zhushi_result_5;
        private TextMeshProUGUI tx_zhushi_sug;
        
        /**扫视测试*/
        private GameObject saoShiGo;
        /// <summary>
        /// Shows MScanning.Correctnum as plain text.
        /// </summary>
        private TextMeshProUGUI tx_saoShi_result;
        private TextMeshProUGUI tx_saoShi_reference;

        /**追随测试*/
        private GameObject genSuiGo;
        /// <summary>
        /// Written by ShowFollowData from the integer in MFollow.Result, not by RefreshCheckRecord.
        /// </summary>
        private TextMeshProUGUI tx_gensui_result;
        private TextMeshProUGUI tx_gensui_reference;

        /**阅读能力*/
        private GameObject readGo;

        /**调节灵敏度*/
        private GameObject adjustGo;
        /// <summary>
        /// Three rows for right, left and both eyes. Each row has an E-size, a cycle and a lens
        /// text, and is shown only when that eye has a record.
        /// </summary>
        private GameObject adjust_Item_right;
        private TextMeshProUGUI adjust_Item_right_tx_Esize;
        private TextMeshProUGUI adjust_Item_right_tx_cycle;
        private TextMeshProUGUI adjust_Item_right_tx_lens;
        private GameObject adjust_Item_left;
        private TextMeshProUGUI adjust_Item_left_tx_Esize;
        private TextMeshProUGUI adjust_Item_left_tx_cycle;
        private TextMeshProUGUI adjust_Item_left_tx_lens;
        private GameObject adjust_Item_double;
        private TextMeshProUGUI adjust_Item_double_tx_Esize;
        private TextMeshProUGUI adjust_Item_double_tx_cycle;
        private TextMeshProUGUI adjust_Item_double_tx_lens;
        /// <summary>
        /// Suggestion box inside the adjust section. Its height is enlarged when two or three rows
        /// are shown.
        /// </summary>
        private GameObject adjust_sug_go;
        private TextMeshProUGUI adjust_sug;

        /**建议*/
        private GameObject suggestionGo;
        /// <summary>
        /// Written only when Allsug is non-empty; otherwise it keeps whatever text it already had.
        /// </summary>
        private TextMeshProUGUI tx_suggestio;

        /// <summary>
        /// Camera rig parented under the object named Canvas rather than under this panel, so it
        /// lives outside the panel's hierarchy.
        /// </summary>
        private GameObject mEyeScanCheckInfoCameras;
        /// <summary>
        /// Latest scan chart, kept so that OnHide can destroy it. Each scan refresh overwrites the
        /// field with the new chart.
        /// </summary>
        private GameObject mEyeScanChart;
        /// <summary>
        /// Latest gaze chart, kept so that OnHide can destroy it and reset isBig.
        /// </summary>
        private GameObject mEyeStareChart;

        /**体视标*/
        private GameObject mTimusGo;
        /// <summary>
        /// Three Titmus result texts, filled from MTitmusCheck.Fly, Animal and Circle in that
        /// order.
        /// </summary>
        private TextMeshProUGUI timusTx1;
        private TextMeshProUGUI timusTx2;
        private TextMeshProUGUI timusTx3;
        private TextMeshProUGUI timusTxSuggestion;

        /**大立体图*/
        private GameObject mBigStereoscopicGo;
        private TextMeshProUGUI mtx_BigStereoscopic;
        private TextMeshProUGUI BigStereoscopicTxSuggestion;

        /**动态立体图*/
        private GameObject mDynamicStereoscopic;
        private TextMeshProUGUI mtx_DynamicStereoscopic;
        private TextMeshProUGUI DynamicStereoscopicTxSuggestion;

        /**视知觉*/
        private GameObject tvpsGo;
        /// <summary>
        /// Rows One to Eight of the TVPS table. Each row's children are text cells: every cell but
        /// the last shows one comma-separated entry, and the last cell shows a rank label.
        /// </summary>
        private GameObject tvps_OneGo;
        private GameObject tvps_TwoGo;
        private GameObject tvps_ThreeGo;
        private GameObject tvps_FourGo;
        private GameObject tvps_FiveGo;
        private GameObject tvps_SixGo;
        private GameObject tvps_SevenGo;
        private GameObject tvps_EightGo;

        /// <summary>
        /// Row for MStereopsis.Stereoscopic3; a value of 0 hides it.
        /// </summary>
        private GameObject rds_3mGo;
        private TextMeshProUGUI tx_rds_3m;
        private TextMeshProUGUI tx_rds_3m_suggestion;

        /// <summary>
        /// Row for MStereopsis.Stereoscopic; a value of 0 hides it.
        /// </summary>
        private GameObject rds_40cmGo;
        private TextMeshProUGUI tx_rds_40cm;
        private TextMeshProUGUI tx_rds_40cm_suggestion;

        /// <summary>
        /// The record on display. It is set only by RefreshView, and the save and print handlers
        /// pass it on, so they pass null if pressed before any refresh.
        /// </summary>
        private CheckIdSuc mCurData;

        //眼动注意力图表
        private GameObject followGO;
        //阅读能力
        private GameObject readGO;

        /// <summary>
        /// Title text, taken from UserManager's reportTitle each time the panel is shown.
        /// </summary>
        private TextMeshProUGUI tx_Title;
        
        

        //眼动注意力图表1
        private GameObject follow1;
        //眼动注意力图表2
        private GameObject follow2;
        //眼动注意力图表3
        private GameObject follow3;
        //眼动注意力图表4
        private GameObject follow4;
  
        /// <summary>
        /// The two reading-trace charts made by ShowReadData. They are fields so that OnHide can
        /// destroy them.
        /// </summary>
        GameObject readGo1;
        GameObject readGo2;

        /// <summary>
        /// Configures the panel as a top dialog at level 3 and registers its prefab path. Widgets
        /// are looked up later, in Init, against Root.
        /// </summary>
        public CheckRecordInfoView()
        {
            panelType = EPanelType.TopDialog;
            panelLevel = 3;
            SetPanelPrefabPath("UI/CheckRecord/CheckRecordInfoPanel");
        }

        /// <summary>
        /// Resolves every widget by a path string, so each path must match the prefab hierarchy.
        /// Some lookups are full paths from Root; others are relative to a section object found
        /// first.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The three action buttons sit directly under Root, outside the scroll view.
            mSaveBtn = GameObjectTool.GetChildUIScript<Button>(Root, "SaveBtn");
            mPrintBtn = GameObjectTool.GetChildUIScript<Button>(Root, "PrintBtn");
            mOnePagePrintBtn = GameObjectTool.GetChildUIScript<Button>(Root, "OnePagePrintBtn");
            tx_Time = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "bg_buttom/tx_Time");

            // The basic-information texts are all under Content/Basic, the first block of the
            // scrolling report.
            tx_name = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_name");
            tx_sex = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_sex");
            tx_phone = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_phone");
            tx_birthday = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_birthday");
            tx_LyOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_LyOD");
            tx_LyOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_LyOS");
            tx_JZOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_JZOD");
            tx_JZOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_JZOS");
            tx_QGOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_QGOD");
            tx_QGOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_QGOS");
            tx_LQGDS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_LQGDS");
            tx_RQGDS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_RQGDS");
            tx_LQGDC = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_LQGDC");
            tx_RQGDC = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Basic/tx_RQGDC");

            // The section object is looked up separately from its texts so that RefreshBase can
            // hide the whole block.
            amblyopiaGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Amblyopia");
            tx_RS_Reson = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Amblyopia/tx_RS_Reson");
            tx_RS_EyeSide = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Amblyopia/tx_RS_EyeSide");
            tx_RS_Nystagmus = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Amblyopia/tx_RS_Nystagmus");


            worth4Go = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Worth4");
            // Searching under worth4Go scopes the shared child name tx_suggestion to this section.
            // The Blend, Colorvision, ZhuShi and Suggestion sections each have their own
            // tx_suggestion.
            tx_worth4 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(worth4Go, "tx_worth4");
            tx_worth4_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(worth4Go, "tx_suggestion");

            eyeposGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Eyepos");
            // Same path as eyeposGo: the Image is read from the section node itself, and its
            // sprite changes per eye case.
            eyeImg = GameObjectTool.GetChildUIScript<Image>(Root, "Scroll View/Viewport/Content/Eyepos");

            // The two grid containers under Eyepos. RefreshCheckRecord activates one of them and
            // hides the other.
            eye_Both = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Eyepos/both");
            eye_Single = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Eyepos/single");
            //双眼右眼
            eye_Both_right_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/zero");
            eye_Both_right_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/up");
            eye_Both_right_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/down");
            eye_Both_right_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/left");
            eye_Both_right_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/right");
            eye_Both_right_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/leftup");
            eye_Both_right_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/leftdown");
            eye_Both_right_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/rightup");
            eye_Both_right_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/rightEye/rightdown");
            //双眼左眼
            eye_Both_left_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/zero");
            eye_Both_left_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/up");
            eye_Both_left_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/down");
            eye_Both_left_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/left");
            eye_Both_left_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/right");
            eye_Both_left_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/leftup");
            eye_Both_left_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/leftdown");
            eye_Both_left_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/rightup");
            eye_Both_left_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/both/leftEye/rightdown");

            //单眼
            eye_Single_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/zero");
            eye_Single_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/up");
            eye_Single_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/down");
            eye_Single_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/left");
            eye_Single_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/right");
            eye_Single_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/leftup");
            eye_Single_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/leftdown");
            eye_Single_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/rightup");
            eye_Single_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/single/rightdown");
            
            // The eye-position suggestion is reached by a full path because tx_suggestion also
            // exists in other sections.
            eyePos_Suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Eyepos/tx_suggestion");
            

            blendGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Blend");
            tx_spread = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_spread");
            tx_gather = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_gather");
            // The Blend section's suggestion text is stored in tx_gather_reference and receives
            // BlendSug.
            tx_gather_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_suggestion");


            stereoscopicGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Stereoscopic");
            tx_stereoscopic = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(stereoscopicGo, "tx_stereoscopic");
            tx_stereoscopic_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(stereoscopicGo, "tx_stereoscopic_reference");
            
            xinzaobiGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/XinZaoBi");
            tx_xinzaobi = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(xinzaobiGo, "tx_xinzaobi");
            tx_xinzaobi_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(xinzaobiGo, "tx_xinzaobi_reference");

            budengxiangGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/BuDengXiang");
            tx_budengxiang = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(budengxiangGo, "tx_budengxiang");
            tx_budengxiang_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(budengxiangGo, "tx_budengxiang_reference");

            vergenceSensitivityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/VergenceSensitivity");
            tx_vergence_sensitivity = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(vergenceSensitivityGo, "tx_vergence_sensitivity");
            tx_vergence_sensitivity_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(vergenceSensitivityGo, "tx_vergence_sensitivity_reference");

            contrastSensitivityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/ContrastSensitivity");
            // The chart component is found on the child named LineChart inside the contrast
            // section.
            contrastSensitivityChart = GameObjectTool.GetChildUIScript<LineChart>(contrastSensitivityGo, "LineChart");
            tx_contrast_sensitivity_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(contrastSensitivityGo, "tx_contrast_sensitivity_reference");

            discriminativeAbilityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/DiscriminativeAbility");
            // All seven ability sections use the child names tx_value and tx_reference, so each
            // lookup is scoped to its own section object.
            tx_discriminativeAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminativeAbilityGo, "tx_value");
            tx_discriminativeAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminativeAbilityGo, "tx_reference");

            memoryAbilityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/MemoryAbility");
            tx_memoryAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(memoryAbilityGo, "tx_value");
            tx_memoryAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(memoryAbilityGo, "tx_reference");

            discriminationAbilityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/DiscriminationAbility");
            tx_discriminationAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminationAbilityGo, "tx_value");
            tx_discriminationAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminationAbilityGo, "tx_reference");

            replicationCapabilityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/ReplicationCapability");
            tx_replicationCapability = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(replicationCapabilityGo, "tx_value");
            tx_replicationCapability_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(replicationCapabilityGo, "tx_reference");

            visualProfileInspectionGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/VisualProfileInspection");
            tx_visualProfileInspection = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(visualProfileInspectionGo, "tx_value");
            tx_visualProfileInspection_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(visualProfileInspectionGo, "tx_reference");

            spatialOrientationGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/SpatialOrientation");
            tx_spatialOrientation = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(spatialOrientationGo, "tx_value");
            tx_spatialOrientation_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(spatialOrientationGo, "tx_reference");

            detailedAbilityGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/DetailedAbility");
            tx_detailedAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(detailedAbilityGo, "tx_value");
            tx_detailedAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(detailedAbilityGo, "tx_reference");

            colorvisionGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Colorvision");
            tx_colorvision = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(colorvisionGo, "tx_colorvision");
            tx_colorvision_Suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(colorvisionGo, "tx_suggestion");


            
            
            zhuShiGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/ZhuShi");
            tx_zhushi_result_0 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_0");
            tx_zhushi_result_1 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_1");
            tx_zhushi_result_2 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_2");
            tx_zhushi_result_3 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_3");
            tx_zhushi_result_4 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_4");
            tx_zhushi_result_5 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_5");
            // Gaze suggestion text, scoped to zhuShiGo for the same reason as the other
            // tx_suggestion lookups.
            tx_zhushi_sug = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_suggestion");
            
            
            
            saoShiGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/SaoShi");
            tx_saoShi_result = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(saoShiGo, "tx_saoShi_result");
            tx_saoShi_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(saoShiGo, "tx_saoShi_reference");

            genSuiGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/GenSui");
            tx_gensui_result = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(genSuiGo, "tx_gensui_result");
            tx_gensui_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(genSuiGo, "tx_gensui_reference");


            readGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Read");


            adjustGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Adjust");
            // Rows Itemr, Iteml and Itemd under Adjust/Grid map to right, left and both eyes. Each
            // row's texts are found relative to that row.
            adjust_Item_right = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Adjust/Grid/Itemr");
            adjust_Item_right_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_Esize");
            adjust_Item_right_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_cycle");
            adjust_Item_right_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_lens");

            adjust_Item_left = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Adjust/Grid/Iteml");
            adjust_Item_left_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_Esize");
            adjust_Item_left_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_cycle");
            adjust_Item_left_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_lens");

            adjust_Item_double = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Adjust/Grid/Itemd");
            adjust_Item_double_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_Esize");
            adjust_Item_double_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_cycle");
            adjust_Item_double_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_lens");
            // The suggestion box is found relative to adjustGo. Its RectTransform height is
            // changed later by the row count.
            adjust_sug_go = GameObjectTool.FindChildObj(adjustGo, "sug");
            adjust_sug = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjustGo, "sug/tx_suggestion");

            /**体视标*/
            mTimusGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Titmus");
            timusTx1 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Titmus/tx_1");
            timusTx2 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Titmus/tx_2");
            timusTx3 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Titmus/tx_3");
            timusTxSuggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Titmus/tx_suggestion");

            /**大立体图*/
            mBigStereoscopicGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/BigStereoscopic");
            // Large-stereogram value and suggestion texts, found by full paths from Root.
            mtx_BigStereoscopic =
                GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root,
                    "Scroll View/Viewport/Content/BigStereoscopic/tx_BigStereoscopic");
            BigStereoscopicTxSuggestion =
                GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root,
                    "Scroll View/Viewport/Content/BigStereoscopic/tx_suggestion");


            /**动态立体图*/
            mDynamicStereoscopic = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/DynamicStereoscopic");
            // Under the DynamicStereoscopic node the value text uses the child name
            // tx_BigStereoscopic, the same name as in the large-stereogram section.
            mtx_DynamicStereoscopic =
                GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root,
                    "Scroll View/Viewport/Content/DynamicStereoscopic/tx_BigStereoscopic");
            DynamicStereoscopicTxSuggestion =
                GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root,
                    "Scroll View/Viewport/Content/DynamicStereoscopic/tx_suggestion");


            /**建议*/
            suggestionGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Suggestion");
            tx_suggestio = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(suggestionGo, "tx_suggestion");
            
            // The title text sits at the top of the scroll content, outside any section.
            tx_Title = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/tx_Title");
            
            /**视知觉*/
            tvpsGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck");
            //视觉辨别
            tvps_OneGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/One");
            //视觉记忆广度
            tvps_TwoGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Two");
            //空间定向
            tvps_ThreeGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Three");
            //视觉图形
            tvps_FourGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Four");
            //视觉序列记忆
            tvps_FiveGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Five");
            //视觉空间分析
            tvps_SixGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Six");
            //图中找图
            tvps_SevenGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Seven");
            //总和
            tvps_EightGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/TVPSCheck/Eight");

            // The two random-dot rows each have a tx_rds value and a tx_suggestion text. Full
            // paths keep the 3 m and 40 cm lookups apart.
            rds_3mGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/RDSCheck_3m");
            tx_rds_3m = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/RDSCheck_3m/tx_rds");
            tx_rds_3m_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/RDSCheck_3m/tx_suggestion");


            rds_40cmGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/RDSCheck_40cm");
            tx_rds_40cm = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/RDSCheck_40cm/tx_rds");
            tx_rds_40cm_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/RDSCheck_40cm/tx_suggestion");
        }

        /// <summary>
        /// Connects the three buttons. Each handler opens the loading panel and then the save view,
        /// passing the current record.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();
            mSaveBtn.onClick.AddListener(
                OnSave);
            mPrintBtn.onClick.AddListener(OnPrint);
            mOnePagePrintBtn.onClick.AddListener(OnOnePagePrint);
        }

        /// <summary>
        /// Does not fill any section. It only sets the title and sends a request; the report is
        /// filled later, when RefreshView receives the data.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            // The title is set before the parameter check, so it updates even when no request is
            // sent.
            tx_Title.text = SQSingleton<UserManager>.Instance.reportTitle;

            // The as-cast gives null when the parameters are of any other type.
            mParam = m_params as CheckRecordInfoViewData;

            // Without parameters no request goes out, and the sections keep whatever the previous
            // record put there.
            if (mParam == null)
            {
                return;
            }

            // The preview path forwards mParam.Req unchanged and skips building a lookup from
            // mParam.Item.
            if (mParam.IsPreview)
            {
                NetWorkManager.Instance.SendCmd(10135, 20135, mParam.Req);
                return;
            }

            // The lookup request names the record by the item's People and Checkid.
            CheckIdReq req = new CheckIdReq
            {
                People = mParam.Item.People,
                Checkid = mParam.Item.Checkid
            };

            // Normal path: sends the lookup built above.
            NetWorkManager.Instance.SendCmd(10131, 20131, req);
        }

        /// <summary>
        /// Entry point for new record data. Both refresh steps read mCurData, so the assignment has
        /// to come first.
        /// </summary>
        public void RefreshView(CheckIdSuc data)
        {
            this.mCurData = data;

            RefreshBase();
            RefreshCheckRecord();
        }

        /// <summary>
        /// Fills the header date and the person block. It reads only mCurData and its Peopleinfo
        /// and People objects.
        /// </summary>
        private void RefreshBase()
        {
            // Tool.GetDateStr formats Createtime with a pattern that has spaces around the dashes,
            // so those spaces appear in the shown date.
            tx_Time.SetText("检查日期：" + Tool.GetDateStr(mCurData.Createtime, "yyyy - MM - dd HH:mm:ss"));
            tx_name.SetText(mCurData.Peopleinfo.Realname);
            // Sex values "0" and "男" show "男"; every other value, including null, shows "女".
            tx_sex.SetText(mCurData.Peopleinfo.Sex == "0" || mCurData.Peopleinfo.Sex == "男" ? "男" : "女");
            tx_phone.SetText(mCurData.Peopleinfo.Telphone);
            // The phone number is written and then its text object is hidden, so it stays set but
            // is not visible.
            tx_phone.gameObject.SetActiveSelf(false);
            // Age counts whole years lived. For example, someone born in December 2010 shows 13 in
            // January 2024.
            tx_birthday.SetText(Tool.GetAge(mCurData.Peopleinfo.Birthday).ToString() + "岁");
            // Each refraction row shows its string from Peopleinfo exactly as stored.
            tx_LyOD.SetText(mCurData.Peopleinfo.Lrighteye);
            tx_LyOS.SetText(mCurData.Peopleinfo.Llefteye);
            tx_JZOD.SetText(mCurData.Peopleinfo.Jrighteye);
            tx_JZOS.SetText(mCurData.Peopleinfo.Jlefteye);
            // Rquguang goes to the OD row and Lquguang to the OS row, the same right/left pairing
            // as the rows above.
            tx_QGOD.SetText(mCurData.Peopleinfo.Rquguang
            );
            tx_QGOS.SetText(mCurData.Peopleinfo.Lquguang);
            // The L-prefixed rows take Lds and Ldc, and the R-prefixed rows take Rds and Rdc.
            tx_LQGDS.SetText(mCurData.Peopleinfo.Lds);
            tx_RQGDS.SetText(mCurData.Peopleinfo.Rds);
            tx_LQGDC.SetText(mCurData.Peopleinfo.Ldc);
            tx_RQGDC.SetText(mCurData.Peopleinfo.Rdc);

            // Only Peopletype 1 shows the amblyopia block; any other value hides it.
            if (mCurData.People.Peopletype == 1)
            {
                amblyopiaGo.SetActive(true);
                // Indexed by Eyetypeid: 0 shows the left-eye label, 1 the right-eye label, 2 the
                // both-eyes label, and 3 a blank. Eyetypeid must stay within 0 to 3, or the array
                // index throws.
                string[] eyeType = {"左眼", "右眼", "双眼", " "};

                tx_RS_Reson.SetText(mCurData.Peopleinfo.Resion);
                // Example: Eyetypeid 1 shows "右眼".
                tx_RS_EyeSide.SetText(eyeType[mCurData.Peopleinfo.Eyetypeid]);
                // Nystagmus 0 shows "否", and any other number shows "是".
                tx_RS_Nystagmus.SetText(mCurData.Peopleinfo.Nystagmus == 0 ? "否" : "是");
            }
            else
            {
                amblyopiaGo.SetActive(false);
            }
        }


        /// <summary>
        /// Handles each test section in turn. Its visibility is set from its flag equal to 1 and a
        /// non-null data object, and its texts are written only when it is visible. A hidden
        /// section keeps the text from earlier records.
        /// </summary>
        private void RefreshCheckRecord()
        {
            // Turns a signed deviation into text. Zero gives "0", a positive value gives "L/R"
            // plus the absolute value to two decimals, and a negative value gives "R/L". Example:
            // 1.5 gives "L/R1.50" and -0.25 gives "R/L0.25". The horizontal lists use it as well.
            string GetVerticalType(float value)
            {
                // An exact comparison; -0 also equals 0f, so it shows "0" too.
                if (value == 0f)
                {
                    return "0";
                }

                // The f2 format rounds, so 0.004 gives "L/R0.00". The decimal separator follows
                // the current culture.
                return (value > 0f ? "L/R" : "R/L") + Mathf.Abs(value).ToString("f2");
            }

            //复视|融像功能4级
            bool isShow = mCurData.IsSimultaneousVision == 1 && mCurData.MSimultaneous != null;
            // The Worth-4 block is shown only when IsSimultaneousVision is 1 and MSimultaneous
            // exists.
            worth4Go.SetActive(isShow);
            if (isShow)
            {
                // Simultaneous 0 shows the left-suppressed label, 1 the right-suppressed label, 2
                // the simultaneous-vision label, and 3 to 8 the "其他" label. Any value outside 0 to
                // 8 throws.
                string[] typeStr = {"左眼被抑制", "右眼被抑制", "有同时视", "其他", "其他", "其他", "其他", "其他", "其他"};

                // The value indexes the label table directly, with no range check.
                tx_worth4.SetText(typeStr[mCurData.MSimultaneous.Simultaneous]);
                tx_worth4_reference.SetText(mCurData.MSimultaneous.Simultsug);
            }

            //眼位
            isShow = mCurData.IsEyePosition == 1 && mCurData.MEyePosition != null;
            // When hidden, none of the grid cells or the sprite below are changed.
            eyeposGo.SetActive(isShow);
            if (isShow)
            {
                // Chooses the layout: both strings non-empty gives 2, only the horizontal string
                // gives 1, and anything else gives 0. Case 0 therefore covers both "vertical only"
                // and "neither".
                int endEyeType = 0; //0 右眼 1 左眼 2双眼

                // Both measurement strings present selects the two-grid layout.
                if (!string.IsNullOrEmpty(mCurData.MEyePosition.HorizontalAnisometric) &&
                    !string.IsNullOrEmpty(mCurData.MEyePosition.VerticalAnisometric))
                {
                    endEyeType = 2;
                }
                else if (!string.IsNullOrEmpty(mCurData.MEyePosition.HorizontalAnisometric))
                {
                    endEyeType = 1;
                }
                else
                {
                    endEyeType = 0;
                }

                // Layout 2 shows the both-eyes grids; layouts 0 and 1 share the single grid.
                eye_Both.SetActiveSelf(endEyeType > 1);
                eye_Single.SetActiveSelf(endEyeType < 2);

                // Each case loads its own sprite and fills the grid or grids for that layout.
                switch (endEyeType)
                {
                    case 0:
                        // The sprite is set before the empty check, so the neither-string case
                        // still shows the right-eye image over whatever the single grid last held.
                        eyeImg.sprite =
                            Resources.Load<Sprite>("Texture/CheckRecord/yanwei_youyan");
                        // Neither string is present: the grid keeps its earlier text.
                        if (string.IsNullOrEmpty(mCurData.MEyePosition.VerticalAnisometric))
                        {
                            break;
                        }
                        // Entries are separated by '|', and a ',' separates the label from the
                        // value. Entries that do not split into exactly two parts are dropped,
                        // which shifts later indices. Example: "a,1.5|b,-2" gives
                        // [(a,"1.5"),(b,"-2")]. At least nine valid entries are needed, or the
                        // indexing below throws.
                        var verticalParts = mCurData.MEyePosition.VerticalAnisometric.Split('|')
                        .Select(s1 => s1.Split(',')) // Split by comma
                        .Where(parts1 => parts1.Length == 2) // Ensure there are exactly 2 parts
                        .Select(parts1 => (ev : parts1[0], value :
                        parts1[1])).ToList();
                        // A cell shows the label, a space and the formatted value; for example
                        // ("x","0.5") shows "x L/R0.50". float.Parse follows the current culture
                        // and throws on text that is not numeric.
                        eye_Single_Zero.text = verticalParts[0].ev + " " +
                                               GetVerticalType(
                                                   float.Parse(verticalParts[0].value));
                        eye_Single_Up.text = verticalParts[1].ev + " " + GetVerticalType(
                                                 float.Parse(verticalParts[1].value));
                        eye_Single_Down.text = verticalParts[2].ev + " " +
                                               GetVerticalType(
                                                   float.Parse(verticalParts[2].value));
                        eye_Single_Left.text = verticalParts[3].ev + " " +
                                               GetVerticalType(
                                                   float.Parse(verticalParts[3].value));
                        eye_Single_Right.text = verticalParts[4].ev + " " +
                                                GetVerticalType(
                                                    float.Parse(verticalParts[4].value));
                        eye_Single_leftUp.text = verticalParts[5].ev + " " +
                                                 GetVerticalType(
                                                     float.Parse(verticalParts[5].value));
                        eye_Single_leftDown.text = verticalParts[6].ev + " " +
                                                   GetVerticalType(
                                                       float.Parse(verticalParts[6].value));
                        eye_Single_RightUp.text =
                            verticalParts[7].ev + " " +
                            GetVerticalType(
                                float.Parse(verticalParts[7].value));
                        eye_Single_RightDown.text = verticalParts[8].ev + " " +
                                                    GetVerticalType(
                                                        float.Parse(verticalParts[8].value));

                        break;

                    case 1:
                        // Horizontal-only case: the same parsing, and at least nine entries are
                        // needed, written into the single grid.
                        var horizontalParts = mCurData.MEyePosition.HorizontalAnisometric.Split('|')
                            .Select(s => s.Split(',')) // Split by comma
                            .Where(parts => parts.Length == 2) // Ensure there are exactly 2 parts
                            .Select(parts => (eye : parts[0], value :
                                parts[1]))
                            .ToList();
                        // Same cell format as case 0, with the horizontal entries formatted by the
                        // same GetVerticalType helper.
                        eye_Single_Zero.text = horizontalParts[0].eye +
                                               " " +
                                               GetVerticalType(
                                                   float.Parse(horizontalParts[0].value));
                        eye_Single_Up.text = horizontalParts[1].eye + " "
                                             + GetVerticalType(
                                                 float.Parse(horizontalParts[1].value));
                        eye_Single_Down.text = horizontalParts[2].eye + " "
                                               + GetVerticalType(
                                                   float.Parse(horizontalParts[2].value));
                        eye_Single_Left.text = horizontalParts[3].eye + " "
                                               + GetVerticalType(
                                                   float.Parse(horizontalParts[3].value));
                        eye_Single_Right.text = horizontalParts[4].eye +
                                                " "
                                                + GetVerticalType(
                                                    float.Parse(horizontalParts[4].value));
                        eye_Single_leftUp.text = horizontalParts[5].eye +
                                                 " "
                                                 + GetVerticalType(
                                                     float.Parse(horizontalParts[5].value));
                        eye_Single_leftDown.text = horizontalParts[6].eye +
                                                   " "
                                                   + GetVerticalType(
                                                       float.Parse(horizontalParts[6].value));
                        eye_Single_RightUp.text = horizontalParts[7].eye +
                                                  " "
                                                  + GetVerticalType(
                                                      float.Parse(horizontalParts[7].value));
                        eye_Single_RightDown.text = horizontalParts[8].eye +
                                                    " "
                                                    + GetVerticalType(
                                                        float.Parse(horizontalParts[8].value));


                        // Here the sprite is set after the grid, so if the parsing throws, the
                        // previous sprite stays.
                        eyeImg.sprite =
                            Resources.Load<Sprite>("Texture/CheckRecord/yanwei_zuoyan");
                        break;

                    // Both strings present: the vertical list fills the right-eye grid and the
                    // horizontal list fills the left-eye grid. Each list needs nine valid entries.
                    case 2:
                        // The both-eyes sprite is set before either list is parsed.
                        eyeImg.sprite =
                            Resources.Load<Sprite>("Texture/CheckRecord/yanwei_shuangyan");

                        //双眼右眼
                        var verticalPartsBoth = mCurData.MEyePosition.VerticalAnisometric.Split('|')
                            .Select(s1 => s1.Split(',')) // Split by comma
                            .Where(parts1 => parts1.Length == 2) // Ensure there are exactly 2 parts
                            .Select(parts1 => (ev : parts1[0], value :
                                parts1[1]))
                            .ToList();
                        eye_Both_right_Zero.text = verticalPartsBoth[0].ev + " " +
                                                   GetVerticalType(
                                                       float.Parse(verticalPartsBoth[0].value));
                        eye_Both_right_Up.text = verticalPartsBoth[1].ev + " " + GetVerticalType(
                                                     float.Parse(verticalPartsBoth[1].value));
                        eye_Both_right_Down.text = verticalPartsBoth[2].ev + " " +
                                                   GetVerticalType(
                                                       float.Parse(verticalPartsBoth[2].value));
                        eye_Both_right_Left.text = verticalPartsBoth[3].ev + " " +
                                                   GetVerticalType(
                                                       float.Parse(verticalPartsBoth[3].value));
                        eye_Both_right_Right.text = verticalPartsBoth[4].ev + " " +
                                                    GetVerticalType(
                                                        float.Parse(verticalPartsBoth[4].value));
                        eye_Both_right_leftUp.text = verticalPartsBoth[5].ev + " " +
                                                     GetVerticalType(
                                                         float.Parse(verticalPartsBoth[5].value));
                        eye_Both_right_leftDown.text = verticalPartsBoth[6].ev + " " +
                                                       GetVerticalType(
                                                           float.Parse(verticalPartsBoth[6].value));
                        eye_Both_right_RightUp.text =
                            verticalPartsBoth[7].ev + " " +
                            GetVerticalType(
                                float.Parse(verticalPartsBoth[7].value));
                        eye_Both_right_RightDown.text = verticalPartsBoth[8].ev + " " +
                                                        GetVerticalType(
                                                            float.Parse(verticalPartsBoth[8].value));
                        //双眼左眼
                        var horizontalPartsBoth = mCurData.MEyePosition.HorizontalAnisometric.Split('|')
                            .Select(s => s.Split(',')) // Split by comma
                            .Where(parts => parts.Length == 2) // Ensure there are exactly 2 parts
                            .Select(parts => (eye : parts[0], value :
                                parts[1]))
                            .ToList();
                        // Left-eye grid of the both-eyes layout, cells 0 to 8 in the same order as
                        // the right-eye grid.
                        eye_Both_left_Zero.text = horizontalPartsBoth[0].eye +
                                                  " " +
                                                  GetVerticalType(
                                                      float.Parse(horizontalPartsBoth[0].value));
                        eye_Both_left_Up.text = horizontalPartsBoth[1].eye + " "
                                                + GetVerticalType(
                                                    float.Parse(horizontalPartsBoth[1].value));
                        eye_Both_left_Down.text = horizontalPartsBoth[2].eye + " "
                                                  + GetVerticalType(
                                                      float.Parse(horizontalPartsBoth[2].value));
                        eye_Both_left_Left.text = horizontalPartsBoth[3].eye + " "
                                                  + GetVerticalType(
                                                      float.Parse(horizontalPartsBoth[3].value));
                        eye_Both_left_Right.text = horizontalPartsBoth[4].eye +
                                                   " "
                                                   + GetVerticalType(
                                                       float.Parse(horizontalPartsBoth[4].value));
                        eye_Both_left_leftUp.text = horizontalPartsBoth[5].eye +
                                                    " "
                                                    + GetVerticalType(
                                                        float.Parse(horizontalPartsBoth[5].value));
                        eye_Both_left_leftDown.text = horizontalPartsBoth[6].eye +
                                                      " "
                                                      + GetVerticalType(
                                                          float.Parse(horizontalPartsBoth[6].value));
                        eye_Both_left_RightUp.text = horizontalPartsBoth[7].eye +
                                                     " "
                                                     + GetVerticalType(
                                                         float.Parse(horizontalPartsBoth[7].value));
                        eye_Both_left_RightDown.text = horizontalPartsBoth[8].eye +
                                                       " "
                                                       + GetVerticalType(
                                                           float.Parse(horizontalPartsBoth[8].value));
                        break;
                }

                // Reached by every case once its switch arm has finished, including case 0's early
                // break.
                eyePos_Suggestion.SetText(mCurData.MEyePosition.Eyesug);
            }

            //拆分与集合
            isShow = mCurData.IsBlendDetection == 1 && mCurData.MBlendDetection != null;
            // Blend block shown only for IsBlendDetection 1 with MBlendDetection present.
            blendGo.SetActive(isShow);
            if (isShow)
            {
                // Joins blur, break and restore with slashes, and shows an empty string as "-".
                // Example: "8", "" and "4" give "8/-/4". A null part is not equal to "", so it
                // becomes nothing: "8//4".
                tx_spread.SetText(mCurData.IsBlendDetection == 0 || mCurData.MBlendDetection == null
                    ? "--"
                    : $"{(mCurData.MBlendDetection.SeparateBlur == "" ? "-" : mCurData.MBlendDetection.SeparateBlur)}/" +
                      $"{(mCurData.MBlendDetection.SeparateBreak == "" ? "-" : mCurData.MBlendDetection.SeparateBreak)}/" +
                      $"{(mCurData.MBlendDetection.SeparateRestore == "" ? "-" : mCurData.MBlendDetection.SeparateRestore)}");
                //模糊/破裂/恢复
                tx_gather.SetText(mCurData.IsBlendDetection == 0 || mCurData.MBlendDetection == null
                    ? "--"
                    : $"{(mCurData.MBlendDetection.ConvergeBlur == "" ? "-" : mCurData.MBlendDetection.ConvergeBlur)}/" +
                      $"{(mCurData.MBlendDetection.ConvergeBreak == "" ? "-" : mCurData.MBlendDetection.ConvergeBreak)}/" +
                      $"{(mCurData.MBlendDetection.ConvergeRestore == "" ? "-" : mCurData.MBlendDetection.ConvergeRestore)}");
                // The suggestion comes from the blend data itself.
                tx_gather_reference.SetText(mCurData.MBlendDetection.BlendSug);
            }

            //新噪比
            isShow = mCurData.IsSignalToNoiseRatioCheck == 1 && mCurData.MSignalToNoiseRatio != null;
            xinzaobiGo.SetActive(isShow);
            if (isShow)
            {
                // Shows Motionresult as stored.
                tx_xinzaobi.SetText(mCurData.IsSignalToNoiseRatioCheck == 0 ||
                                    mCurData.MSignalToNoiseRatio == null
                    ? "--"
                    : mCurData.MSignalToNoiseRatio.Motionresult);
                tx_xinzaobi_reference.SetText(mCurData.MSignalToNoiseRatio.SignalSug);
            }

//不等像
            isShow = mCurData.IsAnisomorphism == 1 && mCurData.MAnisomorphism != null;
            budengxiangGo.SetActive(isShow);
            if (isShow)
            {
                // Shows the anisomorphism Result as stored.
                tx_budengxiang.SetText(mCurData.IsAnisomorphism == 0 || mCurData.MAnisomorphism == null
                    ? "--"
                    : mCurData.MAnisomorphism.Result);
                tx_budengxiang_reference.SetText(mCurData.MAnisomorphism.AnisomoSug);
            }

            //辐辏灵敏度
            isShow = mCurData.IsVergenceSensitivityCheck == 1 && mCurData.MVergence != null;
            vergenceSensitivityGo.SetActive(isShow);
            if (isShow)
            {
                // Appends the unit: a Result of 12 shows "12cpm".
                tx_vergence_sensitivity.SetText(mCurData.IsVergenceSensitivityCheck == 0 ||
                                                mCurData.MVergence == null
                    ? "--"
                    : (mCurData.MVergence.Result + "cpm"));
                tx_vergence_sensitivity_Suggesiton.SetText(mCurData.MVergence.VergenceSug);
            }

            //对比敏感度
            isShow = mCurData.IsContratSensitivityCheck == 1 && mCurData.MContrat != null;
            contrastSensitivityGo.SetActive(isShow);
            if (isShow)
            {
                // ShowChart rebuilds the chart series from the three per-eye strings.
                ShowChart(mCurData.MContrat);
                tx_contrast_sensitivity_reference.SetText(mCurData.MContrat.ContrastSug);
            }

            //色觉
            isShow = mCurData.IsColorVisionCheck == 1 && mCurData.MColor != null;
            colorvisionGo.SetActive(isShow);
            if (isShow)
            {
                // Shows ColorVision as stored, with ColorSug under it.
                tx_colorvision.SetText(mCurData.IsColorVisionCheck == 0 || mCurData.MColor == null
                    ? "--"
                    : mCurData.MColor.ColorVision);
                tx_colorvision_Suggestion.SetText(mCurData.MColor.ColorSug);
            }

            //注视测试
            isShow = mCurData.IsGazeCheck == 1 && mCurData.MGaze != null;
            zhuShiGo.SetActive(isShow);
            if (isShow)
            {
                // Builds the gaze chart and the six percentage cells before the suggestion is set.
                // A null Result leaves the cells unchanged.
                ShowEyeStareRecordView(mCurData.MGaze);
                tx_zhushi_sug.SetText(mCurData.MGaze.GazeSug);
            }

            //扫视
            isShow = mCurData.IsScanningCheck == 1 && mCurData.MScanning != null;
            saoShiGo.SetActive(isShow);
            if (isShow)
            {
                // Builds the scan chart and, when needed, the camera rig; the count and suggestion
                // are written even if no chart is drawn.
                ShowEyeScanRecordView(mCurData.MScanning);
                // Correctnum is converted to text as a number.
                tx_saoShi_result.SetText(mCurData.MScanning.Correctnum.ToString());
                tx_saoShi_reference.SetText(mCurData.MScanning.ScanningSug);
            }


            //追随
            isShow = mCurData.IsFollowTheInspectionCheck == 1 && mCurData.MFollow != null;
            genSuiGo.SetActive(isShow);
            if (isShow)
            {
                // Draws the four pursuit charts and sets tx_gensui_result from MFollow.Result.
                ShowFollowData(mCurData.MFollow);
                tx_gensui_reference.SetText(mCurData.MFollow.FollowSug);
            }


            //阅读能力
            isShow = mCurData.IsReadingAbilityCheck == 1 && mCurData.MReading != null;
            readGo.SetActive(isShow);
            if (isShow)
            {
                // Draws the two reading-trace charts; this section has no text of its own here.
                ShowReadData(mCurData.MReading);
            }

            //调节灵敏度
            isShow = mCurData.IsRightEye == 1 && mCurData.MRightEye != null || (mCurData.IsLeftEye == 1 && mCurData.MLeftEye != null) || (mCurData.IsBothEye == 1 && mCurData.MBothEye != null);
            // The adjust section appears when any one of the right, left or both-eye records is
            // present.
            adjustGo.SetActive(isShow);
            if (isShow)
            {
                // Difficultlens 0 to 3 maps to "/", "+", "-" and "±"; any other value throws.
                string[] diff = {"/", "+", "-", "±"};
                // Fifteen sizes for Picsizetype 0, indexed by Picsize. A Picsize past the end
                // falls back to "0.1"; a negative one throws.
                string[] size = {"0.1", "0.12", "0.15", "0.2", "0.25", "0.3", "0.4", "0.5", "0.6", "0.7", "0.8", "0.9", "1.0", "1.2", "1.5"};
                // Sizes for any other Picsizetype, indexed by Picsize - 6: 6 gives "20/50", 7
                // "20/40" and 8 "20/30". Nine and above fall back to "20/50", and values below 6
                // give a negative index and throw.
                string[] size_cn = {"20/50", "20/40", "20/30"};
                // Number of eye rows shown; it drives the layout sizes below.
                int count = 0;
                // Each suggestion starts as "", so a null AdjustSug stays "" and the later
                // comparisons treat it as missing.
                string sugRi = "";
                string sugLi = "";
                string sugDi = "";
                isShow = mCurData.IsRightEye == 1 && mCurData.MRightEye != null;
                // Each row is shown or hidden on its own, independently of the other two.
                adjust_Item_right.SetActive(isShow);
                if (isShow)
                {
                    // A null AdjustSug leaves sugRi as "".
                    if (mCurData.MRightEye.AdjustSug!=null)
                    {
                        sugRi = mCurData.MRightEye.AdjustSug;
                    }
                    // Writes the right-eye suggestion to the log.
                    Logger.Log("right==="+sugRi);
                    // Example: Picsizetype 0 with Picsize 12 shows "1.0"; Picsizetype 1 with
                    // Picsize 7 shows "20/40".
                    adjust_Item_right_tx_Esize.SetText(mCurData.MRightEye.Picsizetype == 0 ? (mCurData.MRightEye.Picsize < size.Length ? size[mCurData.MRightEye.Picsize] : size[0]) : (mCurData.MRightEye.Picsize - 6 < size_cn.Length ? size_cn[mCurData.MRightEye.Picsize - 6] : size_cn[0]));
                    // The exam period gets the "cpm" unit.
                    adjust_Item_right_tx_cycle.SetText(mCurData.MRightEye.Examperiod + "cpm");
                    // Lens symbol looked up directly from diff, with no range check.
                    adjust_Item_right_tx_lens.SetText(diff[mCurData.MRightEye.Difficultlens]);
                    // Counted only for a shown row.
                    count++;
                }

                isShow = mCurData.IsLeftEye == 1 && mCurData.MLeftEye != null;
                adjust_Item_left.SetActive(isShow);
                if (isShow)
                {
                    if (mCurData.MLeftEye.AdjustSug!=null)
                    {
                        sugLi = mCurData.MLeftEye.AdjustSug;
                    }
                    Logger.Log("left==="+sugLi);
                    adjust_Item_left_tx_Esize.SetText(mCurData.MLeftEye.Picsizetype == 0 ? (mCurData.MLeftEye.Picsize < size.Length ? size[mCurData.MLeftEye.Picsize] : size[0]) : (mCurData.MLeftEye.Picsize - 6 < size_cn.Length ? size_cn[mCurData.MLeftEye.Picsize - 6] : size_cn[0]));
                    adjust_Item_left_tx_cycle.SetText(mCurData.MLeftEye.Examperiod + "cpm");
                    adjust_Item_left_tx_lens.SetText(diff[mCurData.MLeftEye.Difficultlens]);
                    count++;
                }

                isShow = mCurData.IsBothEye == 1 && mCurData.MBothEye != null;
                adjust_Item_double.SetActive(isShow);
                if (isShow)
                {
                    if (mCurData.MBothEye.AdjustSug!=null)
                    {
                        sugDi = mCurData.MBothEye.AdjustSug;
                    }
                    Logger.Log("both==="+sugDi);
                    adjust_Item_double_tx_Esize.SetText(mCurData.MBothEye.Picsizetype == 0 ? (mCurData.MBothEye.Picsize < size.Length ? size[mCurData.MBothEye.Picsize] : size[0]) : (mCurData.MBothEye.Picsize - 6 < size_cn.Length ? size_cn[mCurData.MBothEye.Picsize - 6] : size_cn[0]));
                    adjust_Item_double_tx_cycle.SetText(mCurData.MBothEye.Examperiod + "cpm");
                    adjust_Item_double_tx_lens.SetText(diff[mCurData.MBothEye.Difficultlens]);
                    count++;
                }
                // With one row the prefab sizes are left as they are; two or three rows enlarge
                // the boxes.
                if (count > 0)
                {
                    switch (count)
                    {
                        case 1:
                            break;
                        case 2:
                            Vector2 v2 = adjust_sug_go.transform.GetComponent<RectTransform>().sizeDelta;
                            // Suggestion box height is 117 plus 113 per extra row: 230 for two
                            // rows.
                            v2.y = 117 + (count - 1) * 113;
                            adjust_sug_go.transform.GetComponent<RectTransform>().sizeDelta = v2;
                            // Section size is 1680 wide and 254 + 113 + 138 per extra row high:
                            // 505 for two rows.
                            adjustGo.transform.GetComponent<RectTransform>().sizeDelta =
                                new Vector2(1680, 254 + (count - 1) * 113 + 138 * (count - 1));
                            break;
                        case 3:
                            Vector2 v3 = adjust_sug_go.transform.GetComponent<RectTransform>().sizeDelta;
                            // Three rows: suggestion height 117 + 2·113 = 343.
                            v3.y = 117 + (count - 1) * 113;
                            adjust_sug_go.transform.GetComponent<RectTransform>().sizeDelta = v3;
                            // Three rows: section height 254 + 226 + 276 = 756.
                            adjustGo.transform.GetComponent<RectTransform>().sizeDelta =
                                new Vector2(1680, 254 + (count - 1) * 113 + 138 * (count - 1));
                            
                            break;
                    }
                }

                // Only one suggestion is shown, chosen right first, then left, then both. Example:
                // right "" and left "x" show "x". If all three are "", the text is set to "".
                if (sugRi!="")
                {
                    adjust_sug.SetText(sugRi);
                }else if (sugLi!="")
                {
                    adjust_sug.SetText(sugLi);
                }
                else
                {
                    adjust_sug.SetText(sugDi);
                }

            }


            //辨别能力
            isShow =
                mCurData.IsDiscriminative == 1 && mCurData.MDiscriminativeAbilityCheck != null;
            // Each ability section below follows the same pattern: a gate, a Result value, and a
            // reference text taken from mCurData.
            discriminativeAbilityGo.SetActive(isShow);
            if (isShow)
            {
                tx_discriminativeAbility.SetText(mCurData.IsDiscriminative == 0
                                                 || mCurData.MDiscriminativeAbilityCheck == null
                    ? "--"
                    : mCurData.MDiscriminativeAbilityCheck.Result);
                // The reference text is read from the top-level record field, not from
                // MDiscriminativeAbilityCheck.
                tx_discriminativeAbility_reference.SetText(mCurData.DiscriminativeReference);
            }

            //记忆能力
            isShow = mCurData.IsMemory == 1 && mCurData.MMemoryAbilityCheck != null;
            memoryAbilityGo.SetActive(isShow);
            if (isShow)
            {
                tx_memoryAbility.SetText(mCurData.IsMemory == 0 || mCurData.MMemoryAbilityCheck == null
                    ? "--"
                    : mCurData.MMemoryAbilityCheck.Result);
                // Memory reference taken from the top-level MemoryReference.
                tx_memoryAbility_reference.SetText(mCurData.MemoryReference);
            }

            //区分能力
            isShow = mCurData.IsDiscrimination == 1 && mCurData.MDiscriminationAbilityCheck != null;
            discriminationAbilityGo.SetActive(isShow);
            if (isShow)
            {
                tx_discriminationAbility.SetText(mCurData.IsDiscrimination == 0 ||
                                                 mCurData.MDiscriminationAbilityCheck == null
                    ? "--"
                    : mCurData.MDiscriminationAbilityCheck.Result);
                // Discrimination reference taken from the top-level DiscriminationReference.
                tx_discriminationAbility_reference.SetText(mCurData.DiscriminationReference);
            }

            //复寫能力
            isShow = mCurData.IsReplication == 1 && mCurData.MReplicationCapabilityCheck != null;
            replicationCapabilityGo.SetActive(isShow);
            if (isShow)
            {
                tx_replicationCapability.SetText(mCurData.IsReplication == 0 ||
                                                 mCurData.MReplicationCapabilityCheck == null
                    ? "--"
                    : mCurData.MReplicationCapabilityCheck.Result);
                // Replication reference taken from the top-level ReplicationReference.
                tx_replicationCapability_reference.SetText(mCurData.ReplicationReference);
            }

            //视觉档案查阅
            isShow = mCurData.IsProfileInspection == 1 && mCurData.MVisualProfileInspection != null;
            visualProfileInspectionGo.SetActive(isShow);
            if (isShow)
            {
                tx_visualProfileInspection.SetText(mCurData.IsProfileInspection == 0 ||
                                                   mCurData.MVisualProfileInspection == null
                    ? "--"
                    : mCurData.MVisualProfileInspection.Result);
                // Profile-inspection reference taken from ProfileInspectionReference.
                tx_visualProfileInspection_reference.SetText(mCurData.ProfileInspectionReference);
            }

            //空间定向
            isShow = mCurData.IsSpatialOrientation == 1 && mCurData.MSpatialOrientationCheck != null;
            spatialOrientationGo.SetActive(isShow);
            if (isShow)
            {
                tx_spatialOrientation.SetText(mCurData.IsSpatialOrientation == 0 ||
                                              mCurData.MSpatialOrientationCheck == null
                    ? "--"
                    : mCurData.MSpatialOrientationCheck.Result);
                // Spatial-orientation reference taken from SpatialOrientationReference.
                tx_spatialOrientation_reference.SetText(mCurData.SpatialOrientationReference);
            }

            //细微知觉
            isShow = mCurData.IsDetailed == 1 && mCurData.MDetailedAbilityCheck != null;
            detailedAbilityGo.SetActive(isShow);
            if (isShow)
            {
                tx_detailedAbility.SetText(mCurData.IsDetailed == 0 || mCurData.MDetailedAbilityCheck == null
                    ? "--"
                    : mCurData.MDetailedAbilityCheck.Result);
                // Detailed-perception reference taken from DetailedReference.
                tx_detailedAbility_reference.SetText(mCurData.DetailedReference);
            }

            // Titmus block shown only for IsTitmusCheck 1 with MTitmusCheck present.
            isShow = mCurData.IsTitmusCheck == 1 && mCurData.MTitmusCheck != null;
            mTimusGo.SetActive(isShow);
            if (isShow)
            {
                // The three texts show Fly, Animal and Circle, in that order.
                timusTx1.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null
                    ? "--"
                    : mCurData.MTitmusCheck.Fly);
                timusTx2.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null
                    ? "--"
                    : mCurData.MTitmusCheck.Animal);
                timusTx3.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null
                    ? "--"
                    : mCurData.MTitmusCheck.Circle);
                timusTxSuggestion.SetText(mCurData.MTitmusCheck.TitmusSug);
            }

            // Dynamic stereogram block: the result and NormalSug come from MDynamicStereCheck.
            isShow = mCurData.IsDynamicStere == 1 && mCurData.MDynamicStereCheck != null;
            mDynamicStereoscopic.SetActive(isShow);
            if (isShow)
            {
                mtx_DynamicStereoscopic.SetText(mCurData.IsDynamicStere == 0 ||
                                                mCurData.MDynamicStereCheck == null
                    ? "--"
                    : mCurData.MDynamicStereCheck.Result);
                DynamicStereoscopicTxSuggestion.SetText(mCurData.MDynamicStereCheck.NormalSug);
            }

            // Large stereogram block: the result and NormalSug come from MLargeStereCheck.
            isShow = mCurData.IsLargeStere == 1 && mCurData.MLargeStereCheck != null;
            mBigStereoscopicGo.SetActive(isShow);
            if (isShow)
            {
                mtx_BigStereoscopic.SetText(mCurData.IsLargeStere == 0 ||
                                            mCurData.MLargeStereCheck == null
                    ? "--"
                    : mCurData.MLargeStereCheck.Result);
                BigStereoscopicTxSuggestion.SetText(mCurData.MLargeStereCheck.NormalSug);
            }

            isShow = mCurData.IsStereopsisDetection == 1 && mCurData.MStereopsis != null;
            // The 40 cm and 3 m rows are driven separately, and a value of 0 hides that row.
            // Both rows are hidden when the stereopsis test is absent.
            if (isShow)
            {
                // A 40 cm value of 0 hides that row; its texts are not cleared.
                if (mCurData.MStereopsis.Stereoscopic == 0)
                {
                    rds_40cmGo.SetActive(false);
                }
                else
                {
                    rds_40cmGo.SetActive(true);
                    // The value is followed by a double-quote mark: 100 shows 100".
                    tx_rds_40cm.text = mCurData.MStereopsis.Stereoscopic + "\"";
                    tx_rds_40cm_suggestion.SetText(mCurData.MStereopsis.StereSug);
                }

                // The 3 m row follows the same rule, using Stereoscopic3 and StereSug3.
                if (mCurData.MStereopsis.Stereoscopic3 == 0)
                {
                    rds_3mGo.SetActive(false);
                }
                else
                {
                    rds_3mGo.SetActive(true);
                    tx_rds_3m.text = mCurData.MStereopsis.Stereoscopic3 + "\"";
                    tx_rds_3m_suggestion.SetText(mCurData.MStereopsis.StereSug3);
                }
            }
            else
            {
                rds_40cmGo.SetActive(false);
                rds_3mGo.SetActive(false);
            }

            //视知觉
            isShow = mCurData.IsVisualPerception == 1 && mCurData.MVisualPerceptionCheck != null;
            // TVPS table shown only for IsVisualPerception 1 with MVisualPerceptionCheck present.
            tvpsGo.SetActive(isShow);
            if (isShow)
            {
                // The string "999" skips a row and leaves its cells as they were. Otherwise the
                // comma-separated entries fill the row's cells in order, and the last cell gets a
                // rank label. Example: "12,8,3" with three cells shows "12", "8" and the label for
                // "3". A row needs at least as many entries as cells, or the indexing throws.
                if (mCurData.MVisualPerceptionCheck.Dis != "999") //视觉辨别
                {
                    // Split keeps empty entries, so "1,,2" still gives three cells.
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Dis);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_OneGo.transform.childCount; i++)
                        {
                            // The last child turns its entry into a rank label, not raw text.
                            if (i == (tvps_OneGo.transform.childCount - 1))
                            {
                                tvps_OneGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_OneGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Men != "999") //视觉记忆广度
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Men);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_TwoGo.transform.childCount; i++)
                        {
                            if (i == (tvps_TwoGo.transform.childCount - 1))
                            {
                                tvps_TwoGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_TwoGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Spa != "999") //空间定向
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Spa);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_ThreeGo.transform.childCount; i++)
                        {
                            if (i == (tvps_ThreeGo.transform.childCount - 1))
                            {
                                tvps_ThreeGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_ThreeGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Con != "999") //视觉图形
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Con);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_FourGo.transform.childCount; i++)
                        {
                            if (i == (tvps_FourGo.transform.childCount - 1))
                            {
                                tvps_FourGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_FourGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Seq != "999") //视觉序列记忆
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Seq);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_FiveGo.transform.childCount; i++)
                        {
                            if (i == (tvps_FiveGo.transform.childCount - 1))
                            {
                                tvps_FiveGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_FiveGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Fgr != "999") //视觉空间分析
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Fgr);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_SixGo.transform.childCount; i++)
                        {
                            if (i == (tvps_SixGo.transform.childCount - 1))
                            {
                                tvps_SixGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_SixGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                if (mCurData.MVisualPerceptionCheck.Clo != "999") //图中找图
                {
                    var tvpsChecks = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Clo);
                    if (tvpsChecks != null)
                        for (int i = 0; i < tvps_SevenGo.transform.childCount; i++)
                        {
                            if (i == (tvps_SevenGo.transform.childCount - 1))
                            {
                                tvps_SevenGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    TVPSCheckStr_Rank(
                                        tvpsChecks[i]);
                            }
                            else
                            {
                                tvps_SevenGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                    tvpsChecks[i];
                            }
                        }
                }

                // The Sum row has no "999" check, so it is parsed every time the table is shown.
                var tvpsCheckVals = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Sum);
                if (tvpsCheckVals != null)
                    for (int i = 0; i < tvps_EightGo.transform.childCount; i++)
                    {
                        if (i == (tvps_EightGo.transform.childCount - 1))
                        {
                            tvps_EightGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                TVPSCheckStr_Rank(
                                    tvpsCheckVals[i]);
                        }
                        else
                        {
                            tvps_EightGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text =
                                tvpsCheckVals[i];
                        }
                    }
            }


            // An empty or null Allsug leaves the overall suggestion text unchanged.
            if (!string.IsNullOrEmpty(mCurData.Allsug))
            {
                tx_suggestio.SetText(mCurData.Allsug);
            }
        }

        /// <summary>
        /// Splits on commas and keeps empty entries; for example "1,,2" gives ["1","","2"].
        /// </summary>
        string[] TVPSCheckStr(string str)
        {
            return str.Split(',');
        }

        /// <summary>
        /// Turns a rank string into a label. "1", "2" and "3" give three distinct labels; "4" and
        /// any other string, such as "" or "5", give "较差".
        /// </summary>
        string TVPSCheckStr_Rank(string str)
        {
            if (str == "4")
                return "较差";
            else if (str == "3")
                return "中等";
            else if (str == "2")
                return "良好";
            else if (str == "1")
                return "优秀";

            // The fallback for unmatched input is the same label as "4".
            return "较差";
        }
 

        /// <summary>
        /// Needs all five strings to be non-null, or it does nothing and the result text keeps its
        /// old value. Each of the four JSON traces becomes one chart in a two-by-two grid at
        /// (-353,188), (-83,188), (-353,24) and (-83,24), each scaled to 0.13.
        /// </summary>
        private void ShowFollowData(FollowTheInspectionCheck rd)
        {
            // All five strings are checked at once, so one missing trace suppresses all four
            // charts and the result.
            if (rd != null && rd.Horizontalresult != null && rd.Left != null && rd.Right != null && rd.Verticalresult != null && rd.Result != null)
            {
                // Deserialize the JSON string into a list of floats
                List<string> numbers = JsonConvert.DeserializeObject<List<string>>(rd.Horizontalresult);

                // Assuming each point consists of two consecutive floats (x and y)
                List<Vector3> vertices = new List<Vector3>();
                // The list is read as x,y pairs. Example: ["1.5","2","3","4"] gives (1.5,2,0) and
                // (3,4,0). An odd count makes numbers[i + 1] go out of range on the last step.
                for (int i = 0; i < numbers.Count; i += 2)
                {
                    // Values go through float.Parse, which follows the current culture, and are
                    // used without any scaling.
                    vertices.Add(new Vector3(float.Parse(numbers[i]), float.Parse(numbers[i + 1]), 0f));
                }
                
                // First chart: the horizontal trace.
                follow1 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo"));
                follow1.SetParentAndReset(genSuiGo);
                // Each chart prefab holds four images, tu1 to tu4. Exactly one is shown, matching
                // the trace: tu1 here.
                follow1.FindChildObj("tu1").SetActiveSelf(true);
                follow1.FindChildObj("tu2").SetActiveSelf(false);
                follow1.FindChildObj("tu3").SetActiveSelf(false);
                follow1.FindChildObj("tu4").SetActiveSelf(false);
                // The scale 0.13 also marks the small state that FollowChangeSize tests for.
                follow1.GetComponent<RectTransform>().anchoredPosition = new Vector2(-353, 188);
                // Scale 0.13 is set on all three axes.
                follow1.transform.localScale = new Vector3(0.13f, 0.13f, 0.13f);
                // Each click handler passes its own home position, so shrinking puts the chart
                // back in its grid slot.
                follow1.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
                {
                    FollowChangeSize(follow1,new Vector2(-353, 188));
                });
                // The line template from the first chart is copied into all four charts.
                GameObject goLine = follow1.FindChildObj("line");
                // The template is instantiated, so each chart gets its own LineRenderer while the
                // template stays as it is.
                GameObject line = UnityEngine.Object.Instantiate(goLine);
                line.SetParentAndReset(follow1.FindChildObj("parentLine"));
                // Each copy gets its own layer name: RawRender, RawRender1, RawRender2 and
                // RawRender5 for the four charts.
                line.layer = LayerMask.NameToLayer("RawRender");
                LineRenderer lineRenderer = line.GetComponent<LineRenderer>();
                // 设置线条的颜色、宽度和位置
                lineRenderer.startColor = Color.red;
                lineRenderer.endColor = Color.red;
                lineRenderer.startWidth = 0.02f;
                lineRenderer.endWidth = 0.02f;
                // positionCount is set before SetPositions so that every parsed point has a slot
                // in the renderer.
                lineRenderer.positionCount = vertices.Count; // 设置点的数量
                lineRenderer.SetPositions(vertices.ToArray()); // 设置线条的位置


                // Second chart: the vertical trace, drawn at (-83,188) with tu2 shown.
                List<string> numbers2 = JsonConvert.DeserializeObject<List<string>>(rd.Verticalresult);

                // Assuming each point consists of two consecutive floats (x and y)
                List<Vector3> vertices2 = new List<Vector3>();
                for (int i = 0; i < numbers2.Count; i += 2)
                {
                    vertices2.Add(new Vector3(float.Parse(numbers2[i]), float.Parse(numbers2[i + 1]), 0f));
                }
                // Second prefab; layout and line setup match the first chart apart from position,
                // image and layer.
                follow2 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo1"));
                follow2.SetParentAndReset(genSuiGo);
                follow2.FindChildObj("tu1").SetActiveSelf(false);
                follow2.FindChildObj("tu2").SetActiveSelf(true);
                follow2.FindChildObj("tu3").SetActiveSelf(false);
                follow2.FindChildObj("tu4").SetActiveSelf(false);
                follow2.GetComponent<RectTransform>().anchoredPosition = new Vector2(-83, 188);
                follow2.transform.localScale = new Vector3(0.13f, 0.13f, 0.13f);
                follow2.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
                { 
                    FollowChangeSize(follow2,new Vector2(-83, 188));
                });
                GameObject go2 = UnityEngine.Object.Instantiate(goLine);
                go2.SetParentAndReset(follow2.FindChildObj("parentLine"));
                // Layer RawRender1 for the vertical trace.
                go2.layer = LayerMask.NameToLayer("RawRender1");
                LineRenderer lineRenderer2 = go2.GetComponent<LineRenderer>();
                // 设置线条的颜色、宽度和位置
                lineRenderer2.startColor = Color.red;
                lineRenderer2.endColor = Color.red;
                lineRenderer2.startWidth = 0.02f;
                lineRenderer2.endWidth = 0.02f;
                lineRenderer2.positionCount = vertices2.Count; // 设置点的数量
                lineRenderer2.SetPositions(vertices2.ToArray()); // 设置线条的位置


                List<string> numbers3 = JsonConvert.DeserializeObject<List<string>>(rd.Left);

                // Assuming each point consists of two consecutive floats (x and y)
                List<Vector3> vertices3 = new List<Vector3>();
                for (int i = 0; i < numbers3.Count; i += 2)
                {
                    vertices3.Add(new Vector3(float.Parse(numbers3[i]), float.Parse(numbers3[i + 1]), 0f));
                }
                
                // Third chart: the Left trace at (-353,24) with tu3 shown and layer RawRender2.
                follow3 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo2"));
                follow3.SetParentAndReset(genSuiGo);
                follow3.FindChildObj("tu1").SetActiveSelf(false);
                follow3.FindChildObj("tu2").SetActiveSelf(false);
                follow3.FindChildObj("tu3").SetActiveSelf(true);
                follow3.FindChildObj("tu4").SetActiveSelf(false);
                follow3.GetComponent<RectTransform>().anchoredPosition = new Vector2(-353, 24);
                follow3.transform.localScale = new Vector3(0.13f, 0.13f, 0.13f);
                follow3.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => {
                    FollowChangeSize(follow3,new Vector2(-353, 24));
                });
                GameObject go3 = UnityEngine.Object.Instantiate(goLine);
                go3.SetParentAndReset(follow3.FindChildObj("parentLine"));
                go3.layer = LayerMask.NameToLayer("RawRender2");
                LineRenderer lineRenderer3 = go3.GetComponent<LineRenderer>();
                // 设置线条的颜色、宽度和位置
                lineRenderer3.startColor = Color.red;
                lineRenderer3.endColor = Color.red;
                lineRenderer3.startWidth = 0.02f;
                lineRenderer3.endWidth = 0.02f;
                lineRenderer3.positionCount = vertices3.Count; // 设置点的数量
                lineRenderer3.SetPositions(vertices3.ToArray()); // 设置线条的位置

                // Fourth chart: the Right trace.
                List<string> numbers4 = JsonConvert.DeserializeObject<List<string>>(rd.Right);

                // Assuming each point consists of two consecutive floats (x and y)
                List<Vector3> vertices4 = new List<Vector3>();
                for (int i = 0; i < numbers4.Count; i += 2)
                {
                    vertices4.Add(new Vector3(float.Parse(numbers4[i]), float.Parse(numbers4[i + 1]), 0f));
                }
                
                // Fourth prefab placed at (-83,24) with tu4 shown.
                follow4= ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo3"));
                follow4.SetParentAndReset(genSuiGo);
                follow4.FindChildObj("tu1").SetActiveSelf(false);
                follow4.FindChildObj("tu2").SetActiveSelf(false);
                follow4.FindChildObj("tu3").SetActiveSelf(false);
                follow4.FindChildObj("tu4").SetActiveSelf(true);
                follow4.GetComponent<RectTransform>().anchoredPosition = new Vector2(-83, 24);
                follow4.transform.localScale = new Vector3(0.13f, 0.13f, 0.13f);
                follow4.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => {
                    FollowChangeSize(follow4,new Vector2(-83, 24));
                });
                GameObject go4 = UnityEngine.Object.Instantiate(goLine);
                go4.SetParentAndReset(follow4.FindChildObj("parentLine"));
                // Layer RawRender5 for the Right trace.
                go4.layer = LayerMask.NameToLayer("RawRender5");

                LineRenderer lineRenderer4 = go4.GetComponent<LineRenderer>();
                // 设置线条的颜色、宽度和位置
                lineRenderer4.startColor = Color.red;
                lineRenderer4.endColor = Color.red;
                lineRenderer4.startWidth = 0.02f;
                lineRenderer4.endWidth = 0.02f;
                lineRenderer4.positionCount = vertices4.Count; // 设置点的数量
                lineRenderer4.SetPositions(vertices4.ToArray()); // 设置线条的位置
                 
                Logger.Log($"rd.Result=={rd.Result}");

                string resultStr;
                // Result is parsed as an integer: 0 shows "4+", 1 "3+", 2 "2+", and any other
                // integer "异常". Text that is not an integer throws a FormatException.
                switch (int.Parse(rd.Result))
                {
                    case 0:
                        resultStr = "4+";
                        break;
                    case 1:
                        resultStr = "3+";
                        break;
                    case 2:
                        resultStr = "2+";
                        break;
                    default:
                        resultStr = "异常";
                        break;
                }

                // Written only on this path, after all four charts are built.
                tx_gensui_result.text = resultStr;
            }
        }
        /// <summary>
        /// Toggles a pursuit chart. A scale of exactly 0.13 counts as small, so the chart moves to
        /// Root at scale 0.5 and the centre; otherwise it goes back under genSuiGo at scale 0.13
        /// and its home position. The exact float comparison holds because both branches set the
        /// same literal.
        /// </summary>
        private void FollowChangeSize(GameObject go,Vector2 v1)
        {
            if (go.transform.localScale.x == 0.13f)
            {
                
                // SetParent keeps the world position, so the scale and anchored position are set
                // again right after it.
                go.transform.SetParent(Root.transform);
                go.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                go.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            else
            {
                
                // Shrinking reparents first and then restores the grid scale and the slot position
                // v1.
                go.transform.SetParent(genSuiGo.transform);
                go.transform.localScale = new Vector3(0.13f, 0.13f, 0.13f);
                go.GetComponent<RectTransform>().anchoredPosition = v1;
            }
        }

        /// <summary>
        /// Draws the scan chart. All four result strings must be non-null, but only Smallresult
        /// feeds the line. The camera rig is replaced on every call that passes the check.
        /// </summary>
        private void ShowEyeScanRecordView(ScanningCheck sc) {
            // If any of the four strings is null, no rig, chart or line is created.
            if (sc != null && sc.Smallresult != null && sc.Mediumresult != null && sc.Largeresult != null && sc.Rightresult != null)
            {
                // The camera rig goes under the object named "Canvas", outside this panel. An
                // earlier rig is destroyed before a new one is loaded, and the last one in Dispose,
                // not in OnHide.
                if (mEyeScanCheckInfoCameras != null)
                {
                    Object.Destroy(mEyeScanCheckInfoCameras);
                }
                // The new rig is loaded after the old one is destroyed.
                mEyeScanCheckInfoCameras = ResTool.Load<GameObject>(ResTool.GetResPath("UI/CheckRecord/EyeScanCheckInfoCameras"));
                mEyeScanCheckInfoCameras.SetParentAndReset(GameObject.Find("Canvas"));
                // Entries are read with int.Parse, so a decimal such as "1.5" throws.
                List<string> origin = JsonConvert.DeserializeObject<List<string>>(sc.Smallresult);
                List<Vector3> originVertices = new List<Vector3>();
                // Only even indices add a point, pairing each with the next entry. Example:
                // ["10","20","30","40"] gives two points. An odd count throws on the last pair.
                for (int i = 0; i < origin.Count; i++)
                {
                    Logger.Log("temp"+origin[i]);
                    if (i % 2 == 0)
                    {
                        // Points are treated as Root-local and stored in world space through
                        // Root.TransformPoint, unlike the pursuit and reading traces, which use
                        // raw values.
                        originVertices.Add(Root.transform.TransformPoint(new Vector3(int.Parse(origin[i]),
                            int.Parse(origin[i + 1]), 0f)));
                    }
                }
                GameObject go;
                // mEyeScanChart keeps only the newest chart.
                go = ResTool.Load<GameObject>(ResTool.GetResPath("UI/CheckRecord/EyeScanCheckInfo"));
                mEyeScanChart = go;
                go.SetParentAndReset(saoShiGo);
                RectTransform rt = go.GetComponent<RectTransform>();
                // Small state: 384×216 with a 120×120 image. EyeScanChangeSize uses the width 384
                // to detect this state.
                rt.sizeDelta = new Vector2(384, 216);
                go.FindChildRectTran("RawImage").sizeDelta = new Vector2(384, 216);
                go.FindChildRectTran("Image").sizeDelta = new Vector2(120, 120);
                rt.anchoredPosition = new Vector2(-248f, 50f);
                // The click handler captures this chart and its home position (-248,50).
                go.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
                {
                    EyeScanChangeSize(go, new Vector2(-248, 50f));
                });
                // The line copy is taken from this chart's own template and placed under its
                // parentLine.
                GameObject line = UnityEngine.Object.Instantiate(go.FindChildObj("line"));
                line.SetParentAndReset(go.FindChildObj("parentLine"));
                line.layer = LayerMask.NameToLayer("EyeScanInfo1");
                LineRenderer lineRenderer = line.GetComponent<LineRenderer>();
                // 设置线条的颜色、宽度和位置
                lineRenderer.startColor = Color.red;
                lineRenderer.endColor = Color.red;
                lineRenderer.startWidth = 0.02f;
                lineRenderer.endWidth = 0.02f;
                lineRenderer.positionCount = originVertices.Count; // 设置点的数量
                lineRenderer.SetPositions(originVertices.ToArray()); // 设置线条的位置
                // The RawImage shows the EyeScanCheckInfo_1 render texture, which is assigned
                // directly rather than through a new instance.
                go.GetChildUIScript<RawImage>("RawImage").texture =
                    ResTool.LoadNoInstantiate<RenderTexture>("UI/CheckRecord/EyeScanCheckInfo_1");
                // The small image uses the saoshi_heng sprite.
                go.GetChildUIScript<Image>("Image").sprite = ResTool.LoadNoInstantiate<Sprite>("Texture/CheckRecord/saoshi_heng");
            }

        }
        /// <summary>
        /// Toggles the scan chart by its width. At 384 it moves to Root at 1440×810, the same 16:9
        /// ratio scaled 3.75 times, with a 450×450 image and centred. Otherwise it goes back under
        /// saoShiGo at the small sizes and position v1.
        /// </summary>
        private void EyeScanChangeSize(GameObject go,Vector2 v1) {
            RectTransform rt = go.GetComponent<RectTransform>();
            // An exact width comparison, which works because the small state always sets the
            // literal 384.
            if (rt.sizeDelta.x == 384)
            {
                go.transform.SetParent(Root.transform);
                // The chart and its RawImage are resized together so that the rendered view fills
                // the enlarged frame.
                rt.sizeDelta = new Vector2(1440, 810);
                go.FindChildRectTran("RawImage").sizeDelta = new Vector2(1440, 810);
                go.FindChildRectTran("Image").sizeDelta = new Vector2(450, 450);
                rt.anchoredPosition = Vector2.zero;
            }
            else
            {
                go.transform.SetParent(saoShiGo.transform);
                rt.sizeDelta = new Vector2(384, 216);
                go.FindChildRectTran("RawImage").sizeDelta = new Vector2(384, 216);
                go.FindChildRectTran("Image").sizeDelta = new Vector2(120, 120);
                rt.anchoredPosition = v1;
            }
        }
        /// <summary>
        /// Draws two reading traces, Eyemovement and Eyemovement2, side by side at (-280,0) and
        /// (300,0) with scale 0.18. Eyemovementnum picks the 1-based child of each prefab's game
        /// node that is shown.
        /// </summary>
        private void ShowReadData(ReadingAbilityCheck rd)
        {

            // Both trace strings must be non-null; otherwise neither chart is built.
            if (rd != null && rd.Eyemovement != null && rd.Eyemovement2 != null)
            {
                // Same x,y pair parsing as the pursuit traces; an odd count throws.
                List<string> numbers = JsonConvert.DeserializeObject<List<string>>(rd.Eyemovement);
                List<Vector3> vertices = new List<Vector3>();
                for (int i = 0; i < numbers.Count; i += 2)
                {
                    vertices.Add(new Vector3(float.Parse(numbers[i]), float.Parse(numbers[i + 1]), 0f));
                }
                // First chart, parented under the Read section.
                readGo1 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo"));
                readGo1.SetParentAndReset(readGo);
                GameObject temp = readGo1.FindChildObj("game");
                Logger.Log($"rd.Eyemovementnum==={rd.Eyemovementnum}");
                // Eyemovementnum must be between 1 and the child count of game; 0 gives
                // GetChild(-1) and throws.
                temp.transform.GetChild(rd.Eyemovementnum - 1).gameObject.SetActiveSelf(true);
                temp.transform.GetChild(rd.Eyemovementnum - 1).GetChild(0).gameObject.SetActiveSelf(true);
                // The scale 0.18 also marks the small state for ReadChangeSize.
                readGo1.GetComponent<RectTransform>().anchoredPosition = new Vector2(-280, 0);
                readGo1.transform.localScale = new Vector3(0.18f, 0.18f, 0.18f);
                readGo1.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
                {
                    ReadChangeSize(readGo1, new Vector2(-280, 0));
                });
                // The line template from the first chart is reused for the second chart's copy.
                GameObject go = readGo1.FindChildObj("line");
                GameObject line = UnityEngine.Object.Instantiate(go);
                line.SetParentAndReset(readGo1.FindChildObj("parentLine"));
                // Layers RawRender3 and RawRender4 separate the two reading lines.
                line.layer = LayerMask.NameToLayer("RawRender3");
        
                LineRenderer lineRenderer = line.GetComponent<LineRenderer>();
                
                // 设置线条的颜色、宽度和位置
                lineRenderer.startColor = Color.red;
                lineRenderer.endColor = Color.red;
                lineRenderer.startWidth = 0.02f;
                lineRenderer.endWidth = 0.02f;
                lineRenderer.positionCount = vertices.Count; // 设置点的数量
                lineRenderer.SetPositions(vertices.ToArray()); // 设置线条的位置


                // Second trace, parsed the same way as the first.
                List<string> numbers2 = JsonConvert.DeserializeObject<List<string>>(rd.Eyemovement2);
                List<Vector3> vertices2 = new List<Vector3>();
                for (int i = 0; i < numbers2.Count; i += 2)
                {
                    vertices2.Add(new Vector3(float.Parse(numbers2[i]), float.Parse(numbers2[i + 1]), 0f));
                }
                readGo2 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo1"));
                readGo2.SetParentAndReset(readGo);
                GameObject temp2 = readGo2.FindChildObj("game");
                // The same item is activated in the second prefab.
                temp2.transform.GetChild(rd.Eyemovementnum - 1).gameObject.SetActiveSelf(true);
                // The second chart hides the item's first child and shows its second, the reverse
                // of the first chart.
                temp2.transform.GetChild(rd.Eyemovementnum - 1).GetChild(0).gameObject.SetActiveSelf(false);
                temp2.transform.GetChild(rd.Eyemovementnum - 1).GetChild(1).gameObject.SetActiveSelf(true);
                readGo2.GetComponent<RectTransform>().anchoredPosition = new Vector2(300, 0);
                readGo2.transform.localScale = new Vector3(0.18f, 0.18f, 0.18f);
                readGo2.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
                {
                    ReadChangeSize(readGo2, new Vector2(300, 0));
                });
                GameObject go2 = UnityEngine.Object.Instantiate(go);
                go2.SetParentAndReset(readGo2.FindChildObj("parentLine"));
                go2.layer = LayerMask.NameToLayer("RawRender4");
                LineRenderer lineRenderer2 = go2.GetComponent<LineRenderer>();

                // 设置线条的颜色、宽度和位置
                lineRenderer2.startColor = Color.red;
                lineRenderer2.endColor = Color.red;
                lineRenderer2.startWidth = 0.02f;
                lineRenderer2.endWidth = 0.02f;
                lineRenderer2.positionCount = vertices2.Count; // 设置点的数量
                lineRenderer2.SetPositions(vertices2.ToArray()); // 设置线条的位置
            }
        }
        /// <summary>
        /// Toggles a reading chart. At scale 0.18 it moves to Root at scale 0.5 and the centre;
        /// otherwise it goes back under readGo at scale 0.18 and position v1.
        /// </summary>
        private void ReadChangeSize(GameObject go, Vector2 v1)
        {
            // The exact comparison works because the small state always sets the literal 0.18.
            if (go.transform.localScale.x == 0.18f)
            {
                go.transform.SetParent(Root.transform);
                go.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                go.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            else
            {
                go.transform.SetParent(readGo.transform);
                go.transform.localScale = new Vector3(0.18f, 0.18f, 0.18f);
                go.GetComponent<RectTransform>().anchoredPosition = v1;
            }
        }

         

        /// <summary>
        /// Takes each stored world point, converts it into go's local space, multiplies it by c and
        /// writes it back at the same index. Example: with c = 2, local (1,2,0) becomes (2,4,0).
        /// originalPositions needs at least positionCount entries.
        /// </summary>
        void UpdateLineRenderer(LineRenderer lineRenderer, List<Vector3> originalPositions, float c,GameObject go)
        {
            // Loops over positionCount, not over the list length.
            for (int i = 0; i < lineRenderer.positionCount; i++)
            {
                Vector3 originalPosition = originalPositions[i];
                //是世界转局部(以go进行转换)
                Vector3 localPosition = go.transform.InverseTransformPoint(originalPosition);
                // All three axes are multiplied by the same factor.
                Vector3 scaledPosition = new Vector3(localPosition.x * c, localPosition.y* c,  localPosition.z * c);
                Logger.Log($"scaledPosition=={scaledPosition}");
                lineRenderer.SetPosition(i, scaledPosition);
            }
        }

        /// <summary>
        /// Draws the gaze chart from Result, a JSON list of integers with at least six entries.
        /// Entries 2 to 5 fill the percentage cells, and the whole list goes to CreateCircle.
        /// </summary>
        private void ShowEyeStareRecordView(GazeCheck gc)
        {
            // A null Result leaves the cells and chart as they were.
            if (gc != null && gc.Result != null)
            {
                GameObject go  = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/EyeStare/EyeStareCheckState"));
                mEyeStareChart = go;
                go.SetParentAndReset(zhuShiGo);
                // Example: [5,5,10,20,30,40] shows 10%, 20%, 30% and 40%, then 30% and 70% for the
                // two sums.
                List<int> temp = JsonConvert.DeserializeObject<List<int>>(gc.Result);
                // Entries 0 and 1 are not shown as text.
                tx_zhushi_result_0.SetText(temp[2] + "%");
                tx_zhushi_result_1.SetText(temp[3] + "%");
                tx_zhushi_result_2.SetText(temp[4] + "%");
                tx_zhushi_result_3.SetText(temp[5] + "%");
                // The sums are added as integers before "%" is appended; without the parentheses
                // the numbers would be joined as text.
                tx_zhushi_result_4.SetText((temp[2] + temp[3]) + "%");
                tx_zhushi_result_5.SetText((temp[4] + temp[5]) + "%");
                // Small-state setup. ChangeSize makes the same CreateCircle, SetImage, SetTipImage
                // and ChangeTipPosition calls with the same arguments when it shrinks the chart
                // back.
                go.GetComponent<EyeStareCheck>().CreateCircle(temp,false);
                //图大
                go.GetComponent<EyeStareCheck>().SetImage(6);
                //文字提示
                go.GetComponent<EyeStareCheck>().ChangeTipPosition(5);
                go.GetComponent<EyeStareCheck>().SetTipImage(3);
                // The small position is (-213,55), which ChangeSize restores when shrinking.
                go.transform.localPosition = new Vector2(-213, 55);
                // The handler captures the parsed list so that circles can be rebuilt when
                // shrinking.
                go.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => {
                    ChangeSize(temp,go);
                });
            }
        }
        /// <summary>
        /// Toggles the gaze chart using the isBig field rather than a size test. The flag is
        /// shared, so it follows the latest gaze chart.
        /// </summary>
        private void ChangeSize(List<int> list,GameObject go)
        {
            // Enlarging moves the chart to Root, resets its contents and applies the 1.25
            // arguments.
            if (isBig == false)
            {
                // SetParent keeps the world position, so localPosition is set again at once.
                go.transform.SetParent(Root.transform);
                go.transform.localPosition = new Vector2(-0.1f, -1.73f);
                // ResetBg and ResetGameObject run before the size calls in the enlarge branch.
                go.GetComponent<EyeStareCheck>().ResetBg();
                go.GetComponent<EyeStareCheck>().ResetGameObject();
                go.GetComponent<EyeStareCheck>().SetImage(1.25f);
                go.GetComponent<EyeStareCheck>().SetTipImage(1.25f);
                //文字提示
                go.GetComponent<EyeStareCheck>().ChangeTipPosition(1.25f);
                isBig = true;
            }
            else
            {
                // Shrinking returns the chart to zhuShiGo at (-213,55).
                go.transform.SetParent(zhuShiGo.transform);
                go.transform.localPosition = new Vector2(-213, 55);
                isBig = false;
                // The circles are rebuilt with the flag true, unlike the first build, which passes
                // false.
                go.GetComponent<EyeStareCheck>().CreateCircle(list,true);
                //图大
                go.GetComponent<EyeStareCheck>().SetImage(6);
                //文字提示
                go.GetComponent<EyeStareCheck>().SetTipImage(3);
                go.GetComponent<EyeStareCheck>().ChangeTipPosition(5);
            }
        }
        #region//对比敏感度

        //图表添加数据
        public void ShowChart(ContratSensitivityCheck con)
        {
            // A null object hides the chart's parent and adds no series.
            if (con == null)
            {
                contrastSensitivityChart.transform.parent.gameObject.SetActive(false);
                return;
            }

            // The parent is shown again before rebuilding, undoing an earlier hide.
            contrastSensitivityChart.transform.parent.gameObject.SetActive(true);
            // Old series are removed so that a new record does not stack onto the previous one.
            contrastSensitivityChart.RemoveData();
            // The chart calls GetIndexByChart through GetIndexAction.
            contrastSensitivityChart.GetIndexAction = GetIndexByChart;
            // The string "无", null or "" gives a null list, which UpdateVisionImprove skips.
            // Anything else is split on commas, keeping empty entries.
            List<string> leftResult = con.ContrastSensitivityLeft=="无"|| con.ContrastSensitivityLeft.IsNullOrEmpty()|| con.ContrastSensitivityLeft == ""? null : new List<string>(con.ContrastSensitivityLeft.Split(','));
            List<string> rightResult = con.ContrastSensitivityRight=="无"||  con.ContrastSensitivityRight.IsNullOrEmpty()|| con.ContrastSensitivityRight == "" ? null : new List<string>(con.ContrastSensitivityRight.Split(','));
            List<string> bothResult = con.ContrastSensitivityBoth=="无"||  con.ContrastSensitivityBoth.IsNullOrEmpty()|| con.ContrastSensitivityBoth == "" ? null : new List<string>(con.ContrastSensitivityBoth.Split(','));
            UpdateVisionImprove(leftResult, rightResult, bothResult);
        }
        /// <summary>
        /// Adds series in the order left, right, both, skipping null or empty lists, so series
        /// index j matches levelTwo[j]. The X labels come from the first present list's length.
        /// </summary>
        public void UpdateVisionImprove(List<string> leftResult, List<string> rightResult, List<string> bothResult)
        {
            UnityEngine.Debug.Log("init");
            // At most six points fit, A to F; a longer first list throws at the seventh label.
            string[] xAxesData = new string[] { "A", "B", "C", "D", "E", "F" };


            // firstLevel holds the series names and levelTwo the matching value lists, kept in
            // parallel.
            List<string> firstLevel = new List<string>();
            List<List<string>> levelTwo = new List<List<string>>();
            // An empty list is skipped just like a null one.
            if (leftResult != null&& leftResult.Count > 0)
            {
                firstLevel.Add("左眼");
                levelTwo.Add(leftResult);
            }

            if (rightResult != null&&rightResult.Count>0)
            {
                firstLevel.Add("右眼");
                levelTwo.Add(rightResult);
            }

            if (bothResult != null && bothResult.Count > 0)
            {
                firstLevel.Add("双眼");
                levelTwo.Add(bothResult);
            }


            if (firstLevel.Count > 0)
            {
                // The chart's first X axis is cleared and given splitNumber 9 before labels are
                // added.
                var yAxiss = contrastSensitivityChart.xAxes[0];
                yAxiss.ClearData();//先清除数据
                // splitNumber is set to 9.
                yAxiss.splitNumber = 9;
                contrastSensitivityChart.RemoveData();

                // Series are added fresh after RemoveData, so indices 0 to n-1 line up with
                // firstLevel.
                for (int i = 0; i < firstLevel.Count; i++)
                {
                    contrastSensitivityChart.AddSerie(SerieType.Line);
                    contrastSensitivityChart.series.GetSerie(i).name = firstLevel[i];
                    contrastSensitivityChart.series.GetSerie(i).lineType = LineType.Smooth;
                }

                // The legend is shown at the top right, 10 from the top and 30 from the right.
                contrastSensitivityChart.legend.show = true;

                contrastSensitivityChart.legend.location.align = Location.Align.TopRight;

                contrastSensitivityChart.legend.location.top = 10;
                contrastSensitivityChart.legend.location.right = 30;


                // Point count comes from the first series. Every other list must be at least that
                // long, and each entry must parse as an integer, or this loop throws.
                for (int i = 0; i < levelTwo[0].Count; i++)
                {
                    contrastSensitivityChart.AddXAxisData(xAxesData[i]);

                    for (int j = 0; j < levelTwo.Count; j++)
                    {
                        // Example: left "10,20,30" and both "5,6,7" give two series with three
                        // points each, labelled A, B and C.
                        contrastSensitivityChart.AddData(j, int.Parse(levelTwo[j][i]));
                    }
                }
            }
            else
            {
                // No eye has points: the chart's parent is hidden.
                contrastSensitivityChart.transform.parent.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Divides by three: 9 gives 3 and 4 gives about 1.33.
        /// </summary>
        private float GetIndexByChart(float num)
        {
            return num / 3;
        }
        #endregion
        
        /// <summary>
        /// Plays the button sound, opens the loading panel with a saving message, then opens the
        /// save view.
        /// </summary>
        private void OnSave()
        {
            SourceManager.Instance.PlayButtonAudio();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在保存到相册，请稍后"));
            // Save passes false,false; print passes true,false; one-page print passes true,true.
            // mCurData is passed as it is.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN", new CheckRecordInfoSaveViewData(false,false, this.mCurData));
        }

        /// <summary>
        /// Same sequence as saving, with a printing message and flags true,false.
        /// </summary>
        private void OnPrint()
        {
            SourceManager.Instance.PlayButtonAudio();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在打印，请稍后"));
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN", new CheckRecordInfoSaveViewData(true,false, this.mCurData));
        }
        
        /// <summary>
        /// Same sequence as printing, with flags true,true.
        /// </summary>
        private void OnOnePagePrint()
        {
            SourceManager.Instance.PlayButtonAudio();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在打印，请稍后"));
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN", new CheckRecordInfoSaveViewData(true,true, this.mCurData));
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void OnBack()
        {
            base.OnBack();
        }

        /// <summary>
        /// Destroys the trace charts created during refresh. Unity treats destroyed objects as
        /// null, so a second hide skips them. The camera rig is not removed here.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            // Object.Destroy takes effect at the end of the frame, after this method returns.
            if (readGo1 != null)
            {
                Object.Destroy(readGo1);
            }
            if (readGo2 != null)
            {
                Object.Destroy(readGo2);
            }
            if (follow1 != null)
            {
                Object.Destroy(follow1);
            }
            if (follow2 != null)
            {
                Object.Destroy(follow2);
            }
            if (follow3 != null)
            {
                Object.Destroy(follow3);
            }
            if (follow4 != null)
            {
                Object.Destroy(follow4);
            }
            if (mEyeScanChart != null)
            {
                Object.Destroy(mEyeScanChart);
            }
            if (mEyeStareChart != null)
            {
                Object.Destroy(mEyeStareChart);
                // Reset only when a gaze chart existed, so the next gaze chart starts small.
                isBig = false;
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Destroys the camera rig that OnHide leaves in place.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (mEyeScanCheckInfoCameras != null)
            {
                Object.Destroy(mEyeScanCheckInfoCameras);
            }

            // Destroy is deferred, so the field is cleared now; without this, checks made later in
            // the same frame would still see a non-null reference.
            mEyeScanCheckInfoCameras = null;
        }
    }
}
