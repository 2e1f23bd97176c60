/*
 * Turns the local version json into global settings and prepares the data folder. It then brings
 * up the resident managers and the glasses link in a fixed order, and opens the login panel last.
 */
using System;
using System.IO;
using JalsaTia.New.Scripts;
using JalsaTia.Scripts;
using UnityEngine;

/// <summary>
/// 程序入口：LoadDll.Init 把 APPVersionConfig 的 json 交给 Start
/// </summary>
public class Entry
{
    public static void Start(string json)
    {
        var config = JsonUtility.FromJson<APPVersionConfig>(json);
        GameConfig.SERVER_IP = config.ServerIP;
        GameConfig.SERVER_PORT = config.ServerPort;
        GameConfig.APKVersion = config.Version;
        GameConfig.AfterSalesUrlConfig = config.AfterSalesUrlConfig;
        // 同 UpdateView 的下载目录：Windows 在程序目录下，其他平台在 persistentDataPath 下
        var isWindows = Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor;
        // On Windows the folder is the working directory plus /AppData/; the trailing slash lets
        // callers append file names directly.
        GameConfig.BaseDataPath = (isWindows ? Environment.CurrentDirectory : Application.persistentDataPath) + "/AppData/";
        // CreateDirectory does nothing when the folder already exists, so a second start does not
        // fail here.
        Directory.CreateDirectory(GameConfig.BaseDataPath);

        // 常驻的管理对象
        VSingleton<GameControl>.Instance.Init();
        // Reading Instance only forces the singleton to be created; these three get no Init call
        // here.
        _ = VSingleton<UICanvasManager>.Instance;
        _ = VSingleton<AudioManager>.Instance;
        _ = VSingleton<SourceManager>.Instance;
        VSingleton<GameSystem>.Instance.Init();
        SQSingleton<TipsControler>.Instance.Init();
        FoundationConfig.Init();
        UserManager.Instance.Init();
        SubCheck.Instance.Init();
        NetWorkManager.Instance.Init();
        // 蓝牙眼镜：协议解析表（ProtoManager 第一次取到时 Init）、收发、平台、外设（它的 Init 也启动 BInput）
        RegisterResp.RegisterAll();
        _ = TSingleton<SocketHelper>.Instance;
        _ = TSingleton<PlatformProxy>.Instance;
        SQSingleton<Peripheral>.Instance.Init();

        // Dispatched only after all the initialisation above has run.
        PanelEventsCenter.sNotifier.DispatchCmd(LoginConfig.PANEL_LOGIN_VIEW_OPEN, null);
    }
}
