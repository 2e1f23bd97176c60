/*
 * Gives each UI panel, list item and GIF guide screen a name, mapped to a slash-separated path
 * that starts with "UI/" and carries no file extension. Code that refers to a screen by constant
 * name picks up whatever string is stored here, so moving or renaming a prefab comes down to
 * changing the matching value. The paths are grouped roughly by top folder: account, update, user
 * management, check management and records, personal centre, peripherals, common views, device
 * control, the check screens, and then the GIF guides for those checks. Many screens also have
 * numbered or suffixed siblings that sit in the same folder as their base screen.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
	/// <summary>
	/// Holds nothing but public const string fields, so the class can't be instantiated and every
	/// value is a compile-time constant. C# copies a const value into each assembly that reads it,
	/// so after a path changes, any separately compiled assembly that uses the constant must be
	/// rebuilt to see the new string. The old value stays baked into it until then. Each path is
	/// its own literal with no shared prefix constant, so a folder rename has to be made in every
	/// string that contains that folder.
	/// </summary>
	public static class UIPanelPrefabPathConfig
	{
		//登录界面
		public const string UI_PANEL_LOGIN_VIEW = "UI/Account/LoginPanel";

        //更新界面
        public const string UI_PANEL_UPDATE = "UI/Update/UpdatePanel";

        //训练计划列表界面
        public const string UI_PANEL_PROJECT_LIST = "UI/UserManager/TherapeuticSchedule/Common/TherapeuticSchedulePanel";

        //添加项目界面
        public const string UI_PANEL_ADDPROJECT = "UI/UserManager/TherapeuticSchedule/Common/AddProjectPanel";

        //融合CJ
        public const string UI_PANEL_RSCJ = "UI/UserManager/TherapeuticSchedule/Rs/TrainCJ";

        //融合TSS
        public const string UI_PANEL_RSTSS = "UI/UserManager/TherapeuticSchedule/Rs/TrainTSS";

        //融合SZJ
        public const string UI_PANEL_RSSZJ = "UI/UserManager/TherapeuticSchedule/Rs/TrainSZJ";

        //用户界面
        public const string UI_PANEL_USERMAIN = "UI/UserManager/UserMain/UserMainPanel";

        //创建病例界面
        public const string UI_PANEL_CREATEUSER = "UI/UserManager/CreateUser/CreateUserPanel";

        //创建病例的图片或视频Item
        public const string UI_PANEL_CASES_ITEM = "UI/UserManager/CreateUser/ImgOrVideoItem";

        //导入病例界面
        public const string UI_PANEL_IMPORTUSER = "UI/UserManager/ImportUser/ImportUserPanel";

        //用户详情界面
        public const string UI_PANEL_USERINFORMATION = "UI/UserManager/UserInformation/UserInformationPanel";

        //切换病例界面
        public const string UI_PANEL_MOVEUSER = "UI/UserManager/MoveUser/MoveUserPanel";

        //二级切换病例界面
        public const string UI_PANEL_SECONDMOVEUSER = "UI/UserManager/MoveUser/SecondMoveUserPanel";

        //自费开单
        public const string UI_PANEL_UP_CASES = "UI/UserManager/UpCases/UpCasesPanel";

        //就诊记录界面
        public const string UI_PANEL_CASES_INFO = "UI/UserManager/CasesInfo/CasesInfoPanel";

        //就诊记录Item
        public const string UI_CASES_ITEM = "UI/UserManager/CasesInfo/CasesItem";

        //就诊记录详情Item
        public const string UI_CASES_INFO_ITEM = "UI/UserManager/CasesInfo/CasesInfoItem";

        //检查管理界面
        public const string UI_PANEL_CHECK_MANAGER_VIEW = "UI/CheckManager/CheckManagerPanel";

        //检查管理Item
        public const string UI_CHECK_MANAGER_ITEM = "UI/CheckManager/CheckItem";

        //检查管理Modle
        public const string UI_CHECK_MANAGER_MODLE_ITEM = "UI/CheckManager/ModleItem";

        //检查设置界面
        public const string UI_PANEL_CHECK_SETTING_VIEW = "UI/CheckManager/CheckSetting";

        //检查距离界面
        public const string UI_PANEL_CHECK_DISTANCE_VIEW = "UI/CheckManager/CheckDistancePanel";

        //检查记录界面
        public const string UI_PANEL_CHECK_RECORD_VIEW = "UI/CheckRecord/CheckRecordPanel";

        //检查记录花Tag界面
        public const string UI_PANEL_CHECK_RECORD_TAG_ITEM = "UI/CheckRecord/CheckItemTg";

        //检查记录详情界面
        public const string UI_PANEL_CHECK_RECORD_INFO_VIEW = "UI/CheckRecord/CheckRecordInfoPanel";

        //眼扫描检查详情界面
        public const string UI_PANEL_EYESCANCHECKINFO = "UI/CheckRecord/EyeScanCheckInfo";

        //眼球图标素材Item
        public const string UI_PANEL_EYESCANCHECKINFO_CAMERAS = "UI/CheckRecord/EyeScanCheckInfoCameras";

        //截图保存相关界面
        public const string PANEL_CHECK_SAVE_PIC = "UI/CheckRecord/CheckScreenShort";

        //病例记录界面
        public const string UI_PANEL_CASES_RECORD_VIEW = "UI/UserManager/CasesRecord/CasesRecordPanel";

        //叫时复测训练界面
        public const string PANEL_TRAIN_RECORD_SYMEDOR = "UI/UserManager/TrainRecord/TrainSymedorRecordPanel"; 
        
        //叫时复测-针训练界面
        public const string PANEL_TRAIN_RECORD_JSFKZ = "UI/UserManager/TrainRecord/TrainSymedorZRecordPanel";

        //融合训练界面
        public const string PANEL_TRAIN_RECORD_RS = "UI/UserManager/TrainRecord/TrainRsRecordPanel";

        //融合训练-一级item
        public const string PANEL_TRAIN_RECORD_RS_ITEM = "UI/UserManager/TrainRecord/Rs_Item/TrainRecordItem";

        //融合训练一级item
        public const string PANEL_TRAIN_RECORD_RS_TYPE_ITEM = "UI/UserManager/TrainRecord/Rs_Item/TrainRecordTypeItem";

        //融合训练-二级item
        public const string PANEL_TRAIN_RECORD_RS_GAME_ITEM = "UI/UserManager/TrainRecord/Rs_Item/TrainRecordGameItem";

        //统计训练界面
        public const string PANEL_TRAIN_RECORD_TG = "UI/UserManager/TrainRecord/TrainTgRecordPanel"; 

        //充值记录界面
        public const string PANEL_RECHAGE_RECORD = "UI/UserManager/RechargeRecord/RechargeRecordPanel";

        //个人中心界面界面
        public const string UI_PANEL_PERSONALCENTER = "UI/PersonalCenter/PersonalCenterPanel";

        //修改个人信息界面
        public const string UI_PANEL_EDIT_INFORMATION = "UI/PersonalCenter/EditInformation/EditInformationPanel";

        //修改密码界面
        public const string UI_PANEL_EIDTPASSWORD = "UI/PersonalCenter/EditPassword/EditPasswordPanel";

        //修改绑定手机号界面第一步
        public const string UI_PANEL_EDITPHONEFIRST= "UI/PersonalCenter/EditPhone/EditPhoneFirstPanel";
        
        //修改绑定手机号界面第二步
        public const string UI_PANEL_EDITPHONESECOND = "UI/PersonalCenter/EditPhone/EditPhoneSecondPanel";

        //更新界面
        public const string UI_PANEL_UPDATEINFO = "UI/PersonalCenter/UpdateInfo/UpdateInfoPanel";

        //版权说明界面
        public const string UI_PANEL_COPYRIGHT = "UI/PersonalCenter/CopyRight/CopyRightPanel";

        //使用说明界面
        public const string UI_PANEL_INSTRUCTION = "UI/PersonalCenter/Instruction/InstructionPanel";

        //外设连接界面
        public const string UI_PANEL_BLUETOOTHCONNECT = "UI/Peripheral/Bluetooth/BluetoothConnectPanel";

        //蓝牙item
        public const string UI_PANEL_BLUETOOTHCONNECT_ITEM = "UI/Peripheral/Bluetooth/BluetoothDeviceItem";

        //瞄靶界面
        public const string UI_PANEL_AIMINGSCREEN = "UI/AimingScreen/AimingScreenPanel";

        //页卡界面
        public const string UI_VIEW_PAGESET = "UI/CommonUI/PageSet";

        //侧边栏界面
        public const string UI_PANEL_MENU = "UI/Common/MenuPanel";
        
        //弹窗界面
        public const string UI_PANEL_TIP = "UI/Common/TipPanel";
		
        //loading界面
        public const string UI_PANEL_LOADING = "UI/Common/LoadingPanel";

        //连接界面
        public const string UI_PANEL_DEVICECONTROL = "UI/DeviceControl/DeviceControlPanel";

        //连接界面Item
        public const string UI_DEVICECONTROL_ITEM = "UI/DeviceControl/DeviceControlItem";

        //新的添加界面
        public const string UI_BIND_DEVICE = "UI/DeviceControl/BindDevicePanel";

        //新的添加界面Item
        public const string UI_BIND_DEVICE_ITEM = "UI/DeviceControl/BindDeviceItem";


        //检查界面
        public const string UI_PANEL_CHECK = "UI/Check/CheckPanel";

        //偏正振视标视图
        public const string UI_PANEL_POLARIZING = "UI/Check/BoolPositivePolarizingView";

        //检查帮助界面
        public const string UI_PANEL_CHECK_HELP = "UI/Check/Common/CheckHelpPanel";


        //弱视类同视检查界面
        public const string UI_PANEL_CHECK_SIMULTANEOUS = "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision";

        //融合类异视检查界面
        public const string UI_PANEL_CHECK_ANISOMORPHISM  = "UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism";

        //融合类融像检查界面
        public const string UI_PANEL_CHECK_BLENDDETECTION = "UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection";

        //融合类对比敏感度检查界面
        public const string UI_PANEL_CHECK_CONTRATSENSITIVITYCHECK = "UI/Check/BVFTrainSystem/BVFTrainSystem_ContratSensitivityCheck/BVFTrainSystem_ContratSensitivityCheck";

        //融合类普通检查界面
        public const string UI_PANEL_CHECK_NORMALCHECKTOLAYER = "UI/Check/BVFTrainSystem/BVFTrainSystem_NormalCheckTopLayer/BVFTrainSystem_NormalCheckTopLayer";

        //融合类信噪比检查界面  
        public const string UI_PANEL_CHECK_SNRCHECK = "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck";

        //信噪比检查界面
        public const string UI_PANEL_CHECK_SNRCHECK1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck1";

        //融合类立体视检查界面
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection";

        //近视融合类调节性检查界面
        public const string UI_PANEL_CHECK_ADJUST = "UI/Check/MyopiaCHomeEdition/AdjustCheckItem";

        //近视融合类调节新性检查界面
        public const string UI_PANEL_CHECK_NEW_ADJUST = "UI/Check/MyopiaCHomeEdition/AdjustCheckNewItem";

        //近视融合类辐辏性灵敏度检查界面
        public const string UI_PANEL_CHECK_VERGENCE_SENSITIVITY = "UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView";

        //VR色觉检查界面
        public const string UI_PANEL_CHECK_COLOR = "UI/Check/VrCheck/ColorVisionExamination/ColorVisionExamination";

        //VR辨别力检查界面
        public const string UI_PANEL_CHECK_DISCRIMINANT = "UI/Check/VrCheck/DiscriminantAbilityTest/DiscriminantAbilityTest";

        //VR视觉剖面检查界面
        public const string UI_PANEL_CHECK_DETAIL = "UI/Check/VrCheck/DetailedAbilityCheck/DetailedAbilityCheck";

        //VR抄写检查界面
        public const string UI_PANEL_CHECK_COPY = "UI/Check/VrCheck/CopyCheck/CopyCheck";

        //T眼动眼扫描检查界面
        public const string UI_PANEL_EYESCAN = "UI/Check/Tobii/EyeScan/EyeScan";

        //T眼动跟随检查界面
        public const string UI_PANEL_FOLLOWTHEINSPECTION = "UI/Check/Tobii/FollowTheInspection/FollowTheInspection";
        /// <summary>
        /// CheckInfo prefab for the follow check, in the same folder as
        /// UI_PANEL_FOLLOWTHEINSPECTION. Its path is that panel's file name with "CheckInfo"
        /// appended.
        /// </summary>
        public const string UI_PANEL_FOLLOWTHEINSPECTIONCHECKINFO = "UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo";
        /// <summary>
        /// The numbered siblings differ from the constant above only by a trailing digit, which
        /// appears in both the field name and the path. For example, the field ending CHECKINFO2
        /// points to FollowTheInspectionCheckInfo2. Each one is a separate literal, so adding
        /// another needs a new constant.
        /// </summary>
        public const string UI_PANEL_FOLLOWTHEINSPECTIONCHECKINFO1 = "UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo1";
        /// <summary>
        /// Second numbered info prefab of the follow check; the digit 2 ends both name and path.
        /// </summary>
        public const string UI_PANEL_FOLLOWTHEINSPECTIONCHECKINFO2 = "UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo2";
        /// <summary>
        /// Last of the series: the digits run 1 to 3, and nothing here names a CheckInfo4.
        /// </summary>
        public const string UI_PANEL_FOLLOWTHEINSPECTIONCHECKINFO3 = "UI/Check/Tobii/FollowTheInspection/FollowTheInspectionCheckInfo3";

        //T眼动阅读检查界面
        public const string UI_PANEL_READINGABILITY = "UI/Check/Tobii/ReadingAbility/ReadingAbility";
        /// <summary>
        /// CheckInfo prefab for the reading check, beside UI_PANEL_READINGABILITY. Unlike the
        /// follow check, it has only one numbered sibling.
        /// </summary>
        public const string UI_PANEL_READINGABILITYCHECKINFO = "UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo";
        /// <summary>
        /// The digit 1 is appended to the file name in the path, matching the suffix on the field
        /// name.
        /// </summary>
        public const string UI_PANEL_READINGABILITYCHECKINFO1 = "UI/Check/Tobii/ReadingAbility/ReadingAbilityCheckInfo1";

        //T眼动凝视检查界面
        public const string UI_PANEL_EYESTARE = "UI/Check/Tobii/EyeStare/EyeStare";

        //分辨力检查界面
        public const string UI_PANEL_RESOLVINGPOWER = "UI/Check/ResolvingPowerCheck";

        //记忆力检查界面
        public const string UI_PANEL_MEMORYABILITYCHECK = "UI/Check/MemoryAbility";

        //VR视觉剖面检查界面
        public const string UI_PANEL_VISUALPROFILEINSPECTION = "UI/Check/VrCheck/VisualProfileInspection/VisualProfileInspection";

        //空间能力检查界面
        public const string UI_PANEL_SPATIALCHECK = "UI/Check/SpatialAbilityCheck/SpatialAbilityCheck";

        //韦氏视觉知觉检查界面
        public const string UI_PANEL_CHECK_TVPS = "UI/Check/TVPSCheck/TVPSCheck";

        //阿莱德立体检查界面
        public const string UI_PANEL_CHECK_TITMUS = "UI/Check/Titmus/TitmusCheck";

        //大立体检查界面
        public const string UI_PANEL_CHECK_BIGCHECK = "UI/Check/BigStereo/BigStereoView";

        //动态立体检查界面
        public const string UI_PANEL_CHECK_DYNAMICCHECK = "UI/Check/DynamicStereo/DynamicStereoView";


        //弱视类的类同视GIF引导界面
        public const string UI_PANEL_CHECK_SIMULTANEOUS_GIF = "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision_Gif";
        /// <summary>
        /// Second GIF guide for the simultaneous-vision check. The guide paths are the panel path
        /// plus a suffix: "Amblyopia_SimultaneousVision" becomes
        /// "Amblyopia_SimultaneousVision_Gif", and then "_Gif1" for this one.
        /// </summary>
        public const string UI_PANEL_CHECK_SIMULTANEOUS_GIF1 = "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision_Gif1";

        //融合类的类异视GIF引导界面
        public const string UI_PANEL_CHECK_ANISOMORPHISM_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism_Gif";
        /// <summary>
        /// Second GIF guide for the anisomorphism check, built with the same
        /// panel-path-plus-"_Gif1" pattern in the panel's own folder.
        /// </summary>
        public const string UI_PANEL_CHECK_ANISOMORPHISM_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism_Gif1";

        //融合类的类融像GIF引导界面
        public const string UI_PANEL_CHECK_BLENDDETECTION_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection_Gif";
        /// <summary>
        /// Second GIF guide for the blend-detection check, in the BVFTrainSystem_BlendDetection
        /// folder next to the panel it guides.
        /// </summary>
        public const string UI_PANEL_CHECK_BLENDDETECTION_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection_Gif1";

        //融合类的类对比敏感度GIF引导界面
        public const string UI_PANEL_CHECK_CONTRATSENSITIVITYCHECK_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_ContratSensitivityCheck/BVFTrainSystem_ContratSensitivityCheck_Gif";

        //融合类的类普通检查GIF引导界面
        public const string UI_PANEL_CHECK_NORMALCHECKTOLAYER_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_NormalCheckTopLayer/BVFTrainSystem_NormalCheckTopLayer_Gif";
        /// <summary>
        /// Second GIF guide for the normal check. Not every check has one: the contrast-sensitivity
        /// check above has only its unnumbered _Gif constant.
        /// </summary>
        public const string UI_PANEL_CHECK_NORMALCHECKTOLAYER_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_NormalCheckTopLayer/BVFTrainSystem_NormalCheckTopLayer_Gif1";

        //融合类的类信噪比GIF引导界面
        public const string UI_PANEL_CHECK_SNRCHECK_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck_Gif";
        /// <summary>
        /// Second GIF guide for the SNR check, next to the first guide in the SNRCheck folder.
        /// </summary>
        public const string UI_PANEL_CHECK_SNRCHECK_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck_Gif1";

        //融合类的类立体视GIF引导界面
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif";       
        /// <summary>
        /// Numbered partner of the plain stereopsis guide. The constants from here on cover every
        /// pairing of an optional "_3m" and an optional "_Graphy" part with "_Gif" or "_Gif1",
        /// which makes eight stereopsis guide paths in total.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif1";
        /// <summary>
        /// Inserts "_3m" before "_Gif" in the path, so the file is StereopsisDetection_3m_Gif. The
        /// path keeps the lowercase "m" even though the field name says 3M, so the path can't be
        /// derived from the field name's casing.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_3M_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif";
        /// <summary>
        /// The "_3m" variant with the numbered suffix: the path ends in _3m_Gif1.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_3M_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif1";
        /// <summary>
        /// Inserts "_Graphy" before "_Gif" in the path. The name part is written as it stands and
        /// is only reflected in the field name's GRAPHY segment.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GRAPHY_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif";
        /// <summary>
        /// The "_Graphy" variant with the numbered suffix: the path ends in _Graphy_Gif1.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GRAPHY_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif1";
        /// <summary>
        /// Combines both parts with "_Graphy" first and "_3m" second, as in
        /// StereopsisDetection_Graphy_3m_Gif. Reversing that order would point at a different file
        /// name.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GRAPHY_3M_GIF = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_3m_Gif";
        /// <summary>
        /// Last of the eight stereopsis guides, with all three parts combined: _Graphy_3m_Gif1.
        /// </summary>
        public const string UI_PANEL_CHECK_STEREOPSISDETECTION_GRAPHY_3M_GIF1 = "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_3m_Gif1";
        
        //近视融合类的调节性GIF引导界面
        public const string UI_PANEL_CHECK_ADJUST_LEFT_GIF = "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_0_Gif";
        /// <summary>
        /// The GIF guides for the adjust check encode the side as a digit inside the file name, not
        /// as a word: LEFT maps to AdjustCheckItem_0_Gif and RIGHT to AdjustCheckItem_1_Gif. No
        /// constant names a guide for AdjustCheckNewItem.
        /// </summary>
        public const string UI_PANEL_CHECK_ADJUST_RIGHT_GIF = "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_1_Gif";
        /// <summary>
        /// SHUANG takes the digit 2 in the path: AdjustCheckItem_2_Gif.
        /// </summary>
        public const string UI_PANEL_CHECK_ADJUST_SHUANG_GIF = "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_2_Gif";

        //VR色觉的GIF引导界面
        public const string UI_PANEL_CHECK_COLOR_GIF = "UI/Check/VrCheck/ColorVisionExamination/ColorVisionExamination_Gif";

        //T眼动眼扫描的GIF引导界面
        public const string UI_PANEL_EYESCAN_GIF = "UI/Check/Tobii/EyeScan/EyeScan_Gif";

        //T眼动凝视的GIF引导界面
        public const string UI_PANEL_EYESTARE_GIF = "UI/Check/Tobii/EyeStare/EyeStare_Gif";

        //T眼动跟随的GIF引导界面
        public const string UI_PANEL_FOLLOWTHEINSPECTION_GIF = "UI/Check/Tobii/FollowTheInspection/FollowTheInspection_Gif";

        //T眼动阅读能力的GIF引导界面
        public const string UI_PANEL_READINGABILITY_GIF = "UI/Check/Tobii/ReadingAbility/ReadingAbility_Gif";

        //近视融合类辐辏性灵敏度GIF引导界面
        public const string UI_PANEL_CHECK_VERGENCE_SENSITIVITY_GIF = "UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView_Gif";
        /// <summary>
        /// Second GIF guide for the vergence sensitivity check. It follows the
        /// panel-path-plus-"_Gif1" pattern, starting from VergenceSensitivityCheckView.
        /// </summary>
        public const string UI_PANEL_CHECK_VERGENCE_SENSITIVITY_GIF1 = "UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView_Gif1";

        //VR辨别力的GIF引导界面
        public const string UI_PANEL_CHECK_DISCRIMANAT_GIF = "UI/Check/VrCheck/DiscriminantAbilityTest/DiscriminantAbilityTest_Gif";

        //VR抄写的GIF引导界面
        public const string UI_PANEL_CHECK_COPY_GIF = "UI/Check/VrCheck/CopyCheck/CopyCheck_Gif";

        //记忆力的GIF引导界面
        public const string UI_PANEL_CHECK_MEMORY_GIF = "UI/Check/MemoryAbility_Gif";

        //分辨力的GIF引导界面
        public const string UI_PANEL_CHECK_RESOLVING_GIF = "UI/Check/ResolvingPowerCheck_Gif";

        //空间能力的GIF引导界面
        public const string UI_PANEL_CHECK_SPATIAL_GIF = "UI/Check/SpatialAbilityCheck/SpatialAbilityCheck_Gif";

        //VR视觉剖析的GIF引导界面
        public const string UI_PANEL_CHECK_VISUALPROFILEINSPECTION_GIF = "UI/Check/VrCheck/VisualProfileInspection/VisualProfileInspection_Gif";

        //VR视觉剖面的GIF引导界面
        public const string UI_PANEL_CHECK_DETAIL_GIF = "UI/Check/VrCheck/DetailedAbilityCheck/DetailedAbilityCheck_GIF";

        //大立体的GIF引导界面
        public const string UI_PANEL_CHECK_BIGSTEREOVIEW_GIF = "UI/Check/BigStereo/BigStereoView_Gif";

        //动态视觉的GIF引导界面
        public const string UI_PANEL_CHECK_DYNAMICSTEREO_GIF = "UI/Check/DynamicStereo/DynamicStereoView_Gif";

        //阿莱德视觉的GIF引导界面
        public const string UI_PANEL_CHECK_TITMUS_GIF = "UI/Check/Titmus/TitmusCheckView_Gif";
        /// <summary>
        /// The Titmus guide paths are based on "TitmusCheckView", but UI_PANEL_CHECK_TITMUS points
        /// to "TitmusCheck". Appending "_Gif1" to the panel path would therefore not produce this
        /// path.
        /// </summary>
        public const string UI_PANEL_CHECK_TITMUS_GIF1 = "UI/Check/Titmus/TitmusCheckView_Gif1";
        /// <summary>
        /// Third Titmus guide; only this check has guides numbered up to 2 in this class.
        /// </summary>
        public const string UI_PANEL_CHECK_TITMUS_GIF2 = "UI/Check/Titmus/TitmusCheckView_Gif2";

        //韦克斯视觉的GIF引导界面
        public const string UI_PANEL_CHECK_TVPS_GIF = "UI/Check/TVPSCheck/TVPSCheck_Gif";

        //T充值界面
        public const string UI_PANEL_RECHARGE = "UI/UserManager/Recharge/RechargeView";
    }
}
