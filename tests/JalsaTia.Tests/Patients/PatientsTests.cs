/*
 * UI tests for the patient pages. Each test builds an App around a fake server, optionally seeded
 * before boot, and logs in as the seeded doctor. It then drives clicks, typing and dropdown
 * selections by scene path. Each test checks two things: what the screen shows, parsed from the
 * player's screen text, and what the server's patient store holds afterwards. The shared helpers
 * LogIn, Seed, Rows and Tip carry the login steps, the seeded patient shape and the screen-text
 * parsing that every test relies on. The "EngineLoop" collection keeps xUnit from running these
 * tests in parallel with other classes in that collection.
 */
using System;
using System.Diagnostics;
using System.Linq;
using IxriTro.Account;
using JalsaTia.Scripts;
using StandIn;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The patient list, create/edit, detail, delete, import and move, driven through the host example.</summary>
    [Collection("EngineLoop")]
    public class PatientsTests
    {
        /// <summary>
        /// Content root of the main patient list; each shown row is an item(Clone) child under it,
        /// which is the form Rows matches.
        /// </summary>
        const string List = "PANEL_USERMAIN_VIEW/Body/Scroll View/Viewport/Content";

        /// <summary>Logs in and waits for the list to show these names.</summary>
        internal static void LogIn(App app, string names = "")
        {
            // Requires the login page to be up; the account and key typed next are the ones the
            // fake server knows as "doctor".
            Assert.True(app.Shows("loginBtn"));
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            Assert.True(app.Shows("PANEL_USERMAIN_VIEW/Body/AddUserBt"));
            // Polls until the list's names match exactly, in screen order; the default "" waits
            // for an empty list, because Rows joins no matches into "".
            Assert.True(app.Until(() => Rows(app, "name") == names));
        }

        /// <summary>A patient of the seeded doctor, put into the server's state before the app boots.</summary>
        internal static void Seed(Server s, string id, string name, int type = 0) =>
            s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Userid = 1, Peopleid = id, Realname = name, Telphone = "1390000" + id, Peopletype = type } });

        /// <summary>The texts of one field of the shown rows under a list root, joined by "|".</summary>
        internal static string Rows(App app, string field, string root = List) => string.Join("|", app.Player.ScreenText().Split('\n')
            .Where(l => l.Contains(root + "/item(Clone)/" + field + " \"")).Select(l => l.Substring(l.IndexOf('"') + 1).TrimEnd('"')));

        /// <summary>
        /// True once the tip panel's content text shows the given message.
        /// </summary>
        internal static bool Tip(App app, string text) => app.Shows("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText", text);

        /// <summary>
        /// Creates two patients through the form, filters by a name prefix, then adds nine
        /// server-side patients to make two pages.
        /// </summary>
        [Fact]
        public void CreateTwoSearchByNameAndPage()
        {
            using (var app = new App())
            {
                LogIn(app);
                app.Do("click Body/AddUserBt", "type UserInformation/Name/InputField 张三", "type UserInformation/Phone/InputField 13911110000", "click SaveButton");
                Assert.True(app.Until(() => Rows(app, "name") == "张三"));
                app.Do("click Body/AddUserBt", "type UserInformation/Name/InputField 李四", "type UserInformation/Phone/InputField 13922220000", "click SaveButton");
                Assert.True(app.Until(() => Rows(app, "name") == "张三|李四"));
                app.Do("type Title/NameInput 张", "click Title/FindBt");
                Assert.True(app.Until(() => Rows(app, "name") == "张三"));
                Assert.Equal("13911110000", Rows(app, "telephone"));
                // The server is changed while the app runs, so the additions are made under its
                // lock.
                lock (app.Server) for (int i = 0; i < 9; i++) Seed(app.Server, "90" + i, "旧" + i);
                // Typing nothing after the path clears the name filter, so the search returns
                // every patient.
                app.Do("type Title/NameInput ", "click Title/FindBt");
                // Eleven patients in all: the first page shows ten, and the next page shows only
                // the last seeded one, 旧8.
                Assert.True(app.Until(() => Rows(app, "name").Split('|').Length == 10));
                app.Do("click PageSetView/Container/Item/NextPageBt");
                Assert.True(app.Until(() => Rows(app, "name") == "旧8"));
            }
        }

        /// <summary>
        /// A five-digit phone is refused with a tip; a valid one then updates the detail, the list
        /// row and the server's record.
        /// </summary>
        [Fact]
        public void EditPhoneShowsInListAndDetailAndInvalidPhonePrompts()
        {
            using (var app = new App(s => Seed(s, "900", "周一")))
            {
                LogIn(app, "周一");
                app.Do("click item(Clone)/personBt");
                // The seeded phone follows Seed's rule: "1390000" plus id 900.
                Assert.True(app.Shows("PhoneIcon/Phone", "1390000900"));
                app.Do("click EditButton", "type UserInformation/Phone/InputField 12345", "click SaveButton");
                Assert.True(Tip(app, "请检查手机号码输入是否正确！"));
                app.Do("click group/SureButton", "type UserInformation/Phone/InputField 13722223333", "click SaveButton");
                Assert.True(app.Shows("PhoneIcon/Phone", "13722223333"));
                Assert.True(app.Shows(List + "/item(Clone)/telephone", "13722223333"));
                Assert.Equal("13722223333", app.Server.FindPatient("900").People.Telphone);
            }
        }

        [Fact]
        public void DeleteFromDetailAndByMultiSelect()
        {
            // Three seeded patients; one is deleted from its detail page and the other two by
            // ticking every row and deleting together.
            using (var app = new App(s => { Seed(s, "900", "甲"); Seed(s, "901", "乙"); Seed(s, "902", "丙"); }))
            {
                LogIn(app, "甲|乙|丙");
                app.Do("type Title/NameInput 甲", "click Title/FindBt");
                Assert.True(app.Until(() => Rows(app, "name") == "甲"));
                app.Do("click item(Clone)/personBt", "wait 0.5", "click DeleteButton", "click group/SureButton");
                // Deleting from the detail closes that panel, and the filtered list, which held
                // only 甲, becomes empty.
                Assert.True(app.Until(() => !app.Player.ScreenText().Contains("PANEL_USERINFORMATION_VIEW") && Rows(app, "name")== ""));
                Assert.Null(app.Server.FindPatient("900"));

                app.Do("click Body/DeleteBt");
                // Pressing delete with no row ticked only prompts.
                Assert.True(Tip(app, "请先选择删除账号！"));
                app.Do("click group/SureButton", "type Title/NameInput ", "click Title/FindBt");
                Assert.True(app.Until(() => Rows(app, "name").Split('|').Length == 2));
                // Toggles are switched on directly on the components rather than by clicks,
                // ticking every shown row.
                foreach (var tg in Player.Find(List).GetComponentsInChildren<Toggle>()) tg.isOn = true;
                app.Do("click Body/DeleteBt", "click group/SureButton");
                Assert.True(app.Until(() => Rows(app, "name")== ""));
                // No patient of the doctor is left on the server.
                Assert.Empty(app.Server.Patients.Where(p => p.People.Userid == 1));
            }
        }

        /// <summary>A squint patient's detail shows each eye's position under that eye.</summary>
        [Fact]
        public void DetailShowsEachEyesSquintUnderThatEye()
        {
            // Peopletype 1 lists the patient only under the second type filter; LNorml 1 and
            // RNorml 2 are expected to show as 内斜视 on the left and 外斜视 on the right.
            using (var app = new App(s => s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Userid = 1, Peopleid = "900", Realname = "周弱视", Peopletype = 1, LNorml = 1, RNorml = 2 } })))
            {
                LogIn(app);
                // The short wait comes before switching the type dropdown to option 1, where this
                // patient is listed.
                app.Do("wait 0.3", "select PANEL_USERMAIN_VIEW/AcountTypeDropdown 1");
                Assert.True(app.Until(() => Rows(app, "name") == "周弱视"));
                app.Do("click item(Clone)/personBt");
                Assert.True(app.Shows("IsAmbUser/Position0fEye/Left/L_Eye", "内斜视"));
                Assert.True(app.Shows("IsAmbUser/Position0fEye/Right/R_Eye", "外斜视"));
            }
        }

        /// <summary>The form, still open on a squint patient, then opened to add a patient sends none of that patient's amblyopia fields.</summary>
        [Fact]
        public void AddAfterEditingASquintPatientSendsNoAmblyopiaOfIt()
        {
            // The seeded patient's amblyopia reason is the value that must not leak into a new
            // patient.
            using (var app = new App(s => s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Userid = 1, Peopleid = "900", Realname = "周弱视", Peopletype = 1, Resion = "屈光参差" } })))
            {
                LogIn(app);
                app.Do("wait 0.3", "select PANEL_USERMAIN_VIEW/AcountTypeDropdown 1");
                Assert.True(app.Until(() => Rows(app, "name") == "周弱视"));
                app.Do("click item(Clone)/personBt", "wait 0.5", "click EditButton");
                // The edit form has loaded the reason, so the form is now holding it.
                Assert.True(app.Shows("AmblyopiaReason/Reason/InputField", "屈光参差"));
                // Add is pressed on the main view while the edit form is still open, then a new
                // patient is filled and saved.
                app.Do("click PANEL_USERMAIN_VIEW/Body/AddUserBt", "type UserInformation/Name/InputField 张三", "type UserInformation/Phone/InputField 13911110000", "click SaveButton");
                Assert.True(app.Until(() => app.Server.Patients.Any(p => p.People.Realname == "张三")));
                // The new patient reaches the server with an empty reason rather than the previous
                // patient's.
                Assert.Equal("", app.Server.Patients.Single(p => p.People.Realname == "张三").People.Resion);
            }
        }

        /// <summary>
        /// Import with nothing selected prompts. The result pages are then checked, a search
        /// narrows the results to one account, and that account is imported into the doctor's list.
        /// </summary>
        [Fact]
        public void ImportAccountBySearch()
        {
            // ten more accounts owned by no doctor: two pages of import results
            using (var app = new App(s => { for (int i = 0; i < 10; i++) s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Peopleid = "90" + i, Realname = "旧" + i } }); }))
            {
                LogIn(app);
                app.Do("click Body/SearchBt", "click Bg/ImportButton");
                // Importing with no row ticked only shows a tip.
                Assert.True(Tip(app, "请先选择导入账号！"));
                app.Do("click group/SureButton");
                const string found = "PANEL_IMPORT_USER_VIEW/Bg/Scroll View/Viewport/Content";
                // a new search from the second page shows its first page and its own page count
                Assert.True(app.Shows("PANEL_IMPORT_USER_VIEW/PageSetView/Container/Item/TwoBt", "2"));
                app.Do("click PANEL_IMPORT_USER_VIEW/PageSetView/Container/Item/NextPageBt");
                // The second page holds only 旧9, so the first page is full with ten others.
                Assert.True(app.Until(() => Rows(app, "name", found) == "旧9"));
                app.Do("type Bg/NameInput 赵", "click Bg/FindBt");
                Assert.True(app.Until(() => Rows(app, "accountTx", found) == "jc0001"));
                // Searching "赵" from page two returns one account with no second-page button, so
                // the page count comes from the new search.
                Assert.DoesNotContain("PANEL_IMPORT_USER_VIEW/PageSetView/Container/Item/TwoBt", app.Player.ScreenText());
                app.Do("click " + found + "/item(Clone)/Tg", "click Bg/ImportButton");
                // An imported account drops out of the import results.
                Assert.True(app.Until(() => Rows(app, "accountTx", found)== ""));
                app.Do("click Bg/CloseBtn", "click Title/FindBt");
                // After the import panel closes, refreshing the main list shows the imported
                // account.
                Assert.True(app.Until(() => Rows(app, "name") == "赵检查"));
            }
        }

        [Fact]
        public void MoveCheckAccountOntoTrainingAccount()
        {
            // A check account 900 is moved onto the training account that the move search finds,
            // 钱视弱.
            using (var app = new App(s => Seed(s, "900", "周检查")))
            {
                LogIn(app, "周检查");
                app.Do("click item(Clone)/personBt", "click MoveUserButton", "click Bg/FindBt");
                const string found = "PANEL_MOVE_USER_VIEW/Bg/Scroll View/Viewport/Content";
                Assert.True(app.Until(() => Rows(app, "name", found) == "钱视弱"));
                app.Do("click " + found + "/item(Clone)/Tg", "click Bg/ConfirmButton");
                // Confirming opens the second move panel and closes the first.
                Assert.True(app.Shows("PANEL_SECOND_MOVE_USER_VIEW/Bg/ConfirmButton"));
                Assert.DoesNotContain("PANEL_MOVE_USER_VIEW", app.Player.ScreenText());
                // Both panels have a Bg/ConfirmButton; since the first is closed, this click
                // reaches the second.
                app.Do("wait 0.5", "click Bg/ConfirmButton");
                Assert.True(Tip(app, "迁移成功"));
                app.Do("click group/SureButton");
                Assert.True(app.Until(() => !app.Player.ScreenText().Contains("MOVE_USER_VIEW")));
                Assert.Null(app.Server.FindPatient("900"));
                // Afterwards 900 is gone and account 1001 belongs to the doctor.
                Assert.Equal(1, app.Server.FindPatient("1001").People.Userid);
            }
        }

        [Fact]
        public void CheckButtonRefusedWithoutCredit()
        {
            using (var app = new App(s => Seed(s, "900", "周一")))
            {
                LogIn(app, "周一");
                app.Do("click item(Clone)/checkBt");
                // Starting a check without credit shows only the out-of-checks tip.
                Assert.True(Tip(app, "您的检查次数已用完，请联系客服以增加次数。"));
            }
        }

        /// <summary>With binocular training only, the second option of each type filter is type 2, and perception checks stay closed.</summary>
        [Fact]
        public void PermissionsSetTheTypesOffered()
        {
            // The doctor's permission is set to binocular training only, with one type 2 and one
            // type 0 patient seeded.
            using (var app = new App(s => { s.Accounts["doctor"].MUserpemission = new userPermission { IsBinocular = 1 }; Seed(s, "900", "周双眼", 2); Seed(s, "901", "周检查"); }))
            {
                // The list opens on option 0, check accounts, so only the type 0 patient is
                // expected.
                LogIn(app, "周检查");
                // Under this permission, check type 17 is reported closed and check type 1 open.
                Assert.False(SQSingleton<UserManager>.Instance.IsOpenByCheckType(17));
                Assert.True(SQSingleton<UserManager>.Instance.IsOpenByCheckType(1));
                // The dropdown offers exactly the check option and the binocular training option.
                Assert.True(app.Shows("AcountTypeDropdown [dropdown 检查账号|双眼视训练]"));
                app.Do("select PANEL_USERMAIN_VIEW/AcountTypeDropdown 1");
                Assert.True(app.Until(() => Rows(app, "name") == "周双眼"));

                const string found = "PANEL_IMPORT_USER_VIEW/Bg/Scroll View/Viewport/Content";
                app.Do("click Body/SearchBt");
                // The import search also starts on check accounts; its option 1 switches to
                // binocular ones.
                Assert.True(app.Until(() => Rows(app, "name", found) == "赵检查"));
                app.Do("select PANEL_IMPORT_USER_VIEW/Bg/AcountTypeDropdown 1");
                Assert.True(app.Until(() => Rows(app, "name", found) == "孙双眼"));
                app.Do("click Bg/CloseBtn", "select PANEL_USERMAIN_VIEW/AcountTypeDropdown 0");
                Assert.True(app.Until(() => Rows(app, "name") == "周检查"));

                app.Do("click item(Clone)/personBt", "click MoveUserButton", "click Bg/FindBt");
                // Contains rather than equality, since the move search may list more than this
                // account.
                Assert.True(app.Until(() => Rows(app, "name", "PANEL_MOVE_USER_VIEW/Bg/Scroll View/Viewport/Content").Contains("孙双眼")));
            }
        }
    }
}
