/*
 * xUnit tests that drive the app through one check run per visual check type, 1 to 8, and assert
 * on the single result the server kept, plus a login-and-click test of the polarising calibration.
 * Run builds a fresh App, optionally edits the patient's check arguments, starts the check, waits
 * until View finds the check screen, plays the answer script and returns the uploaded result. View
 * and Field use reflection to read private state of the shown screen. Answer scripts use that
 * state to choose right or wrong answers as the check moves on.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using IxriTro.Check;
using IxriTro.WinCheckArg;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The visual-function checks 1-8, each answered in a check run, and the polarising calibration.</summary>
    [Collection("EngineLoop")]
    public class VisualChecksTests
    {
        /// <summary>
        /// The order matters: a direction value d read from the view is answered correctly with
        /// Keys[d], and Keys[(d + 1) % 4] is always a wrong key.
        /// </summary>
        static readonly string[] Keys = { "UpArrow", "LeftArrow", "DownArrow", "RightArrow" };

        /// <summary>Runs one check of the type for the patient, answered by answer; the result the server kept.</summary>
        static CheckUpReq Run(int type, Action<App> answer, Action<PeopleCheckArg> args = null)
        {
            // Each call builds and disposes its own App, so no state carries between runs; only
            // the returned request survives the using block.
            using (var app = new App(CheckRun.Setup))
            {
                // The arguments are edited before Start so the check reads them; passing no
                // delegate leaves the default arguments.
                args?.Invoke(CheckRun.Args(app));
                CheckRun.Start(app, type);
                // The answer scripts read private fields of the check screen, so they must not run
                // until View stops returning null.
                Assert.True(app.Until(() => View() != null));
                answer(app);
                Assert.True(app.Until(() => CheckRun.Results(app).Count > 0));
                // Single throws unless exactly one result was uploaded, so every answer script has
                // to finish its check exactly once.
                return CheckRun.Results(app).Single();
            }
        }

        [Fact]
        public void PolarizingCalibrationSavesTheType()
        {
            // The setup sets the doctor account's IsShow permission flag to 1 before the app
            // starts. The test relies on this to reach the polarizing button after logging in.
            using (var app = new App(s => { CheckRun.Setup(s); s.Accounts["doctor"].MUserpemission.IsShow = 1; }))
            {
                app.Shows("loginBtn");
                app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
                app.Shows("checkBt");
                app.Do("click checkBt", "click PolarizingBtn");
                // a mixed pattern is refused and starts again
                foreach (string tap in new[] { "left", "left", "left", "left" }) app.Do("click PANEL_POLARIZING_VIEW/" + tap + "Btn");
                // The tip text is matched exactly, so changing that UI string breaks this
                // assertion.
                Assert.True(app.Shows("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText", "您的偏振校准无效，请重新校准。"));
                app.Do("click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton");
                foreach (string tap in new[] { "right", "left", "right", "left" }) app.Do("click PANEL_POLARIZING_VIEW/" + tap + "Btn");
                // The saved type is polled on the server-side account first, since the save
                // arrives some frames later. The local UserManager copy is checked only after
                // that.
                Assert.True(app.Until(() => app.Server.Accounts["doctor"].MUserpemission.Polarizedtype == 1));
                Assert.Equal(1, UserManager.Instance.Polarizedtype);
                Assert.DoesNotContain("PANEL_POLARIZING_VIEW", app.Player.ScreenText());
            }
        }

        /// <summary>The shown check screen, and a private field of it (the answer it expects).</summary>
        static CheckTypeBaseView View()
        {
            // The non-generic IDictionary indexer returns null for a missing key, so View yields
            // null until the check panel is registered.
            var panel = ((IDictionary)typeof(UIPanelManager).GetField("sViews", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[CheckPanelView.PanelName];
            return panel == null ? null : (CheckTypeBaseView)Field(panel, "mCheckTypeBaseView");
        }

        /// <summary>
        /// The lookup uses only the runtime type's own non-public instance fields. A private field
        /// declared on a base class is not found and causes a NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void SimultaneousVisionCountsObjectsThenDisplacement()
        {
            // Type 1: confirming FourToggle once gives 2. FiveToggle followed by TwoToggle takes
            // two confirms and gives 3.
            Assert.Equal(2, Run(1, app => app.Do("click Toggles/FourToggle", "click SureButton")).MSimultaneous.Simultaneous);
            Assert.Equal(3, Run(1, app => app.Do("click Toggles/FiveToggle", "click SureButton", "click Toggles/TwoToggle", "click SureButton")).MSimultaneous.Simultaneous);
        }

        [Fact]
        public void EyePositionKeepsNineReadingsAnEye()
        {
            var eyes = Run(2, app =>
            {
                // There are 18 readings: Right, Down and Return each time, with an extra Right
                // before each of the last nine. Each expected string is nine identical pairs
                // joined by "|".
                for (int i = 0; i < 18; i++)
                {
                    if (i >= 9) app.Do("key RightArrow");
                    app.Do("key RightArrow", "key DownArrow", "key Return");
                }
            }).MEyePosition;
            Assert.Equal(string.Join("|", Enumerable.Repeat("1,-1", 9)), eyes.HorizontalAnisometric);
            Assert.Equal(string.Join("|", Enumerable.Repeat("2,-1", 9)), eyes.VerticalAnisometric);
        }

        [Fact]
        public void FusionMarksBreakOrReachesTheLimit()
        {
            // Two pause–wait–mark cycles mark a break in each direction. The blur and restore
            // fields stay empty because no recovery step runs.
            var marked = Run(3, app => app.Do("click btns/pauseBtn", "wait 3", "click btns/markBtn", "click btns/pauseBtn", "wait 3", "click btns/markBtn", "click ResultContent/FinishButton")).MBlendDetection;
            Assert.Equal(("-2.00Δ", "2.00Δ", "", ""), (marked.SeparateBreak, marked.ConvergeBreak, marked.SeparateBlur, marked.ConvergeRestore));
            // With Fusionrate 200 and no mark, both directions run for 3.5 s. The results are
            // reported as beyond the limit, with "<" and ">" prefixes.
            var never = Run(3, app => app.Do("click btns/pauseBtn", "wait 3.5", "click btns/pauseBtn", "wait 3.5", "click ResultContent/FinishButton"), a => a.MBlendDetection.Fusionrate = 200).MBlendDetection;
            Assert.Equal(("<-104.00Δ", ">104.00Δ"), (never.SeparateBreak, never.ConvergeBreak));
            // default eye position 10Δ (red starts at -80, blue at 80): the recovery step runs back to those starts, not to 0
            var back = Run(3, app => app.Do("click btns/pauseBtn", "wait 3", "click btns/markBtn", "wait 8", "click btns/markBtn",
                "click btns/pauseBtn", "wait 3", "click btns/markBtn", "wait 8", "click btns/markBtn", "click ResultContent/FinishButton"),
                a => { a.MBlendDetection.Isrestore = 1; a.MBlendDetection.Initialeyepos = 1; a.MBlendDetection.Horizontaleyepos = "10"; }).MBlendDetection;
            Assert.Equal(("-2.00Δ", "-3.00Δ", "2.00Δ", "3.00Δ"), (back.SeparateBreak, back.SeparateRestore, back.ConvergeBreak, back.ConvergeRestore));
        }

        [Fact]
        public void StereopsisGoesDownTwoRightAtEachStep()
        {
            Assert.Equal(40, Run(4, app =>
            {
                // Twelve right answers, each followed by a 0.5 s wait, bring the level down to 40.
                for (int i = 0; i < 12; i++)
                {
                    // The direction is read afresh on each step, because the view picks a new one
                    // per stimulus.
                    app.Do("key " + Keys[(int)Field(View(), "direction")], "wait 0.5");
                }
            }).MStereopsis.Stereoscopic);
            // A single wrong answer at the start leaves the first level, 1000.
            Assert.Equal(1000, Run(4, app => app.Do("key " + Keys[((int)Field(View(), "direction") + 1) % 4])).MStereopsis.Stereoscopic);
            // the shape chart at 3 m only: no right answer
            var shapes = Run(4, app => app.Do("click Graphy/" + new[] { "two", "three", "four", "one" }[(int)Field(View(), "mCurRdsIndex")]),
                a => a.MStereopsis = new StereopsisDetectionArg { Steredistance = "4", Picsizetype = 1 }).MStereopsis;
            Assert.Equal((0, 1000), (shapes.Stereoscopic, shapes.Stereoscopic3));
            // two right at 800, then a wrong answer reports the level shown then
            Assert.Equal(400, Run(4, app =>
            {
                // i / 2 is 0, 0, 1, which gives two right answers and then one wrong answer.
                for (int i = 0; i < 3; i++) app.Do("key " + Keys[((int)Field(View(), "direction") + i / 2) % 4], "wait 0.5");
            }).MStereopsis.Stereoscopic);
            // the E chart at 3 m, alone or after the near pass: every layer takes the 3 m figure
            Func<string> wrong = () => "key " + Keys[((int)Field(View(), "direction") + 1) % 4];
            // The textures are compared by reference, so the view must hold the exact assets
            // Resources.Load returns for the 3 m E chart.
            Action far = () => Assert.Equal(new[] { true, true, true }, new[] { ("upOrigin", "E3"), ("upRed", "E3_red"), ("upBlue", "E3_blue") }
                .Select(l => ReferenceEquals(Field(View(), l.Item1), Resources.Load<Texture>("Texture/Check/BVFTrainSystem/Stereopsis/3m/ESign/" + l.Item2))));
            // With Steredistance "4", far is checked on the first screen and then one wrong answer
            // ends the check.
            var alone = Run(4, app => { far(); app.Do(wrong()); }, a => a.MStereopsis = new StereopsisDetectionArg { Steredistance = "4" }).MStereopsis;
            Assert.Equal((0, 1000), (alone.Stereoscopic, alone.Stereoscopic3));
            // (the help shown between the passes pauses the check for 5 s)
            var both = Run(4, app => { app.Do(wrong()); far(); app.Do("wait 5.5"); app.Do(wrong()); }, a => a.MStereopsis = new StereopsisDetectionArg { Steredistance = "6" }).MStereopsis;
            Assert.Equal((1000, 1000), (both.Stereoscopic, both.Stereoscopic3));
        }

        [Fact]
        public void SignalToNoiseStopsAtTwoWrongOnALevel()
        {
            string[] buttons = { "btn_up", "btn_down", "btn_left", "btn_right" };
            // buttons is ordered up, down, left, right and indexed by mCurDir; a wrong answer
            // takes the next button round.
            Func<bool, string> answer = right => "click " + buttons[((int)Field(View(), "mCurDir") + (right ? 0 : 1)) % 4];
            Assert.Equal("9级", Run(5, app =>
            {
                // Sixteen right answers end at "9级".
                for (int i = 0; i < 16; i++) app.Do(answer(true));
            }).MSignalToNoiseRatio.Motionresult);
            Assert.Equal("2级", Run(5, app =>
            {
                // The pattern right, right, wrong, right, wrong ends at "2级".
                foreach (bool right in new[] { true, true, false, true, false }) app.Do(answer(right));
            }).MSignalToNoiseRatio.Motionresult);
            // a reset starts the level's count again: a right answer before it and one after it are not two
            Assert.Equal("1级", Run(5, app =>
            {
                // One right answer is followed by Reset, then right, wrong, wrong, which ends at
                // "1级".
                app.Do(answer(true), "click CheckBasePanel/ResetButton");
                foreach (bool right in new[] { true, false, false }) app.Do(answer(right));
            }).MSignalToNoiseRatio.Motionresult);
        }

        [Fact]
        public void AniseikoniaOverTenIsAbnormal()
        {
            // Each stage is confirmed twice without adjustment, so both values stay "0" and the
            // result is "正常".
            var equal = Run(6, app => app.Do("click Frist/confirm", "click Frist/confirm", "click Two/confirm", "click Two/confirm", "click result/lastBt")).MAnisomorphism;
            Assert.Equal(("0", "0", "正常"), (equal.HorizontalAnisometric, equal.VerticalAnisometric, equal.Result));
            var unequal = Run(6, app =>
            {
                // Six jiaBt1 clicks in the first stage and five in the second give -3 and -2.
                for (int i = 0; i < 6; i++) app.Do("click Frist/jiaBt1");
                app.Do("click Frist/confirm", "click Frist/confirm");
                for (int i = 0; i < 5; i++) app.Do("click Two/jiaBt1");
                app.Do("click Two/confirm", "click Two/confirm", "click result/lastBt");
            }).MAnisomorphism;
            // |0-6| + |0-5| = 11, half of it 5.5 > 5
            Assert.Equal(("-3", "-2", "不正常"), (unequal.HorizontalAnisometric, unequal.VerticalAnisometric, unequal.Result));
        }

        [Fact]
        public void ContrastSensitivityRecordsEachRowsLevel()
        {
            // each row: the faintest cell, then answers until the row ends
            Action<App, bool> rows = (app, right) =>
            {
                for (int row = 1; row <= 6; row++)
                {
                    var balls = (IList)Field(View(), "balls");
                    // The balls hold public fields Asp, Id and Go. The one picked has Asp equal to
                    // the row number and Id 9.
                    var ball = balls.Cast<object>().First(b => (int)b.GetType().GetField("Asp").GetValue(b) == row && (int)b.GetType().GetField("Id").GetValue(b) == 9);
                    CheckRun.Click((GameObject)ball.GetType().GetField("Go").GetValue(ball));
                    // A right pass answers twice per row; a wrong pass answers nine times per row.
                    for (int n = 0; n < (right ? 2 : 9); n++)
                    {
                        int want = (int)Field(View(), "curDir");
                        // The answer buttons are numbered from 1, hence at + 1. A wrong pass takes
                        // the first dirFour entry that differs from curDir.
                        int at = Array.FindIndex((int[])Field(View(), "dirFour"), d => right ? d == want : d != want);
                        app.Do("click questionPanel/answer/" + (at + 1));
                    }
                }
            };
            var all = Run(7, app =>
            {
                // There are three full right passes, one each for left, right and both eyes; every
                // row records 9.
                for (int eye = 0; eye < 3; eye++) rows(app, true);
                app.Do("click resulPanel/lastBt");
            }).MContrat;
            Assert.Equal(("9,9,9,9,9,9", "9,9,9,9,9,9", "9,9,9,9,9,9"), (all.ContrastSensitivityLeft, all.ContrastSensitivityRight, all.ContrastSensitivityBoth));
            // With Isleft = 1 only the left eye is run. Wrong answers record 1 per row, and the
            // both-eyes field stays empty.
            var left = Run(7, app => { rows(app, false); app.Do("click resulPanel/lastBt"); }, a => a.MContrat = new ContratSensitivityArg { Isleft = 1 }).MContrat;
            Assert.Equal(("1,1,1,1,1,1", ""), (left.ContrastSensitivityLeft, left.ContrastSensitivityBoth));
        }

        /// <summary>Clicks the answer card showing the plate's image of that number (1 is the right one).</summary>
        static void Card(string image) => CheckRun.Click(UnityEngine.Object.FindObjectsOfType<ExtendedButton>()
            .Single(b => b.gameObject.activeInHierarchy && b.GetComponent<Image>().sprite.name.EndsWith("_" + image)).gameObject);

        [Fact]
        public void ColourVisionScreeningRedGreenAndWeakness()
        {
            Func<int, string[], Action<App>> answers = (n, images) => app =>
            {
                // n cards of image 1, the right ones, are clicked first, then the listed images,
                // then the confirm.
                foreach (string image in Enumerable.Repeat("1", n).Concat(images)) Card(image);
                app.Do("click ConfirmButton_f");
            };
            // Seven right cards give "正常".
            Assert.Equal("正常", Run(8, answers(7, new string[0])).MColor.ColorVision);
            // Three right cards followed by images 3 and 2 give red blindness. After five right
            // cards the same two give red-green weakness.
            Assert.Equal("红色盲", Run(8, answers(3, new[] { "3", "2" })).MColor.ColorVision);
            Assert.Equal("红绿色弱", Run(8, answers(5, new[] { "3", "2" })).MColor.ColorVision);
            // total colour blindness: later answers are ignored until the confirm
            Assert.Equal("全色盲", Run(8, app =>
            {
                // Three "2" cards come first, then six right cards that the existing comment says
                // are ignored. The result stays total colour blindness.
                for (int i = 0; i < 9; i++) Card(i < 3 ? "2" : "1");
                app.Do("click ConfirmButton_f");
            }).MColor.ColorVision);
            // a reset after a result hides it and starts again
            Assert.Equal("全色盲", Run(8, app =>
            {
                for (int i = 0; i < 3; i++) Card("2");
                app.Do("click CheckBasePanel/ResetButton");
                // Right after the reset, the result name must be gone from the screen text.
                Assert.DoesNotContain("Result_f", app.Player.ScreenText());
                for (int i = 0; i < 3; i++) Card("2");
                app.Do("click ConfirmButton_f");
            }).MColor.ColorVision);
        }
    }
}
