/*
 * Identifiers that panel logics pass to BasePanelLogic's constructor, numbered implicitly from
 * zero in declaration order.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// Names the panel logics pass to BasePanelLogic's constructor.
    /// </summary>
    public enum E_LogicName
    {
        /// <summary>
        /// LOGIC_NONE is 0, the default of an unset E_LogicName. Each later member is one more than
        /// the one before it, so inserting or moving a member renumbers every member after it.
        /// </summary>
        LOGIC_NONE,
        LOGIN,
        MenuView,
        UserMain,
        UserInformation,
        AddUserLogic,
        MOVE_USER,
        SECOND_MOVE_USER,
        UpCases,
        CasesInfoLogic,
        CasesRecordLogic,
        CheckManager,
        CheckSetting,
        CheckPanel,
        CheckRecordView,
        CheckRecordInfo,
        CheckRecordInfoSave,
        TherapeuticSchedule,
        AddProject,
        TrainingVideoLearn,
        DETAIL_RECORDJSFKINFO,
        TRAIN_RECORD_JSFKZ,
        TRAIN_RECORD_TG,
        Recharge,
        RechargeRecord,
        PersonalCenter,
        PInstruction,
        PEditPhone,
        PEditPhoneSecond,
        EditPasswordLogic,
        EditInformationLogic,
        CopyRightLogic,
        UpdateInfoLogic,
        BluetoothConnectLogic,
        AIMINGSCREEN,
        TIP_PANEL,
        Panel_TipPanel,
        Panel_LoadingPanel,
    }
}
