using System;
using IxriTro.Account;
using IxriTro.Record;
using JalsaTia.Scripts;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>Issue 18: training plans, training records and recharge against the server stand-in.</summary>
    [Collection("EngineLoop")]
    public class TrainingTests
    {
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText";
        const string TipSure = "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";

        static UserItemSuc Patient(int type) => new UserItemSuc { Userid = 1, Peopleid = "P" + type, Peopletype = type, Name = "王小明" };

        static App LogIn(Action<StandIn.Server> setup = null)
        {
            var app = new App(setup);
            Assert.True(app.Shows("PANEL_LOGIN_VIEW/loginBtn"));
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            Assert.True(app.Shows("PANEL_MENU_VIEW/Menu/UserManagementToggle"));
            return app;
        }

        static void Open(App app, string openEvent, UserItemSuc patient)
        {
            PanelEventsCenter.sNotifier.DispatchCmd(openEvent, patient);
            app.Do("wait 0.3");
        }

        /// <summary>Row i under the list content at path (rows are copies of one template, so they share a name).</summary>
        static Transform Row(string content, int i) => StandIn.Player.Find(content).transform.GetChild(i);

        static string Text(Transform row, string path) => row.Find(path).GetComponent<TextMeshProUGUI>().text;

        static void Click(App app, Transform row, string button)
        {
            row.Find(button).GetComponent<Button>().onClick.Invoke();
            app.Do("wait 0.3");
        }

        /// <summary>Runs frames until cond holds, at most 10 s.</summary>
        static void Until(App app, Func<bool> cond)
        {
            for (int i = 0; i < 500 && !cond(); i++) app.Player.Frame();
            Assert.True(cond());
        }

        const string Plans = "UI_PANEL_PROJECT_LIST_VIEW/Body/Scroll View/Viewport/Content";

        static void AddPlanItem(App app, int kind, int minutes)
        {
            app.Do("click AddProjectBt", "select TrainType/Dropdown " + kind, "select TrainTime/Dropdown " + (minutes - 1), "click bg/FixBtn/SureBtn");
            Assert.True(app.Shows(Tip, "添加方案成功！！"));
            app.Do(TipSure);
        }

        [Fact]
        public void PlanItemsAreAddedEditedLockedAndDeleted()
        {
            using (var app = LogIn())
            {
                Open(app, "PANEL_PROJECT_LIST_VIEW_OPEN", Patient(1));
                AddPlanItem(app, 1, 10);
                AddPlanItem(app, 0, 5);
                Assert.True(app.Shows("item(Clone)/time", "5分钟"));
                Assert.Equal("视觉精细训练", Text(Row(Plans, 0), "name"));
                Assert.Equal("10分钟", Text(Row(Plans, 0), "time"));
                Assert.Equal("视觉刺激训练", Text(Row(Plans, 1), "name"));
                Assert.Equal("5分钟", Text(Row(Plans, 1), "time"));

                Click(app, Row(Plans, 0), "changeBt");
                app.Do("select TrainTime/Dropdown 19", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "修改方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/time", "20分钟"));
                Assert.Equal("20分钟", Text(Row(Plans, 0), "time"));

                Assert.Equal("jiesuo", StandIn.Player.Find("title/suo/suo").GetComponent<Image>().sprite.name);
                app.Do("click title/suo");
                Until(app, () => StandIn.Player.Find("title/suo/suo").GetComponent<Image>().sprite.name == "suo");
                Assert.Equal(1, app.Server.Plans["P1"].Isclock);

                Click(app, Row(Plans, 0), "deleteBt");
                Until(app, () => !Row(Plans, 1).gameObject.activeSelf);
                Assert.Equal("视觉刺激训练", Text(Row(Plans, 0), "name"));
                Assert.False(Row(Plans, 1).gameObject.activeSelf);
                Assert.Single(app.Server.Plans["P1"].Items);
            }
        }

        [Fact]
        public void PerceptionPlanNeedsAGameTimeAndEditShowsTheSavedTimes()
        {
            using (var app = LogIn())
            {
                Open(app, "PANEL_PROJECT_LIST_VIEW_OPEN", Patient(1));
                app.Do("click AddProjectBt", "select TrainType/Dropdown 6", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "请至少给一个训练项添加时间！"));
                app.Do(TipSure, "click sjfbBt", "select sjfbGo/dirTimeDp 5", "select sjfbGo/xzTimeDp 2", "click bg/FixBtn/SureBtn");
                Assert.True(app.Shows(Tip, "添加方案成功！！"));
                app.Do(TipSure);
                Assert.True(app.Shows("item(Clone)/time", "7分钟"));

                Click(app, Row(Plans, 0), "changeBt");
                Until(app, () => StandIn.Player.Find("sjfbGo/dirTimeDp").GetComponent<TMP_Dropdown>().value == 5);
                Assert.Equal(5, StandIn.Player.Find("sjfbGo/dirTimeDp").GetComponent<TMP_Dropdown>().value);
                Assert.Equal(2, StandIn.Player.Find("sjfbGo/xzTimeDp").GetComponent<TMP_Dropdown>().value);
            }
        }

        [Fact]
        public void BinocularKindsSaveTheTypeTheirLabelNames()
        {
            using (var app = LogIn())
            {
                Open(app, "PANEL_PROJECT_LIST_VIEW_OPEN", Patient(2));
                app.Do("click AddProjectBt");
                Assert.Equal(7, StandIn.Player.Find("TrainType/Dropdown").GetComponent<TMP_Dropdown>().options.Count);
                app.Do("click bg/FixTop/close");
                AddPlanItem(app, 6, 15);
                Assert.True(app.Shows("item(Clone)/name", "对比敏感度训练（双眼）"));
                TrainInfo saved = app.Server.Plans["P2"].Items[0].MTraininfo;
                Assert.Equal(25, saved.Traintype);
                Assert.Equal("对比敏感度训练（双眼）", saved.Typename);
            }
        }
    }
}
