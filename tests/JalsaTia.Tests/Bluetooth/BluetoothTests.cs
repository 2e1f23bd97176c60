/*
 * Drives the app against simulated glasses through the engine loop. Helpers scan and connect, wait
 * for frames the app sends (recorded in SimulatedGlasses.Requests), press remote keys and read the
 * check screen by reflection. The facts use these helpers to run accommodation and vergence
 * checks, low battery, light calls, heartbeat loss and screen calibration. Every wait goes through
 * Run, which advances game time frame by frame with short real sleeps between frames. The last two
 * facts feed bytes straight into DataHolderBT and BluetoothDataManager without the app. Sharing
 * the EngineLoop collection keeps xUnit from running these tests in parallel with the others in
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using IxriTro.Account;
using IxriTro.Check;
using IxriTro.WinCheckArg;
using JalsaTia.Scripts;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The glasses over Bluetooth, the simulated pair of the PCBLE stand-in.</summary>
    [Collection("EngineLoop")]
    public class BluetoothTests
    {
        /// <summary>
        /// Prefix of the tip panel's frame: ContentText appended gives its message,
        /// group/SureButton its confirm button.
        /// </summary>
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/";

        /// <summary>Runs frames of step game seconds, 5 ms apart, until done() or gameSeconds have passed.</summary>
        static bool Run(Func<bool> done, float gameSeconds, float step = Engine.Step)
        {
            // t counts game time already run, and done() is checked before each frame, so a
            // condition that is already true returns true without running any frame.
            for (float t = 0; !done(); t += step)
            {
                // Frames run while t is at most gameSeconds; for example, 0.1 s at a step of 0.002
                // allows about 51 frames, and float rounding can shift that by one.
                if (t > gameSeconds) return false;
                // Gives real time between frames for the simulated glasses' replies.
                Thread.Sleep(5);
                EngineLoop.RunFrame(step);
            }
            return true;
        }

        /// <summary>
        /// Only text that appears quoted in the screen dump counts, so the words inside a longer
        /// quoted message do not match.
        /// </summary>
        static bool Showing(App app, string text) => app.Player.ScreenText().Contains("\"" + text + "\"");

        /// <summary>
        /// Compares whole frame strings, so "25006 2 1" does not match the same code with other
        /// arguments.
        /// </summary>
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
            // Waits up to 5 game seconds for the scan to list the glasses under
            // SimulatedGlasses.Id.
            Assert.True(Run(() => BluetoothDataManager.Instance.GetDiscoveredDevices.ContainsKey(SimulatedGlasses.Id), 5));
            PlatformProxy.Instance.Connect(SimulatedGlasses.Id);
            // Connect counts as done when "25006 2 1" is sent; the two checks after it only
            // require that 25000 and "25007 0" were sent by then, in any order.
            Assert.True(Run(() => Sent("25006 2 1"), 5));
            Assert.Contains("25000", SimulatedGlasses.Requests);
            Assert.Contains("25007 0", SimulatedGlasses.Requests);
        }

        /// <summary>As CheckRun.Setup, and the clinician has calibrated this screen (10401), so a glasses check goes straight to the glasses.</summary>
        static void Calibrated(Server s)
        {
            CheckRun.Setup(s);
            // Binds user 1's PPI to this screen's dpi, with the same 300 and 250 that the
            // calibration facts expect to find in MAdjust.
            s.PpiBinds[1] = new UserPpiBind { Userid = 1, Horizontal = "300", Vertical = "250", Device = Screen.dpi.ToString() };
        }

        /// <summary>The connect screen lists the glasses; picking them connects, and once they are confirmed the check starts.</summary>
        static void ConnectFromScreen(App app, Func<bool> started)
        {
            Assert.True(app.Shows("NameText", SimulatedGlasses.Name));
            app.Do("click ConnectedButton");
            // Steps of 2 ms for up to 1 game second, until the check screen exists and the
            // caller's condition holds; Check() returns null until the check panel is registered.
            Assert.True(Run(() => Check() != null && started(), 1, 0.002f));
            // done is always false here, so this just runs 0.02 more game seconds and its false
            // result is ignored.
            Run(() => false, 0.02f, 0.002f);
        }

        /// <summary>The check screen in the check panel.</summary>
        static TypeBaseView Check()
        {
            // Reads UIPanelManager's private static sViews by reflection; if that field or
            // mCheckTypeBaseView is renamed, GetField returns null and this throws.
            var views = (Dictionary<string, BasePanelAdapter>)typeof(UIPanelManager).GetField("sViews", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Returns null while the check panel is not open; otherwise the panel's current check
            // view, or null if that field holds something that is not a TypeBaseView.
            return views.TryGetValue(CheckPanelView.PanelName, out var panel) ? typeof(CheckPanelView).GetField("mCheckTypeBaseView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel) as TypeBaseView : null;
        }

        /// <summary>
        /// Only the 25003 frames, in the order they were sent, because the facts compare their
        /// sequence.
        /// </summary>
        static List<string> Turns() => SimulatedGlasses.Requests.FindAll(r => r.StartsWith("25003"));

        /// <summary>Presses the remote key (257-260) of an E direction (1 left, 2 right, 3 up, 4 down); done once the app has acked it and the check takes answers again.</summary>
        static void Answer(int dir)
        {
            // Acks are counted before the press, so the wait below needs a new 25004 and not an
            // earlier one.
            int acks = SimulatedGlasses.Requests.Count(r => r == "25004");
            // Directions 1-4 map to keys 257-260.
            SimulatedGlasses.Press((ushort)(256 + dir));
            Assert.True(Run(() => SimulatedGlasses.Requests.Count(r => r == "25004") > acks, 0.1f, 0.002f));
            // The ack alone is not enough; the next press has to wait until IsOpenSpeech is true
            // again.
            Assert.True(Run(() => TypeBaseView.IsOpenSpeech, 0.1f, 0.002f));
        }

        [Fact]
        public void AccommodationCheckConnectsThenTurnsTheLensOnRightAnswers()
        {
            using (var app = new App(Calibrated))
            {
                CheckRun.Start(app, 13);
                // The check counts as started once its first lens turn has been sent.
                ConnectFromScreen(app, () => Turns().Count == 1);
                foreach (string frame in new[] { "25000", "25007 0", "25006 2 1", "25001", "25002" })
                {
                    Assert.Contains(frame, SimulatedGlasses.Requests);
                }
                // after the reset the wheel turns to the positive lens (4 -> 5: left, one slot)
                Assert.Equal(new[] { "25003 1 1" }, Turns());
                TypeBaseView check = Check();
                // CurESignDir is the direction of the E on screen, so this answer is right;
                // CurESignDir % 4 + 1 is a different direction (4 wraps to 1), so that answer is
                // always wrong.
                Answer(check.CurESignDir);
                Answer(check.CurESignDir % 4 + 1);
                // By this sequence, a wrong answer adds "25003 2 1" after the right answer's
                // "25003 1 1".
                Assert.Equal(new[] { "25003 1 1", "25003 2 1" }, Turns());
                Answer(check.CurESignDir);
                Assert.Equal(new[] { "25003 1 1", "25003 2 1", "25003 1 1" }, Turns());
                // Waits up to 61 game seconds, in 0.5 s steps, for the result upload.
                Assert.True(Run(() => CheckRun.Results(app).Count > 0, 61, 0.5f));
                var eye = CheckRun.Results(app).Single().MEye;
                Assert.Equal((1, 1, 1), (eye.Poscorrectnum, eye.Negcorrectnum, eye.Examperiod));
            }
        }

        [Fact]
        public void VergenceCheckInLensAndLetterModes()
        {
            using (var app = new App(Calibrated))
            {
                // lens mode (Steredistance 2, the default): each confirmed clear image turns the lens, two make a point
                CheckRun.Start(app, 16);
                ConnectFromScreen(app, () => Turns().Count == 1);
                // Started after the first turn that ConnectFromScreen waited for; the three turns
                // after it follow the two answers and the finish.
                app.Do("click Game1/startBtn");
                Answer(2);
                Answer(2);
                app.Do("click Game1/finishBtn");
                Assert.True(Run(() => CheckRun.Results(app).Count > 0, 1, 0.002f));
                Assert.Equal(new[] { "25003 2 1", "25003 2 1", "25003 1 1", "25003 2 1" }, Turns());
                Assert.Equal(1, CheckRun.Results(app).Single().MVergence.Result);
            }
            using (var app = new App(s =>
            {
                Calibrated(s);
                // Steredistance "1" puts the vergence check into letter mode.
                s.CheckArgs[CheckRun.PeopleId] = new PeopleCheckArg { MVergence = new StereopsisDetectionArg { Steredistance = "1" } };
            }))
            {
                // letter mode: arrow keys name the direction of the red and blue E; right answers alternate apart and crossed
                CheckRun.Start(app, 16);
                // The condition is always true, so this only waits for the check screen to exist.
                ConnectFromScreen(app, () => true);
                // Indexed by direction 1-4; index 0 is never used.
                string[] keys = { null, "LeftArrow", "RightArrow", "UpArrow", "DownArrow" };
                TypeBaseView check = Check();
                app.Do("key " + keys[check.CurESignDir]);
                app.Do("key " + keys[check.CurESignDir % 4 + 1]);
                app.Do("key " + keys[check.CurESignDir]);
                Assert.True(Run(() => CheckRun.Results(app).Count > 0, 61, 0.5f));
                var result = CheckRun.Results(app).Single().MVergence;
                Assert.Equal(1, result.Result);
                // Reaction time is two numbers with two decimals each, joined by |, for example
                // "1.25|0.80".
                Assert.Matches(@"^\d+\.\d\d\|\d+\.\d\d$", result.Reactiontime);
            }
        }

        [Fact]
        public void LowBatteryWarnsThenShutsDown()
        {
            using (var app = Boot())
            {
                Connect();
                SimulatedGlasses.Power = 25;
                // At 25%, within 200 game seconds in 1 s steps, the warning must show and 25010
                // must be sent, but not the shutdown frame.
                Assert.True(Run(() => Showing(app, "尊敬的用户，您的灵睱设备电量剩余25%，请及时充电"), 200, 1f));
                Assert.Contains("25010", SimulatedGlasses.Requests);
                Assert.DoesNotContain("25012 5", SimulatedGlasses.Requests);
                // Dropping to 5% must send "25012 5" within 150 game seconds and show the shutdown
                // notice.
                SimulatedGlasses.Power = 5;
                Assert.True(Run(() => Sent("25012 5"), 150, 1f));
                Assert.True(Showing(app, "尊敬的用户，您的灵睱设备电量过低，将在5秒后自动关机"));
            }
        }

        [Fact]
        public void TwoLightCallsInARowEachGetTheirOwnReply()
        {
            using (var app = Boot())
            {
                var answered = new List<string>();
                Notifier.Eventhandler confirmed = (ref EventArguments ea) => answered.Add("confirmed");
                PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_CONFIRM_SUCC", confirmed);
                Connect();
                // the connect's own light call is answered; nothing is waiting now
                Assert.True(Run(() => answered.Count == 1, 5));
                // Two light calls back to back, before any reply; each callback must fire once, in
                // call order.
                Peripheral.Instance.ChangeBluetoothLightState(true, (code, cmd) => answered.Add("on"));
                Peripheral.Instance.ChangeBluetoothLightState(false, (code, cmd) => answered.Add("off"));
                // The result is ignored; the assert below checks the whole list, so a missing or
                // extra reply fails there.
                Run(() => answered.Count >= 3, 5);
                // Removed before asserting, so a failing assert does not leave the handler
                // registered on the shared notifier.
                PanelEventsCenter.sNotifier.Remove("BLUETOOTH_CONNECTED_CONFIRM_SUCC", confirmed);
                Assert.Equal(new[] { "confirmed", "on", "off" }, answered);
            }
        }

        [Fact]
        public void LostHeartbeatDisconnectsAndOffersReconnect()
        {
            using (var app = Boot())
            {
                Connect();
                // Waits for a 24998 frame before stopping the heartbeat.
                Assert.True(Run(() => Sent("24998"), 30, 0.5f));
                // With the heartbeat off, the app must drop the connection and ask about
                // reconnecting within 60 game seconds.
                SimulatedGlasses.Heartbeat = false;
                Assert.True(Run(() => Showing(app, "蓝牙连接已断开，是否确定重连？"), 60, 0.5f));
                Assert.False(BluetoothDataManager.Instance.HadConnectedDevice());
                SimulatedGlasses.Heartbeat = true;
                // Cleared so that the 25006 wait below sees only frames sent by the reconnect.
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
                // The callback sets done only when the calibration flow completes.
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_OPEN", new AimingScreenParame { CheckArg = arg, Callback = () => done = true });
                Assert.True(app.Shows("PPI/BtGo/SureButton"));
                // The slider values 0.75 and 0.625 must come back when the screen is reopened.
                PpiSlider("leftSD").value = 0.75f;
                PpiSlider("downSd").value = 0.625f;
                app.Do("click PPI/BtGo/SureButton");
                Assert.True(app.Shows(Tip + "ContentText", "请确认您已经进行了屏幕校准！"));
                app.Do("click " + Tip + "group/SureButton");
                // PPI 275 is level 12 of 14: the E threshold it supports is 20/15
                Assert.True(app.Shows(Tip + "ContentText", "您当前设备的PPI(单位像素密度值)能支持的E字母阈值为20/15,如您有更高的要求，请更换PPI更大的设备"));
                // Confirming the PPI writes 300 and 250 into arg.MAdjust, which comes from these
                // slider values.
                Assert.Equal(("300", "250"), (arg.MAdjust.Horizontal, arg.MAdjust.Vertical));
                app.Do("click " + Tip + "group/SureButton", "click Screen/Btns/LeftButton", "click Screen/Btns/RightButton");
                Assert.True(app.Shows(Tip + "ContentText", "屏幕校准已完成"));
                app.Do("click " + Tip + "group/SureButton");
                Assert.True(done);
                // Pressing the Left and then the Right screen button stores ReverseLeftRight.
                Assert.Equal((int)VisionModeSpecialScreenEnum.ReverseLeftRight, PlayerPrefsTool.GetSpecialScreen());

                // Reopened without a callback; after a 0.5 s wait the sliders must hold their
                // earlier values.
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_OPEN", new AimingScreenParame { CheckArg = arg });
                Assert.True(app.Shows("PPI/BtGo/SureButton"));
                app.Do("wait 0.5");
                Assert.Equal((0.75f, 0.625f), (PpiSlider("leftSD").value, PpiSlider("downSd").value));
            }
        }

        [Fact]
        public void GlassesCheckOpensTheScreenCalibrationFirst()
        {
            // Plain Setup with no PPI bind, so check 13 opens the screen calibration first.
            using (var app = new App(CheckRun.Setup))
            {
                CheckRun.Start(app, 13);
                Assert.True(app.Shows("PPI/BtGo/SureButton"));
                PpiSlider("leftSD").value = 0.75f;
                PpiSlider("downSd").value = 0.625f;
                app.Do("click PPI/BtGo/SureButton", "click " + Tip + "group/SureButton");
                Assert.True(app.Shows(Tip + "ContentText", "您当前设备的PPI(单位像素密度值)能支持的E字母阈值为20/15,如您有更高的要求，请更换PPI更大的设备"));
                app.Do("click " + Tip + "group/SureButton", "click Screen/Btns/LeftButton", "click Screen/Btns/RightButton", "click " + Tip + "group/SureButton");
                ConnectFromScreen(app, () => true);
                // The check's own argument carries the calibrated values.
                var adjust = Check().CurrentCheckArg.MAdjust;
                Assert.Equal(("300", "250"), (adjust.Horizontal, adjust.Vertical));
            }
        }

        [Fact]
        public void BadHeadLengthIsDroppedAndLaterFramesStillRead()
        {
            var holder = new DataHolderBT();
            holder.PushData(new byte[] { 0, 0, 0, 0, 1, 2 }, 6);
            // These six bytes alone leave the holder unfinished.
            Assert.False(holder.IsFinished());
            byte[] frame = { 0, 0, 0, 12, 0x4E, 0x1E, 0, 0, 0, 1, 0x0D, 0x0A };
            holder.PushData(frame, 12);
            Assert.True(holder.IsFinished());
            // The complete frame that follows still finishes the holder, leaving 8 bytes in
            // mRecvData.
            Assert.Equal(8, holder.mRecvData.Length);
        }

        [Fact]
        public void FrameSplitOverSeveralReadsIsReadWhole()
        {
            var manager = new BluetoothDataManager();
            var read = new List<byte[]>();
            // a 15001 reply (result 0, glass state 1, 0) in three reads, the later ones starting with zeros and the last of two bytes
            manager.DispatachReceiveData(new byte[] { 0, 0, 0, 18, 0x3A, 0x99, 0, 0, 0, 1 }, read.Add);
            manager.DispatachReceiveData(new byte[] { 0, 0, 0, 1, 0, 0 }, read.Add);
            manager.DispatachReceiveData(new byte[] { 0x0D, 0x0A }, read.Add);
            // Single() fails if the first or second read already gave a frame or if more than one
            // came out, so the three reads must yield exactly this one.
            Assert.Equal(new byte[] { 0x3A, 0x99, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0x0D, 0x0A }, read.Single());
        }
    }
}
