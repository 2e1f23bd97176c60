/*
 * UI tests for the personal centre. Open makes sure the weak-password list exists in the working
 * directory, logs in and opens the centre; LogOut exits through the confirmation tip. Tests check
 * the shown pages and tips, the client's UserManager and the fake server's account record. A
 * restart within one test resets the engine and the network singleton, then boots the player again
 * against the same server.
 */
using System;
using System.IO;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The personal centre's profile, password, phone and information pages, through the host example.</summary>
    [Collection("EngineLoop")]
    public class PersonalTests
    {
        /// <summary>
        /// Text path of the tip panel's message.
        /// </summary>
        const string Tip = "PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText";
        /// <summary>
        /// Action that confirms and closes the tip panel.
        /// </summary>
        const string TipOk = "click PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/group/SureButton";

        /// <summary>Logs in and opens the personal centre; the weak-password list is shipped beside the settings.</summary>
        static App Open(App app, string password = "123456")
        {
            // A relative path, so the file is looked up under the working directory; it is copied
            // from the App root only when absent.
            string list = Path.Combine("ICVision_Data", "StreamingAssets", "weakPasswordFile.txt");
            if (!File.Exists(list))
            {
                File.Copy(Path.Combine(App.Root(), list), list);
            }
            Assert.True(app.Shows("PANEL_LOGIN_VIEW/loginBtn"));
            // The password parameter lets a caller log in with a key other than the seeded 123456.
            app.Do("type user/Input doctor", "type key/Input " + password, "click loginBtn");
            Assert.True(app.Shows("Menu/PersonalCenterToggle"));
            app.Do("click PersonalCenterToggle");
            Assert.True(app.Shows("Fuction/ExitButton"));
            return app;
        }

        static void LogOut(App app)
        {
            app.Do("click Fuction/ExitButton", TipOk);
            Assert.True(app.Shows("PANEL_LOGIN_VIEW/loginBtn"));
        }

        [Fact]
        public void ProfileChangeIsShownAndKeptAfterRestart()
        {
            using (var app = Open(new App()))
            {
                app.Do("click Information/EditButton", "type Name/InputField 李医生", "type Birth/DatePicker 1990-05-01", "click SureButton");
                Assert.True(app.Shows("Information/Name", "李医生"));
                // Expected age is the years since 1990, minus one while today is before May 1 of
                // the current year.
                Assert.True(app.Shows("Information/Age", (DateTime.Now.Year - 1990 - (DateTime.Now < new DateTime(DateTime.Now.Year, 5, 1) ? 1 : 0)) + "岁"));
                Assert.DoesNotContain("PANEL_CHANGEDATA_VIEW", app.Player.ScreenText());
                // the player restarts against the same server
                LogOut(app);
                // Restart order: the engine state is reset and the network manager disposed before
                // the player boots again, so only server-side data survives.
                Engine.Reset();
                NetWorkManager.Instance.Dispose();
                app.Player.Boot();
                Open(app);
                Assert.True(app.Shows("Information/Name", "李医生"));
                // The stored birthday parses back to the typed date.
                Assert.Equal(new DateTime(1990, 5, 1), Tool.GetDateTime(UserManager.Instance.Birthday));
                // an empty name is refused
                app.Do("click Information/EditButton", "type Name/InputField ", "click SureButton");
                // An empty name is refused with a tip.
                Assert.True(app.Shows(Tip, "姓名不能为空！"));
            }
        }

        [Fact]
        public void PasswordRulesThenNewPasswordLogsIn()
        {
            using (var app = Open(new App()))
            {
                // Pairs of "old new" passwords and the tip each must produce: a listed weak
                // password, one under eight characters, a wrong old password, and letters only.
                string[] tries = { "123456 abc12345", "您输入的密码过于简单，请重新输入", "123456 zx9q", "密码至少输入8位！",
                    "654321 Zxcv9876", "请输入正确的原密码", "123456 abcdefgh", "密码由数字和字母组成！" };
                app.Do("click Fuction/PasswordButton");
                // Steps by two so that tries[i] is the input and tries[i + 1] its expected tip.
                for (int i = 0; i < tries.Length; i += 2)
                {
                    string[] p = tries[i].Split(' ');
                    app.Do("type OldPassword/InputField " + p[0], "type NewPassword/InputField " + p[1], "type ConfirmPassword/InputField " + p[1], "click Bg/SureButton");
                    Assert.True(app.Shows(Tip, tries[i + 1]));
                    app.Do(TipOk);
                }
                // the strength meter: red for letters and one digit, green with symbols and both cases
                Color Meter(string bar) => StandIn.Player.Find("JudgePassword/" + bar).GetComponent<Image>().color;
                app.Do("type NewPassword/InputField abcdefg1");
                Assert.Equal(Color.red, Meter("one"));
                app.Do("type NewPassword/InputField Zxcv98!!");
                Assert.Equal(Color.green, Meter("three"));
                // A valid change returns to the centre, and after the wait the password page is
                // gone.
                app.Do("type OldPassword/InputField 123456", "type NewPassword/InputField Zxcv9876", "type ConfirmPassword/InputField Zxcv9876", "click Bg/SureButton");
                Assert.True(app.Shows("Fuction/ExitButton"));
                app.Do("wait 0.5");
                Assert.DoesNotContain("PANEL_PCHANGEPASSWORD_VIEW", app.Player.ScreenText());
                LogOut(app);
                // The old password is now refused.
                app.Do("type key/Input 123456", "click loginBtn");
                Assert.True(app.Shows(Tip, "账号或密码错误"));
                // The new key is typed while the tip is still up; once the tip is closed, the menu
                // shows.
                app.Do("type key/Input Zxcv9876", TipOk);
                Assert.True(app.Shows("Menu/PersonalCenterToggle"));
            }
        }

        /// <summary>A second password change, Back past a cancelled page, and log-out leaving only the login page.</summary>
        [Fact]
        public void SecondPasswordChangeThenBackAndLogOutLeaveNoPage()
        {
            using (var app = Open(new App()))
            {
                // The second change uses the first change's new password as its old one.
                foreach (string p in new[] { "123456 Zxcv9876", "Zxcv9876 Qwer5432" })
                {
                    string[] w = p.Split(' ');
                    app.Do("click Fuction/PasswordButton", "type OldPassword/InputField " + w[0], "type NewPassword/InputField " + w[1], "type ConfirmPassword/InputField " + w[1], "click Bg/SureButton");
                    Assert.True(app.Until(() => !app.Player.ScreenText().Contains("PANEL_PCHANGEPASSWORD_VIEW")));
                }
                // The server keeps only the last password.
                Assert.Equal("Qwer5432", app.Server.Accounts["doctor"].Password);
                app.Do("click Fuction/PasswordButton", "click Bg/CancelButton", "click Fuction/CopyrightButton", "click Menu/BackButton");
                Assert.DoesNotContain("PANEL_PCHANGEPASSWORD_VIEW", app.Player.ScreenText());
                LogOut(app);
                // Log-out also removes the patient main view.
                Assert.DoesNotContain("PANEL_USERMAIN_VIEW", app.Player.ScreenText());
            }
        }

        [Fact]
        public void PhoneChangesWithTheSentCode()
        {
            using (var app = Open(new App()))
            {
                app.Do("click Fuction/PhoneButton", "type OldPhone/InputField 13800000001", "click FirstStep/GetCodeButton");
                // Asking for a code for a number other than the account's phone is refused.
                Assert.True(app.Shows(Tip, "请输入正确的手机号码"));
                app.Do(TipOk, "type OldPhone/InputField 13800000000", "click FirstStep/GetCodeButton", "wait 1.5");
                // After the wait the button shows the resend countdown.
                Assert.StartsWith("重新发送(5", StandIn.Player.Find("GetCodeButton/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
                app.Do("type Code/InputField 000000", "click FirstStep/NextStepButton");
                Assert.True(app.Shows(Tip, "请输入正确的验证码"));
                // The code the server recorded for the phone passes; 000000 did not.
                app.Do(TipOk, "type Code/InputField " + app.Server.SentCodes["13800000000"], "click FirstStep/NextStepButton");
                Assert.True(app.Shows("PANEL_PCHANGENEWPHONE_VIEW/SureButton"));
                // a refused change shows no success
                var change = app.Server.Handlers[10151];
                app.Server.Handlers[10151] = (s, b) => (20001, new IxriTro.Account.ErrMsgInfo { Msg = "号码已被使用" });
                app.Do("type NewPhone/InputField 13900000001", "click PANEL_PCHANGENEWPHONE_VIEW/SureButton", "wait 1");
                Assert.DoesNotContain("修改成功", app.Player.ScreenText());
                app.Server.Handlers[10151] = change;
                app.Do("type NewPhone/InputField 13900000001", "click PANEL_PCHANGENEWPHONE_VIEW/SureButton");
                Assert.True(app.Shows(Tip, "修改成功！！"));
                app.Do(TipOk);
                // The accepted number is stored in both the client's UserManager and the server's
                // account.
                Assert.Equal("13900000001", UserManager.Instance.Telphone);
                Assert.Equal("13900000001", app.Server.Accounts["doctor"].Telphone);
                Assert.DoesNotContain("PANEL_PCHANGENEWPHONE_VIEW", app.Player.ScreenText());
            }
        }

        [Fact]
        public void InformationPagesOpenAndClose()
        {
            using (var app = Open(new App()))
            {
                // Each entry is "button:panel"; an empty button name means the panel is opened by
                // dispatching its open event.
                foreach (string page in new[] { "Copyright:PANEL_COPYRIGHT_VIEW", "Instruction:PANEL_INSTRUCTION_VIEW", ":PANEL_UPDATEINFO_VIEW" })
                {
                    string[] p = page.Split(':');
                    if (p[0] == "")
                    {
                        // nothing in the code opens the update information page: its open event is sent here
                        PanelEventsCenter.sNotifier.DispatchCmd(UpdateInfoConfig.PANEL_UPDATE_INFO_VIEW_OPEN, null);
                    }
                    else
                    {
                        app.Do("click Fuction/" + p[0] + "Button");
                    }
                    Assert.True(app.Shows(p[1]));
                    app.Do("click Menu/BackButton");
                    Assert.DoesNotContain(p[1], app.Player.ScreenText());
                }
                // logging out closes the personal centre's page with it
                app.Do("click Fuction/InstructionButton");
                Assert.True(app.Shows("PANEL_INSTRUCTION_VIEW"));
                LogOut(app);
                Assert.DoesNotContain("PANEL_INSTRUCTION_VIEW", app.Player.ScreenText());
            }
        }
    }
}
