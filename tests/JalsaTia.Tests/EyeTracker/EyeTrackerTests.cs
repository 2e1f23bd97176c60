using System;
using System.Collections.Generic;
using System.Linq;
using IxriTro.Check;
using JalsaTia.Scripts;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The eye-tracker checks 9-12 in a check run; the gaze is the host's mouse.</summary>
    [Collection("EngineLoop")]
    public class EyeTrackerTests
    {
        const string Check = "PANEL_CHECK_VIEW/";

        static Transform At(string path) => StandIn.Player.Find(path).transform;

        static void Look(App app, Vector3 at) => app.Do(FormattableString.Invariant($"mouse {at.x} {at.y}"));

        /// <summary>Starts a run of the check (type) and takes the tip's start (取消) or calibrate (确定) button.</summary>
        static void Run(App app, int type, string button = "CancelButton")
        {
            CheckRun.Start(app, type);
            app.Shows(button);
            app.Do("click " + button);
        }

        /// <summary>Moves the gaze each frame while the check runs, then returns its uploaded result (once its reply is in).</summary>
        static CheckUpReq Gaze(App app, Func<int, Vector3> at)
        {
            for (int frame = 0; CheckRun.Results(app).Count == 0 && frame < 5000; frame++)
            {
                Look(app, at(frame));
            }
            app.Do("wait 0.5");
            return CheckRun.Results(app).Single();
        }

        [Fact]
        public void ScanCountsTheStepsLookingAtTheLitTarget()
        {
            foreach (bool follow in new[] { true, false })
            {
                using (var app = new App(CheckRun.Setup))
                {
                    Run(app, 10);
                    Assert.True(app.Shows(Check + "EyeScan/Item/Left"));
                    Image left = At("EyeScan/Item/Left").GetComponent<Image>(), right = At("EyeScan/Item/Right").GetComponent<Image>();
                    var result = Gaze(app, f => (follow && right.color == Color.red ? right : left).transform.position);
                    // ten steps, left on the even ones: staying left finds half of them
                    Assert.Equal(follow ? 10 : 5, result.MScanning.Correctnum);
                }
            }
        }

        [Fact]
        public void ScanEndsWithTheGazeOnTheRightTargetAtTheFirstSecond()
        {
            using (var app = new App(CheckRun.Setup))
            {
                CheckRun.Start(app, 10);
                app.Shows("CancelButton");
                var right = new Vector3(181.25f, 0, 0);
                Look(app, right);
                app.Do("click CancelButton");
                // the gaze before the first step scores nothing; the odd steps find it
                Assert.Equal(5, Gaze(app, f => right).MScanning.Correctnum);
            }
        }

        [Fact]
        public void ScanResetStartsTheCountOver()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 10);
                Assert.True(app.Shows(Check + "EyeScan/Item/Left"));
                // the right target is hit on the second step, then the run is paused and reset: it stays paused
                Look(app, new Vector3(181.25f, 0, 0));
                app.Do("wait 3.5", "click EyeScan/CheckBasePanel/PauseButton", "click EyeScan/CheckBasePanel/ResetButton", "wait 12");
                Assert.Empty(CheckRun.Results(app));
                // resumed with the gaze on the left: the hit before the reset is gone
                app.Do("click EyeScan/CheckBasePanel/PauseButton");
                Assert.Equal(5, Gaze(app, f => new Vector3(-181.25f, 0, 0)).MScanning.Correctnum);
            }
        }

        [Fact]
        public void PursuitUploadsThePathAndCountsFixationsOffIt()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 11);
                Assert.True(app.Shows(Check + "FollowTheInspection/tu1/Img"));
                // the path's art (blank in the placeholder) covers the horizontal path
                var path = At("tu1/Img").gameObject.AddComponent<Image>();
                path.rectTransform.sizeDelta = new Vector2(500, 60);
                var dot = At("FollowTheInspection/cir");
                app.Do("key Mouse0");
                // follow the dot for 6 s, then look 200 above it until the path ends (1 s wait, 10 s run)
                for (int f = 0; f < 560; f++)
                {
                    Look(app, dot.position + (f < 350 ? Vector3.zero : new Vector3(0, 200, 0)));
                }
                app.Do("click nextBt", "click nextBt", "click nextBt");
                var result = Gaze(app, f => Vector3.zero).MFollow;
                var line = JsonConvert.DeserializeObject<List<string>>(result.Horizontalresult).Select(float.Parse).ToList();
                var ys = Enumerable.Range(1, line.Count / 2 - 1).Select(i => line[2 * i + 1]).ToList();
                Assert.Equal(new[] { 0f, 0f }, line.Take(2));
                Assert.Contains(0f, ys);
                Assert.Contains(200f, ys);
                Assert.All(ys, y => Assert.True(y == 0 || y == 200));
                Assert.Equal(ys.Count(y => y == 200).ToString(), result.Result);
                Assert.Equal("[]", result.Verticalresult);
            }
        }

        [Fact]
        public void PursuitResetOnTheLastPathsReturnStartsOver()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 11);
                Assert.True(app.Shows(Check + "FollowTheInspection/tu1/Img"));
                app.Do("click nextBt", "click nextBt", "click nextBt", "key Mouse0");
                // 1 s wait, 5 s out: the dot is on its way back on the fourth path
                app.Do("wait 7", "click FollowTheInspection/CheckBasePanel/ResetButton", "wait 1");
                Assert.Empty(CheckRun.Results(app));
                Assert.True(app.Shows(Check + "FollowTheInspection/tu1/Img"));
            }
        }

        [Fact]
        public void ReadingUploadsEachPagesTrailDownsampled()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 12);
                Assert.True(app.Shows(Check + "ReadingAbility/nextBt"));
                var trails = new List<CopyDrawLine>();
                for (int page = 0; page < 2; page++)
                {
                    // 1.5 s on the first word, then nine words 120 apart, 0.4 s each
                    for (int f = 0; f < 75 + 9 * 20; f++)
                    {
                        Look(app, new Vector3(-500 + 120 * (Math.Max(f - 75, 0) / 20), 100 - 200 * page, 0));
                    }
                    trails.Add(UnityEngine.Object.FindObjectsOfType<CopyDrawLine>().Single());
                    app.Do("click nextBt");
                }
                app.Do("click Bts/answer2");
                var result = Gaze(app, f => Vector3.zero).MReading;
                Assert.True(trails[0].points.Count > 8);
                Assert.Equal(Downsampled(trails[0].points), result.Eyemovement);
                Assert.Equal(Downsampled(trails[1].points), result.Eyemovement2);
            }
        }

        /// <summary>Every fourth point of a trail of more than four, as x, y text.</summary>
        static string Downsampled(List<Vector3> points) => JsonConvert.SerializeObject(points.Where((p, i) => points.Count <= 4 || i % 4 == 0)
            .SelectMany(p => new[] { p.x.ToString("F2"), p.y.ToString("F2") }));

        [Fact]
        public void ReadingResetAtTheQuestionShowsTheFirstPageAgain()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 12);
                Assert.True(app.Shows(Check + "ReadingAbility/nextBt"));
                app.Do("click nextBt", "click nextBt", "click ReadingAbility/CheckBasePanel/ResetButton");
                Assert.True(app.Shows(Check + "ReadingAbility/nextBt"));
                // a shown story shows its first page (the blank prefab shows both pages of the stories not chosen)
                Assert.All(At("ReadingAbility/game").Cast<Transform>().Where(l => l.gameObject.activeSelf), l => Assert.True(l.GetChild(0).gameObject.activeSelf));
                app.Do("click nextBt", "click nextBt", "click Bts/answer2");
                Assert.Equal(12, Gaze(app, f => Vector3.zero).Checktype);
            }
        }

        [Fact]
        public void GazeResultTellsStillFromWanderingGaze()
        {
            Assert.Equal(new[] { 0, 0, 100, 0, 0, 0 }, GazeResult(f => Vector3.zero));
            // wandering 100, 200 and 300 right of the point: a third in each outer ring, mean 200
            var wander = GazeResult(f => new Vector3(100 + 100 * (f % 3), 0, 0));
            Assert.Equal(new[] { 0, 0 }, wander.Skip(1).Take(2));
            Assert.InRange(wander[0], 195, 205);
            Assert.All(wander.Skip(3), p => Assert.InRange(p, 31, 35));
        }

        /// <summary>A gaze check of 3 s (the point in the middle of the screen, 0,0) with the gaze at(frame).</summary>
        static int[] GazeResult(Func<int, Vector3> at)
        {
            using (var app = new App(s => { CheckRun.Setup(s); s.CheckTime = 3; }))
            {
                CheckRun.Start(app, 9);
                app.Shows("CancelButton");
                Look(app, at(0));
                app.Do("click CancelButton");
                return JsonConvert.DeserializeObject<int[]>(Gaze(app, at).MGaze.Result);
            }
        }

        [Fact]
        public void CalibrationReturnsToTheCheck()
        {
            using (var app = new App(CheckRun.Setup))
            {
                Run(app, 9, "SureButton");
                // the calibration program can't start here: that is logged and the check opens
                Assert.True(app.Shows(Check + "EyeStare/Point"));
            }
        }

        [Fact]
        public void UnpluggedTrackerSkipsTheCheck()
        {
            Tobii.Gaming.TobiiAPI.IsConnected = false;
            try
            {
                using (var app = new App(CheckRun.Setup))
                {
                    CheckRun.Start(app, 11);
                    Assert.True(app.Shows("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText", "当前眼动环境异常,请检查系统"));
                    app.Do("click SureButton");
                    var skipped = Gaze(app, f => Vector3.zero);
                    Assert.Equal((11, 1, 0, null), (skipped.Checktype, skipped.State, skipped.Time, skipped.MFollow));
                }
            }
            finally
            {
                Tobii.Gaming.TobiiAPI.IsConnected = true;
            }
        }
    }
}
