using System;
using System.Collections.Generic;
using System.Threading;
using IxriTro.Check;
using IxriTro.WinCheckArg;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>Issue 16: the glasses over Bluetooth, the simulated pair of the PCBLE stand-in.</summary>
    [Collection("EngineLoop")]
    public class BluetoothTests
    {
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/";

        /// <summary>Runs frames of step game seconds, 5 ms apart, until done() or gameSeconds have passed.</summary>
        static bool Run(Func<bool> done, float gameSeconds, float step = Engine.Step)
        {
            for (float t = 0; !done(); t += step)
            {
                if (t > gameSeconds) return false;
                Thread.Sleep(5);
                EngineLoop.RunFrame(step);
            }
            return true;
        }

        static bool Showing(App app, string text) => app.Player.ScreenText().Contains("\"" + text + "\"");

        static bool Sent(string frame) => SimulatedGlasses.Requests.Contains(frame);

        static App Boot()
        {
            var app = new App();
            Assert.True(app.Shows("PANEL_LOGIN_VIEW/loginBtn"));
            return app;
        }

        /// <summary>Scans and connects as the connect screen does; done once the app has set input and light.</summary>
        static void Connect()
        {
            PlatformProxy.Instance.ScanNearbyDevices();
            Assert.True(Run(() => BluetoothDataManager.Instance.GetDiscoveredDevices.ContainsKey(SimulatedGlasses.Id), 5));
            PlatformProxy.Instance.Connect(SimulatedGlasses.Id);
            Assert.True(Run(() => Sent("25006 2 1"), 5));
            Assert.Contains("25000", SimulatedGlasses.Requests);
            Assert.Contains("25007 0", SimulatedGlasses.Requests);
        }

        [Fact]
        public void RemoteKeyReachesRegisteredInput()
        {
            using (var app = Boot())
            {
                Connect();
                var got = new List<ushort>();
                ushort[] codes = { 34, 35, 36, 37, 257, 258, 259, 260 };
                SQSingleton<BInput>.Instance.Regist(c => got.Add(BInputConfig.GetOrientation(c)), codes);
                SimulatedGlasses.Press(258);
                Assert.True(Run(() => got.Count > 0, 2));
                SimulatedGlasses.Press(36);
                Assert.True(Run(() => got.Count > 1, 2));
                Assert.Equal(new ushort[] { 2, 3 }, got);
                Assert.Contains("25004", SimulatedGlasses.Requests);
                SQSingleton<BInput>.Instance.UnRegist(codes);
            }
        }

        [Fact]
        public void LowBatteryWarnsThenShutsDown()
        {
            using (var app = Boot())
            {
                Connect();
                SimulatedGlasses.Power = 25;
                Assert.True(Run(() => Showing(app, "尊敬的用户，您的灵睱设备电量剩余25%，请及时充电"), 200, 1f));
                Assert.Contains("25010", SimulatedGlasses.Requests);
                Assert.DoesNotContain("25012 5", SimulatedGlasses.Requests);
                SimulatedGlasses.Power = 5;
                Assert.True(Run(() => Sent("25012 5"), 150, 1f));
                Assert.True(Showing(app, "尊敬的用户，您的灵睱设备电量过低，将在5秒后自动关机"));
            }
        }

        [Fact]
        public void LostHeartbeatDisconnectsAndOffersReconnect()
        {
            using (var app = Boot())
            {
                Connect();
                Assert.True(Run(() => Sent("24998"), 30, 0.5f));
                SimulatedGlasses.Heartbeat = false;
                Assert.True(Run(() => Showing(app, "蓝牙连接已断开，是否确定重连？"), 60, 0.5f));
                Assert.False(BluetoothDataManager.Instance.HadConnectedDevice());
                SimulatedGlasses.Heartbeat = true;
                SimulatedGlasses.Requests.Clear();
                app.Do("click " + Tip + "group/SureButton");
                Assert.True(Run(() => Sent("25006 2 1"), 5));
                Assert.True(BluetoothDataManager.Instance.HadConnectedDevice());
            }
        }

        static void LogIn(App app)
        {
            Assert.True(app.Shows("loginBtn"));
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            Assert.True(app.Shows("PANEL_MENU_VIEW/Menu/UserManagementToggle"));
        }

        static Slider PpiSlider(string name) => StandIn.Player.Find("PANEL_AIMINGSCREEN_VIEW/PPI/" + name).GetComponent<Slider>();

        [Fact]
        public void ScreenCalibrationKeepsThePpiBinding()
        {
            using (var app = new App())
            {
                LogIn(app);
                bool done = false;
                var arg = new NextCheckArgSuc { MAdjust = new AdjustEyeCheckArg() };
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_OPEN", new AimingScreenParame { CheckArg = arg, Callback = () => done = true });
                Assert.True(app.Shows("PPI/BtGo/SureButton"));
                PpiSlider("leftSD").value = 0.75f;
                PpiSlider("downSd").value = 0.625f;
                app.Do("click PPI/BtGo/SureButton");
                Assert.True(app.Shows(Tip + "ContentText", "请确认您已经进行了屏幕校准！"));
                app.Do("click " + Tip + "group/SureButton");
                // PPI 275 is level 12 of 14: the E threshold it supports is 20/15
                Assert.True(app.Shows(Tip + "ContentText", "您当前设备的PPI(单位像素密度值)能支持的E字母阈值为20/15,如您有更高的要求，请更换PPI更大的设备"));
                Assert.Equal(("300", "250"), (arg.MAdjust.Horizontal, arg.MAdjust.Vertical));
                app.Do("click " + Tip + "group/SureButton", "click Screen/Btns/LeftButton", "click Screen/Btns/RightButton");
                Assert.True(app.Shows(Tip + "ContentText", "屏幕校准已完成"));
                app.Do("click " + Tip + "group/SureButton");
                Assert.True(done);
                Assert.Equal((int)VisionModeSpecialScreenEnum.ReverseLeftRight, PlayerPrefsTool.GetSpecialScreen());

                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_OPEN", new AimingScreenParame { CheckArg = arg });
                Assert.True(app.Shows("PPI/BtGo/SureButton"));
                app.Do("wait 0.5");
                Assert.Equal((0.75f, 0.625f), (PpiSlider("leftSD").value, PpiSlider("downSd").value));
            }
        }

        [Fact]
        public void BadHeadLengthIsDroppedAndLaterFramesStillRead()
        {
            var holder = new DataHolderBT();
            holder.PushData(new byte[] { 0, 0, 0, 0, 1, 2 }, 6);
            Assert.False(holder.IsFinished());
            byte[] frame = { 0, 0, 0, 12, 0x4E, 0x1E, 0, 0, 0, 1, 0x0D, 0x0A };
            holder.PushData(frame, 12);
            Assert.True(holder.IsFinished());
            Assert.Equal(8, holder.mRecvData.Length);
        }
    }
}
