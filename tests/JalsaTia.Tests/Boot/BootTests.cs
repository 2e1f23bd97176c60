using System.IO;
using JalsaTia.Scripts;
using TMPro;
using UnityEngine;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>Start, update, log in, remembered accounts, log out and quit, driven through the host example.</summary>
    [Collection("EngineLoop")]
    public class BootTests
    {
        const string Login = "PANEL_LOGIN_VIEW/loginBtn";

        /// <summary>
        /// Reads the text at once without running any frames, so call it only after Shows has
        /// waited for the screen to appear.
        /// </summary>
        static string Text(string path) => StandIn.Player.Find(path).GetComponent<TextMeshProUGUI>().text;

        /// <summary>
        /// Typing fills the user and key fields first; when remember is set, the toggle is clicked
        /// before loginBtn so that its state is already in place when the login is sent.
        /// </summary>
        static void LogIn(App app, string password, bool remember = false)
        {
            app.Do("type user/Input doctor", "type key/Input " + password);
            if (remember)
            {
                app.Do("click rememberToggle");
            }
            app.Do("click loginBtn");
        }

        [Fact]
        public void StartShowsLoginWithVersion()
        {
            using (var app = new App())
            {
                Assert.True(app.Shows("PANEL_LOGIN_VIEW/version", "V1.0.0"));
                // The label is "V" followed by the app's own version, so this assert and the one
                // above it together pin that version at 1.0.0.
                Assert.Equal("V" + GameConfig.GetAPKVersion(), Text("PANEL_LOGIN_VIEW/version"));
            }
        }

        [Fact]
        public void NewerVersionOffersUpdate()
        {
            // The server reports 1.0.1, which is newer than the app's 1.0.0, and no force flag is
            // set, so the update panel still offers BackBtn, which leads back to login.
            using (var app = new App(s => s.UpdateVersion = "1.0.1"))
            {
                Assert.True(app.Shows("UpdatePanel(Clone)/DownText"));
                Assert.Equal(app.Server.UpdateMsg, Text("UpdatePanel(Clone)/Scroll View/Viewport/Content/ContentText"));
                // The panel shows the download size in bytes with two decimals between tags; for
                // example, a 5-byte update gives ">5.00B<".
                Assert.Contains(">" + app.Server.UpdateBytes.Length + ".00B<", Text("UpdatePanel(Clone)/DownText"));
                app.Do("click Group/BackBtn");
                Assert.True(app.Shows("PANEL_LOGIN_VIEW/version", "V1.0.0"));
            }
            // With ForceUpdate set to 1 the panel drops BackBtn, so FastButton is the only way
            // forward.
            using (var app = new App(s => { s.UpdateVersion = "1.0.1"; s.ForceUpdate = 1; }))
            {
                Assert.True(app.Shows("Group/FastButton"));
                Assert.DoesNotContain("Group/BackBtn", app.Player.ScreenText());
                // a stale file of the same name fails the CRC check and is downloaded again
                string file = Path.Combine(app.Dir, "AppData", "IntegratedCheckVision.exe");
                File.WriteAllText(file, "stale");
                app.Do("click Group/FastButton");
                // After replacing the stale file the app quits by itself within the wait, so Do
                // returns false, and the file then holds exactly the server's bytes.
                Assert.False(app.Do("wait 3"));
                Assert.Equal(app.Server.UpdateBytes, File.ReadAllBytes(file));
            }
        }

        [Fact]
        public void VersionServerDownPromptsRetry()
        {
            // With the version server down at boot, the check fails and the tip offers 重试;
            // restarting HTTP on the same port before clicking lets the retry reach the login
            // screen.
            using (var app = new App(s => s.StopHttp()))
            {
                Assert.True(app.Shows("UpdateTipPanel(Clone)/BgUpFrame/group/SureButton/Text", "重试"));
                app.Server.StartHttp(app.Server.HttpPort);
                app.Do("click UpdateTipPanel(Clone)/BgUpFrame/group/SureButton");
                Assert.True(app.Shows("PANEL_LOGIN_VIEW/version", "V1.0.0"));
            }
        }

        [Fact]
        public void LogInReachesMenuAndWrongPasswordPrompts()
        {
            using (var app = new App())
            {
                Assert.True(app.Shows(Login));
                LogIn(app, "wrong");
                // The wrong password keeps the app on login and shows the error tip instead of
                // opening the menu.
                Assert.True(app.Shows("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText", "账号或密码错误"));
                Assert.DoesNotContain("PANEL_MENU_VIEW", app.Player.ScreenText());
                // the prompt's 重连 sends the log-in again with the corrected password
                app.Do("type key/Input 123456", "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton");
                Assert.True(app.Shows("PANEL_MENU_VIEW/Menu/UserManagementToggle"));
                // The real name comes from the server's seeded doctor account, which shows that
                // the login reply was applied.
                Assert.Equal("张医生", UserManager.Instance.RealName);
            }
        }

        [Fact]
        public void RememberedAccountIsOfferedAndCanBeDeleted()
        {
            // The first boot's remembered login must carry over to the second, so the file is
            // deleted first to leave no older accounts in it.
            File.Delete(App.Records);
            using (var app = new App())
            {
                Assert.True(app.Shows(Login));
                LogIn(app, "123456", remember: true);
                Assert.True(app.Shows("PANEL_MENU_VIEW"));
            }
            using (var app = new App())
            {
                Assert.True(app.Shows(Login));
                // The second boot fills the account dropdown and the password field from the
                // records file that the first boot wrote.
                var dropdown = StandIn.Player.Find("accountDropdown").GetComponent<TMP_Dropdown>();
                Assert.Equal("doctor", dropdown.options[0].text);
                Assert.Equal("123456", StandIn.Player.Find("key/Input").GetComponent<TMP_InputField>().text);
                // The shown list's rows come from the prefab's item template, with its delete button:
                // blank art here, so the row is made by a lookup in the list's content.
                dropdown.transform.Find("Dropdown List/Viewport/Content/Item 0: doctor/DelButton").GetComponent<UnityEngine.UI.Button>();
                // Deleting the row asks for confirmation first; the short wait gives the app time
                // to rewrite the records file and the options.
                app.Do("click accountDropdown", "click DelButton", "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton", "wait 0.2");
                Assert.DoesNotContain("doctor", File.ReadAllText(App.Records));
                Assert.Empty(dropdown.options);
            }
        }

        [Fact]
        public void PasswordIsNotKeptUnlessRemembered()
        {
            File.Delete(App.Records);
            using (var app = new App())
            {
                Assert.True(app.Shows(Login));
                LogIn(app, "123456");
                Assert.True(app.Shows("PANEL_MENU_VIEW"));
                // Without remember, the account name is still recorded but its password is not.
                Assert.Contains("doctor", File.ReadAllText(App.Records));
                Assert.DoesNotContain("123456", File.ReadAllText(App.Records));
            }
        }

        [Fact]
        public void LogOutReturnsToLoginAndQuitEndsPlayer()
        {
            using (var app = new App())
            {
                Assert.True(app.Shows(Login));
                LogIn(app, "123456");
                Assert.True(app.Shows("PANEL_MENU_VIEW/Menu/PersonalCenterToggle"));
                // Logging out goes through the personal center's exit button and a confirm tip.
                app.Do("click PersonalCenterToggle", "click Fuction/ExitButton", "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton");
                Assert.True(app.Shows(Login));
                Assert.DoesNotContain("PANEL_MENU_VIEW", app.Player.ScreenText());
                // Exiting from login and confirming quits the player, so Do returns false.
                Assert.False(app.Do("click PANEL_LOGIN_VIEW/ExitBtn", "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton"));
            }
        }
    }
}
