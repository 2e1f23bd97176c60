/*
 * Turns a NextCheckArgSuc into a new view object chosen by its Checktype, and several adjust types
 * share AdjustCheckView. An unknown type still returns a plain CheckTypeBaseView, so the caller
 * always gets a non-null view. It also offers a tip whose confirm button uploads a skip record.
 * Create does not call SetParams or Init on the view it returns.
 */
using DG.Tweening;
using IxriTro;
using IxriTro.Check;

namespace JalsaTia.Scripts
{
    public class CheckViewFactory:SQSingleton<CheckViewFactory> {
        /// <summary>
        /// Every call builds a new instance, and no view is cached or reused between calls.
        /// </summary>
        public CheckTypeBaseView Create(IxriTro.Check.NextCheckArgSuc checkArg)
        {
            // The server's integer type is cast straight to the enum, so a number with no matching
            // member falls through to the default branch.
            SubCheckEnum.CHECK_TYPE checkType = (SubCheckEnum.CHECK_TYPE) checkArg.Checktype;
            switch (checkType)
            {
                case SubCheckEnum.CHECK_TYPE.SimultaneousVision:
                    return new Amblyopia_SimultaneousVision();
                case SubCheckEnum.CHECK_TYPE.Anisomorphism:
                    return new BVFTrainSystem_Anisomorphism();
                case SubCheckEnum.CHECK_TYPE.BlendDetection:
                    return new BVFTrainSystem_BlendDetection();
                case SubCheckEnum.CHECK_TYPE.ContratSensitivityCheck:
                    return new BVFTrainSystem_ContratSensitivityCheck();
                case SubCheckEnum.CHECK_TYPE.EyePosition:
                    return new BVFTrainSystem_NormalCheckTopLayer();
                case SubCheckEnum.CHECK_TYPE.SignalToNoiseRatioCheck:
                    return new BVFTrainSystem_SNRCheck();
                case SubCheckEnum.CHECK_TYPE.StereopsisDetection:
                    return new BVFTrainSystem_StereopsisDetection();
                case SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck:
                    return new VergenceSensitivityCheckView();
                case SubCheckEnum.CHECK_TYPE.ColorVisionCheck:
                    return new ColorVisionExamination();
                case SubCheckEnum.CHECK_TYPE.ScanningCheck:
                    return new EyeScan();
                case SubCheckEnum.CHECK_TYPE.GazeCheck:
                    return new EyeStare();
                case SubCheckEnum.CHECK_TYPE.FollowTheInspectionCheck:
                    return new FollowTheInspection();
                case SubCheckEnum.CHECK_TYPE.ReadingAbilityCheck:
                    return new ReadingAbility();
                case SubCheckEnum.CHECK_TYPE.DiscriminativeAbilityCheck:
                    return new DiscriminantAbilityTest();
                case SubCheckEnum.CHECK_TYPE.ReplicationCapabilityCheck:
                    return new CopyCheck();
                case SubCheckEnum.CHECK_TYPE.DetailedAbilityCheck:
                    return new DetailedAbilityCheck();
                // The left-eye, right-eye and both-eye adjust checks share one view type; the
                // instance can tell them apart through CheckType once SetParams runs.
                case SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck:
                case SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck:
                case SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck:
                    return new AdjustCheckView();
                case SubCheckEnum.CHECK_TYPE.MemoryAbilityCheck:
                    return new MemoryAbilityCheck();
                case SubCheckEnum.CHECK_TYPE.DiscriminationAbilityCheck:
                    return new ResolvingPower();
                case SubCheckEnum.CHECK_TYPE.VisualProfileInspection:
                    return new VisualProfileInspection();
                case SubCheckEnum.CHECK_TYPE.SpatialOrientationCheck:
                    return new KongjianVRControl();
                case SubCheckEnum.CHECK_TYPE.VisualPerceptionCheck:
                    return new TVPSCheckView();
                case SubCheckEnum.CHECK_TYPE.TitmusCheck:
                    return new TitmusCheckView();
                case SubCheckEnum.CHECK_TYPE.DynamicStereCheck:
                    return new DynamicStereoView();
                case SubCheckEnum.CHECK_TYPE.LargeStereCheck:
                    return new BigStereoView();
                // Any type not listed above ends here, including enum members with no view written
                // for them.
                default:
                    Scripts_Common.Logger.LogError($"CheckTypeBaseView Create checktype:{checkType} Error");
                    // The tip's confirm callback sends a skip upload built by SubCheckCondition
                    // from the same checkArg, not from a view.
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                        TipPanelParam.Get().Init("提示", "当前检查项暂未开放", "确定",
                            () =>
                            {
                                //发送跳过请求
                                NetWorkManager.Instance.SendCmd(10111,
                                    20111,
                                    SQSingleton<SubCheckCondition>.Instance.StructureCheckUpData(checkArg));
                                
                            }));
            // Besides the tip panel, a short toast with the same message is shown for 1.5 seconds.
            SQSingleton<TipsControler>.Instance.ShowTips("当前检查项暂未开放",1.5f);
                    // Returning a bare base view instead of null lets the caller continue without
                    // a null check.
                    return new CheckTypeBaseView();
            }
        }
    }
}
