namespace JalsaTia.Scripts
{
    /// <summary>
    /// The scene a panel logic declares through its static LogicType. UILogicController creates
    /// every logic whatever the scene, since no logic declares Hall, the scene the app starts in.
    /// </summary>
    public enum E_LogicSceneType
    {
        NULL,
        Hall,
        LOGIN,
        LOGIN_SCENE,
        MainScene,
        Menu,
        UserManage,
        User_Manager,
        PersonCenter,
        Training,
        TrainingVideoLearn,
        Check_SCENE,
        ConfigManager,
        Remote,
        E_Remote,
        Hot,
        ClientTwo,
        CCE,
        INS_MENU_CCE,
        PLCVIEW,
        POPUP,
        Logic_Public,
        LOGIC_SCENE_PANEL,
    }
}
