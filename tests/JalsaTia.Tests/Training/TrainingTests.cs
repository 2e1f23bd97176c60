using System;
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using JalsaTia.Scripts;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Patient = StandIn.Server.Patient;

namespace JalsaTia.Tests
{
    /// <summary>Training plans, training records and recharge, from the patient list, against the server stand-in.</summary>
    [Collection("EngineLoop")]
    public class TrainingTests
    {
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText";
        /// <summary>
        /// A whole app.Do command, "click " included.
        /// </summary>
        const string TipSure = "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";
        const string Plans = "UI_PANEL_PROJECT_LIST_VIEW/Body/Scroll View/Viewport/Content";

        /// <summary>Logs in with a patient "P&lt;type&gt;" of the doctor and shows the list of that account type.</summary>
        static App FromList(int type, Action<StandIn.Server> setup = null)
        {
            var app = new App(s =>
            {
                s.Patients.Add(new Patient { People = new NewCheckPeople { Userid = 1, Peopleid = "P" + type, Peopletype = type, Realname = "王小明" } });
                // Runs after the default patient is added, so a setup can add more patients and
                // records.
                setup?.Invoke(s);
            });
            Assert.True(app.Shows("PANEL_LOGIN_VIEW/loginBtn"));
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            Assert.True(app.Shows("PANEL_USERMAIN_VIEW/Body"));
            // The dropdown's option index is the account type.
            app.Do("wait 0.3", "select AcountTypeDropdown " + type);
            Assert.True(app.Shows("item(Clone)/name", "王小明"));
            return app;
        }

        /// <summary>Row i under the list content (rows are copies of one template and share its name).</summary>
        static Transform Row(string content, int i) => StandIn.Player.Find(content).transform.GetChild(i);

        static string Text(Transform row, string path) => row.Find(path).GetComponent<TextMeshProUGUI>().text;

        static T Get<T>(string path) => StandIn.Player.Find(path).GetComponent<T>();

        /// <summary>Clicks a button of plan row i (from 0) of several, by the host's numbered path.</summary>
        static void ClickRow(App app, int i, string button) => app.Do($"click {Plans}/item(Clone)#{i + 1}/{button}", "wait 0.3");

        static void AddPlanItem(App app, int kind, int minutes)
        {
            // Time options start at one minute, so minutes - 1 is the option index: 10 minutes
            // selects 9.
            app.Do("click AddProjectBt", "select TrainType/Dropdown " + kind, "select TrainTime/Dropdown " + (minutes - 1), "click bg/FixBtn/SureBtn");
            Assert.True(app.Shows(Tip, "添加方案成功！！"));
            app.Do(TipSure);
        }

        [Fact]
        public void PlanItemsAreAddedEditedLockedAndDeleted()
        {
            using (var app = FromList(1))
            {
                app.Do("click zhiliaoBt");
                AddPlanItem(app, 1, 10);
                AddPlanItem(app, 0, 5);
                Assert.True(app.Shows("item(Clone)/time", "5分钟"));
                // Rows keep the order the items were added in: kind 1 first, then kind 0.
                Assert.Equal("视觉精细训练", Text(Row(Plans, 0), "name"));
                Assert.Equal("10分钟", Text(Row(Plans, 0), "time"));
                Assert.Equal("视觉刺激训练", Text(Row(Plans, 1), "name"));

                ClickRow(app, 0, "changeBt");
                // Index 19 is 20 minutes.
                app.Do("select TrainTime/Dropdown 19", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "修改方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/time", "20分钟"));
                Assert.Equal("20分钟", Text(Row(Plans, 0), "time"));

                Assert.Equal("jiesuo", Get<Image>("title/suo/suo").sprite.name);
                app.Do("click title/suo");
                Assert.True(app.Until(() => Get<Image>("title/suo/suo").sprite.name == "suo"));
                Assert.Equal(1, app.Server.FindPatient("P1").Isclock);

                ClickRow(app, 0, "deleteBt");
                // After row 0 is deleted, the second row is hidden and the remaining item moves up
                // to row 0.
                Assert.True(app.Until(() => !Row(Plans, 1).gameObject.activeSelf));
                Assert.Equal("视觉刺激训练", Text(Row(Plans, 0), "name"));
                Assert.Single(app.Server.FindPatient("P1").Plans);
            }
        }

        [Fact]
        public void EditShowsTheSavedSettingsOfItsKind()
        {
            using (var app = FromList(1))
            {
                // Kind 6 with no game time set is refused.
                app.Do("click zhiliaoBt", "click AddProjectBt", "select TrainType/Dropdown 6", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "请至少给一个训练项添加时间！"));
                // Here the option index equals minutes: 5 + 2 gives the "7分钟" total shown after
                // saving.
                app.Do(TipSure, "click sjfbBt", "select sjfbGo/dirTimeDp 5", "select sjfbGo/xzTimeDp 2", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "添加方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/time", "7分钟"));
                app.Do("click AddProjectBt", "select TrainType/Dropdown 0", "select SpatialFrequency/rightDp 3", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "添加方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/name", "视觉刺激训练"));

                // the perception item's game times come back through 10351, the others' settings with the list
                ClickRow(app, 0, "changeBt");
                // Until is needed because these values arrive with a request rather than at once.
                Assert.True(app.Until(() => Get<TMP_Dropdown>("sjfbGo/dirTimeDp").value == 5));
                Assert.Equal(2, Get<TMP_Dropdown>("sjfbGo/xzTimeDp").value);
                app.Do("click bg/FixTop/close");
                ClickRow(app, 1, "changeBt");
                // Row 1's setting shows at once, from the list.
                Assert.Equal(3, Get<TMP_Dropdown>("SpatialFrequency/rightDp").value);
            }
        }

        /// <summary>A game's minutes changed in an edit that was closed unsaved are gone when the item is edited again.</summary>
        [Fact]
        public void EditShowsOnlyTheSavedGamesOfThePerceptionItem()
        {
            using (var app = FromList(1))
            {
                app.Do("click zhiliaoBt", "click AddProjectBt", "select TrainType/Dropdown 6", "click sjfbBt", "select sjfbGo/dirTimeDp 5", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "添加方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/time", "5分钟"));
                // A single row needs no number in its path.
                app.Do($"click {Plans}/item(Clone)/changeBt");
                Assert.True(app.Shows("sjfbGo/dirTimeDp/Label", "5分钟"));
                // Changes a second game's time, then closes without saving and reopens.
                app.Do("select sjfbGo/xzTimeDp 2", "click bg/FixTop/close", $"click {Plans}/item(Clone)/changeBt");
                Assert.True(app.Shows("sjfbGo/dirTimeDp/Label", "5分钟"));
                // The unsaved change is gone.
                Assert.Equal(0, Get<TMP_Dropdown>("sjfbGo/xzTimeDp").value);
                app.Do("click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "修改方案成功！！"));
                // The saved plan still holds only one game.
                Assert.Single(app.Server.FindPatient("P1").Plans[0].MRsSZJTrainInfo.MszjList);
            }
        }

        /// <summary>
        /// Unix seconds in UTC, moved back by whole days.
        /// </summary>
        static int Now(int daysAgo) => (int)DateTimeOffset.UtcNow.AddDays(-daysAgo).ToUnixTimeSeconds();

        /// <summary>From the patient list: the row's check records, then their training-record button.</summary>
        static void OpenRecords(App app)
        {
            app.Do("click recordBt");
            Assert.True(app.Shows("PANEL_CHECK_RECORD_VIEW/Body/grid/train_Bt"));
            app.Do("click PANEL_CHECK_RECORD_VIEW/Body/grid/train_Bt");
        }

        [Fact]
        public void RecordsOfHomeAndProAccountsShowTheHeldRecords()
        {
            using (var app = FromList(3, s =>
            {
                // A professional-account patient with sphere and cylinder values for each eye.
                s.Patients.Add(new Patient { People = new NewCheckPeople { Userid = 1, Peopleid = "P4", Peopletype = 4, Realname = "周专业", Lds = "-1.00", Rds = "-2.00", Ldc = "-0.50", Rdc = "-0.75" } });
                s.HomeRecords["P3"] = new List<SymedorHomeTrainInfoList>
                {
                    new SymedorHomeTrainInfoList { MSymedorTrainInfo = new SymedorTrainInfo { Createtime = Now(0), Traintype = 21, Traintime = 90, Sumtime = 600, Accuracy = "0.5", Suggest = "继续" } },
                    new SymedorHomeTrainInfoList { MSymedorTrainInfo = new SymedorTrainInfo { Createtime = Now(40), Traintype = 41, Sumtime = 300, Accuracy = "0.25" }, MSymedorLtsTrainInfo = new SymedorLtsTrainInfo { Stere = 200 } },
                };
                s.ProRecords["P4"] = new List<SymedorProTrainInfoList>
                {
                    new SymedorProTrainInfoList { MSymedorTrainInfo = new SymedorTrainInfo { Createtime = Now(0), Traintype = 31, Traintime = 300, Sumtime = 600, Accuracy = "0.8" }, MSymedorRhTrainInfo = new SymedorRhTrainInfo { Fusiondivide = 8, Fusionconverge = 999 } },
                };
            }))
            {
                // the date pickers start on today: the older home record shows once the range reaches it
                OpenRecords(app);
                Assert.True(app.Shows("Simultaneously(Clone)/TitleText", "左眼被抑制训练"));
                Assert.True(app.Shows("Simultaneously(Clone)/RealTimeText", "1.5分钟"));
                Assert.DoesNotContain("Stereoscopic(Clone)", app.Player.ScreenText());
                // A start date 60 days back reaches the older record.
                app.Do("type PANEL_TRAIN_RECORD_SYMEDOR_VIEW/Title/DatePickerStart " + DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd"), "click PANEL_TRAIN_RECORD_SYMEDOR_VIEW/Title/FindBt");
                Assert.True(app.Shows("Stereoscopic(Clone)/LiTiTitleText", "200"));

                app.Do("click Menu/BackButton", "select AcountTypeDropdown 4");
                Assert.True(app.Shows("item(Clone)/name", "周专业"));
                OpenRecords(app);
                Assert.True(app.Shows("item1(Clone)/mProject", "融合训练"));
                // Fusiondivide 8 shows as "-8Δ" and accuracy "0.8" as "80%".
                Assert.True(app.Shows("item1(Clone)/fkplz", "-8Δ"));
                Assert.True(app.Shows("item1(Clone)/zql", "80%"));
                // each eye's sphere and cylinder under its own labels
                Assert.True(app.Shows("PANEL_TRAIN_RECORD_JSFKZ_VIEW/Body/Scroll View/Viewport/Content/InforItem/quguangDS_R", "-2.00"));
                Assert.True(app.Shows("InforItem/quguangDS_L", "-1.00"));
                Assert.True(app.Shows("InforItem/quguangDCX_R", "-0.75"));
                Assert.True(app.Shows("InforItem/quguangDCX_L", "-0.50"));
            }
        }

        [Fact]
        public void TgRecordsShowUnderTheirOpenEvent()
        {
            using (var app = FromList(5, s => s.TgRecords["P5"] = new List<TrainTgRecordList>
            {
                new TrainTgRecordList { Peopleid = "P5", Creattime = Now(0), Name = "红绿阅读", Spatialfrequency = 2, Flickerfrequency = 1, Curtime = 5, Trainingtime = 10 },
            }))
            {
                OpenRecords(app);
                Assert.True(app.Shows("itemcontent(Clone)/mProject", "红绿阅读"));
                Assert.True(app.Shows("itemcontent(Clone)/space", "88*88像素"));
                // Curtime 5 shows as "5分钟".
                Assert.True(app.Shows("itemcontent(Clone)/sj_time", "5分钟"));
            }
        }

        [Fact]
        public void RechargeIsRefusedUnlessTheServerHoldsTheCard()
        {
            using (var app = FromList(1))
            {
                // Sure with no card number is refused.
                app.Do("click rechargeBt", "click PANEL_RECHARGE_VIEW/SureBtn");
                Assert.True(app.Shows(Tip, "请输入充值卡号！！"));
                // A card the server does not hold is refused.
                app.Do(TipSure, "type InputCardNumber 8800123", "type InputPassword 654321", "click PANEL_RECHARGE_VIEW/SureBtn");
                Assert.True(app.Shows(Tip, "充值卡号或密码错误"));
                app.Do(TipSure);

                // a card only this test's own call adds: accepted once, the count topped up, the history lists it
                lock (app.Server) app.Server.RechargeCards["8800123"] = new StandIn.Server.RechargeCard { Password = "654321", Ctype = "训练次数卡", Count = 10 };
                // The panel still holds the typed number and password, so Sure is pressed again.
                app.Do("click PANEL_RECHARGE_VIEW/SureBtn");
                Assert.True(app.Shows(Tip, "充值成功！！"));
                app.Do(TipSure);
                Assert.DoesNotContain("PANEL_RECHARGE_VIEW", app.Player.ScreenText());
                // Refreshes the list to read the new count.
                app.Do("click PANEL_USERMAIN_VIEW/Title/FindBt");
                Assert.True(app.Shows("item(Clone)/trainNum", "<color=blue>10</color>/10"));
                app.Do("click recordBt");
                Assert.True(app.Shows("PANEL_CHECK_RECORD_VIEW/Body/grid/charge_Bt"));
                app.Do("click PANEL_CHECK_RECORD_VIEW/Body/grid/charge_Bt");
                Assert.True(app.Shows("Item(Clone)/Number", "8800123"));
                Assert.True(app.Shows("Item(Clone)/Name", "训练次数卡"));
                // The card is gone from the server after its one use.
                Assert.Empty(app.Server.RechargeCards);
            }
        }

        [Fact]
        public void BinocularKindsSaveTheTypeTheirLabelNames()
        {
            using (var app = FromList(2))
            {
                app.Do("click zhiliaoBt", "click AddProjectBt");
                // This account type offers seven kinds.
                Assert.Equal(7, Get<TMP_Dropdown>("TrainType/Dropdown").options.Count);
                app.Do("click bg/FixTop/close");
                AddPlanItem(app, 6, 15);
                Assert.True(app.Shows("item(Clone)/name", "对比敏感度训练（双眼）"));
                // Option 6 saves Traintype 25, the type its label names.
                Assert.Equal(25, app.Server.FindPatient("P2").Plans[0].MTraininfo.Traintype);
            }
        }
    }
}
