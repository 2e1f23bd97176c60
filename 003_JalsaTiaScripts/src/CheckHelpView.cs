/*
 * Shows a help panel before a check starts. On show it reads the check type from the supplied
 * CheckHelpModel, picks a title and an animated prefab for that type, and places the prefab
 * full-size behind the panel's other content. GetBaseUIPrefabPath returns the prefab path and also
 * writes the title text as it chooses that path. SetParams must run before OnShow, because OnShow
 * reads the model without a null check. Both the confirm and close buttons end in OnSure, which
 * runs the model's callback and then destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace JalsaTia.Scripts
{
    public class CheckHelpView : BasePanelAdapter
    {
        public static string PanelName { get { return "PANEL_CHECK_HELP_VIEW"; } } 

        /// <summary>
        /// Parameters for the current showing. SetParams sets this, and OnShow, GetBaseUIPrefabPath
        /// and OnSure read it.
        /// </summary>
        private CheckHelpModel mCheckHelpModel;
        private SubCheckEnum.CHECK_TYPE mCurrentCheckType;

        private TextMeshProUGUI mTitleText;
        private GameObject mItemSample;
        private Button mSureButton;
        private Button mCloseButton;
        private TextMeshProUGUI mCheckTitleText;
        private XDictionary<int, CheckHelpItemView> mItemViewDict;

        public CheckHelpView()
        {
            panelType = EPanelType.NORMAL;
            panelLevel = 2;
            SetPanelPrefabPath("UI/Check/Common/CheckHelpPanel");
        }

        public override void Init()
        {
            base.Init();

            mTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "TitleText");
            mItemSample = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Item");

            mSureButton = GameObjectTool.GetChildUIScript<Button>(Root, "SureButton");
            mCloseButton = GameObjectTool.GetChildUIScript<Button>(Root, "CloseButton");
            mCheckTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "CheckTitleText");

            // Hide the template row under the scroll view content so it never shows as an empty
            // entry, then make sure the panel root is active even if the prefab was saved
            // inactive.
            GameObjectTool.SetActiveSelf(mItemSample, false);
            GameObjectTool.SetActiveSelf(Root, true);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // Both buttons share OnSure, so closing the panel also runs the model's callback. When
            // SubCheck opens this panel, that callback stores the check argument and opens the
            // check panel.
            mSureButton.onClick.AddListener(OnSure);
            mCloseButton.onClick.AddListener(OnSure);
        }

        public override void SetParams<T>(T @params)
        {
            // The base call runs first. The parameter is then cast with as, which yields null for
            // anything that is not a CheckHelpModel; OnShow would then fail on its first read of
            // the model.
            base.SetParams(@params);

            mCheckHelpModel = @params as CheckHelpModel;
        }

        public override void OnShow()
        {
            base.OnShow();
            // Checktype is the raw integer from the server message. Values with no matching case
            // reach the default path at the end of GetBaseUIPrefabPath.
            int checkType = mCheckHelpModel.CheckArg.Checktype;
            CreatGif(checkType);
            // This runs after CreatGif, so the IsStart-based visibility replaces any visibility
            // GetBaseUIPrefabPath set for the button, such as in the 3 m stereopsis branch.
            mSureButton.gameObject.SetActive(mCheckHelpModel.IsStart);
        }
        public override void OnHide()
        {
            base.OnHide();
        }

        /// <summary>
        /// Loads the help prefab for the check type and lays it over the whole panel. The path
        /// comes from GetBaseUIPrefabPath, which also sets the title, and ResTool.GetResPath adds
        /// the .prefab extension.
        /// </summary>
        public void CreatGif(int checkType)
        {
            GameObject go = ResTool.Load<GameObject>(ResTool.GetResPath(GetBaseUIPrefabPath(checkType), ".prefab"));
            go.name = "CheckGif";
            // Parent to Root first, then stretch it. Anchors from zero to one with zero offsets
            // make the rect fill Root exactly at any size.
            GameObjectTool.SetParentAndReset(go, Root);
            RectTransform rect = go.GetComponent<RectTransform>();
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.offsetMin = Vector2.zero;
            rect.offsetMax = Vector2.zero;
            // In UGUI the first sibling draws first, so the animation sits behind the title, the
            // buttons and the other children instead of covering them.
            go.transform.SetAsFirstSibling();
        }

        /// <summary>
        /// Maps a check type to a help-prefab path and writes the matching title into
        /// mCheckTitleText before returning. Most cases choose between two prefabs by
        /// UserPermission.IsShow: 1 selects the variant ending in Gif1, and any other value selects
        /// the plain Gif. None and unknown types break out of the switch and reach the
        /// SimultaneousVision fallback at the end.
        /// </summary>
        private string GetBaseUIPrefabPath(int checkType)
        {
            switch (checkType)
            {
                case (int)SubCheckEnum.CHECK_TYPE.None:
                    break;
                case (int)SubCheckEnum.CHECK_TYPE.SimultaneousVision:
                    mCheckTitleText.text = "worth4点检查";
                    if(SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                    {
                        return "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision_Gif1";

                    }
                    else
                    {
                        return "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision_Gif";

                    }
                  
                case (int)SubCheckEnum.CHECK_TYPE.EyePosition:
                    mCheckTitleText.text = "眼位检查";
                    if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_NormalCheckTopLayer/BVFTrainSystem_NormalCheckTopLayer_Gif1";

                    }
                    else
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_NormalCheckTopLayer/BVFTrainSystem_NormalCheckTopLayer_Gif";

                    }
                   
                case (int)SubCheckEnum.CHECK_TYPE.BlendDetection:
                    mCheckTitleText.text = "融合检查";
                    if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection_Gif1";

                    }
                    else
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection_Gif";

                    }
                // Stereopsis has two routes, chosen by the model's IsDistance_40. When it is
                // false, the title is the 3 m one, the confirm button is hidden, and the path
                // depends on IsShow and Picsizetype. When it is true, the route is chosen from
                // bits of the stereo-distance string.
                case (int)SubCheckEnum.CHECK_TYPE.StereopsisDetection:
                    if (!mCheckHelpModel.IsDistance_40)
                    {
                        if (mCheckHelpModel.IsDistance_40)
                        {
                            mCheckTitleText.text = "随机点立体视(RDS) 40cm";
                        }
                        else
                        {
                            mCheckTitleText.text = "随机点立体视(RDS) 3m";
                            mSureButton.gameObject.SetActive(false);

                        }
                        // With IsDistance_40 false, every return here gives a 3 m prefab. IsShow 1
                        // gives StereopsisDetection_3m_Gif1 for any Picsizetype. Otherwise
                        // Picsizetype 0 gives StereopsisDetection_3m_Gif, and any other value
                        // gives Graphy_3m_Gif.
                        if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                        {
                            if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                            {
                                if (mCheckHelpModel.IsDistance_40)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif1";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif1";
                                }
                            }
                            else
                            {
                                if (mCheckHelpModel.IsDistance_40)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif1";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif1";
                                }
                            }
                        }
                        else
                        {
                            if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                            {
                                if (mCheckHelpModel.IsDistance_40)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif";
                                }
                            }
                            else
                            {
                                if (mCheckHelpModel.IsDistance_40)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_3m_Gif";
                                }
                            }
                        }
                    }
                    else
                    {

                        // Steredistance is a decimal string parsed as a bit set. uint.Parse throws
                        // on null, on a negative number or on non-numeric text, so a numeric value
                        // must arrive here. BitUtil.GetBit is asked for positions 1 and 2.
                        uint data = uint.Parse(mCheckHelpModel.CheckArg.MStereopsis.Steredistance);

                        // The both-bits branch and the bit-1-only branch choose the same title and
                        // the same paths. In effect, bit 1 set means 40 cm and bit 1 clear means 3
                        // m, whatever bit 2 holds.
                        if (BitUtil.GetBit(data, 1) && BitUtil.GetBit(data, 2))
                        {
                            mCheckTitleText.text = "随机点立体视(RDS) 40cm";

                            if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif1";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif1";
                                }
                            }
                            else
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif";
                                }
                            }
                        }
                        else if (BitUtil.GetBit(data, 1))
                        {
                            mCheckTitleText.text = "随机点立体视(RDS) 40cm";
                            if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif1";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif1";
                                }
                            }
                            else
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Gif";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_Gif";
                                }
                            }
                        }
                        else
                        {
                            // The 3 m route uses the same IsShow and Picsizetype selection as the
                            // 40 cm branches above, but every path carries the _3m suffix.
                            mCheckTitleText.text = "随机点立体视(RDS) 3m";
                            if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif1";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_3m_Gif1";
                                }
                            }
                            else
                            {
                                if (mCheckHelpModel.CheckArg.MStereopsis.Picsizetype == 0)
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_3m_Gif";
                                }
                                else
                                {
                                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_StereopsisDetection/BVFTrainSystem_StereopsisDetection_Graphy_3m_Gif";
                                }
                            }

                        }

                    }
                case (int)SubCheckEnum.CHECK_TYPE.SignalToNoiseRatioCheck:
                    mCheckTitleText.text = "动态立体视信噪比检查";

                    if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck_Gif1";

                    }
                    else
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck_Gif";

                    }
                    
                case (int)SubCheckEnum.CHECK_TYPE.Anisomorphism:
                    mCheckTitleText.text = "不等像检查";
                    if (SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1)
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism_Gif1";

                    }
                    else
                    {
                        return "UI/Check/BVFTrainSystem/BVFTrainSystem_Anisomorphism/BVFTrainSystem_Anisomorphism_Gif";

                    }
                   
                case (int)SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck:
                    mCheckTitleText.text = "聚散灵敏度检查";
                    // This compares text. Only the exact string "2" selects
                    // VergenceSensitivityCheckView_Gif; any other value, such as "4", selects the
                    // Gif1 variant. IsShow plays no part here.
                    if (mCheckHelpModel.CheckArg.MStereopsis.Steredistance == "2")
                    {
                        return "UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView_Gif";
                    }
                    else
                    {
                        return "UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView_Gif1";
                    }
                    
                case (int)SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck:
                    mCheckTitleText.text = "对比敏感度检查";
                    return "UI/Check/BVFTrainSystem/BVFTrainSystem_ContratSensitivityCheck/BVFTrainSystem_ContratSensitivityCheck_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.ColorVisionCheck:
                    mCheckTitleText.text = "色觉检查";
                    return "UI/Check/VrCheck/ColorVisionExamination/ColorVisionExamination_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.GazeCheck:
                    mCheckTitleText.text = "注视检查";
                    return "UI/Check/Tobii/EyeStare/EyeStare_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.ScanningCheck:
                    mCheckTitleText.text = "扫视检查";
                    return "UI/Check/Tobii/EyeScan/EyeScan_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.FollowTheInspectionCheck:
                    mCheckTitleText.text = "跟随检查";
                    return "UI/Check/Tobii/FollowTheInspection/FollowTheInspection_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.ReadingAbilityCheck:
                    mCheckTitleText.text = "阅读能力综合检查";
                    return "UI/Check/Tobii/ReadingAbility/ReadingAbility_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck:
                    mCheckTitleText.text = "调节灵敏度检查(左眼)";
                    return "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_0_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck:
                    mCheckTitleText.text = "调节灵敏度检查(右眼)";
                    return "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_1_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck:
                    mCheckTitleText.text = "调节灵敏度检查(双眼)";
                    return "UI/Check/MyopiaCHomeEdition/AdjustCheckItem_2_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.DiscriminativeAbilityCheck:
                    mCheckTitleText.text = "判别能力检查";
                    return "UI/Check/VrCheck/DiscriminantAbilityTest/DiscriminantAbilityTest_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.MemoryAbilityCheck:
                    mCheckTitleText.text = "记忆能力检查";
                    return "UI/Check/ResolvingPowerCheck_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.DiscriminationAbilityCheck:
                    mCheckTitleText.text = "分辨能力检查";
                    return "UI/Check/MemoryAbility_Gif"; 
                case (int)SubCheckEnum.CHECK_TYPE.ReplicationCapabilityCheck:
                    mCheckTitleText.text = "复制能力检查";
                    return "UI/Check/VrCheck/CopyCheck/CopyCheck_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.VisualProfileInspection:
                    mCheckTitleText.text = "视觉轮廓检查";
                    return "UI/Check/VrCheck/VisualProfileInspection/VisualProfileInspection_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.SpatialOrientationCheck:
                    mCheckTitleText.text = "空间方向检查";
                    return "UI/Check/SpatialAbilityCheck/SpatialAbilityCheck_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.DetailedAbilityCheck:
                    mCheckTitleText.text = "精细能力检查";
                    return "UI/Check/VrCheck/DetailedAbilityCheck/DetailedAbilityCheck_GIF";
                case (int)SubCheckEnum.CHECK_TYPE.LargeStereCheck:
                    mCheckTitleText.text = "周边大范围立体视检查";
                    return "UI/Check/BigStereo/BigStereoView_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.DynamicStereCheck:
                    mCheckTitleText.text = "动态立体视检查";
                    return "UI/Check/DynamicStereo/DynamicStereoView_Gif";
                case (int)SubCheckEnum.CHECK_TYPE.TitmusCheck:
                    mCheckTitleText.text = "Titmus检查";
                    // The Titmus string is parsed as a bit set, under the same uint.Parse rules as
                    // the stereopsis distance.
                    uint tem = uint.Parse(mCheckHelpModel.CheckArg.MTitmus.Titmus);
                    bool b1 = BitUtil.GetBit(tem, 1);
                    bool b2 = BitUtil.GetBit(tem, 2);
                    // State 0 picks by bits in priority order: bit 1 wins over bit 2, and with
                    // neither bit set the Gif2 prefab is used. State 1 always gives Gif1, and
                    // every other State gives Gif2. The bits are parsed even when State ignores
                    // them, so a bad string still throws.
                    if (mCheckHelpModel.State == 0)
                    {
                        if (b1)
                        {
                          return  "UI/Check/Titmus/TitmusCheckView_Gif";
                        }
                        else if (b2)
                        {
                            return "UI/Check/Titmus/TitmusCheckView_Gif1";
                        }
                        else
                        {
                            return "UI/Check/Titmus/TitmusCheckView_Gif2";
                        }
                    }
                    else if (mCheckHelpModel.State == 1)
                    {
                        return "UI/Check/Titmus/TitmusCheckView_Gif1";
                    }
                    else
                    {
                        return "UI/Check/Titmus/TitmusCheckView_Gif2";
                    }
                  
                case (int)SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck:
                    mCheckTitleText.text = "视觉感知检查";
                    return "UI/Check/TVPSCheck/TVPSCheck_Gif";
            }
            // Reached by None and by any integer outside the cases above, for example 99. The
            // title and path fall back to the SimultaneousVision ones, using the non-Gif1 variant
            // whatever IsShow holds.
            mCheckTitleText.text = "worth4点检查";
            return "UI/Check/Amblyopia/SimultaneousVision/Amblyopia_SimultaneousVision_Gif";
        }

        /// <summary>
        /// Shared handler for both buttons. It plays the click sound, runs the model's callback if
        /// one was given, and only then destroys the panel, so the callback can open the next panel
        /// while this one still exists.
        /// </summary>
        private void OnSure()
        {
            SourceManager.Instance.PlayButtonAudio();
            mCheckHelpModel.Callback?.Invoke();
            UIPanelManager.DestroyPanel(this);
        }
    }
}
