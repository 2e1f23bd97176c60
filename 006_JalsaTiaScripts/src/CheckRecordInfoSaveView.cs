/*
 * Turns one check record into a set of page images and can send those pages to a printer. OnShow
 * fills the patient header through RefreshBase and then starts the RefreshCheckRecord coroutine.
 * That coroutine turns on each checked section, fills its text, waits one frame for layout and
 * asks ItemIsOverA4 whether the section now runs past the bottom of the page. When it does, the
 * section is hidden, CaptureReport reads the panel camera's render texture into a PNG, HideAllItem
 * clears the page, and the section is shown again so it heads the next page. Page paths collect in
 * _filePaths for multi-page printing through an external tool, and the panel destroys itself after
 * the last page is written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using IxriTro;
using IxriTro.WinCheckup;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using XCharts;
using Application = UnityEngine.Application;
using Debug = System.Diagnostics.Debug;
using PrintDocument = System.Drawing.Printing.PrintDocument;
using PrintPageEventArgs = System.Drawing.Printing.PrintPageEventArgs;
using TextureFormat = UnityEngine.TextureFormat;

namespace JalsaTia.Scripts
{
	/// <summary>
	/// A panel whose prefab carries its own Camera with a target RenderTexture. The report is laid
	/// out inside this panel and photographed page by page, so each PNG holds exactly what that
	/// camera sees when CaptureReport runs.
	/// </summary>
	public class CheckRecordInfoSaveView : BasePanelAdapter
	{
		public static string PanelName => "PANEL_CHECK_RECORD_INFO_SAVE_VIEW";

		/// <summary>
		/// Lowest y, in anchored coordinates, that a section's bottom edge may reach and still fit
		/// on the current page. ItemIsOverA4 compares each section's anchored y minus half its
		/// height against it. Example: a section at y -3150 with height 300 has its bottom at
		/// -3300, which is below -3280, so it starts a new page.
		/// </summary>
		private const float OVER_A4_POINT = -3280;

		/// <summary>
		/// Argument passed to the panel and read in OnShow. It holds the record plus the IsPrint
		/// and IsOnePagePrint flags, which decide whether pages are printed and how.
		/// </summary>
		private CheckRecordInfoSaveViewData mCheckInfoParam;
		/// <summary>
		/// Target texture of the panel's child Camera, fetched in OnShow. CaptureReport reads every
		/// page from it.
		/// </summary>
		private RenderTexture mRenderTexture;
		/// <summary>
		/// Shows the save timestamp. It is written once in OnShow, so every page of one run carries
		/// the same time.
		/// </summary>
		private TextMeshProUGUI mPrintDateText;

		private TextMeshProUGUI tx_Title;
		private TextMeshProUGUI tx_Time;

		//基础
		private GameObject basicGo;

		private GameObject lineGo;

		private TextMeshProUGUI tx_name; //姓名
		private TextMeshProUGUI tx_sex; //性别
		private TextMeshProUGUI tx_phone; //手机号
		private TextMeshProUGUI tx_birthday; //生日

		// 视力 Vision acuity
		private TextMeshProUGUI tx_LyOD;
		private TextMeshProUGUI tx_LyOS;
		private TextMeshProUGUI tx_JZOD;
		private TextMeshProUGUI tx_JZOS;
		// 屈光 Refraction
		private TextMeshProUGUI tx_QGOD;
		private TextMeshProUGUI tx_QGOS;
		// 瞳距 Pupillary Distance
		private TextMeshProUGUI tx_LQGDS;
		private TextMeshProUGUI tx_RQGDS;
		// 矫正瞳距 Corrected Pupillary Distance
		private TextMeshProUGUI tx_LQGDC;

		private TextMeshProUGUI tx_RQGDC;

		//弱视
		private GameObject amblyopiaGo;

		private TextMeshProUGUI tx_RS_Reson; //弱视原因
		private TextMeshProUGUI tx_RS_EyeSide; //弱视眼
		private TextMeshProUGUI tx_RS_Nystagmus; //眼震

		//worth_4
		private GameObject worth4Go;

		private TextMeshProUGUI tx_worth4;
		private TextMeshProUGUI tx_worth4_Suggestion;

		//眼位
		private GameObject eyeposGo;

		private Image eyeImg;
		private GameObject eye_Both;
		private GameObject eye_Single;

		//双眼
		//右眼
		private TextMeshProUGUI eye_Both_right_Zero; //零
		private TextMeshProUGUI eye_Both_right_Up; //上
		private TextMeshProUGUI eye_Both_right_Down; //下
		private TextMeshProUGUI eye_Both_right_Left; //左
		private TextMeshProUGUI eye_Both_right_Right; //右
		private TextMeshProUGUI eye_Both_right_leftUp; //左上
		private TextMeshProUGUI eye_Both_right_leftDown; //左下
		private TextMeshProUGUI eye_Both_right_RightUp; //右上
		private TextMeshProUGUI eye_Both_right_RightDown; //右下

		private TextMeshProUGUI eye_Both_left_Zero;
		private TextMeshProUGUI eye_Both_left_Up;
		private TextMeshProUGUI eye_Both_left_Down;
		private TextMeshProUGUI eye_Both_left_Left;
		private TextMeshProUGUI eye_Both_left_Right;
		private TextMeshProUGUI eye_Both_left_leftUp;
		private TextMeshProUGUI eye_Both_left_leftDown;
		private TextMeshProUGUI eye_Both_left_RightUp;
		private TextMeshProUGUI eye_Both_left_RightDown;

		private TextMeshProUGUI eye_Single_Zero; //零
		private TextMeshProUGUI eye_Single_Up; //上
		private TextMeshProUGUI eye_Single_Down; //下
		private TextMeshProUGUI eye_Single_Left; //左
		private TextMeshProUGUI eye_Single_Right; //右
		private TextMeshProUGUI eye_Single_leftUp; //左上
		private TextMeshProUGUI eye_Single_leftDown; //左下
		private TextMeshProUGUI eye_Single_RightUp; //右上
		private TextMeshProUGUI eye_Single_RightDown; //右下

		private TextMeshProUGUI eyePos_Suggestion;

		//融合
		private GameObject blendGo;

		private TextMeshProUGUI tx_spread;
		private TextMeshProUGUI tx_spread_reference;
		private TextMeshProUGUI tx_gather;
		private TextMeshProUGUI tx_blend_Suggesiton;

		//信噪比

		private GameObject xinzaobiGo;

		// 结果
		private TextMeshProUGUI tx_xinzaobi;

		// 结果建议
		private TextMeshProUGUI tx_xinzaobi_reference_Suggesiton;

		//不等像
		private GameObject budengxiangGo;

		// 结果
		private TextMeshProUGUI tx_budengxiang;

		// 报告结果
		private TextMeshProUGUI tx_budengxiang_reference_Suggesiton;


		//调节灵敏度
		private GameObject vergenceSensitivityGo;

		private TextMeshProUGUI tx_vergence_sensitivity;

		private TextMeshProUGUI
			tx_vergence_sensitivity_Suggesiton;

		// 对比敏感度
		private GameObject contrastSensitivityGo;

		private LineChart
			contrastSensitivityChart;

		private TextMeshProUGUI tx_contrast_sensitivity_Suggesiton;

		//鉴别能力
		private GameObject discriminativeAbilityGo;
		private TextMeshProUGUI tx_discriminativeAbility;
		private TextMeshProUGUI tx_discriminativeAbility_reference;

		//记忆能力
		private GameObject memoryAbilityGo;
		private TextMeshProUGUI tx_memoryAbility;
		private TextMeshProUGUI tx_memoryAbility_reference;

		//辨别能力
		private GameObject discriminationAbilityGo;
		private TextMeshProUGUI tx_discriminationAbility;
		private TextMeshProUGUI tx_discriminationAbility_reference;

		//复制能力
		private GameObject replicationCapabilityGo;
		private TextMeshProUGUI tx_replicationCapability;
		private TextMeshProUGUI tx_replicationCapability_reference;
		//视知觉检查
		private GameObject visualProfileInspectionGo;
		private TextMeshProUGUI tx_visualProfileInspection;
		private TextMeshProUGUI tx_visualProfileInspection_reference;

		//空间定向
		private GameObject spatialOrientationGo;
		private TextMeshProUGUI tx_spatialOrientation;
		private TextMeshProUGUI tx_spatialOrientation_reference;

		//细节能力
		private GameObject detailedAbilityGo;
		private TextMeshProUGUI tx_detailedAbility;
		private TextMeshProUGUI tx_detailedAbility_reference;

		// 色觉
		private GameObject colorvisionGo;

		// 色觉
		private TextMeshProUGUI tx_colorvision;

		private TextMeshProUGUI tx_colorvision_Suggestion;

		// 注视控制
		private GameObject zhuShiGo;

		private TextMeshProUGUI tx_zhushi_result_0;
		private TextMeshProUGUI tx_zhushi_result_1;
		private TextMeshProUGUI tx_zhushi_result_2;
		private TextMeshProUGUI tx_zhushi_result_3;
		private TextMeshProUGUI tx_zhushi_result_4;
		private TextMeshProUGUI tx_zhushi_result_5;

		private TextMeshProUGUI tx_zhushi_sug; // 建议

		// 扫视

		private GameObject saoShiGo;

		private TextMeshProUGUI tx_saoShi_result;

		private TextMeshProUGUI tx_saoShi_suggestion; // 建议

		private GameObject genSuiGo;

		private TextMeshProUGUI tx_gensui_result; // 追随 结果

		private TextMeshProUGUI tx_gensui_suggestion; // 追随 结果建议

		private GameObject readGo;

		// 调整

		private GameObject adjustGo;

		private GameObject adjustGridGo;

		private GameObject adjustItemGo;

		private TextMeshProUGUI adjustItemGo_suggestion;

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

		private TextMeshProUGUI adjust_sug;

		private GameObject suggestionGo;

		private TextMeshProUGUI tx_suggestio;

		// 图像视功能

		// 提替

		private GameObject mTimusGo;
		private TextMeshProUGUI timusTx1;
		private TextMeshProUGUI timusTx2;
		private TextMeshProUGUI timusTx3;
		private TextMeshProUGUI timusTxSuggestion;

		// 大立体视觉 ALS
		private GameObject mBigStereoscopicGo;
		private TextMeshProUGUI mtx_BigStereoscopic;
		private TextMeshProUGUI BigStereoscopicTxSuggestion;

		// 远距离动态立体视觉 AFS
		private GameObject mDynamicStereoscopic;
		private TextMeshProUGUI mtx_DynamicStereoscopic;
		private TextMeshProUGUI DynamicStereoscopicTxSuggestion;

		// tvps
		private GameObject tvpsGo;

		private GameObject tvps_OneGo;
		private GameObject tvps_TwoGo;
		private GameObject tvps_ThreeGo;
		private GameObject tvps_FourGo;
		private GameObject tvps_FiveGo;
		private GameObject tvps_SixGo;
		private GameObject tvps_SevenGo;
		private GameObject tvps_EightGo;

		// 远立体 ARS
		private GameObject rds_3mGo;
		private TextMeshProUGUI tx_rds_3m;
		private TextMeshProUGUI tx_rds_3m_suggestion;

		// 近立体 NRS
		private GameObject rds_40cmGo;
		private TextMeshProUGUI tx_rds_40cm;
		private TextMeshProUGUI tx_rds_40cm_suggestion;

		// 签名
		private GameObject signGo;

		/// <summary>
		/// Output directory for the page PNGs. It ends with a slash so a file name can be appended
		/// directly. OnShow sets it, and CaptureReport replaces it with the Android storage path on
		/// that platform.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Four follow-check prefab instances that ShowFollowData creates and parents under
		/// genSuiGo.
		/// </summary>
		private GameObject follow1;
		private GameObject follow2;
		private GameObject follow3;
		private GameObject follow4;

		/// <summary>
		/// Two reading-check prefab instances that ShowReadData places side by side under readGo.
		/// </summary>
		private GameObject readGo1;
		private GameObject readGo2;
		
		/// <summary>
		/// Full paths of the captured pages, in page order, used only in multi-page print mode.
		/// RefreshCheckRecord empties the list when a run starts, and at the end the list goes to
		/// LaunchExternalApp; PrintPage also reads from it.
		/// </summary>
		private List<string> _filePaths;
		/// <summary>
		/// Index of the next file for PrintPage to draw. It is reset to zero before each print run.
		/// </summary>
		private int _currentPageIndex;
		/// <summary>
		/// Set by CaptureReport when any page fails to save, so the closing message reports
		/// failure. It is cleared when a run starts.
		/// </summary>
		private bool _captureFailed;

		/// <summary>
		/// Marks the panel as a normal level-one panel and points it at the screenshot prefab whose
		/// hierarchy Init searches by path.
		/// </summary>
		public CheckRecordInfoSaveView()
		{
			panelType = EPanelType.Normal;
			panelLevel = 1;
			SetPanelPrefabPath("UI/CheckRecord/CheckScreenShort");
		}

		#region 生命周期 LifeCycle

		/// <summary>
		/// Caches every widget by its hierarchy path, searched either from Root or from a section
		/// object found first. The path strings must match the prefab exactly, so renaming a node
		/// in the prefab means changing the matching string here as well. Keeping each section's
		/// own GameObject lets later code show or hide a whole section with a single SetActive
		/// call.
		/// </summary>
		public override void Init()
		{
			base.Init();
			mPrintDateText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "PrintDateText");


			tx_Title = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/tx_Title");
			tx_Time = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/tx_Time");
			// Basic holds the header rows filled by RefreshBase. Line is the divider that the
			// paging code turns back on after each page break.
			basicGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Basic");
			lineGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Line");
			tx_name = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_name");

			tx_sex = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_sex");
			tx_phone = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_phone");
			tx_birthday = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_birthday");

			tx_LyOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_LyOD");
			tx_LyOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_LyOS");
			tx_JZOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_JZOD");
			tx_JZOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_JZOS");

			tx_QGOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_QGOD");
			tx_QGOS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_QGOS");

			tx_LQGDS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_LQGDS");
			tx_RQGDS = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_RQGDS");
			tx_LQGDC = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_LQGDC");
			tx_RQGDC = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Basic/tx_RQGDC");

			amblyopiaGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Amblyopia");

			tx_RS_Reson = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Amblyopia/tx_RS_Reson");
			tx_RS_EyeSide = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Amblyopia/tx_RS_EyeSide");
			tx_RS_Nystagmus = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Amblyopia/tx_RS_Nystagmus");
			worth4Go = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Worth4");
			tx_worth4 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(worth4Go, "tx_worth4");
			tx_worth4_Suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(worth4Go, "tx_suggestion");

			eyeposGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Eyepos");

			// The Image component sits on the Eyepos section object itself. RefreshCheckRecord
			// swaps its sprite for each eye-position case.
			eyeImg = GameObjectTool.GetChildUIScript<Image>(Root, "Bg/Scroll View/Viewport/Content/Eyepos");
			eye_Both = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both");
			eye_Single = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single");

			eye_Both_right_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/zero");
			eye_Both_right_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/up");
			eye_Both_right_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/down");
			eye_Both_right_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/left");
			eye_Both_right_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/right");
			eye_Both_right_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/leftup");
			eye_Both_right_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/leftdown");
			eye_Both_right_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/rightup");
			eye_Both_right_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/rightEye/rightdown");

			eye_Both_left_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/zero");
			eye_Both_left_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/up");
			eye_Both_left_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/down");
			eye_Both_left_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/left");
			eye_Both_left_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/right");
			eye_Both_left_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/leftup");
			eye_Both_left_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/leftdown");
			eye_Both_left_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/rightup");
			eye_Both_left_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/both/leftEye/rightdown");

			eye_Single_Zero = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/zero");
			eye_Single_Up = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/up");
			eye_Single_Down = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/down");
			eye_Single_Left = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/left");
			eye_Single_Right = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/right");
			eye_Single_leftUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/leftup");
			eye_Single_leftDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/leftdown");
			eye_Single_RightUp = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/rightup");
			eye_Single_RightDown = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/single/rightdown");
			eyePos_Suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Eyepos/tx_suggestion");

			blendGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Blend");

			tx_spread = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_spread");
			tx_spread_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_spread_reference");
			tx_gather = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_gather");
			tx_blend_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(blendGo, "tx_suggestion");

			xinzaobiGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/XinZaoBi");

			tx_xinzaobi = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(xinzaobiGo, "tx_xinzaobi");
			tx_xinzaobi_reference_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(xinzaobiGo, "tx_suggestion");

			budengxiangGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/BuDengXiang");

			tx_budengxiang = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(budengxiangGo, "tx_budengxiang");
			tx_budengxiang_reference_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(budengxiangGo, "tx_suggestion");

			vergenceSensitivityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/VergenceSensitivity");

			tx_vergence_sensitivity = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(vergenceSensitivityGo, "tx_vergence_sensitivity");
			tx_vergence_sensitivity_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(vergenceSensitivityGo, "tx_suggestion");

			contrastSensitivityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/ContrastSensitivity");
			contrastSensitivityChart = GameObjectTool.GetChildUIScript<LineChart>(contrastSensitivityGo, "LineChart");
			tx_contrast_sensitivity_Suggesiton = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(contrastSensitivityGo, "tx_suggestion");

			discriminativeAbilityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/DiscriminativeAbility");
			tx_discriminativeAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminativeAbilityGo, "tx_value");
			tx_discriminativeAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminativeAbilityGo, "tx_reference");

			memoryAbilityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/MemoryAbility");
			tx_memoryAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(memoryAbilityGo, "tx_value");
			tx_memoryAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(memoryAbilityGo, "tx_reference");

			discriminationAbilityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/DiscriminationAbility");
			tx_discriminationAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminationAbilityGo, "tx_value");
			tx_discriminationAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(discriminationAbilityGo, "tx_reference");

			replicationCapabilityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/ReplicationCapability");
			tx_replicationCapability = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(replicationCapabilityGo, "tx_value");
			tx_replicationCapability_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(replicationCapabilityGo, "tx_reference");

			visualProfileInspectionGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/VisualProfileInspection");
			tx_visualProfileInspection = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(visualProfileInspectionGo, "tx_value");
			tx_visualProfileInspection_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(visualProfileInspectionGo, "tx_reference");

			spatialOrientationGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/SpatialOrientation");
			tx_spatialOrientation = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(spatialOrientationGo, "tx_value");
			tx_spatialOrientation_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(spatialOrientationGo, "tx_reference");

			detailedAbilityGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/DetailedAbility");
			tx_detailedAbility = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(detailedAbilityGo, "tx_value");
			tx_detailedAbility_reference = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(detailedAbilityGo, "tx_reference");

			colorvisionGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Colorvision");
			tx_colorvision = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(colorvisionGo, "tx_colorvision");
			tx_colorvision_Suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(colorvisionGo, "tx_suggestion");

			zhuShiGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/ZhuShi");

			tx_zhushi_result_0 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_0");
			tx_zhushi_result_1 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_1");
			tx_zhushi_result_2 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_2");
			tx_zhushi_result_3 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_3");
			tx_zhushi_result_4 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_4");
			tx_zhushi_result_5 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_zhushi_result_5");
			tx_zhushi_sug = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(zhuShiGo, "tx_suggestion");

			saoShiGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/SaoShi");

			tx_saoShi_result = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(saoShiGo, "tx_saoShi_result");
			tx_saoShi_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(saoShiGo, "tx_suggestion");

			genSuiGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/GenSui");
			tx_gensui_result = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(genSuiGo, "tx_gensui_result");
			tx_gensui_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(genSuiGo, "tx_suggestion");

			readGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Read");

			adjustGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Adjust");
			adjustGridGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Adjust/Grid");

			// Itemr, Iteml and Itemd are the adjustment grid rows. They are filled from MRightEye,
			// MLeftEye and MBothEye respectively.
			adjust_Item_right = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Adjust/Grid/Itemr");
			adjust_Item_right_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_Esize");

			adjust_Item_right_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_cycle");
			adjust_Item_right_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_right, "tx_lens");

			adjust_Item_left = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Adjust/Grid/Iteml");
			adjust_Item_left_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_Esize");
			adjust_Item_left_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_cycle");
			adjust_Item_left_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_left, "tx_lens");

			adjust_Item_double = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Adjust/Grid/Itemd");
			adjust_Item_double_tx_Esize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_Esize");
			adjust_Item_double_tx_cycle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_cycle");
			adjust_Item_double_tx_lens = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjust_Item_double, "tx_lens");

			adjust_sug = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(adjustGo, "tx_suggestion");

			suggestionGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Suggestion");
			tx_suggestio = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(suggestionGo, "tx_suggestion");

			mTimusGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Titmus");
			timusTx1 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Titmus/tx_1");
			timusTx2 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Titmus/tx_2");
			timusTx3 = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Titmus/tx_3");
			timusTxSuggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/Titmus/tx_suggestion");

			mBigStereoscopicGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/BigStereoscopic");
			mtx_BigStereoscopic = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/BigStereoscopic/tx_stereoscopic");
			BigStereoscopicTxSuggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/BigStereoscopic/tx_suggestion");

			mDynamicStereoscopic = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/DynamicStereoscopic");
			mtx_DynamicStereoscopic = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/DynamicStereoscopic/tx_DynamicStereoscopic");
			DynamicStereoscopicTxSuggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/DynamicStereoscopic/tx_suggestion");


			tvpsGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck");

			tvps_OneGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/One");
			tvps_TwoGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Two");
			tvps_ThreeGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Three");
			tvps_FourGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Four");
			tvps_FiveGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Five");
			tvps_SixGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Six");
			tvps_SevenGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Seven");
			tvps_EightGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/TVPSCheck/Eight");

			// rds

			rds_3mGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/FarStereoscopic");
			tx_rds_3m = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/FarStereoscopic/tx_stereoscopic");
			tx_rds_3m_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/FarStereoscopic/tx_suggestion");

			rds_40cmGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/NearStereoscopic");
			tx_rds_40cm = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/NearStereoscopic/tx_stereoscopic");
			tx_rds_40cm_suggestion = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Bg/Scroll View/Viewport/Content/NearStereoscopic/tx_suggestion");


			// 签名
			signGo = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content/Sign");
		}

		public override void InitEvent()
		{
			base.InitEvent();
		}

		/// <summary>
		/// Prepares the off-screen page and starts the paging coroutine. The params cast must come
		/// before RefreshBase, because RefreshBase reads the record from it. The panel is detached
		/// from its parent, moved to x 8888 and resized to 2480 by 3508, and only then is the
		/// render texture fetched. RefreshBase fills the header at once. RefreshCheckRecord then
		/// runs as a coroutine through GameControl, because it waits frames and seconds between
		/// sections.
		/// </summary>
		public override void OnShow()
		{
			base.OnShow();
			// The title comes from UserManager. Only the first page shows it, because HideAllItem
			// hides it after a page break.
			tx_Title.text = SQSingleton<UserManager>.Instance.reportTitle;
			mCheckInfoParam = m_params as CheckRecordInfoSaveViewData;
			// Points to a ReportScreenshot folder one level above Application.dataPath.
			// CaptureReport creates the folder if it is missing.
			fileName = new DirectoryInfo(Application.dataPath + "\\..\\") + "ReportScreenshot/";
			GameObjectTool.SetParentAndReset(Root, null);
			Root.transform.localPosition = new Vector3(8888, 0, 0);
			Root.GetComponent<RectTransform>().sizeDelta = new Vector2(2480, 3508);

			mRenderTexture = GameObjectTool.GetChildUIScript<Camera>(Root, "Camera").targetTexture;
			mPrintDateText.SetText("保存时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			RefreshBase();
			VSingleton<GameControl>.Instance.UIStartCoroutine("RefreshCheckRecord", RefreshCheckRecord());
		}

		/// <summary>
		/// Saves the current page as a PNG and, when isPrint is set, routes it to printing. The
		/// file name uses a timestamp to the second. The paging coroutine waits one second before
		/// and one second after every call, so consecutive pages fall in different seconds and get
		/// different names. Any exception from creating the directory, reading pixels or writing
		/// the file is caught at the end: it sets _captureFailed and is logged, and the coroutine
		/// goes on to the next pages.
		/// </summary>
		public void CaptureReport(bool isPrint)
		{
			try
			{
				// On Android the desktop folder is replaced on every call by a fixed path under
				// the device's shared storage.
				if (Application.platform == RuntimePlatform.Android)
				{
					fileName = "/storage/emulated/0/DCIM/SQ/";
				}

				// CreateDirectory also creates any missing parent folders.
				if (!Directory.Exists(fileName))
				{
					Directory.CreateDirectory(fileName);
				}

				var resultFileFullName = fileName + "Check_Record_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
				// ReadPixels copies from whichever RenderTexture is active. The camera's texture
				// is therefore made active first, and the active slot is reset to null once the
				// pixels are copied.
				RenderTexture.active = mRenderTexture;
				// The texture takes the render texture's width and height, so the PNG has the
				// camera's resolution, not the panel's size.
				var screenshotTexture = new Texture2D(RenderTexture.active.width, RenderTexture.active.height, TextureFormat.ARGB32, true);
				screenshotTexture.ReadPixels(new Rect(0, 0, RenderTexture.active.width, RenderTexture.active.height), 0, 0);
				screenshotTexture.Apply();
				RenderTexture.active = null;
				var bytes = screenshotTexture.EncodeToPNG();
				// The temporary texture is destroyed right after encoding; only the PNG bytes are
				// kept for the file.
				UnityEngine.Object.Destroy(screenshotTexture);
				File.WriteAllBytes(resultFileFullName, bytes);

				Logger.Log($"截取报告单: {resultFileFullName}");

				// Calls the scanFile method of a Java helper class with the new file's path. The
				// /storage/emulated/0 prefix is stripped from the path first.
				if (Application.platform == RuntimePlatform.Android)
				{
					try
					{
						var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
						var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
						var tool = new AndroidJavaClass("com.unity.Tools.UTool");
						var uTool = tool.CallStatic<AndroidJavaObject>("instance");
						uTool.Call("Init", activity);
						resultFileFullName = resultFileFullName.Replace("/storage/emulated/0", "");
						uTool.Call("scanFile", resultFileFullName);
					}
					catch (Exception e)
					{
						// If the Java call throws, the error is logged, this panel is destroyed
						// and the loading-close command is sent.
						Logger.Log("StackTrace::" + e.StackTrace);
						Logger.Log("Message:::::" + e.Message);
						UIPanelManager.DestroyPanel(this);
						PanelEventsCenter.sNotifier.DispatchCmd(PanelCmd.PANEL_LOADING_CLOSE, null);
					}
				}

				// What happens next depends on the platform. Windows either prints each page at
				// once or queues its path. macOS, Android and iPhone only show a tip. Any platform
				// not listed does nothing.
				if (isPrint)
				{
					switch (Application.platform)
					{
						case RuntimePlatform.WindowsPlayer:
						case RuntimePlatform.WindowsEditor:
						{
							// One-page mode prints each PNG as soon as it is written, each in its
							// own coroutine. Otherwise the path is queued for a single external
							// print job after the last page.
							if (mCheckInfoParam.IsOnePagePrint)
							{
								VSingleton<GameControl>.Instance.UIStartCoroutine("PrintReport", PrintReport(resultFileFullName));
							}
							else
							{
								_filePaths.Add(resultFileFullName);
							}

							break;
						}
						case RuntimePlatform.OSXPlayer:
						case RuntimePlatform.OSXEditor:
						{
							CommonTools.OneBtnTip("暂时无法打印！");
							break;
						}
						case RuntimePlatform.Android:
						{
							CommonTools.OneBtnTip("移动端无法打印，请移步PC端进行打印！");
							break;
						}
						case RuntimePlatform.IPhonePlayer:
						{
							CommonTools.OneBtnTip("移动端无法打印！");
							break;
						}
					}
				}
			}
			catch (Exception e)
			{
				_captureFailed = true;
				Logger.LogError(e.Message);
				Logger.Log(e.StackTrace);
			}
		}

		/// <summary>
		/// Reads the PNG back from disk, decodes it into a texture and hands it to PrinterPlugin,
		/// scaled to fill the page. If the file is missing, it goes straight to the final
		/// end-of-frame wait. LoadImage resizes the texture to the PNG's own size, so the 1750 by
		/// 1237 starting size is replaced. The end-of-frame waits split reading and decoding across
		/// frames.
		/// </summary>
		private IEnumerator PrintReport(string filePath)
		{
			if (File.Exists(filePath))
			{
				int width = 1750;
				int height = 1237;
				// The whole file is read into a buffer sized to the stream length, and the stream
				// is closed before decoding.
				FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				fileStream.Seek(0, SeekOrigin.Begin);
				byte[] bytes = new byte[fileStream.Length];
				yield return new WaitForEndOfFrame();
				fileStream.Read(bytes, 0, (int)fileStream.Length);
				fileStream.Close();
				fileStream.Dispose();
				yield return new WaitForEndOfFrame();
				Texture2D texture = new Texture2D(width, height);
				texture.LoadImage(bytes);
				Logger.Log("打印报告单");
				PrinterPlugin.print(texture, true, PrinterPlugin.PrintScaleMode.FILL_PAGE);
			}

			yield return new WaitForEndOfFrame();
		}

		/// <summary>
		/// Fills the page header and the basic-info block from the record. It runs once, in OnShow,
		/// before paging starts.
		/// </summary>
		private void RefreshBase()
		{
			var data = mCheckInfoParam.CheckRecordData;
			tx_Time.SetText("检查日期：" + Tool.GetDateStr(data.Createtime, "yyyy - MM - dd HH:mm:ss"));
			tx_name.SetText(data.Peopleinfo.Realname);
			// A sex value of "0" or 男 shows 男. Every other value, including "1" or null, shows 女.
			tx_sex.SetText(data.Peopleinfo.Sex == "0" || data.Peopleinfo.Sex == "男" ? "男" : "女");
			// The phone row is hidden on the report, and tx_phone is not filled anywhere here.
			GameObjectTool.SetActiveSelf(tx_phone.gameObject, false);
			// Age counts whole years lived. Example: born in December 2010 and checked in January
			// 2024 gives "13岁", as the birthday has not yet come.
			tx_birthday.SetText(Tool.GetAge(data.Peopleinfo.Birthday) + "岁");
			tx_LyOD.SetText(data.Peopleinfo.Lrighteye);
			tx_LyOS.SetText(data.Peopleinfo.Llefteye);
			tx_JZOD.SetText(data.Peopleinfo.Jrighteye);
			tx_JZOS.SetText(data.Peopleinfo.Jlefteye);
			tx_QGOD.SetText(data.Peopleinfo.Rquguang);
			tx_QGOS.SetText(data.Peopleinfo.Lquguang);
			tx_LQGDS.SetText(data.Peopleinfo.Lds);
			tx_RQGDS.SetText(data.Peopleinfo.Rds);
			tx_LQGDC.SetText(data.Peopleinfo.Ldc);
			tx_RQGDC.SetText(data.Peopleinfo.Rdc);
			// The amblyopia block is filled only for people of type 1. Its visibility is left as
			// the prefab sets it, and HideAllItem does not touch it.
			if (data.People.Peopletype == 1)
			{
				// Eyetypeid indexes this array, so it must be 0 to 3; the value 3 prints a blank.
				string[] ya = new string[] { "左眼", "右眼", "双眼", " " };
				tx_RS_Reson.SetText(data.Peopleinfo.Resion);
				tx_RS_EyeSide.SetText(ya[data.Peopleinfo.Eyetypeid]);
				// A Nystagmus of 0 shows 否; any other number shows 是.
				tx_RS_Nystagmus.SetText(data.Peopleinfo.Nystagmus == 0 ? "否" : "是");
			}
		}

		/// <summary>
		/// Reports whether the bottom edge of go, taken as anchored y minus half its height, lies
		/// below OVER_A4_POINT. Layout values are only current after a layout pass, which is why
		/// callers yield a frame before asking. Example: y -3000 with height 500 gives a bottom of
		/// -3250, which is above -3280, so the section still fits.
		/// </summary>
		private bool ItemIsOverA4(GameObject go)
		{
			var tt = go.transform.GetComponent<RectTransform>();
			float itemPosition = tt.anchoredPosition.y;
			float itemHalfHeight = tt.sizeDelta.y / 2;
			bool isOver = (itemPosition - itemHalfHeight) < OVER_A4_POINT;
			return isOver;
		}

		/// <summary>
		/// Clears the page after a capture so the next page starts empty. It turns off the title,
		/// the time, the basic block, the divider line and every listed result section. The
		/// amblyopia block is not in the list. Callers turn lineGo back on and show the overflowing
		/// section again.
		/// </summary>
		private void HideAllItem()
		{
			tx_Title.gameObject.SetActive(false);
			tx_Time.gameObject.SetActive(false);
			basicGo.SetActive(false);
			lineGo.SetActive(false);
			worth4Go.SetActive(false);
			eyeposGo.SetActive(false);
			blendGo.SetActive(false);
			rds_3mGo.SetActive(false);
			rds_40cmGo.SetActive(false);
			xinzaobiGo.SetActive(false);
			budengxiangGo.SetActive(false);
			vergenceSensitivityGo.SetActive(false);
			contrastSensitivityGo.SetActive(false);
			colorvisionGo.SetActive(false);
			zhuShiGo.SetActive(false);
			saoShiGo.SetActive(false);
			genSuiGo.SetActive(false);
			readGo.SetActive(false);
			adjustGo.SetActive(false);
			suggestionGo.SetActive(false);
			signGo.SetActive(false);
			discriminativeAbilityGo.SetActive(false);
			discriminationAbilityGo.SetActive(false);
			memoryAbilityGo.SetActive(false);
			replicationCapabilityGo.SetActive(false);
			visualProfileInspectionGo.SetActive(false);
			spatialOrientationGo.SetActive(false);
			detailedAbilityGo.SetActive(false);
			mTimusGo.SetActive(false);
			mDynamicStereoscopic.SetActive(false);
			mBigStereoscopicGo.SetActive(false);

			rds_40cmGo.SetActive(false);
			rds_3mGo.SetActive(false);
			tvpsGo.SetActive(false);
		}

		/// <summary>
		/// Lays out the report section by section and captures a page whenever a section overflows.
		/// A section shows only when its flag is 1 and its data object is present. Sections from
		/// Worth4 through color vision are filled with no overflow test. From fixation onward, most
		/// filled sections are followed by a one-frame yield and an ItemIsOverA4 test. After the
		/// suggestion and signature blocks the last page is captured; then printing or a save
		/// message follows, and the panel destroys itself.
		/// </summary>
		private IEnumerator RefreshCheckRecord()
		{
			// The path list is reused and emptied, so pages from an earlier showing are not
			// printed again.
			if (_filePaths == null)
			{
				_filePaths = new List<string>();
			}
			else
			{
				_filePaths.Clear();
			}
			_currentPageIndex = 0;
			_captureFailed = false;
			var mCurData = mCheckInfoParam.CheckRecordData;

			// Simultaneous indexes this table. Values 0, 1 and 2 have their own labels and 3 to 8
			// all read 其他, so the value must stay within 0 to 8.
			string[] worth4Results = { "左眼被抑制", "右眼被抑制", "有同时视", "其他", "其他", "其他", "其他", "其他", "其他" };
			// isCheck is reused for every section, and each test needs both the flag equal to 1
			// and the data object present.
			var isCheck = mCurData.IsSimultaneousVision == 1 && mCurData.MSimultaneous != null;
			worth4Go.SetActive(isCheck);
			if (isCheck)
			{
				tx_worth4.SetText(worth4Results[mCurData.MSimultaneous.Simultaneous]);
				tx_worth4_Suggestion.SetText(mCurData.MSimultaneous.Simultsug);
			}

			isCheck = mCurData.IsEyePosition == 1 && mCurData.MEyePosition != null;
			eyeposGo.SetActive(isCheck);
			if (isCheck)
			{
				// eyePosition picks the layout. It is 2 when both the horizontal and vertical
				// strings have text, 1 when only the horizontal one does, and 0 otherwise, which
				// includes the case where only the vertical one has text.
				var eyePosition = 0;
				if (!string.IsNullOrEmpty(mCurData.MEyePosition.HorizontalAnisometric) && !string.IsNullOrEmpty(mCurData.MEyePosition.VerticalAnisometric))
				{
					eyePosition = 2;
				}
				else if (!string.IsNullOrEmpty(mCurData.MEyePosition.HorizontalAnisometric))
				{
					eyePosition = 1;
				}
				else
				{
					eyePosition = 0;
				}

				// Case 2 uses the two-grid both layout; cases 0 and 1 share the single grid.
				GameObjectTool.SetActiveSelf(eye_Both, eyePosition > 1);
				GameObjectTool.SetActiveSelf(eye_Single, eyePosition < 2);

				switch (eyePosition)
				{
					case 0:
					{
						// Case 0 sets its sprite even when there is no data. It leaves the single
						// grid's texts untouched when the vertical string is empty.
						eyeImg.sprite = Resources.Load<Sprite>("Texture/CheckRecord/printUI/yanwei_youyan");
						if (string.IsNullOrEmpty(mCurData.MEyePosition.VerticalAnisometric))
						{
							break;
						}
						// Parses "x,y|x,y|..." into pairs, drops any entry that does not split
						// into exactly two parts, and prints each pair as x/y. The nine cells need
						// at least nine well-formed pairs, in the order zero, up, down, left,
						// right, left-up, left-down, right-up, right-down. Example: the entry
						// "3,-1" becomes 3/-1, while an entry "3" alone is dropped and every later
						// pair moves forward one cell.
						var kk = mCurData.MEyePosition.VerticalAnisometric.Split('|')
							.Select(s1 => s1.Split(','))
							.Where(parts1 => parts1.Length == 2)
							.Select(parts1 => (X: parts1[0], Y: parts1[1]))
							.ToList();

						eye_Single_Zero.text = kk[0].X + "/" + kk[0].Y;
						eye_Single_Up.text = kk[1].X + "/" + kk[1].Y;
						eye_Single_Down.text = kk[2].X + "/" + kk[2].Y;
						eye_Single_Left.text = kk[3].X + "/" + kk[3].Y;
						eye_Single_Right.text = kk[4].X + "/" + kk[4].Y;
						eye_Single_leftUp.text = kk[5].X + "/" + kk[5].Y;
						eye_Single_leftDown.text = kk[6].X + "/" + kk[6].Y;
						eye_Single_RightUp.text = kk[7].X + "/" + kk[7].Y;
						eye_Single_RightDown.text = kk[8].X + "/" + kk[8].Y;
						break;
					}
					case 1:
					{
						// With only horizontal data, the parsing and cell order are the same as
						// case 0, and this case sets its own sprite after the texts.
						var kk = mCurData.MEyePosition.HorizontalAnisometric.Split('|')
							.Select(s => s.Split(','))
							.Where(parts => parts.Length == 2)
							.Select(parts => (X: parts[0], Y: parts[1]))
							.ToList();

						eye_Single_Zero.text = kk[0].X + "/" + kk[0].Y;
						eye_Single_Up.text = kk[1].X + "/" + kk[1].Y;
						eye_Single_Down.text = kk[2].X + "/" + kk[2].Y;
						eye_Single_Left.text = kk[3].X + "/" + kk[3].Y;
						eye_Single_Right.text = kk[4].X + "/" + kk[4].Y;
						eye_Single_leftUp.text = kk[5].X + "/" + kk[5].Y;
						eye_Single_leftDown.text = kk[6].X + "/" + kk[6].Y;
						eye_Single_RightUp.text = kk[7].X + "/" + kk[7].Y;
						eye_Single_RightDown.text = kk[8].X + "/" + kk[8].Y;
						eyeImg.sprite = Resources.Load<Sprite>("Texture/CheckRecord/printUI/yanwei_zuoyan");
						break;
					}
					case 2:
					{
						eyeImg.sprite = Resources.Load<Sprite>("Texture/CheckRecord/printUI/yanwei_shuangyan");
						// Vertical pairs fill the rightEye grid and horizontal pairs fill the
						// leftEye grid; each needs nine well-formed pairs.
						var kk = mCurData.MEyePosition.VerticalAnisometric.Split('|')
							.Select(s1 => s1.Split(','))
							.Where(parts1 => parts1.Length == 2)
							.Select(parts1 => (X: parts1[0], Y: parts1[1]))
							.ToList();
						eye_Both_right_Zero.text = kk[0].X + "/" + kk[0].Y;
						eye_Both_right_Up.text = kk[1].X + "/" + kk[1].Y;
						eye_Both_right_Down.text = kk[2].X + "/" + kk[2].Y;
						eye_Both_right_Left.text = kk[3].X + "/" + kk[3].Y;
						eye_Both_right_Right.text = kk[4].X + "/" + kk[4].Y;
						eye_Both_right_leftUp.text = kk[5].X + "/" + kk[5].Y;
						eye_Both_right_leftDown.text = kk[6].X + "/" + kk[6].Y;
						eye_Both_right_RightUp.text = kk[7].X + "/" + kk[7].Y;
						eye_Both_right_RightDown.text = kk[8].X + "/" + kk[8].Y;

						var hh = mCurData.MEyePosition.HorizontalAnisometric.Split('|')
							.Select(s => s.Split(','))
							.Where(parts => parts.Length == 2)
							.Select(parts => (X: parts[0], Y: parts[1]))
							.ToList();

						eye_Both_left_Zero.text = hh[0].X + "/" + hh[0].Y;
						eye_Both_left_Up.text = hh[1].X + "/" + hh[1].Y;
						eye_Both_left_Down.text = hh[2].X + "/" + hh[2].Y;
						eye_Both_left_Left.text = hh[3].X + "/" + hh[3].Y;
						eye_Both_left_Right.text = hh[4].X + "/" + hh[4].Y;
						eye_Both_left_leftUp.text = hh[5].X + "/" + hh[5].Y;
						eye_Both_left_leftDown.text = hh[6].X + "/" + hh[6].Y;
						eye_Both_left_RightUp.text = hh[7].X + "/" + hh[7].Y;
						eye_Both_left_RightDown.text = hh[8].X + "/" + hh[8].Y;

						break;
					}
				}

				eyePos_Suggestion.SetText(mCurData.MEyePosition.Eyesug);
			}

			isCheck = mCurData.IsBlendDetection == 1 && mCurData.MBlendDetection != null;
			blendGo.SetActive(isCheck);
			if (isCheck)
			{
				// Blur, break and restore are joined with slashes, and each prints as - when it is
				// an empty string. Example: blur "8", break "" and restore "4" give 8/-/4. A null
				// value is not equal to "", so it passes the test and adds nothing between its
				// slashes.
				tx_spread.SetText(mCurData.IsBlendDetection == 0 || mCurData.MBlendDetection == null ? "--" : (mCurData.MBlendDetection.SeparateBlur == "" ? "-" : mCurData.MBlendDetection.SeparateBlur) + "/" + (mCurData.MBlendDetection.SeparateBreak == "" ? "-" : mCurData.MBlendDetection.SeparateBreak) + "/" + (mCurData.MBlendDetection.SeparateRestore == "" ? "-" : mCurData.MBlendDetection.SeparateRestore));
				tx_gather.SetText(mCurData.IsBlendDetection == 0 || mCurData.MBlendDetection == null ? "--" : (mCurData.MBlendDetection.ConvergeBlur == "" ? "-" : mCurData.MBlendDetection.ConvergeBlur) + "/" + (mCurData.MBlendDetection.ConvergeBreak == "" ? "-" : mCurData.MBlendDetection.ConvergeBreak) + "/" + (mCurData.MBlendDetection.ConvergeRestore == "" ? "-" : mCurData.MBlendDetection.ConvergeRestore));
				tx_blend_Suggesiton.SetText(mCurData.MBlendDetection.BlendSug);
			}

			isCheck = mCurData.IsSignalToNoiseRatioCheck == 1 && mCurData.MSignalToNoiseRatio != null;
			xinzaobiGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_xinzaobi.SetText(mCurData.IsSignalToNoiseRatioCheck == 0 || mCurData.MSignalToNoiseRatio == null ? "--" : mCurData.MSignalToNoiseRatio.Motionresult);
				tx_xinzaobi_reference_Suggesiton.SetText(mCurData.MSignalToNoiseRatio.SignalSug);
			}

			isCheck = mCurData.IsAnisomorphism == 1 && mCurData.MAnisomorphism != null;
			budengxiangGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_budengxiang.SetText(mCurData.IsAnisomorphism == 0 || mCurData.MAnisomorphism == null ? "--" : mCurData.MAnisomorphism.Result);
				tx_budengxiang_reference_Suggesiton.SetText(mCurData.MAnisomorphism.AnisomoSug);
			}

			isCheck = mCurData.IsContratSensitivityCheck == 1 && mCurData.MContrat != null;
			contrastSensitivityGo.SetActive(isCheck);
			if (isCheck)
			{
				// ShowChart rebuilds the line series from the three comma lists of the contrast
				// check.
				ShowChart(mCurData.MContrat);
				tx_contrast_sensitivity_Suggesiton.SetText(mCurData.MContrat.ContrastSug);
			}

			isCheck = mCurData.IsColorVisionCheck == 1 && mCurData.MColor != null;
			colorvisionGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_colorvision.SetText(mCurData.IsColorVisionCheck == 0 || mCurData.MColor == null ? "--" : mCurData.MColor.ColorVision);
				tx_colorvision_Suggestion.SetText(mCurData.MColor.ColorSug);
			}

			isCheck = mCurData.IsGazeCheck == 1 && mCurData.MGaze != null;
			zhuShiGo.SetActive(isCheck);
			if (isCheck)
			{
				// The suggestion is written before the graphic, so both are in place when the
				// overflow test runs.
				tx_zhushi_sug.SetText(mCurData.MGaze.GazeSug);

				// Creates the fixation graphic and writes the six percentage cells before layout
				// is measured.
				ShowEyeStareRecordView(mCurData.MGaze);
				// One frame lets layout update, so ItemIsOverA4 reads the section's new position
				// and size.
				yield return null;

				// Page break: hide the overflowing section, wait, capture the page as it stands,
				// wait, clear the page, restore the divider, then show the section again so it
				// heads the next page. Most later sections repeat these same steps.
				if (ItemIsOverA4(zhuShiGo))
				{
					GameObjectTool.SetActiveSelf(zhuShiGo.gameObject, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(zhuShiGo.gameObject, true);
				}
			}

			isCheck = mCurData.IsScanningCheck == 1 && mCurData.MScanning != null;
			saoShiGo.SetActive(isCheck);
			if (isCheck)
			{
				ShowEyeScanRecordView(mCurData.MScanning);
				// The scan result is the count of correct answers, printed as a plain number.
				tx_saoShi_result.SetText(mCurData.MScanning.Correctnum.ToString());
				tx_saoShi_suggestion.SetText(mCurData.MScanning.ScanningSug);

				yield return null;
				if (ItemIsOverA4(saoShiGo))
				{
					GameObjectTool.SetActiveSelf(saoShiGo.gameObject, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(saoShiGo.gameObject, true);
				}
			}

			// ShowFollowData writes the graded result text; only the suggestion is written here.
			isCheck = mCurData.IsFollowTheInspectionCheck == 1 && mCurData.MFollow != null;
			genSuiGo.SetActive(isCheck);
			if (isCheck)
			{
				ShowFollowData(mCurData.MFollow);

				tx_gensui_suggestion.SetText(mCurData.MFollow.FollowSug);

				yield return null;
				if (ItemIsOverA4(genSuiGo))
				{
					GameObjectTool.SetActiveSelf(genSuiGo.gameObject, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(genSuiGo.gameObject, true);
				}
			}

			// The reading section has no text fields to fill here; ShowReadData adds its two
			// graphics.
			isCheck = mCurData.IsReadingAbilityCheck == 1 && mCurData.MReading != null;
			readGo.SetActive(isCheck);
			if (isCheck)
			{
				ShowReadData(mCurData.MReading);
				yield return null;

				if (ItemIsOverA4(readGo))
				{
					GameObjectTool.SetActiveSelf(readGo.gameObject, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(readGo.gameObject, true);
				}
			}

			// The adjustment block shows if right, left or both-eye data is present. Each of its
			// three rows is then toggled on its own. This block has no overflow test.
			isCheck = mCurData.IsRightEye == 1 && mCurData.MRightEye != null || mCurData.IsLeftEye == 1 && mCurData.MLeftEye != null || (mCurData.IsBothEye == 1 && mCurData.MBothEye != null);
			adjustGo.SetActive(isCheck);
			if (isCheck)
			{
				// Lookup tables for the rows. str is indexed by Difficultlens, which must be 0 to
				// 3. arr serves Picsizetype 0. arr1 serves the other type and starts at Picsize 6,
				// so Picsize must be at least 6 there.
				var str = new[] { "/", "+", "-", "±" };
				var arr = new[] { "0.1", "0.12", "0.15", "0.2", "0.25", "0.3", "0.4", "0.5", "0.6", "0.7", "0.8", "0.9", "1.0", "1.2", "1.5" };
				var arr1 = new[] { "20/50", "20/40", "20/30" };
				var num = 0;
				var result = "";
				var result1 = "";
				var result2 = "";

				isCheck = mCurData.IsRightEye == 1 && mCurData.MRightEye != null;
				adjust_Item_right.SetActive(isCheck);
				if (isCheck)
				{
					if (mCurData.MRightEye.AdjustSug != null)
					{
						result = mCurData.MRightEye.AdjustSug;
					}

					// Example: Picsizetype 0 with Picsize 4 gives 0.25, and Picsize 20 falls back
					// to arr[0]. With another type, Picsize 7 gives arr1[1], which is 20/40, and
					// Picsize 12 falls back to arr1[0].
					adjust_Item_right_tx_Esize.SetText(mCurData.MRightEye.Picsizetype == 0 ? mCurData.MRightEye.Picsize < arr.Length ? arr[mCurData.MRightEye.Picsize] : arr[0] : mCurData.MRightEye.Picsize - 6 < arr1.Length ? arr1[mCurData.MRightEye.Picsize - 6] : arr1[0]);
					adjust_Item_right_tx_cycle.SetText(mCurData.MRightEye.Examperiod + "cpm");
					adjust_Item_right_tx_lens.SetText(str[mCurData.MRightEye.Difficultlens]);
					num++;
				}

				isCheck = mCurData.IsLeftEye == 1 && mCurData.MLeftEye != null;
				adjust_Item_left.SetActive(isCheck);
				if (isCheck)
				{
					if (mCurData.MLeftEye.AdjustSug != null)
					{
						result1 = mCurData.MLeftEye.AdjustSug;
					}

					adjust_Item_left_tx_Esize.SetText(mCurData.MLeftEye.Picsizetype == 0 ? mCurData.MLeftEye.Picsize < arr.Length ? arr[mCurData.MLeftEye.Picsize] : arr[0] : mCurData.MLeftEye.Picsize - 6 < arr1.Length ? arr1[mCurData.MLeftEye.Picsize - 6] : arr1[0]);
					adjust_Item_left_tx_cycle.SetText(mCurData.MLeftEye.Examperiod + "cpm");
					adjust_Item_left_tx_lens.SetText(str[mCurData.MLeftEye.Difficultlens]);
					num++;
				}

				isCheck = mCurData.IsBothEye == 1 && mCurData.MBothEye != null;
				adjust_Item_double.SetActive(isCheck);
				if (isCheck)
				{
					if (mCurData.MBothEye.AdjustSug != null)
					{
						result2 = mCurData.MBothEye.AdjustSug;
					}

					adjust_Item_double_tx_Esize.SetText(mCurData.MBothEye.Picsizetype == 0 ? mCurData.MBothEye.Picsize < arr.Length ? arr[mCurData.MBothEye.Picsize] : arr[0] : mCurData.MBothEye.Picsize - 6 < arr1.Length ? arr1[mCurData.MBothEye.Picsize - 6] : arr1[0]);
					adjust_Item_double_tx_cycle.SetText(mCurData.MBothEye.Examperiod + "cpm");
					adjust_Item_double_tx_lens.SetText(str[mCurData.MBothEye.Difficultlens]);
					num++;
				}

				if (num > 0)
				{
					switch (num)
					{
						case 1:
							break;

						case 2:
							break;

						case 3:
							break;
					}
				}

				// The single suggestion line takes the first non-empty text in the order right,
				// left, both. A null AdjustSug leaves its slot at the empty default.
				if (result != "")
				{
					adjust_sug.SetText(result);
				}
				else if (result1 != "")
				{
					adjust_sug.SetText(result1);
				}
				else
				{
					adjust_sug.SetText(result2);
				}
			}

			isCheck = mCurData.IsVergenceSensitivityCheck == 1 && mCurData.MVergence != null;
			vergenceSensitivityGo.SetActive(isCheck);
			if (isCheck)
			{
				// The vergence result gets a cpm suffix, like the cycle cells of the adjustment
				// rows.
				tx_vergence_sensitivity.SetText(mCurData.IsVergenceSensitivityCheck == 0 || mCurData.MVergence == null ? "--" : mCurData.MVergence.Result + "cpm");
				tx_vergence_sensitivity_Suggesiton.SetText(mCurData.MVergence.VergenceSug);

				yield return null;

				if (ItemIsOverA4(vergenceSensitivityGo))
				{
					GameObjectTool.SetActiveSelf(vergenceSensitivityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(vergenceSensitivityGo, true);
				}
			}

			// The seven visual-ability sections share one shape: a result string from the check
			// object, a reference text from the record itself, and the usual overflow test.
			isCheck = mCurData.IsDiscriminative == 1 && mCurData.MDiscriminativeAbilityCheck != null;
			discriminativeAbilityGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_discriminativeAbility.SetText(mCurData.IsDiscriminative == 0 || mCurData.MDiscriminativeAbilityCheck == null ? "--" : mCurData.MDiscriminativeAbilityCheck.Result);
				tx_discriminativeAbility_reference.SetText(mCurData.DiscriminativeReference);

				yield return null;

				if (ItemIsOverA4(discriminativeAbilityGo))
				{
					GameObjectTool.SetActiveSelf(discriminativeAbilityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(discriminativeAbilityGo, true);
				}
			}

			isCheck = mCurData.IsMemory == 1 && mCurData.MMemoryAbilityCheck != null;
			memoryAbilityGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_memoryAbility.SetText(mCurData.IsMemory == 0 || mCurData.MMemoryAbilityCheck == null ? "--" : mCurData.MMemoryAbilityCheck.Result);
				tx_memoryAbility_reference.SetText(mCurData.MemoryReference);

				yield return null;

				if (ItemIsOverA4(memoryAbilityGo))
				{
					GameObjectTool.SetActiveSelf(memoryAbilityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(memoryAbilityGo, true);
				}
			}

			isCheck = mCurData.IsDiscrimination == 1 && mCurData.MDiscriminationAbilityCheck != null;
			discriminationAbilityGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_discriminationAbility.SetText(mCurData.IsDiscrimination == 0 || mCurData.MDiscriminationAbilityCheck == null ? "--" : mCurData.MDiscriminationAbilityCheck.Result);
				tx_discriminationAbility_reference.SetText(mCurData.DiscriminationReference);

				yield return null;

				if (ItemIsOverA4(discriminationAbilityGo))
				{
					GameObjectTool.SetActiveSelf(discriminationAbilityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(discriminationAbilityGo, true);
				}
			}

			isCheck = mCurData.IsReplication == 1 && mCurData.MReplicationCapabilityCheck != null;
			replicationCapabilityGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_replicationCapability.SetText(mCurData.IsReplication == 0 || mCurData.MReplicationCapabilityCheck == null ? "--" : mCurData.MReplicationCapabilityCheck.Result);
				tx_replicationCapability_reference.SetText(mCurData.ReplicationReference);

				yield return null;

				if (ItemIsOverA4(replicationCapabilityGo))
				{
					GameObjectTool.SetActiveSelf(replicationCapabilityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(replicationCapabilityGo, true);
				}
			}

			isCheck = mCurData.IsProfileInspection == 1 && mCurData.MVisualProfileInspection != null;
			visualProfileInspectionGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_visualProfileInspection.SetText(mCurData.IsProfileInspection == 0 || mCurData.MVisualProfileInspection == null ? "--" : mCurData.MVisualProfileInspection.Result);
				tx_visualProfileInspection_reference.SetText(mCurData.ProfileInspectionReference);

				yield return null;

				if (ItemIsOverA4(visualProfileInspectionGo))
				{
					GameObjectTool.SetActiveSelf(visualProfileInspectionGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(visualProfileInspectionGo, true);
				}
			}

			isCheck = mCurData.IsSpatialOrientation == 1 && mCurData.MSpatialOrientationCheck != null;
			spatialOrientationGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_spatialOrientation.SetText(mCurData.IsSpatialOrientation == 0 || mCurData.MSpatialOrientationCheck == null ? "--" : mCurData.MSpatialOrientationCheck.Result);
				tx_spatialOrientation_reference.SetText(mCurData.SpatialOrientationReference);

				yield return null;

				if (ItemIsOverA4(spatialOrientationGo))
				{
					GameObjectTool.SetActiveSelf(spatialOrientationGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(spatialOrientationGo, true);
				}
			}

			isCheck = mCurData.IsDetailed == 1 && mCurData.MDetailedAbilityCheck != null;
			detailedAbilityGo.SetActive(isCheck);
			if (isCheck)
			{
				tx_detailedAbility.SetText(mCurData.IsDetailed == 0 || mCurData.MDetailedAbilityCheck == null ? "--" : mCurData.MDetailedAbilityCheck.Result);
				tx_detailedAbility_reference.SetText(mCurData.DetailedReference);

				yield return null;

				if (ItemIsOverA4(detailedAbilityGo))
				{
					GameObjectTool.SetActiveSelf(detailedAbilityGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(detailedAbilityGo, true);
				}
			}

			// The fly, animal and circle fields fill tx_1 to tx_3, in that order.
			isCheck = mCurData.IsTitmusCheck == 1 && mCurData.MTitmusCheck != null;
			mTimusGo.SetActive(isCheck);
			if (isCheck)
			{
				timusTx1.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null ? "--" : mCurData.MTitmusCheck.Fly);
				timusTx2.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null ? "--" : mCurData.MTitmusCheck.Animal);
				timusTx3.SetText(mCurData.IsTitmusCheck == 0 || mCurData.MTitmusCheck == null ? "--" : mCurData.MTitmusCheck.Circle);
				timusTxSuggestion.SetText(mCurData.MTitmusCheck.TitmusSug);

				yield return null;

				if (ItemIsOverA4(mTimusGo))
				{
					GameObjectTool.SetActiveSelf(mTimusGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(mTimusGo, true);
				}
			}

			isCheck = mCurData.IsDynamicStere == 1 && mCurData.MDynamicStereCheck != null;
			mDynamicStereoscopic.SetActive(isCheck);
			if (isCheck)
			{
				mtx_DynamicStereoscopic.SetText(mCurData.IsDynamicStere == 0 || mCurData.MDynamicStereCheck == null ? "--" : mCurData.MDynamicStereCheck.Result);
				DynamicStereoscopicTxSuggestion.SetText(mCurData.MDynamicStereCheck.NormalSug);

				yield return null;

				if (ItemIsOverA4(mDynamicStereoscopic))
				{
					GameObjectTool.SetActiveSelf(mDynamicStereoscopic, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					GameObjectTool.SetActiveSelf(mDynamicStereoscopic, true);
				}
			}

			isCheck = mCurData.IsLargeStere == 1 && mCurData.MLargeStereCheck != null;
			mBigStereoscopicGo.SetActive(isCheck);
			if (isCheck)
			{
				mtx_BigStereoscopic.SetText(mCurData.IsLargeStere == 0 || mCurData.MLargeStereCheck == null ? "--" : mCurData.MLargeStereCheck.Result);
				BigStereoscopicTxSuggestion.SetText(mCurData.MLargeStereCheck.NormalSug);

				yield return null;

				if (ItemIsOverA4(mBigStereoscopicGo))
				{
					GameObjectTool.SetActiveSelf(mBigStereoscopicGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(mBigStereoscopicGo, true);
				}
			}

			// Stereopsis has no section object of its own. The near and far rows are toggled
			// separately, a value of 0 hides its row, and a shown value gets a trailing
			// double-quote mark.
			isCheck = mCurData.IsStereopsisDetection == 1 && mCurData.MStereopsis != null;
			if (isCheck)
			{
				if (mCurData.MStereopsis.Stereoscopic == 0)
				{
					rds_40cmGo.SetActive(false);
				}
				else
				{
					rds_40cmGo.SetActive(true);
					tx_rds_40cm.text = mCurData.MStereopsis.Stereoscopic + "\"";
					tx_rds_40cm_suggestion.SetText(mCurData.MStereopsis.StereSug);
				}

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

				yield return null;

				// The near row gets its overflow test first, then the far row, each with its own
				// page-break steps.
				if (ItemIsOverA4(rds_40cmGo))
				{
					GameObjectTool.SetActiveSelf(rds_40cmGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(rds_40cmGo, true);
				}

				if (ItemIsOverA4(rds_3mGo))
				{
					GameObjectTool.SetActiveSelf(rds_3mGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(rds_3mGo, true);
				}
			}

			// TVPS fills eight rows of text children from comma lists, and a field of "999" leaves
			// its row as it was. In each row the last child gets a rank label and the others get
			// the raw parts, so a list needs at least as many parts as its row has children.
			// Example: "12,8,2" on a three-child row shows 12, 8 and 良好.
			isCheck = mCurData.IsVisualPerception == 1 && mCurData.MVisualPerceptionCheck != null;
			tvpsGo.SetActive(isCheck);
			if (isCheck)
			{
				if (mCurData.MVisualPerceptionCheck.Dis != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Dis);

					if (ss != null)
						for (var i = 0; i < tvps_OneGo.transform.childCount; i++)
						{
							// Only the row's last child goes through TVPSCheckStr_Rank.
							if (i == tvps_OneGo.transform.childCount - 1)
							{
								tvps_OneGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_OneGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Men != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Men);

					if (ss != null)
						for (var i = 0; i < tvps_TwoGo.transform.childCount; i++)
						{
							if (i == tvps_TwoGo.transform.childCount - 1)
							{
								tvps_TwoGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_TwoGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Spa != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Spa);

					if (ss != null)
						for (var i = 0; i < tvps_ThreeGo.transform.childCount; i++)
						{
							if (i == tvps_ThreeGo.transform.childCount - 1)
							{
								tvps_ThreeGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_ThreeGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Con != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Con);

					if (ss != null)
						for (var i = 0; i < tvps_FourGo.transform.childCount; i++)
						{
							if (i == tvps_FourGo.transform.childCount - 1)
							{
								tvps_FourGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_FourGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Seq != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Seq);
					if (ss != null)
						for (var i = 0; i < tvps_FiveGo.transform.childCount; i++)
						{
							if (i == tvps_FiveGo.transform.childCount - 1)
							{
								tvps_FiveGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_FiveGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Fgr != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Fgr);
					if (ss != null)
						for (var i = 0; i < tvps_SixGo.transform.childCount; i++)
						{
							if (i == tvps_SixGo.transform.childCount - 1)
							{
								tvps_SixGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_SixGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				if (mCurData.MVisualPerceptionCheck.Clo != "999")
				{
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Clo);

					if (ss != null)
						for (var i = 0; i < tvps_SevenGo.transform.childCount; i++)
						{
							if (i == tvps_SevenGo.transform.childCount - 1)
							{
								tvps_SevenGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_SevenGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				{
					// The Sum row has no "999" test, so it is filled whenever the section shows.
					var ss = TVPSCheckStr(mCurData.MVisualPerceptionCheck.Sum);
					if (ss != null)
						for (var i = 0; i < tvps_EightGo.transform.childCount; i++)
						{
							if (i == tvps_EightGo.transform.childCount - 1)
							{
								tvps_EightGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = TVPSCheckStr_Rank(ss[i]);
							}
							else
							{
								tvps_EightGo.transform.GetChild(i).GetComponent<TextMeshProUGUI>().text = ss[i];
							}
						}
				}

				yield return null;

				if (ItemIsOverA4(tvpsGo))
				{
					GameObjectTool.SetActiveSelf(tvpsGo, false);
					yield return new WaitForSeconds(1f);
					CaptureReport(mCheckInfoParam.IsPrint);
					yield return new WaitForSeconds(1f);
					HideAllItem();
					lineGo.SetActive(true);
					GameObjectTool.SetActiveSelf(tvpsGo, true);
				}
				else
				{
					tvpsGo.SetActive(isCheck);
				}
			}

			// The overall suggestion and signature blocks show in every run. The text is cleared
			// first and set only when Allsug has text.
			suggestionGo.SetActive(true);
			tx_suggestio.SetText("");

			if (!string.IsNullOrEmpty(mCurData.Allsug))
			{
				tx_suggestio.SetText(mCurData.Allsug);
			}

			yield return null;

			if (ItemIsOverA4(suggestionGo))
			{
				GameObjectTool.SetActiveSelf(suggestionGo.gameObject, false);
				yield return new WaitForSeconds(1f);
				CaptureReport(mCheckInfoParam.IsPrint);
				yield return new WaitForSeconds(1f);
				HideAllItem();
				lineGo.SetActive(true);
				GameObjectTool.SetActiveSelf(suggestionGo.gameObject, true);
			}

			signGo.SetActive(true);

			yield return null;

			if (ItemIsOverA4(signGo))
			{
				GameObjectTool.SetActiveSelf(signGo.gameObject, false);
				yield return new WaitForSeconds(1f);
				CaptureReport(mCheckInfoParam.IsPrint);
				yield return new WaitForSeconds(1f);
				HideAllItem();
				GameObjectTool.SetActiveSelf(signGo.gameObject, true);
			}

			// The last page is captured in every run, whether or not a break happened before it.
			yield return new WaitForSeconds(1f);
			CaptureReport(mCheckInfoParam.IsPrint);
			yield return new WaitForSeconds(1f);

			// Multi-page print on Windows sends all queued paths to the external tool at once;
			// one-page mode has already printed inside CaptureReport. Without printing, the tip
			// reports either failure or the save folder.
			if (mCheckInfoParam.IsPrint)
			{
				if (!mCheckInfoParam.IsOnePagePrint)
				{
					switch (Application.platform)
					{
						case RuntimePlatform.WindowsPlayer:
						case RuntimePlatform.WindowsEditor:
						{
							LaunchExternalApp(_filePaths.ToArray());
							break;
						}
					}
				}
			}
			else
			{
				CommonTools.OneBtnTip(_captureFailed ? "检查记录保存失败" : "检查记录已经保存到地址：" + fileName);
			}

			// After two more seconds the panel destroys itself and sends the loading-close
			// command.
			yield return new WaitForSeconds(2f);
			UIPanelManager.DestroyPanel(this);
			PanelEventsCenter.sNotifier.DispatchCmd(PanelCmd.PANEL_LOADING_CLOSE, null);
		}

		/// <summary>
		/// Splits on commas with no trimming, so "1, 2" yields "1" and " 2".
		/// </summary>
		private string[] TVPSCheckStr(string str)
		{
			var arr = str.Split(',');
			return arr;
		}

		/// <summary>
		/// Maps rank digits to labels. 1, 2, 3 and 4 each have their own label, and any other
		/// string, including " 2" with a space, gets the same label as 4.
		/// </summary>
		private string TVPSCheckStr_Rank(string str)
		{
			if (str == "4")
			{
				return "较差";
			}
			else if (str == "3")
			{
				return "中等";
			}
			else if (str == "2")
			{
				return "良好";
			}
			else if (str == "1")
			{
				return "优秀";
			}
			else
			{
				return "较差";
			}
		}

		//追随
		private void ShowFollowData(FollowTheInspectionCheck rd)
		{
			// Builds the four-part follow graphic and the graded result only when all five result
			// fields are non-null; otherwise the section keeps only its suggestion text. Each
			// prefab instance shows just its own tu child and is scaled to 0.2. The four are laid
			// out in a two-by-two grid, with x at -500 and -180 and y at 270 and 50.
			if (rd != null)
			{
				if (rd.Horizontalresult != null && rd.Verticalresult != null && rd.Left != null && rd.Result != null && rd.Right != null)
				{
					follow1 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo", "prefab"));
					GameObjectTool.SetParentAndReset(follow1, genSuiGo.gameObject);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow1, "tu1"), true);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow1, "tu2"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow1, "tu3"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow1, "tu4"), false);
					follow1.GetComponent<RectTransform>().anchoredPosition = new Vector2(-500, 270);
					follow1.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);


					follow2 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo1", "prefab"));
					GameObjectTool.SetParentAndReset(follow2, genSuiGo.gameObject);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow2, "tu1"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow2, "tu2"), true);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow2, "tu3"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow2, "tu4"), false);
					follow2.GetComponent<RectTransform>().anchoredPosition = new Vector2(-180, 270);
					follow2.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);


					follow3 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo2", "prefab"));
					GameObjectTool.SetParentAndReset(follow3, genSuiGo.gameObject);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow3, "tu1"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow3, "tu2"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow3, "tu3"), true);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow3, "tu4"), false);
					follow3.GetComponent<RectTransform>().anchoredPosition = new Vector2(-500, 50);
					follow3.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);

					follow4 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo3", "prefab"));
					GameObjectTool.SetParentAndReset(follow4, genSuiGo.gameObject);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow4, "tu1"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow4, "tu2"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow4, "tu3"), false);
					GameObjectTool.SetActiveSelf(GameObjectTool.FindChildObj(follow4, "tu4"), true);
					follow4.GetComponent<RectTransform>().anchoredPosition = new Vector2(-180, 50);
					follow4.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);

					Logger.Log("rd.Result==" + rd.Result);

					// Result must parse as an integer. 0 gives 4+, 1 gives 3+, 2 gives 2+, and any
					// other number gives the abnormal label. A non-numeric string throws from
					// int.Parse.
					var result1 = int.Parse(rd.Result) switch
					{
						0 => "4+",
						1 => "3+",
						2 => "2+",
						_ => "异常"
					};

					tx_gensui_result.text = result1;
				}
			}
		}

		//扫视
		private void ShowEyeScanRecordView(ScanningCheck sc)
		{
			// Adds the scan-check graphic when all four result fields are non-null; the fields are
			// only tested here, never read. The prefab is resized to 480 by 350 and placed at
			// -374, 80. Its RawImage shows a shared render texture resource, and its Image shows a
			// fixed sprite.
			if (sc != null)
			{
				if (sc.Smallresult != null && sc.Mediumresult != null && sc.Largeresult != null && sc.Rightresult != null)
				{
					var eyeStareCheckGo = ResTool.Load<GameObject>(ResTool.GetResPath("UI/CheckRecord/EyeScanCheckInfo", "prefab"));
					GameObjectTool.SetParentAndReset(eyeStareCheckGo, saoShiGo.gameObject);
					var rect = eyeStareCheckGo.GetComponent<RectTransform>();
					rect.sizeDelta = new Vector2(480, 350);
					GameObjectTool.FindChildRectTran(eyeStareCheckGo, "RawImage").sizeDelta = new Vector2(480, 270);
					GameObjectTool.FindChildRectTran(eyeStareCheckGo, "Image").sizeDelta = new Vector2(150, 150);
					rect.anchoredPosition = new Vector2(-374, 80);

					GameObjectTool.GetChildUIScript<RawImage>(eyeStareCheckGo, "RawImage").texture = ResTool.LoadNoInstantiate<RenderTexture>("UI/CheckRecord/EyeScanCheckInfo_1");
					GameObjectTool.GetChildUIScript<Image>(eyeStareCheckGo, "Image").sprite = ResTool.LoadNoInstantiate<Sprite>("Texture/CheckRecord/saoshi_heng");
				}
			}
		}

		//阅读
		private void ShowReadData(ReadingAbilityCheck rd)
		{
			// Eyemovementnum is 1-based: it selects child Eyemovementnum - 1 under game in both
			// prefabs, so it must be at least 1 and no more than the child count. The first copy,
			// at x -374, turns on that child's first sub-object. The second copy, at x 376, turns
			// the first sub-object off and the second on, so the two copies show different views
			// of the same item. Both copies are scaled to 0.3.
			if (rd != null)
			{
				if (rd.Eyemovement != null && rd.Eyemovement2 != null)
				{
					readGo1 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo", "prefab"));
					GameObjectTool.SetParentAndReset(readGo1, readGo.gameObject);
					var obj = GameObjectTool.FindChildObj(readGo1, "game");
					Logger.Log($"rd.Eyemovementnum==={rd.Eyemovementnum}");
					GameObjectTool.SetActiveSelf(obj.transform.GetChild(rd.Eyemovementnum - 1).gameObject, true);
					GameObjectTool.SetActiveSelf(obj.transform.GetChild(rd.Eyemovementnum - 1).GetChild(0).gameObject, true);
					readGo1.GetComponent<RectTransform>().anchoredPosition = new Vector2(-374, 00);
					readGo1.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					
					readGo2 = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo1", "prefab"));
					GameObjectTool.SetParentAndReset(readGo2, readGo.gameObject);
					var obj1 = GameObjectTool.FindChildObj(readGo2, "game");
					GameObjectTool.SetActiveSelf(obj1.transform.GetChild(rd.Eyemovementnum - 1).gameObject, true);
					GameObjectTool.SetActiveSelf(obj1.transform.GetChild(rd.Eyemovementnum - 1).GetChild(0).gameObject, false);
					GameObjectTool.SetActiveSelf(obj1.transform.GetChild(rd.Eyemovementnum - 1).GetChild(1).gameObject, true);
					readGo2.GetComponent<RectTransform>().anchoredPosition = new Vector2(376, 00);
					readGo2.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				}
			}
		}

		//注视
		private void ShowEyeStareRecordView(GazeCheck gc)
		{
			// Deserializes Result as a JSON list of ints, which needs at least six entries.
			// Entries 2 to 5 fill the four percentage cells, and the two totals add entry 2 to
			// entry 3 and entry 4 to entry 5. Example: [0,0,10,20,30,40] shows 10%, 20%, 30%, 40%,
			// then 30% and 70%.
			if (gc != null)
			{
				if (gc.Result != null)
				{
					var eyeStareCheckGo = ResTool.Load<GameObject>(ResTool.GetResPath("UI/Check/Tobii/EyeStare/EyeStareCheckState", "prefab"));

					GameObjectTool.SetParentAndReset(eyeStareCheckGo, zhuShiGo.gameObject);

					var info = JsonConvert.DeserializeObject<List<int>>(gc.Result);

					tx_zhushi_result_0.SetText(info[2] + "%");
					tx_zhushi_result_1.SetText(info[3] + "%");
					tx_zhushi_result_2.SetText(info[4] + "%");
					tx_zhushi_result_3.SetText(info[5] + "%");
					// The int addition happens before the percent sign is appended, so this prints
					// a sum rather than two numbers side by side.
					tx_zhushi_result_4.SetText(info[2] + info[3] + "%");
					tx_zhushi_result_5.SetText(info[4] + info[5] + "%");

					var eyeStareCheck = eyeStareCheckGo.GetComponent<EyeStareCheck>();
					// The graphic is drawn from the same list, then sized with the factor 4 and
					// positioned at -290, 75.
					eyeStareCheck.CreateCircle(info, false);

					eyeStareCheck.SetImage(4f);
					eyeStareCheck.ChangeTipPosition(4f);
					eyeStareCheckGo.transform.localPosition = new Vector2(-290, 75);
					eyeStareCheck.SetTipImage(4f);
					eyeStareCheck.ChangeOtherResetGameObject();
				}
			}
		}

		/// <summary>
		/// A null check object hides the chart's parent. Otherwise each eye's comma list is split,
		/// with "无", null or empty treated as absent. The chart's index callback is set to
		/// GetIndexByChart before the series are built.
		/// </summary>
		public void ShowChart(ContratSensitivityCheck con)
		{
			if (con == null)
			{
				contrastSensitivityChart.transform.parent.gameObject.SetActive(false);
				return;
			}

			contrastSensitivityChart.transform.parent.gameObject.SetActive(true);
			contrastSensitivityChart.RemoveData();
			contrastSensitivityChart.GetIndexAction = GetIndexByChart;
			List<string> leftResult = null;
			if (con.ContrastSensitivityLeft != "无" && !CommonExt.IsNullOrEmpty(con.ContrastSensitivityLeft) && con.ContrastSensitivityLeft != "")
			{
				leftResult = new List<string>(con.ContrastSensitivityLeft.Split(','));
			}

			List<string> rightResult = null;
			if (con.ContrastSensitivityRight != "无" && !CommonExt.IsNullOrEmpty(con.ContrastSensitivityRight) && con.ContrastSensitivityRight != "")
			{
				rightResult = new List<string>(con.ContrastSensitivityRight.Split(','));
			}

			List<string> bothResult = null;
			if (con.ContrastSensitivityBoth != "无" && !CommonExt.IsNullOrEmpty(con.ContrastSensitivityBoth) && con.ContrastSensitivityBoth != "")
			{
				bothResult = new List<string>(con.ContrastSensitivityBoth.Split(','));
			}

			UpdateVisionImprove(leftResult, rightResult, bothResult);
		}

		/// <summary>
		/// Builds one smooth line series for each present list, in the order left, right, both,
		/// each named with its label. The x labels run from A to F, one per value of the first
		/// present list, so that list may hold at most six values and every other list must be at
		/// least as long. Each value must parse as an int. Example: left "3,5,7" and both "4,6,8"
		/// give series 0 named 左眼 and series 1 named 双眼, over x labels A, B and C. With no list
		/// present, the chart's parent is hidden.
		/// </summary>
		public void UpdateVisionImprove(List<string> leftResult, List<string> rightResult, List<string> bothResult)
		{
			Logger.Log("init");
			var xNames = new[] { "A", "B", "C", "D", "E", "F" };
			var serieNames = new List<string>();
			var valueLists = new List<List<string>>();

			if (leftResult != null && leftResult.Count > 0)
			{
				serieNames.Add("左眼");
				valueLists.Add(leftResult);
			}

			if (rightResult != null && rightResult.Count > 0)
			{
				serieNames.Add("右眼");
				valueLists.Add(rightResult);
			}

			if (bothResult != null && bothResult.Count > 0)
			{
				serieNames.Add("双眼");
				valueLists.Add(bothResult);
			}

			if (serieNames.Count > 0)
			{
				contrastSensitivityChart.xAxes[0].ClearData();
				contrastSensitivityChart.xAxes[0].splitNumber = 9;
				contrastSensitivityChart.RemoveData();

				for (var index = 0; index < serieNames.Count; index++)
				{
					contrastSensitivityChart.AddSerie(SerieType.Line);
					contrastSensitivityChart.series.GetSerie(index).name = serieNames[index];
					contrastSensitivityChart.series.GetSerie(index).lineType = LineType.Smooth;
				}

				contrastSensitivityChart.legend.show = true;
				contrastSensitivityChart.legend.location.align = Location.Align.TopRight;
				contrastSensitivityChart.legend.location.top = 10;
				contrastSensitivityChart.legend.location.right = 30;

				// Values are added column by column: for each x point, every series gets its value
				// at that index.
				for (var index = 0; index < valueLists[0].Count; index++)
				{
					contrastSensitivityChart.AddXAxisData(xNames[index], 0);
					for (var index1 = 0; index1 < valueLists.Count; index1++)
					{
						contrastSensitivityChart.AddData(index1, int.Parse(valueLists[index1][index]));
					}
				}
			}
			else
			{
				contrastSensitivityChart.transform.parent.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Chart index callback that divides the incoming value by three, so 9 maps to 3 and 4 to
		/// about 1.33.
		/// </summary>
		private float GetIndexByChart(float num)
		{
			return num / 3;
		}

		/// <summary>
		/// Hiding tears the panel down through UIPanelManager instead of keeping it for later.
		/// </summary>
		public override void OnHide()
		{
			base.OnHide();
			UIPanelManager.DestroyPanel(this);
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
		}

		public override void Dispose()
		{
			base.Dispose();
		}
		
		
        /// <summary>
        /// Printing path over _filePaths through System.Drawing. The page setup dialog is shown
        /// first. Only on OK do its settings become the document's defaults and the print dialog
        /// appear. PrintPage, hooked to the document, draws one queued PNG per page. Exceptions
        /// from the dialogs are logged.
        /// </summary>
        public void PrintScreenshots()
        {
            // 逐页打印
            _currentPageIndex = 0;
            try
            {
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += PrintPage;
                PrintDialog printDialog = new PrintDialog
                {
                    Document = pd,
                    AllowSomePages = true,
                    ShowHelp = true
                };
                PageSetupDialog pageSetupDialog = new PageSetupDialog
                {
                    Document = pd,
                    PageSettings = new System.Drawing.Printing.PageSettings()
                };

                if (pageSetupDialog.ShowDialog() == DialogResult.OK)
                {
                    pd.DefaultPageSettings = pageSetupDialog.PageSettings;
                    printDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Draws the file at _currentPageIndex into the margin box, shrinking the box on one side
        /// to keep the image's aspect ratio. Example: a 2480 by 3508 image in 650 by 900 margins is
        /// narrower than the box, so width becomes 2480 / 3508 × 900, about 636, and height stays
        /// 900. A missing or unreadable file is logged and its page is left blank, but the index
        /// still advances, so the later pages keep their order.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            if (_currentPageIndex < _filePaths.Count)
            {
                string filePath = _filePaths[_currentPageIndex];
                try
                {
                    if (File.Exists(filePath))
                    {
                        using (System.Drawing.Image img = System.Drawing.Image.FromFile(filePath))
                        {
                            System.Drawing.Rectangle rect = e.MarginBounds;
                            if ((double)img.Width / img.Height > (double)rect.Width / rect.Height)
                            {
                                rect.Height = (int)((double)img.Height / img.Width * rect.Width);
                            }
                            else
                            {
                                rect.Width = (int)((double)img.Width / img.Height * rect.Height);
                            }
                            e.Graphics.DrawImage(img, rect);
                        }
                    }
                    else
                    {
                        Logger.LogError("File not found: " + filePath);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex.Message);
                }

                _currentPageIndex++;
                // HasMorePages asks for another PrintPage call until every queued file has been
                // drawn.
                e.HasMorePages = _currentPageIndex < _filePaths.Count;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Restarts paging at the first queued file.
        /// </summary>
        private void BeginPrint(object sender, PrintEventArgs e)
        {
            _currentPageIndex = 0;
        }

        private void EndPrint(object sender, PrintEventArgs e)
        {
            Logger.Log("Printing completed.");
        }
        /// <summary>
        /// Starts PrintImagesTool.exe from StreamingAssets with every page path as an argument. It
        /// stops with a log entry if the tool is missing, the list is empty or any single file is
        /// missing, so a partial job is never sent. The process is started with no window and is
        /// not waited on.
        /// </summary>
        public void LaunchExternalApp(string[] imagePaths)
        {
            // 外部 EXE 路径
            var exePath = Path.Combine(Application.streamingAssetsPath, "PrintImagesTool/PrintImagesTool.exe");
             
            // 检查文件是否存在
            if (!File.Exists(exePath))
            {
                Logger.LogError("可执行文件不存在: " + exePath);
                return;
            }

            if (imagePaths == null || imagePaths.Length == 0)
            {
                Logger.LogError("请提供图片文件路径。");
                return;
            }

            // 验证文件是否存在
            foreach (var imagePath in imagePaths)
            {
                if (!File.Exists(imagePath))
                {
                    Logger.LogError("文件不存在: " + imagePath);
                    return;
                }
            }

            // 将所有图片路径加引号后用空格连接起来
            var argument = string.Join(" ", imagePaths.Select(p => "\"" + p.Replace("\"", "") + "\""));

            // Each path has its own double quotes removed and is then wrapped in quotes, and the
            // paths are joined by spaces, so a path containing spaces stays one argument. Example:
            // a b.png and c.png become "a b.png" "c.png".
            var startInfo = new ProcessStartInfo
            {
                FileName = exePath,
                Arguments = argument,
                UseShellExecute = false, // 设置为 false 以不使用 shell
                CreateNoWindow = true // 设置为 true 以不创建窗口
            };

            try
            {
                var process = new Process
                {
                    StartInfo = startInfo
                };
                process.Start();
            }
            catch (Exception ex)
            {
                Logger.LogError("无法启动外部应用程序: " + ex.Message);
            }
        }

        /// <summary>
        /// Formats a vertical deviation. 0 gives 0, a positive value gives L/R and a negative value
        /// gives R/L, each followed by the magnitude with two decimals. Example: 1.5 gives L/R1.50
        /// and -0.25 gives R/L0.25.
        /// </summary>
        internal static string GetVerticalType(float y)
		{
			if (y == 0)
				return $"0";
			if (y > 0)
				return $"L/R{Mathf.Abs(y):f2}";
			return $"R/L{Mathf.Abs(y):f2}";
		} 
		
		#endregion
	}
}
