using System;
using System.Linq;
using IxriTro.Check;
using StandIn;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>
    /// The perception and stereo checks (types 17-27), each run for the patient and answered right
    /// and wrong; the result is the one the server stand-in kept. The prefabs are blank art, so a test lays
    /// out the pieces that a check looks up in its prefab (children made by lookups, in lookup order).
    /// </summary>
    [Collection("EngineLoop")]
    public class PerceptionChecksTests
    {
        const string Sure = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";

        /// <summary>One run of the check: lay out its prefab, start it, answer it; the result uploaded.</summary>
        static CheckUpReq Run(int type, Action<App> answer, Action<App> lay = null)
        {
            using (var app = new App(CheckRun.Setup))
            {
                lay?.Invoke(app);
                CheckRun.Start(app, type);
                app.Do("wait 0.5");
                answer(app);
                app.Do("wait 0.5");
                return CheckRun.Results(app).Single();
            }
        }

        static Transform Lay(string prefab, string path, float x = 0, float y = 0)
        {
            var t = Resources.Load<GameObject>(prefab).transform.Find(path);
            t.localPosition = new Vector3(x, y, 0);
            return t;
        }

        static Transform Find(string path) => Player.Find(path).transform;

        /// <summary>Game time in frames of at most 2 s, with real time between them for the heartbeat's answers.</summary>
        static void Pass(App app, float seconds)
        {
            for (; seconds > 0; seconds -= 2)
            {
                EngineLoop.RunFrame(Math.Min(seconds, 2));
                app.Do("wait 0.04");
            }
        }

        static void Drag(Transform piece, Vector3 local)
        {
            var data = new PointerEventData(EventSystem.current) { position = piece.parent.TransformPoint(local) };
            ExecuteEvents.Execute(piece.gameObject, data, ExecuteEvents.dragHandler);
        }

        [Fact]
        public void DiscriminationScoresRightAnswersOfFive()
        {
            Sprite Art(int folder, string kind, int n) => Resources.Load<Sprite>($"Texture/Check/VrCheck/DiscriminantAbilityTest/{folder}/{kind}/{n}");
            string[] buttons = { "FirstButton_f", "SecondButton_f", "ThirdButton_f", "FouthButton_f" };
            // the right choice is another view (s) of the question's (b) folder
            void Answer(App app, bool right)
            {
                var question = Find("Content/Qestion_f").GetComponent<Image>().sprite;
                int folder = Enumerable.Range(1, 26).First(f => Enumerable.Range(1, 3).Any(n => Art(f, "b", n) == question));
                app.Do("click DiscriminantAbilityTest/" + buttons.First(b =>
                    Enumerable.Range(1, 3).Any(n => Art(folder, "s", n) == Find(b).GetComponent<Image>().sprite) == right));
            }
            var result = Run(17, app =>
            {
                for (int i = 0; i < 5; i++) Answer(app, i != 2);
                app.Do("click Result_f/ConfirmButton_f");
            }).MCheck;
            Assert.Equal((4, 5, "80%", "80%"), (result.Corrects, result.Total, result.Accuracy, result.Result));
            result = Run(17, app =>
            {
                for (int i = 0; i < 5; i++) Answer(app, false);
                app.Do("click Result_f/ConfirmButton_f");
            }).MCheck;
            Assert.Equal((0, 5, "0%"), (result.Corrects, result.Total, result.Result));
            // a reset at the result starts a new round of five
            result = Run(17, app =>
            {
                for (int i = 0; i < 5; i++) Answer(app, false);
                app.Do("click DiscriminantAbilityTest/CheckBasePanel/ResetButton");
                for (int i = 0; i < 5; i++) Answer(app, i != 0);
                app.Do("click Result_f/ConfirmButton_f");
            }).MCheck;
            Assert.Equal((4, 5, "80%"), (result.Corrects, result.Total, result.Result));
        }

        const string Memory = "UI/Check/MemoryAbility";

        [Fact]
        public void MemoryScoresDropDistancesAndResetKeepsTrueSpots()
        {
            string[] levels = { "level1", "level2", "level3/1", "level3/2", "level3/3" };
            void Layout(App app)
            {
                // this seed draws level-3 layout 3, whose spots are not layout 1's
                UnityEngine.Random.InitState(2);
                // level 1: pos, pieces, an end; levels 2 and 3: pos, demo image, pieces, an end
                foreach (string level in levels)
                {
                    Lay(Memory, level + "/content/pos/s1", -300, level == "level3/1" ? -200 : -300);
                    Lay(Memory, level + "/content/pos/s2", 300, -300);
                    if (level != "level1") Lay(Memory, level + "/content/demoImg");
                    Lay(Memory, level + "/content/a", -100, 200);
                    Lay(Memory, level + "/content/b", 100, 200);
                    Lay(Memory, level + "/content/end");
                }
            }
            // each level: pieces start on the level's spots, are dropped dx from their true places, then confirm; level 2 shows its demo for 10 s, level 3 for 30 s
            void Answer(App app, float dx)
            {
                app.Do("wait 0.1");
                foreach (var (level, demo) in new[] { ("level1", 0), ("level2", 11), ("level3", 31) })
                {
                    Pass(app, demo);
                    // the layout drawn for level 3 is the one whose demo image went away
                    string at = levels.First(l => l.StartsWith(level) && !(level == "level3" && Find("MemoryAbilityCheck").Find(l + "/content/demoImg").gameObject.activeSelf));
                    Assert.Equal(Find("MemoryAbilityCheck/" + at + "/content/pos/s1").localPosition, Find("MemoryAbilityCheck/" + at + "/content/a").localPosition);
                    Drag(Find("MemoryAbilityCheck/" + at + "/content/a"), new Vector3(-100 + dx, 200));
                    Drag(Find("MemoryAbilityCheck/" + at + "/content/b"), new Vector3(100 + dx, 200));
                    if (level == "level1" && dx == 5)
                    {
                        // a reset after the pieces moved: the spots stay the layout's
                        app.Do("click MemoryAbilityCheck/CheckBasePanel/ResetButton");
                        Drag(Find("MemoryAbilityCheck/level1/content/a"), new Vector3(-95, 200));
                        Drag(Find("MemoryAbilityCheck/level1/content/b"), new Vector3(105, 200));
                    }
                    app.Do("click MemoryAbilityCheck/confirm");
                }
            }
            // 10 points for each of 6 pieces within 30 of its spot, of 450; none beyond 100
            Assert.Equal("13%", Run(18, app => Answer(app, 5), Layout).MCheck.Result);
            Assert.Equal("0%", Run(18, app => Answer(app, 150), Layout).MCheck.Result);
        }

        [Fact]
        public void ResolvingPowerCountsDifferingFiguresOfTwentyFour()
        {
            // a figure differs when its right-hand copy has other art than its left-hand one
            void Answer(App app, bool right)
            {
                for (int level = 1; level <= 3; level++)
                {
                    Transform left = Find($"ResolvingPower/{level}/left"), rightSide = Find($"ResolvingPower/{level}/right");
                    var picks = Enumerable.Range(0, 16).Where(i => (rightSide.GetChild(i).GetComponent<Image>().sprite != left.GetChild(i).GetComponent<Image>().sprite) == right);
                    foreach (int i in picks.Take(8))
                    {
                        CheckRun.Click(rightSide.GetChild(i).Find("bt").gameObject);
                    }
                    Pass(app, 1.5f);
                }
            }
            var result = Run(19, app => Answer(app, true)).MCheck;
            Assert.Equal((24, "100%"), (result.Corrects, result.Result));
            Assert.Equal("0%", Run(19, app => Answer(app, false)).MCheck.Result);
        }

        const string Copy = "UI/Check/VrCheck/CopyCheck/CopyCheck";

        [Fact]
        public void CopyScoresPiecesPutBackWithinFifty()
        {
            void Layout(App app)
            {
                for (int slot = 0; slot < 4; slot++) Lay(Copy, "pos/" + slot, 400, 100 * slot);
                foreach (string level in new[] { "level1", "level2", "level3" })
                {
                    for (int pic = 0; pic < 3; pic++)
                    {
                        // circle, two pieces, two extras; the pictures start hidden
                        foreach (var (piece, x) in new[] { ("circle", 0), ("p1", -200), ("p2", -100), ("x1", 0), ("x2", 0) }) Lay(Copy, $"{level}/{pic}/{piece}", x);
                        Lay(Copy, $"{level}/{pic}").gameObject.SetActive(false);
                    }
                }
            }
            // each round: 15 s to look, then the pieces are shuffled onto the slots and dragged back
            void Answer(App app, bool right)
            {
                for (int round = 0; round < 3; round++)
                {
                    Pass(app, 16);
                    var pieces = UnityEngine.Object.FindObjectsOfType<JalsaTia.Scripts.CopyCheckDrag>().Where(d => d.gameObject.activeInHierarchy && d.name.StartsWith("p"));
                    foreach (var piece in pieces.Where(p => right))
                    {
                        Drag(piece.transform, new Vector3(piece.name == "p1" ? -190 : -90, 0));
                    }
                    app.Do("click CopyCheck/confirm");
                }
            }
            // two scored pieces a round
            var result = Run(20, app => Answer(app, true), Layout).MCheck;
            Assert.Equal((6, 6, "100%", "100%"), (result.Corrects, result.Total, result.Accuracy, result.Result));
            result = Run(20, app => Answer(app, false), Layout).MCheck;
            Assert.Equal((0, 6, "0%", "0%"), (result.Corrects, result.Total, result.Accuracy, result.Result));
        }

        [Fact]
        public void ContourLevelIsTheLevelsPassed()
        {
            // the right slot shows the level's second picture (GuanNN_02)
            void Answer(App app, int rightAnswers)
            {
                for (int level = 1; level <= Math.Min(rightAnswers + 1, 9); level++)
                {
                    var slot = Find("VisualProfileInspection/Canvas/Pos").Cast<Transform>()
                        .First(p => p.gameObject.activeSelf && p.GetComponent<Image>().sprite.name.EndsWith("_02") == level <= rightAnswers);
                    app.Do("click VisualProfileInspection/Canvas/Pos/" + slot.name);
                }
                app.Do("click " + Sure);
            }
            Assert.Equal("9级", Run(21, app => Answer(app, 9)).MCheck.Result);
            Assert.Equal("3级", Run(21, app => Answer(app, 3)).MCheck.Result);
        }

        const string Spatial = "UI/Check/SpatialAbilityCheck/SpatialAbilityCheck";

        [Fact]
        public void SpatialLevelIsTheGridsPassedAndResetStartsOver()
        {
            void Layout(App app)
            {
                for (int level = 1; level <= 9; level++)
                {
                    for (int i = 0; i < 3; i++) Lay(Spatial, $"0{level}/{i}", 400 * i - 400).gameObject.tag = "Platform";
                }
            }
            // a mouse click (through Physics2D) on the figure of the shown grid that is (or is not) the differing one, 0nA
            void Click(App app, bool differing)
            {
                var image = Find("KongjianVRControl").GetComponentsInChildren<Image>().First(i => i.gameObject.activeInHierarchy
                    && i.transform.parent.name.Length == 2 && i.sprite.name.EndsWith("A") == differing);
                app.Do($"mouse {image.transform.position.x} {image.transform.position.y}", "key Mouse0");
            }
            Assert.Equal("9级", Run(22, app =>
            {
                Click(app, true);
                app.Do("click KongjianVRControl/CheckBasePanel/ResetButton");
                // the first grid, set up again, keeps one click target on each figure
                Assert.All(Find("KongjianVRControl/01").Cast<Transform>(), f => Assert.Single(f.gameObject.GetComponents<JalsaTia.Scripts.KongjianItem>()));
                for (int level = 0; level < 9; level++) Click(app, true);
            }, Layout).MCheck.Result);
            Assert.Equal("1级", Run(22, app =>
            {
                Click(app, true);
                Click(app, false);
            }, Layout).MCheck.Result);
        }

        [Fact]
        public void DetailLevelEndsAtTheFirstWrongPick()
        {
            void Layout(App app)
            {
                for (int level = 1; level <= 9; level++)
                {
                    for (int i = 0; i < 9; i++) Lay("UI/Check/VrCheck/DetailedAbilityCheck/DetailedAbilityCheck", $"Canvas/0{level}/{i}");
                }
            }
            // the right pictures are the odd ones out of the shown grid (1, 2 or 3 of 9); wrongAt picks another one there
            void Answer(App app, int wrongAt)
            {
                for (int level = 1; level <= 9; level++)
                {
                    var shown = Find($"DetailedAbilityCheck/Canvas/0{level}").Cast<Transform>().Where(t => t.gameObject.activeSelf).ToList();
                    string odd = shown.GroupBy(t => t.GetComponent<Image>().sprite.name).OrderBy(g => g.Count()).First().Key;
                    foreach (var item in shown.Where(t => (t.GetComponent<Image>().sprite.name == odd) != (level == wrongAt)).Take(level == wrongAt ? 1 : 3))
                    {
                        app.Do($"click DetailedAbilityCheck/Canvas/0{level}/{item.name}");
                    }
                    if (level == wrongAt) return;
                }
            }
            Assert.Equal("9级", Run(23, app => Answer(app, 0), Layout).MCheck.Result);
            Assert.Equal("4级", Run(23, app => Answer(app, 4), Layout).MCheck.Result);
        }

        [Fact]
        public void LargeStereoPassesWithTwoOfThree()
        {
            void Layout(App app)
            {
                foreach (string item in new[] { "item", "item1", "item2" })
                {
                    Lay("UI/Check/BigStereo/BigStereoView", item + "/red");
                    Lay("UI/Check/BigStereo/BigStereoView", item + "/blue");
                }
            }
            // the second row's red layer sits left (raised, 凸) or right (sunken, 凹)
            void Answer(App app, int right)
            {
                for (int i = 0; i < 3; i++)
                {
                    var row2 = Find("BigStereoView/Content").Cast<Transform>().First(t => t.GetComponent<RectTransform>().anchoredPosition.y >= 280 && t.GetComponent<RectTransform>().anchoredPosition.y <= 340);
                    bool raised = row2.GetChild(0).localPosition.x < 0;
                    app.Do("click down/" + (i >= right ? "invisibilityBt" : raised ? "tuBt" : "aoBt"));
                }
            }
            Assert.Equal("通过", Run(24, app => Answer(app, 2), Layout).MCheck.Result);
            Assert.Equal("不通过", Run(24, app => Answer(app, 1), Layout).MCheck.Result);
        }

        [Fact]
        public void DynamicStereoPassesWithTwoOfThree()
        {
            // the moving picture's art names its direction (left1..9, right, up, down)
            void Answer(App app, int right)
            {
                string[] dirs = { "left", "right", "up", "down" };
                for (int i = 0; i < 3; i++)
                {
                    string shown = dirs.First(d => Find("DynamicStereoView/img").GetComponent<Image>().sprite.name.StartsWith(d));
                    app.Do("click DynamicStereoView/dir/" + (i < right ? shown : dirs.First(d => d != shown)));
                }
            }
            Assert.Equal("通过", Run(25, app => Answer(app, 2)).MCheck.Result);
            Assert.Equal("不通过", Run(25, app => Answer(app, 1)).MCheck.Result);
        }

        [Fact]
        public void TitmusRunsTheChosenParts()
        {
            var all = Run(26, app => app.Do("click SeeButton", "click NotSeeButton", "click SeeButton")).MTitmus;
            Assert.Equal(("通过", "不通过", "通过"), (all.Fly, all.Animal, all.Circle));
            CheckUpReq flyOnly = null;
            using (var app = new App(CheckRun.Setup))
            {
                CheckRun.Args(app).MTitmus.Titmus = "2";
                CheckRun.Start(app, 26);
                app.Do("wait 0.5", "click NotSeeButton", "wait 0.5");
                flyOnly = CheckRun.Results(app).Single();
            }
            Assert.Equal(("不通过", "--", "--"), (flyOnly.MTitmus.Fly, flyOnly.MTitmus.Animal, flyOnly.MTitmus.Circle));
        }

        [Fact]
        public void VisualPerceptionScoresThroughTheNormTables()
        {
            CheckUpReq result;
            using (var app = new App(CheckRun.Setup))
            {
                // parts 1 (discrimination) and 3 (spatial relations); the patient is 7 years and a month old
                CheckRun.Args(app).MVisual.Steredistance = "10";
                app.Server.FindPatient(CheckRun.PeopleId).People.Birthday = (int)DateTimeOffset.Now.AddYears(-7).AddDays(-30).ToUnixTimeSeconds();
                CheckRun.Start(app, 27);
                app.Do("wait 0.5");
                // part 1: 2 examples and 18 items answered right (the right choice is the item's own picture, no _n)
                for (int i = 0; i < 20; i++)
                {
                    string right = new[] { "First", "Second", "Third", "Fouth", "Five" }.Select(b => $"part_1/Part_1_{b}Button_f").First(b => !Find(b).GetComponent<Image>().sprite.name.Contains("_"));
                    app.Do("click " + right);
                    Pass(app, 0.6f);
                }
                // part 3 (right: _dui, wrong: _1234): 2 examples, then 3 wrong in a row end it
                for (int i = 0; i < 5; i++)
                {
                    string wrong = new[] { "First", "Second", "Third", "Fouth", "Five" }.Select(b => $"part_3/Part_3_{b}Button_f").First(b => Find(b).GetComponent<Image>().sprite.name.EndsWith("_1234"));
                    app.Do("click " + wrong);
                    Pass(app, 0.6f);
                }
                app.Do("wait 0.5");
                result = CheckRun.Results(app).Single();
            }
            var v = result.MVisalper;
            // raw, scaled (age 7, first half: raw + 1), standard, rank, age equivalent, grade
            Assert.Equal("18,19,145,>99,21-11,1", v.Dis);
            Assert.Equal("0,1,55,<1,<5-0,4", v.Spa);
            Assert.Equal(new[] { "999" }, new[] { v.Men, v.Con, v.Seq, v.Fgr, v.Clo }.Distinct());
            // sum of scaled scores 19 + 6 x 1 = 25 -> standard 55
            Assert.Equal("18,25,55,<1,<5-0,4", v.Sum);
        }

        [Fact]
        public void VisualPerceptionResetGoesBackToTheItemBefore()
        {
            // sequential memory (part 5): 83, 84 (examples) and 85 answered; a reset while 86's sequence is shown draws 85's again
            using (var app = new App(CheckRun.Setup))
            {
                for (int i = 0; i < 2; i++) Lay("UI/Check/TVPSCheck/TVPSCheck", "part_5/question_4/part_5_4_step_1/" + i);
                CheckRun.Args(app).MVisual.Steredistance = "32";
                CheckRun.Start(app, 27);
                app.Do("wait 0.5");
                for (int i = 0; i < 3; i++)
                {
                    // the part's banner (3 s, first item only), then 5 s to look
                    Pass(app, 9);
                    app.Do("click part_5_4_step_2/answer_1");
                }
                var first = Find("part_5/question_4/part_5_4_step_1").GetChild(0).GetComponent<Image>();
                // the first picture of 86's sequence is 1, of 85's 4
                Assert.Equal("1", first.sprite.name);
                app.Do("click CheckBasePanel/ResetButton");
                Assert.Equal("4", first.sprite.name);
            }
            // figure-ground (part 6): 103, 104 (examples), 105 and 106 answered, then 152 shows; a reset there goes back to 106
            using (var app = new App(CheckRun.Setup))
            {
                CheckRun.Args(app).MVisual.Steredistance = "64";
                CheckRun.Start(app, 27);
                app.Do("wait 0.5");
                for (int i = 0; i < 4; i++)
                {
                    app.Do("click part_6/Part_6_FirstButton_f");
                    Pass(app, 0.6f);
                }
                var question = Find("part_6/Part_6_Qestion_f").GetComponent<Image>();
                Assert.Equal("152", question.sprite.name);
                app.Do("click CheckBasePanel/ResetButton");
                Assert.Equal("106", question.sprite.name);
            }
        }
    }
}
