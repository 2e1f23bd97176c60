/*
 * Drives the app through its check screens and asserts what the screen and the app's server hold
 * afterwards. It covers templates being saved, reordered, overwritten and deleted; a patient's
 * check settings being read back into their panels; a run passing from check to check to the
 * records prompt; and refusal when the doctor has no checks left. Each test builds a fresh App,
 * logs in or starts a run through CheckRun.Start, and then waits on screen paths with Shows and
 * Until before asserting, since the UI reacts over later frames. The shared "EngineLoop"
 * collection keeps xUnit from running these tests in parallel with each other.
 */
using System.Linq;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>Check templates, a patient's check arguments, the check run, and the credit gate before it.</summary>
    [Collection("EngineLoop")]
    public class ChecksTests
    {
        /// <summary>
        /// Paths of the tip dialog's message text and its confirm button; every prompt in these
        /// tests, from the credit refusal to the records offer, is read and answered through them.
        /// </summary>
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText";
        const string Sure = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";
        /// <summary>
        /// Prompt that no check is left and asks whether to open the records; it marks the end of a
        /// run in the last three tests.
        /// </summary>
        const string Records = "所有检查已经完成，是否查看检查记录?";

        static void LogIn(App app)
        {
            // Shows comes first so the typed name and key reach a screen that already has the
            // login fields.
            app.Shows("loginBtn");
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
        }

        /// <summary>
        /// The toggle on a check type's tile tells whether that type is in the current selection.
        /// </summary>
        static bool IsOn(int type) => CheckRun.Tile(type).GetComponent<Toggle>().isOn;

        /// <summary>
        /// Tabs and tiles are laid out left to right, so anchored x positions reveal the order a
        /// drag left behind.
        /// </summary>
        static float TabX(string template) => CheckRun.Titled(template).GetComponent<RectTransform>().anchoredPosition.x;

        static float X(int type) => CheckRun.Tile(type).GetComponent<RectTransform>().anchoredPosition.x;

        /// <summary>Reopens the check tab and waits for its template list.</summary>
        static void Reopen(App app, string template)
        {
            // The first click leaves the tab and the second enters it again, so the list is built
            // anew from what was saved.
            app.Do("click Menu/CheckTemplateToggle", "click Menu/CheckTemplateToggle");
            app.Until(() => CheckRun.Titled(template) != null);
        }

        /// <summary>Saves the selection as a new template.</summary>
        static void SaveAs(App app, string name)
        {
            app.Do("click SaveBtn", "type AddModelView/bg/Input " + name, "click AddModelView/SureBtn");
        }

        /// <summary>Switches to the other template and back, so the template is read again; true once its tiles show.</summary>
        static bool Reload(App app, string other, string template, System.Func<bool> shown)
        {
            // The other template must select tile 4, as 立体 does here; waiting for tile 4 proves
            // the switch landed, so the predicate then sees the template read again and not the
            // tiles left on screen.
            CheckRun.Click(CheckRun.Titled(other));
            app.Until(() => IsOn(4));
            CheckRun.Click(CheckRun.Titled(template));
            return app.Until(shown);
        }

        [Fact]
        public void NoCreditRefusesTheCheck()
        {
            // An over count of 0 for the doctor leaves no checks to start.
            using (var app = new App(s => { CheckRun.Setup(s); s.SetOverCount("doctor", 0); }))
            {
                LogIn(app);
                app.Shows("checkBt");
                app.Do("click checkBt");
                Assert.True(app.Shows(Tip, "您的检查次数已用完，请联系客服以增加次数。"));
                // The refusal replaces the check tab, so its start button never appears.
                Assert.DoesNotContain("StartCheckBtn", app.Player.ScreenText());
            }
        }

        [Fact]
        public void TemplateIsSavedReorderedOverwrittenAndDeleted()
        {
            using (var app = new App())
            {
                LogIn(app);
                app.Shows("Menu/CheckTemplateToggle");
                app.Do("click Menu/CheckTemplateToggle");
                // saving needs the template list in
                CheckRun.Wait(app, 0.3);
                // Tiles 1, 2 and 3 are toggled on and tile 4 stays off.
                foreach (int type in new[] { 1, 2, 3 })
                {
                    CheckRun.Click(CheckRun.Tile(type));
                }
                SaveAs(app, "常规");
                Reopen(app, "常规");
                CheckRun.Click(CheckRun.Titled("常规"));
                Assert.True(app.Until(() => IsOn(1) && IsOn(2) && IsOn(3)));
                Assert.False(IsOn(4));

                // drag the fusion tile onto the first tile: the two exchange their places and order
                var swap = CheckRun.Tile(1).transform.parent.GetComponent<SwapPanel>();
                swap.OnBeginDrag(new PointerEventData(EventSystem.current) { position = CheckRun.Tile(3).transform.position });
                swap.OnEndDrag(new PointerEventData(EventSystem.current) { position = CheckRun.Tile(1).transform.position });
                // The wait lets the swap settle before SaveBtn overwrites the selected template
                // with the new order.
                app.Do("wait 0.5", "click SaveBtn");
                // a second template (stereopsis only) to switch to
                app.Do("click AddBtn");
                // AddBtn starts a blank selection, so the second template holds tile 4 only.
                CheckRun.Click(CheckRun.Tile(4));
                SaveAs(app, "立体");
                Reopen(app, "立体");
                // Tiles start at 165 and step 275: after the swap tile 3 sits first at 165, tile 2
                // stays at 440 and tile 1 ends at 165 + 2 × 275 = 715.
                Assert.True(Reload(app, "立体", "常规", () => X(3) == 165 && X(1) == 165 + 2 * 275));

                // overwrite: the template keeps its name and takes the new selection
                CheckRun.Click(CheckRun.Tile(2));
                app.Do("click SaveBtn");
                Assert.True(Reload(app, "立体", "常规", () => IsOn(1) && !IsOn(2) && IsOn(3)));

                // drag a template tab onto the other (by its background, prefab art that the blank tab lacks): the bar keeps the exchanged order
                CheckRun.Titled("立体").AddComponent<Image>();
                var bar = CheckRun.Titled("常规").transform.parent.GetComponent<SwapPanel>();
                bar.OnBeginDrag(new PointerEventData(EventSystem.current) { position = CheckRun.Titled("立体").transform.position });
                bar.OnEndDrag(new PointerEventData(EventSystem.current) { position = CheckRun.Titled("常规").transform.position });
                app.Do("wait 0.5");
                Reopen(app, "立体");
                CheckRun.Wait(app, 0.5);
                // Tabs start at 67 and step 135: after the drag 立体 sits first at 67 and 常规 second
                // at 202.
                Assert.Equal((67f, 67f + 135), (TabX("立体"), TabX("常规")));

                // Delete acts on the selected template, so 常规 is selected and its tile awaited
                // first; the confirm tip then carries out the deletion.
                CheckRun.Click(CheckRun.Titled("常规"));
                app.Until(() => IsOn(1));
                app.Do("click DeleteBtn", "click " + Sure);
                Reopen(app, "立体");
                // Until gives the list time to rebuild without the deleted tab.
                Assert.True(app.Until(() => CheckRun.Titled("常规") == null));
            }
        }

        [Fact]
        public void CheckArgumentsAreSavedAndReadBack()
        {
            using (var app = new App(CheckRun.Setup))
            {
                LogIn(app);
                app.Shows("checkBt");
                app.Do("click checkBt");
                // the tab asks for the patient's arguments; the settings panel opens once they are in
                app.Until(() => app.Server.CheckArgs.ContainsKey(CheckRun.PeopleId));
                // A short wait lets the tab finish building before a tile's setting button is
                // clicked.
                CheckRun.Wait(app, 0.3);
                CheckRun.Click(CheckRun.Tile(4).transform.Find("Setting").gameObject);
                Assert.True(app.Shows("CheckDistance/distance_40Tg"));
                // Clicks 3 m, then 40 cm, then confirms.
                app.Do("click CheckDistance/distance_3Tg", "click CheckDistance/distance_40Tg", "click PANEL_CHECK_SETTING_VIEW/SureButton");
                Assert.True(app.Shows(Tip, "检查设置成功。"));
                // After these clicks the stored stereo distance is "4"; the reopened panel must
                // show 3 m on and 40 cm off, so it is built from the stored arguments and not from
                // its last state.
                Assert.Equal("4", CheckRun.Args(app).MStereopsis.Steredistance);
                app.Do("click " + Sure);
                CheckRun.Click(CheckRun.Tile(4).transform.Find("Setting").gameObject);
                Assert.True(app.Shows("CheckDistance/distance_3Tg"));
                Assert.Contains("distance_3Tg [toggle on]", app.Player.ScreenText());
                Assert.Contains("distance_40Tg [toggle off]", app.Player.ScreenText());
            }
        }

        [Fact]
        public void FusionDistancesAreSavedAsChosenAndReadBack()
        {
            using (var app = new App(CheckRun.Setup))
            {
                LogIn(app);
                app.Shows("checkBt");
                app.Do("click checkBt");
                app.Until(() => app.Server.CheckArgs.ContainsKey(CheckRun.PeopleId));
                CheckRun.Wait(app, 0.3);
                CheckRun.Click(CheckRun.Tile(3).transform.Find("Setting").gameObject);
                Assert.True(app.Shows("Blend/CheckSelect1/40"));
                app.Do("click Blend/CheckSelect1/3", "click Blend/CheckSelect1/40", "click PANEL_CHECK_SETTING_VIEW/SureButton");
                Assert.True(app.Shows(Tip, "检查设置成功。"));
                // The fusion distance is stored as "4", the same value the stereo panel stores
                // after the same clicks.
                Assert.Equal("4", CheckRun.Args(app).MBlendDetection.Fusiondistance);
                app.Do("click " + Sure);
                // a panel whose 40 cm toggle starts on still shows the stored 3 m only
                Resources.Load<GameObject>("UI/CheckManager/CheckSetting").transform.Find("Blend/CheckSelect1/40").GetComponent<Toggle>().isOn = true;
                CheckRun.Click(CheckRun.Tile(3).transform.Find("Setting").gameObject);
                Assert.True(app.Shows("Blend/CheckSelect1/3"));
                Assert.Contains("Blend/CheckSelect1/3 [toggle on]", app.Player.ScreenText());
                Assert.Contains("Blend/CheckSelect1/40 [toggle off]", app.Player.ScreenText());
            }
        }

        [Fact]
        public void RunGoesFromCheckToCheckToRecords()
        {
            using (var app = new App(CheckRun.Setup))
            {
                // Starts a run of check types 1 and 17, in that order.
                CheckRun.Start(app, 1, 17);
                Assert.True(app.Shows("Toggles/TwoToggle/Label", "两个"));
                // Choosing three and confirming ends the first check: its result goes up with
                // state 0 and Simultaneous 1, and the run moves on to type 17.
                app.Do("click Toggles/ThreeToggle", "click SureButton");
                Assert.True(app.Until(() => SubCheckDataManager.Instance.CurCheckArg.Checktype == 17));
                var first = CheckRun.Results(app).Single();
                Assert.Equal((1, 0, 1), (first.Checktype, first.State, first.MSimultaneous.Simultaneous));
                Assert.True(app.Shows("CheckBasePanel/BackButton"));
                Assert.DoesNotContain("TwoToggle", app.Player.ScreenText());
                // Backing out of the second check and confirming closes it; with no check left the
                // records prompt follows, and type 17's result joins type 1's in run order.
                app.Do("click CheckBasePanel/BackButton", "click " + Sure);
                Assert.True(app.Shows(Tip, Records));
                Assert.Equal(new[] { 1, 17 }, CheckRun.Results(app).Select(r => r.Checktype));
            }
        }

        [Fact]
        public void BackStopsTheCheckAndEndsTheRun()
        {
            using (var app = new App(CheckRun.Setup))
            {
                CheckRun.Start(app, 1, 17);
                Assert.True(app.Shows("CheckBasePanel/BackButton"));
                // Backing out of the first check ends the whole run, not just that check.
                app.Do("click CheckBasePanel/BackButton");
                Assert.True(app.Shows(Tip, "是否确定关闭检查界面？"));
                app.Do("click " + Sure);
                Assert.True(app.Shows(Tip, Records));
                var stopped = CheckRun.Results(app).Single();
                // State 1 marks a stopped check, against 0 for one answered to its end; no result
                // exists for type 17.
                Assert.Equal((1, 1), (stopped.Checktype, stopped.State));
                // The current check stays type 1 because type 17 never started.
                Assert.Equal(1, SubCheckDataManager.Instance.CurCheckArg.Checktype);
                Assert.DoesNotContain("PANEL_CHECK_VIEW", app.Player.ScreenText());
            }
        }

        [Fact]
        public void HelpComesFirstAndTheLastCheckOffersRecords()
        {
            // IsExplain = 1 on the account puts a help panel before the check.
            using (var app = new App(s => { CheckRun.Setup(s); s.Accounts["doctor"].MUserpemission.IsExplain = 1; }))
            {
                CheckRun.Start(app, 1);
                Assert.True(app.Shows("PANEL_CHECK_HELP_VIEW/SureButton"));
                // The answer toggles stay hidden until the help is confirmed.
                Assert.DoesNotContain("TwoToggle", app.Player.ScreenText());
                app.Do("click PANEL_CHECK_HELP_VIEW/SureButton");
                // five objects: the second page asks where the image lies
                app.Do("click Toggles/FiveToggle", "click SureButton");
                Assert.True(app.Shows("Toggles/TwoToggle/Label", "蓝灯在红灯左侧"));
                // The first page alone uploads nothing; the check ends only after the second page.
                Assert.Empty(CheckRun.Results(app));
                app.Do("click Toggles/TwoToggle", "click SureButton");
                Assert.True(app.Shows(Tip, Records));
                // Both pages together store Simultaneous 3, and with only type 1 in the run the
                // records prompt comes next.
                Assert.Equal(3, CheckRun.Results(app).Single().MSimultaneous.Simultaneous);
            }
        }
    }
}
