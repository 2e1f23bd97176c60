using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using JalsaTia.Scripts;
using Newtonsoft.Json.Linq;
using StandIn;
using UnityEngine;

namespace JalsaTia.Tests
{
    /// <summary>
    /// The app booted in process the way the host example boots it, with the server stand-in on free
    /// loopback ports. The working folder is a copy of ICVision_Data whose settings point at that server.
    /// </summary>
    internal sealed class App : IDisposable
    {
        public readonly Server Server;
        public readonly Player Player = new Player(TextWriter.Null);
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "jalsatia-app-" + Guid.NewGuid().ToString("N"));
        readonly string mOldDir = Directory.GetCurrentDirectory();

        /// <summary>setup runs on the server before the app boots.</summary>
        public App(Action<Server> setup = null)
        {
            Server = new Server();
            Server.Start(0);
            Server.StartHttp(0);
            setup?.Invoke(Server);
            string assets = Path.Combine(Dir, "ICVision_Data", "StreamingAssets");
            Directory.CreateDirectory(assets);
            var config = JObject.Parse(File.ReadAllText(Path.Combine(Root(), "ICVision_Data", "StreamingAssets", "APPVersionConfig.json")));
            config["ServerPort"] = Server.Port;
            config["VersionUrl"] = $"http://127.0.0.1:{Server.HttpPort}/version";
            File.WriteAllText(Path.Combine(assets, "APPVersionConfig.json"), config.ToString());
            string resources = Path.Combine(Root(), "ICVision_Data", "Resources");
            foreach (string file in Directory.Exists(resources) ? Directory.GetFiles(resources, "*", SearchOption.AllDirectories) : new string[0])
            {
                string to = Path.Combine(Dir, "ICVision_Data", "Resources", file.Substring(resources.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to);
            }
            Directory.SetCurrentDirectory(Dir);
            NetWorkManager.Instance.Dispose();
            Engine.Reset();
            Player.Boot();
        }

        /// <summary>The login records file of the app (persistentDataPath/vrcheck.xml).</summary>
        public static string Records => Path.Combine(Application.persistentDataPath, "vrcheck.xml");

        internal static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "JalsaTia.sln")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>Runs host commands; false once the app has quit.</summary>
        public bool Do(params string[] lines)
        {
            foreach (string line in lines)
            {
                if (!Player.Execute(line))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Runs frames until done holds (true), at most the given seconds (false): the server answers in real time.</summary>
        public bool Until(Func<bool> done, double seconds = 10)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed.TotalSeconds > seconds)
                {
                    return false;
                }
                Player.Frame();
            }
            return true;
        }

        /// <summary>Runs frames until the active object at path exists (and has the text, if given), at most 10 s.</summary>
        public bool Shows(string path, string text = null)
        {
            return Until(() => Player.ScreenText().Split('\n').Any(line =>
                (line.EndsWith("/" + path) || line.Contains("/" + path + " ")) && (text == null || line.Contains("\"" + text + "\""))));
        }

        /// <summary>Closes the screens (so their logics stop listening), the connection and the server.</summary>
        public void Dispose()
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_VIEW_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_CLOSE", null);
            // the training screens (each close acts on the top page only, so the add page goes first)
            foreach (string close in new[] { "PANEL_ADD_PROJECT_VIEW_CLOSE", "PANEL_PROJECT_LIST_VIEW_CLOSE", "PANEL_RECHARGE_CLOSE", "PANEL_RECHARGE_RECORD_VIEW_CLOSE", "PANEL_TRAIN_RECORD_SYMEDOR_VIEW_CLOSE", "PANEL_TRAIN_RECORD_JSFKZ_VIEW_CLOSE", "PANEL_TRAIN_RECORD_TG_VIEW_CLOSE" })
            {
                PanelEventsCenter.sNotifier.DispatchCmd(close, null);
            }
            foreach (string close in new[] { "PANEL_LOGIN_VIEW_CLOSE", MenuConfig.PANEL_MENU_VIEW_CLOSE, PersonalCenterConfig.PANEL_PERSONAL_CENTER_VIEW_CLOSE, "PANEL_CHECK_CLOSE" })
            {
                PanelEventsCenter.sNotifier.DispatchCmd(close, null);
            }
            // the glasses: drop the link (ends Peripheral's timers); the next boot registers the listeners again
            if (BluetoothDataManager.Instance.HadConnectedDevice())
            {
                BluetoothDataManager.Instance.DeviceDisconnected(BluetoothDataManager.Instance.ConnectedDeviceID);
            }
            SQSingleton<InnerNetBridge>.Instance.ClearAll();
            SimulatedGlasses.Restore();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_BLUETOOTH_CONNECT_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_HELP_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_SETTING_VIEW_CLOSE", null);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_MANAGER_VIEW_CLOSE", null);
            foreach (string close in new[] { "PANEL_EDIT_INFORMATION_CLOSE", "PANEL_EDIT_PASSWORD_VIEW_CLOSE", "PANEL_EDIT_PHONE_FIRST_VIEW_CLOSE", PanelEvent.PanelEditPhoneSecondClose })
            {
                PanelEventsCenter.sNotifier.DispatchCmd(close, null);
            }
            Engine.Reset();
            NetWorkManager.Instance.Dispose();
            Server.Stop();
            Server.StopHttp();
            Directory.SetCurrentDirectory(mOldDir);
            Directory.Delete(Dir, true);
        }
    }
}
