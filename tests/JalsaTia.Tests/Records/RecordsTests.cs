/*
 * UI tests of the check-record screens, in the "EngineLoop" collection so that xUnit runs them one
 * at a time with that collection's other tests. Each App is seeded through Record or by running
 * real checks. The test then logs in, opens the record list, and drives it through app.Do or by
 * invoking a button's onClick directly, reading texts, toggles, chart series and line renderers at
 * fixed hierarchy paths. Save and print tests check the written PNG pages; the print test gives
 * the tool its own Xvfb display and reads its arguments from /proc.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using IxriTro.Account;
using IxriTro.Check;
using IxriTro.WinCheckup;
using JalsaTia.Scripts;
using StandIn;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>A patient's check records, the record detail, saving and printing the report.</summary>
    [Collection("EngineLoop")]
    public class RecordsTests
    {
        const string Content = "PANEL_CHECK_RECORD_INFO_VIEW/Scroll View/Viewport/Content/";

        /// <summary>A patient of the seeded clinician with a record of these results, created days ago.</summary>
        static void Record(Server s, int checkid, int daysAgo, params CheckUpReq[] results)
        {
            // The patient is added only on the first call, so several records in one setup share
            // one patient.
            if (s.FindPatient(CheckRun.PeopleId) == null)
                s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Userid = 1, Peopleid = CheckRun.PeopleId, Realname = "孙检查", Sex = "男" } });
            // Unix seconds of the current time moved back by daysAgo whole days.
            var r = new Server.CheckRecord { Checkid = checkid, Userid = 1, Peopleid = CheckRun.PeopleId, Createtime = (int)DateTimeOffset.Now.AddDays(-daysAgo).ToUnixTimeSeconds() };
            r.Results.AddRange(results);
            s.CheckRecords.Add(r);
        }

        static CheckUpReq Stereo => new CheckUpReq { Checktype = 4, MStereopsis = new StereopsisDetection { Stereoscopic = 40 } };
        static CheckUpReq Color => new CheckUpReq { Checktype = 8, MColor = new ColorVisionCheck { ColorVision = "红绿色弱" } };
        /// <summary>
        /// The right eye holds "无" instead of numbers; the chart test expects only the left and
        /// both-eye series.
        /// </summary>
        static CheckUpReq Contrast => new CheckUpReq { Checktype = 7, MContrat = new ContratSensitivityCheck { ContrastSensitivityLeft = "12,24,36", ContrastSensitivityRight = "无", ContrastSensitivityBoth = "5,6,7" } };

        /// <summary>Logs in and opens the patient's check records from the patient list.</summary>
        static void OpenRecords(App app)
        {
            app.Shows("loginBtn");
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            Assert.True(app.Shows("recordBt"));
            app.Do("click recordBt");
            app.Shows("PANEL_CHECK_RECORD_VIEW/PageSetView");
        }

        static string Text(string path) => StandIn.Player.Find(path).GetComponent<TextMeshProUGUI>().text;

        /// <summary>The shown rows of the record list: number and date.</summary>
        static string[] Rows() => StandIn.Player.Find("PANEL_CHECK_RECORD_VIEW/Body/Scroll View/Viewport/Content").transform.Cast<Transform>()
            .Where(t => t.gameObject.activeSelf).Select(t => t.Find("Number").GetComponent<TextMeshProUGUI>().text + " " + t.Find("Time").GetComponent<TextMeshProUGUI>().text).ToArray();

        static Transform Row(int i) => StandIn.Player.Find("PANEL_CHECK_RECORD_VIEW/Body/Scroll View/Viewport/Content").transform.GetChild(i);

        /// <summary>
        /// The 11-character date that follows the number in a row; "1 " plus this date makes the 13
        /// characters the tests cut each row to.
        /// </summary>
        static string Date(int daysAgo) => DateTime.Now.AddDays(-daysAgo).ToString("yyyy年MM月dd日");

        /// <summary>An active object of this name.</summary>
        static bool Shown(string name) => UnityEngine.Object.FindObjectsOfType<Transform>().Any(t => t.name == name && t.gameObject.activeInHierarchy);

        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText";
        const string Sure = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";

        /// <summary>Answers the simultaneous-vision check of the run and waits for the end-of-run prompt.</summary>
        static void FinishRun(App app)
        {
            Assert.True(app.Shows("Toggles/ThreeToggle"));
            app.Do("click Toggles/ThreeToggle", "click SureButton");
            Assert.True(app.Shows(Tip, "所有检查已经完成，是否查看检查记录?"));
        }

        [Fact]
        public void ListShowsTheRunsNewestFirstAndTheDateRangeFilters()
        {
            using (var app = new App(CheckRun.Setup))
            {
                // Runs a first check; after FinishRun, Sure opens the record list with its one
                // row.
                CheckRun.Start(app, 1);
                FinishRun(app);
                app.Do("click " + Sure);
                Assert.True(app.Until(() => Rows().Length == 1));
                app.Do("click checkBt");
                app.Shows("StartCheckBtn");
                app.Until(() => !NetWorkManager.Instance.IsRequesting);
                // the button's cooldown coroutine stopped when the check tab was hidden: it takes no click
                StandIn.Player.Find("StartCheckBtn").GetComponent<Button>().onClick.Invoke();
                FinishRun(app);
                // the first run three days back
                app.Server.CheckRecords[0].Createtime -= 3 * 86400;
                app.Do("click " + Sure, "wait 0.5");
                // The date range starts on today, so only the second run shows even though two
                // records exist.
                Assert.Equal(new[] { "1 " + Date(0) }, Rows().Select(r => r.Substring(0, 13)));
                // A start date five days back brings in both runs, numbered from the newest.
                app.Do("type Title/DatePickerStart " + DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd"), "click PANEL_CHECK_RECORD_VIEW/Title/FindBt", "wait 0.5");
                Assert.Equal(new[] { "1 " + Date(0), "2 " + Date(3) }, Rows().Select(r => r.Substring(0, 13)));
                // a row opens to its check types
                Row(1).Find("bg").GetComponent<Button>().onClick.Invoke();
                Assert.Equal("worth4点检查", Row(1).Find("CkeckItems").GetChild(0).Find("Label").GetComponent<TextMeshProUGUI>().text);
                // the record shows the run's answer (ThreeToggle: the right eye suppressed)
                Row(0).Find("Operate").GetComponent<Button>().onClick.Invoke();
                Assert.True(app.Shows(Content + "Worth4/tx_worth4", "右眼被抑制"));
                // An end date of yesterday leaves only the older run, renumbered 1.
                app.Do("type Title/DatePickerEnd " + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), "click PANEL_CHECK_RECORD_VIEW/Title/FindBt", "wait 0.5");
                Assert.Equal(new[] { "1 " + Date(3) }, Rows().Select(r => r.Substring(0, 13)));
            }
        }

        [Fact]
        public void ListPagesByTen()
        {
            using (var app = new App(s => { for (int i = 1; i <= 11; i++) Record(s, i, 0, Stereo); }))
            {
                OpenRecords(app);
                Assert.True(app.Until(() => Rows().Length == 10));
                app.Do("click PANEL_CHECK_RECORD_VIEW/PageSetView/Container/Item/NextPageBt");
                Assert.True(app.Until(() => Rows().Length == 1));
                // Numbering continues across pages, so the second page's only row is 11.
                Assert.StartsWith("11 ", Rows()[0]);
            }
        }

        [Fact]
        public void RecordShowsTheSectionsOfTheChecksRun()
        {
            string points = "[\"1\",\"2\",\"3\",\"4\"]";
            // The expected ring texts are 10%, 20%, 30% and 40%, followed by the pair sums 10 + 20
            // = 30 and 30 + 40 = 70.
            var gaze = new CheckUpReq { Checktype = 9, MGaze = new GazeCheck { Result = "[1,2,10,20,30,40]" } };
            var pursuit = new CheckUpReq { Checktype = 11, MFollow = new FollowTheInspectionCheck { Horizontalresult = points, Verticalresult = points, Left = points, Right = points, Result = "1" } };
            var reading = new CheckUpReq { Checktype = 12, MReading = new ReadingAbilityCheck { Eyemovement = points, Eyemovement2 = points, Eyemovementnum = 1 } };
            using (var app = new App(s => Record(s, 1, 0, Stereo, Color, Contrast, gaze, pursuit, reading)))
            {
                OpenRecords(app);
                Row(0).Find("Operate").GetComponent<Button>().onClick.Invoke();
                Assert.True(app.Shows(Content + "Basic/tx_name", "孙检查"));
                Assert.Equal("男", Text(Content + "Basic/tx_sex"));
                Assert.Equal("40\"", Text(Content + "RDSCheck_40cm/tx_rds"));
                Assert.Equal("红绿色弱", Text(Content + "Colorvision/tx_colorvision"));
                var chart = StandIn.Player.Find(Content + "ContrastSensitivity/LineChart").GetComponent<XCharts.LineChart>();
                // The right eye's "无" yields no series, leaving the left-eye and both-eye series.
                Assert.Equal(new[] { "左眼", "双眼" }, chart.series.list.Select(x => x.name));
                Assert.Equal(new double[] { 12, 24, 36 }, chart.series.list[0].data);
                Assert.Equal(new double[] { 5, 6, 7 }, chart.series.list[1].data);
                // One axis label per data point, three here.
                Assert.Equal(new[] { "A", "B", "C" }, chart.xAxes[0].data);
                // the gaze rings' shares and their pair sums, the pursuit grade, the reading traces
                Assert.Equal(new[] { "10%", "20%", "30%", "40%", "30%", "70%" }, Enumerable.Range(0, 6).Select(i => Text(Content + "ZhuShi/tx_zhushi_result_" + i)));
                Assert.Equal("3+", Text(Content + "GenSui/tx_gensui_result"));
                // Only renderers that hold positions are counted: two traces of two positions
                // each.
                Assert.Equal(new[] { 2, 2 }, StandIn.Player.Find(Content + "Read").GetComponentsInChildren<LineRenderer>().Where(l => l.positionCount > 0).Select(l => l.positionCount));
                // Sections of checks the record lacks must be inactive wherever they sit in the
                // scene.
                foreach (var notRun in new[] { "Worth4", "Eyepos", "Blend", "XinZaoBi", "BuDengXiang", "SaoShi", "Adjust", "RDSCheck_3m", "TVPSCheck", "Amblyopia" })
                    Assert.False(Shown(notRun), notRun);
            }
        }

        [Fact]
        public void PreviewJoinsTheChosenTypesOfSeveralRecordsAndRefusesATypeTwice()
        {
            // The same check type as record 1's Stereo but with 80, so the preview shows which
            // record the stereo came from.
            var other = new CheckUpReq { Checktype = 4, MStereopsis = new StereopsisDetection { Stereoscopic = 80 } };
            using (var app = new App(s => { Record(s, 1, 0, Stereo, Color); Record(s, 2, 0, other); }))
            {
                // the later record (2) is the first row: its stereo, then record 1's stereo and colour
                OpenRecords(app);
                // Preview with nothing chosen is refused with a tip.
                app.Do("click PreviewBt");
                Assert.True(app.Shows(Tip, "请先选择检查项！！"));
                app.Do("click " + Sure);
                Tag(0, 0).isOn = true;
                // Item 0 of each row is its stereo result; choosing a second stereo from another
                // row is refused, and that toggle is turned back off.
                Tag(1, 0).isOn = true;
                Assert.True(app.Shows(Tip, "该检查类型已选择！"));
                Assert.False(Tag(1, 0).isOn);
                app.Do("click " + Sure);
                // Record 1's colour result joins record 2's stereo.
                Tag(1, 1).isOn = true;
                app.Do("click PreviewBt");
                Assert.True(app.Shows(Content + "RDSCheck_40cm/tx_rds", "80\""));
                Assert.Equal("红绿色弱", Text(Content + "Colorvision/tx_colorvision"));
            }
        }

        static Toggle Tag(int row, int i) => Row(row).Find("CkeckItems").GetChild(i).GetComponent<Toggle>();

        [Fact]
        public void PreviewLeavesOutTypesChosenInRowsNoLongerShown()
        {
            var newer = new CheckUpReq { Checktype = 4, MStereopsis = new StereopsisDetection { Stereoscopic = 80 } };
            // Record 1 is three days old, so its row shows only once the start date goes back.
            using (var app = new App(s => { Record(s, 1, 3, Stereo, Color); Record(s, 2, 0, newer); }))
            {
                OpenRecords(app);
                app.Do("type Title/DatePickerStart " + DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd"), "click PANEL_CHECK_RECORD_VIEW/Title/FindBt", "wait 0.5");
                // Chooses record 1's colour while its row is shown.
                Tag(1, 1).isOn = true;
                // A start date of today hides record 1's row, with its colour toggle still on.
                app.Do("type Title/DatePickerStart " + DateTime.Now.ToString("yyyy-MM-dd"), "click PANEL_CHECK_RECORD_VIEW/Title/FindBt", "wait 0.5");
                Tag(0, 0).isOn = true;
                app.Do("click PreviewBt");
                Assert.True(app.Shows(Content + "RDSCheck_40cm/tx_rds", "80\""));
                // The choice made in the hidden row is left out of the preview.
                Assert.False(Shown("Colorvision"));
            }
        }

        /// <summary>Opens the record and presses one of its report buttons.</summary>
        static void Report(App app, string button)
        {
            OpenRecords(app);
            Row(0).Find("Operate").GetComponent<Button>().onClick.Invoke();
            // Waits for the detail to show the 40" stereo before pressing the report button.
            Assert.True(app.Shows(Content + "RDSCheck_40cm/tx_rds", "40\""));
            app.Do("click " + button);
        }

        static Size PngSize(string file)
        {
            // Disposing releases the file that Image.FromFile keeps open.
            using (var image = System.Drawing.Image.FromFile(file)) return image.Size;
        }

        [Fact]
        public void SaveWritesTheA4PageAndTheTipNamesItsFolder()
        {
            using (var app = new App(s => Record(s, 1, 0, Stereo, Color)))
            {
                Report(app, "SaveBtn");
                Assert.True(app.Shows(Tip));
                string tip = Text(Tip);
                Assert.StartsWith("检查记录已经保存到地址：" + app.Dir, tip);
                // The folder is whatever the tip names after its prefix; it must hold exactly one
                // Check_Record_*.png.
                var pages = Directory.GetFiles(tip.Substring("检查记录已经保存到地址：".Length), "Check_Record_*.png");
                // 2480 x 3508 pixels is an A4 page at 300 dpi.
                Assert.Equal(new Size(2480, 3508), PngSize(Assert.Single(pages)));
            }
        }

        [Fact]
        public void AnEyePositionTestWithoutItsGridsShowsAndSavesTheRestOfTheRecord()
        {
            // An eye-position result carrying only Eyesug, without any of its grid data.
            var eyes = new CheckUpReq { Checktype = 2, MEyePosition = new EyePosition { Eyesug = "正位" } };
            using (var app = new App(s => Record(s, 1, 0, eyes, Stereo, Color)))
            {
                Report(app, "SaveBtn");
                Assert.Equal("红绿色弱", Text(Content + "Colorvision/tx_colorvision"));
                Assert.True(app.Shows(Tip));
                Assert.StartsWith("检查记录已经保存到地址：" + app.Dir, Text(Tip));
            }
        }

        /// <summary>The page's layout puts the 40 cm stereo row below the A4 page: the report has two pages.</summary>
        static void TwoPages()
        {
            // Edits the loaded prefab, so only copies made afterwards carry the moved row; it must
            // run before Report.
            Resources.Load<GameObject>("UI/CheckRecord/CheckScreenShort").transform.Find("Bg/Scroll View/Viewport/Content/NearStereoscopic")
                .GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -3300);
        }

        [Fact]
        public void OnePagePrintSendsEachPageToThePrinter()
        {
            using (var app = new App(s => Record(s, 1, 0, Stereo, Color)))
            {
                TwoPages();
                Report(app, "OnePagePrintBtn");
                // The save view closing marks the end of the printing.
                Assert.True(app.Until(() => !Shown("PANEL_CHECK_RECORD_INFO_SAVE_VIEW"), 30));
                // One file per report page.
                var printed = Directory.GetFiles(Path.Combine(Application.persistentDataPath, "Printer"));
                Assert.Equal(2, printed.Length);
                Assert.All(printed, f => Assert.Equal(new Size(2480, 3508), PngSize(f)));
            }
        }

        /// <summary>
        /// Unlike the print-tool tests' Sh, this ignores the exit code and leaves stderr unread.
        /// </summary>
        static string Sh(string file, string arguments)
        {
            var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>The arguments of the PrintImagesTool run this process started, once it runs.</summary>
        static string[] PrintToolArguments()
        {
            // Up to 100 scans of /proc, 100 ms apart.
            for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(100))
                foreach (var dir in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
                {
                    try
                    {
                        // cmdline holds NUL-separated arguments ending in a NUL; the resulting
                        // empty entry is filtered out on return.
                        var args = File.ReadAllText(dir + "/cmdline").Split('\0');
                        int tool = Array.FindIndex(args, a => a.EndsWith("PrintImagesTool/PrintImagesTool.exe"));
                        // Field 3 of /proc/<pid>/stat is the parent process id, so only a tool
                        // started by this test process matches.
                        if (tool >= 0 && File.ReadAllText(dir + "/stat").Split(' ')[3] == Process.GetCurrentProcess().Id.ToString())
                            return args.Skip(tool + 1).Where(a => a != "").ToArray();
                    }
                    catch (IOException) { }
                }
            return new string[0];
        }

        [Fact]
        public void PrintStartsThePrintToolWithEveryPageAndTheQueueGetsThem()
        {
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            var before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir) : new string[0];
            // a display of our own for the tool's print dialog
            var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            // The old DISPLAY is kept so that finally can restore it.
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
            try
            {
                using (var app = new App(s => Record(s, 1, 0, Stereo, Color)))
                {
                    TwoPages();
                    // the build's PrintImagesTool in the app's data folder
                    string tool = Path.Combine(app.Dir, "ICVision_Data/StreamingAssets/PrintImagesTool");
                    Directory.CreateDirectory(tool);
                    foreach (var f in Directory.GetFiles(Path.Combine(App.Root(), "ICVision_Data/StreamingAssets/PrintImagesTool")))
                        File.Copy(f, Path.Combine(tool, Path.GetFileName(f)));
                    Report(app, "PrintBtn");
                    Assert.True(app.Until(() => !Shown("PANEL_CHECK_RECORD_INFO_SAVE_VIEW"), 30));
                    // Sorted by name to compare against the order of the tool's arguments.
                    var pages = Directory.GetFiles(Directory.GetDirectories(app.Dir, "*ReportScreenshot").Single()).OrderBy(f => f).ToArray();
                    Assert.Equal(2, pages.Length);
                    Assert.Equal(pages, PrintToolArguments());
                    Sh("xdotool", "search --sync --onlyvisible --name ^Print$ windowfocus key Return");
                    string pdf = null;
                    // Up to 300 checks 100 ms apart; a new file counts only once lpstat -o lists
                    // no pending job.
                    for (int i = 0; i < 300 && pdf == null; i++, System.Threading.Thread.Sleep(100))
                        pdf = Directory.Exists(pdfDir) && Sh("lpstat", "-o").Trim() == "" ? Directory.GetFiles(pdfDir).Except(before).FirstOrDefault() : null;
                    Assert.Matches(@"Pages:\s+2\n", Sh("pdfinfo", "'" + pdf + "'"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("DISPLAY", display);
                // Restores the display and stops Xvfb even when an assertion failed.
                xvfb.Kill();
            }
        }
    }
}
