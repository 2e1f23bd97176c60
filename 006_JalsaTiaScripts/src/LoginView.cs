/*
 * Builds the login panel view and keeps a history of used accounts in an XML file under the
 * persistent data path, which it uses to fill the input fields, the remember toggle and the
 * account dropdown. The history list keeps the most recently used account last, while the dropdown
 * shows accounts newest first. Pressing login sends the request at once when already connected, or
 * otherwise starts a server connection after which LoginLogic calls OnConnectSuccess. That method
 * records the entered credentials, saves the history and sends LoginReq. Deleting an account goes
 * through a confirm tip, rewrites the file and rebuilds the dropdown.
 */
using IxriTro.Account;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// One saved account entry; password holds text only when isRememberPassword was on when it was
    /// saved, because UpdateLoginInfos blanks it otherwise.
    /// </summary>
    [Serializable]
    public class LoginInfo
    {
        public bool isRememberPassword = false;
        public string account = "";
        public string password = "";
        public LoginInfo() { }
        public LoginInfo(string account, string password)
        {
            this.account = account;
            this.password = password;
        }
    }
    public class LoginView : BasePanelAdapter
    {
        /// <summary>
        /// The same panel name that LoginLogic passes to ShowPanel.
        /// </summary>
        public static string PanelName
        {
            get
            {
                return "PANEL_LOGIN_VIEW";
            }
        }
        /// <summary>
        /// File name joined to Application.persistentDataPath in both InitLoginInfo and
        /// GetLocalLoginInfo.
        /// </summary>
        private string loginInfoXml = "vrcheck.xml";

        [HideInInspector]
        public TMP_InputField AccountInput;
        [HideInInspector]
        public TMP_InputField PasswordInput;
        [HideInInspector]
        public Button LoginButton;
        [HideInInspector]
        public TMP_Dropdown AccountDropdown;
        [HideInInspector]
        public Toggle RememberPassword;
        /// <summary>
        /// 忘记密码
        /// </summary>
        public Button MissPasswordBt;
        /// <summary>
        /// 注册
        /// </summary>
        public Button RegisterBt;
        public Button ExitBtn;
        TextMeshProUGUI mIP;//IP地址
        EventTrigger trigger;
        /// <summary>
        /// 版本号
        /// </summary>
        public TextMeshProUGUI VersionText;
        EventSystem es;
        /// <summary>
        /// 所有保存下来的本地用过的账户登陆信息，最近的保存在最后
        /// </summary>
        List<LoginInfo> loginInfos;
        /// <summary>
        /// Credentials of the latest login attempt, set in OnConnectSuccess; SetRememberPassword
        /// does nothing while this is null.
        /// </summary>
        LoginInfo preLoginInfo;
        /// <summary>
        /// Set in InitLoginInfo; SetLocalLoginInfo and the recovery branch of GetLocalLoginInfo
        /// write to this path, so they rely on InitLoginInfo having run first.
        /// </summary>
        private string dataFilePath = "";
        public LoginView()
        {
            panelType = EPanelType.NORMAL;
            panelLevel = 1;
            // The child paths looked up in Init, such as inputBg/user/Input and loginBtn, are
            // resolved under the Root loaded from this prefab.
            SetPanelPrefabPath("UI/Account/LoginPanel");
        }

        public override void Init()
        {
            base.Init();
            Root.AddComponent<SelectTab>().SetSelect<TMP_InputField>();
            ExitBtn = Root.GetChildUIScript<Button>("ExitBtn");
            AccountInput = Root.GetChildUIScript<TMP_InputField>("inputBg/user/Input");
            PasswordInput = Root.GetChildUIScript<TMP_InputField>("inputBg/key/Input");
            LoginButton = Root.GetChildUIScript<Button>("loginBtn");
            AccountDropdown = Root.GetChildUIScript<TMP_Dropdown>("accountDropdown");
            RememberPassword = Root.GetChildUIScript<Toggle>("rememberToggle");
            // Reuses an EventTrigger already on the dropdown, or adds one when there is none, so
            // InitEvent always has a trigger to attach its click entry to.
            trigger = AccountDropdown.GetComponent<EventTrigger>();
            mIP = Root.GetChildUIScript<TextMeshProUGUI>("ip");
            VersionText = Root.GetChildUIScript<TextMeshProUGUI>("version");
            if (trigger == null)
            {
                trigger = AccountDropdown.gameObject.AddComponent<EventTrigger>();
            }
            mIP.SetText("正在加载配置文件，请稍候... ...");
        }
        /// <summary>
        /// 更新完配置文件
        /// </summary>
        public void OnUpdateVersion()
        {
            if (VersionText != null)
            {
                VersionText.SetText("V" + GameConfig.GetAPKVersion());
            }
            mIP.SetText("配置文件加载完成，请登录");
        }
        public override void InitEvent()
        {
            base.InitEvent();
            es = EventSystem.current;
            LoginButton.onClick.AddListener(OnBeginButton);
            ExitBtn.onClick.AddListener(OnExitApplication);
            AccountDropdown.onValueChanged.AddListener(OnAccountDropdownChanged);
            // Clicking the dropdown re-runs OnAccountDropdownChanged with its current value,
            // because onValueChanged on its own fires only when the value actually changes.
            EventTrigger.Entry event2 = new EventTrigger.Entry();
            event2.eventID = EventTriggerType.PointerClick;
            UnityEngine.Events.UnityAction<BaseEventData> eventMethod2 = OnPointerClick;
            event2.callback.AddListener(eventMethod2);
            trigger.triggers.Add(event2);
            // History loading comes last, after the button, dropdown and click listeners are
            // attached.
            InitLoginInfo();
        }
        public void OnPointerClick(BaseEventData eventData)
        {
            AccountDropdown.onValueChanged.Invoke(AccountDropdown.value);
        }
        void InitLoginInfo()
        {
            // The path is built once here. A missing file is first written as an empty list, so
            // GetLocalLoginInfo always reads an existing document.
            dataFilePath = Application.persistentDataPath + "/" + loginInfoXml;
            Logger.Log("Application.persistentDataPath============" + Application.persistentDataPath);
            if (System.IO.File.Exists(dataFilePath))
            {
                GetLocalLoginInfo();
            }
            else
            {
                string serializedData = DataSerializer.SerializeObject(new List<LoginInfo>(), typeof(List<LoginInfo>));
                DataSerializer.CreateXML(dataFilePath, serializedData);
                GetLocalLoginInfo();
            }
            // The last entry is the most recently used account, so it fills the fields; its
            // password is filled in only when it was remembered, and otherwise the field is
            // cleared.
            if (loginInfos.Count > 0)
            {
                if (loginInfos[loginInfos.Count - 1].isRememberPassword)
                {
                    RememberPassword.isOn = true;
                    AccountInput.text = loginInfos[loginInfos.Count - 1].account;
                    PasswordInput.text = loginInfos[loginInfos.Count - 1].password;
                }
                else
                {
                    RememberPassword.isOn = false;
                    AccountInput.text = loginInfos[loginInfos.Count - 1].account;
                    PasswordInput.text = "";
                }
                SetAccountDropdown();
            }
            else
            {
                AccountDropdown.ClearOptions();
            }
            // Cleared here; OnUpdateVersion and OnShow write the version text later.
            VersionText.SetText("");
        }
        void SetAccountDropdown()
        {
            // Clearing first means each call rebuilds the options from scratch instead of
            // appending to the old ones.
            AccountDropdown.ClearOptions();
            if (loginInfos.Count == 0)
            {
                return;
            }
            List<string> optionList = new List<string>();
            string account = string.Empty;
            // Walks the list backwards so the newest account becomes option 0, skipping blank
            // accounts, so option indexes need not match list indexes. For example, the list [a,
            // b, c] gives the options c, b, a.
            for (int i = loginInfos.Count - 1; i >= 0; i--)
            {
                account = loginInfos[i].account;
                if (!string.IsNullOrWhiteSpace(account))
                {
                    optionList.Add(account);
                }

            }
            AccountDropdown.AddOptions(optionList);

            // Looks for the item buttons under the open dropdown's list and wires each of them to
            // OnClickDelItem; when the list object is not found, no delete handlers are attached.
            GameObject optionListGo = GameObjectTool.FindChildObj(AccountDropdown.gameObject, "Dropdown List/Viewport/Content");

            if (optionListGo != null)
            {
                Logger.Log("Dropdown List!=null");
                Button[] buttonList = optionListGo.GetComponentsInChildren<Button>();
                for (int i = 0; i < buttonList.Length; i++)
                {
                    Button bt = buttonList[i];
                    bt.onClick.AddListener(delegate ()
                    {
                        OnClickDelItem(bt);

                    });
                }
            }
        }
        void OnClickDelItem(Button bt)
        {
            Logger.Log("删除==============================================》");
            if (bt == null)
            {
                Logger.LogError("删除登录账号错误，bt==null");
                return;
            }
            // The account is read from the parent item's name, which must contain exactly one
            // colon; any other shape is logged and ignored. For example, "Item 1: alice" splits
            // into "Item 1" and " alice", and trimming gives "alice".
            string name = bt.gameObject.transform.parent.name;
            string[] strArray = name.Split(':');
            if (strArray.Length != 2)
            {
                Logger.LogError("删除登录账号错误，name:" + name);
                return;
            }
            string accountString = strArray[1].Trim();

            if (string.IsNullOrWhiteSpace(accountString))
            {
                Logger.LogError("删除登录账号错误，accountString is IsNullOrWhiteSpace");
                return;
            }
            SourceManager.Instance.PlayButtonAudio();
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "是否确定删除账户【" + accountString + "】?", "确定", "取消", () =>
            {
                // On confirm, the entry is removed and the file rewritten, then the dropdown is
                // rebuilt, closed and reset to option 0.
                DeletLoginInfo(accountString);
                SetAccountDropdown();
                AccountDropdown.Hide();
                AccountDropdown.value = 0;
                // After a 0.1 second timeout, the shown caption is refreshed and onValueChanged is
                // re-raised so the fields load the new first account; the fields are emptied when
                // no options remain.
                GlobalFunction.GTimer.SetTimeout(i =>
                {
                    AccountDropdown.RefreshShownValue();
                    AccountDropdown.onValueChanged.Invoke(AccountDropdown.value);
                    if (AccountDropdown.options.Count <= 0)
                    {
                        AccountInput.text = "";
                        PasswordInput.text = "";
                    }

                }, 0.1f);
            }, () =>
            {


            }));
        }
        void OnAccountDropdownChanged(int index)
        {
            // The lookup uses the caption text rather than the index, because the options are
            // reversed and leave out blank accounts.
            string account = AccountDropdown.captionText.text;
            LoginInfo loginInfo = GetLoginInfoByAccount(account);
            if (loginInfo != null)
            {
                // The chosen entry is moved to the end of the list so it counts as the most recent
                // one, and the rebuilt dropdown then lists it first.
                loginInfos.Remove(loginInfo);
                loginInfos.Add(loginInfo);
                SetAccountDropdown();
                AccountInput.text = loginInfo.account;
                PasswordInput.text = loginInfo.password;
                RememberPassword.isOn = loginInfo.isRememberPassword;
            }
        }
        LoginInfo GetLoginInfoByAccount(string account)
        {
            // Returns the first exact, case-sensitive match, or null when no entry has that
            // account.
            for (int i = 0; i < loginInfos.Count; i++)
            {
                if (account == loginInfos[i].account)
                {
                    return loginInfos[i];
                }
            }
            return null;
        }

        public void DeletLoginInfo(string account)
        {
            for (int i = 0; i < loginInfos.Count; i++)
            {
                Logger.Log(String.Format("account:{0},loginInfos[i].account:{1},{2}", account, loginInfos[i].account, account == loginInfos[i].account));
                // A matching entry is removed and the whole list is saved to the file right away.
                if (account == loginInfos[i].account)
                {
                    LoginInfo currentLoginAccount = loginInfos[i];
                    loginInfos.Remove(currentLoginAccount);
                    SetLocalLoginInfo(loginInfos);
                }
            }
        }
        /// <summary>
        /// 记录上次登陆信息的记录 记住密码
        /// </summary>
        public void SetRememberPassword()
        {
            if (preLoginInfo != null)
            {
                // Takes the toggle's state at this moment, merges the entry into loginInfos and
                // writes the whole list to the file.
                preLoginInfo.isRememberPassword = RememberPassword.isOn;
                UpdateLoginInfos(preLoginInfo);
                SetLocalLoginInfo(loginInfos);
            }
        }
        void UpdateLoginInfos(LoginInfo loginAccount)
        {
            // An existing entry with the same account is moved to the end and takes the new flag,
            // plus the new password only when remembering, otherwise an empty one. An unknown
            // account is appended with its password blanked unless remembered. For example, the
            // history [a, b] followed by a login as a becomes [b, a].
            bool isExists = false;
            for (int i = 0; i < loginInfos.Count; i++)
            {
                if (loginAccount.account == loginInfos[i].account)
                {
                    LoginInfo currentLoginAccount = loginInfos[i];
                    loginInfos.Remove(currentLoginAccount);
                    loginInfos.Add(currentLoginAccount);
                    loginInfos[loginInfos.Count - 1].isRememberPassword = loginAccount.isRememberPassword;
                    if (loginAccount.isRememberPassword)
                    {
                        loginInfos[loginInfos.Count - 1].password = loginAccount.password;
                    }
                    else
                    {
                        loginInfos[loginInfos.Count - 1].password = "";
                    }
                    isExists = true;
                }
            }
            if (!isExists)
            {
                if (!loginAccount.isRememberPassword)
                {
                    loginAccount.password = "";
                }
                loginInfos.Add(loginAccount);
            }
        }
        /// <summary>
        /// 存数据
        /// </summary>
        public void SetLocalLoginInfo(List<LoginInfo> loginInfo)
        {
            // Overwrites the file with the full list passed in; nothing is merged with the file's
            // earlier contents.
            string serializedData = DataSerializer.SerializeObject(loginInfo, typeof(List<LoginInfo>));
            DataSerializer.CreateXML(dataFilePath, serializedData);
        }
        /// <summary>
        /// 清楚前一登陆信息
        /// </summary>
        public void ClearPreLoginInfo()
        {
            preLoginInfo = null;
        }
        /// <summary>
        /// 初始化loginInfo
        /// </summary>
        public void GetLocalLoginInfo()
        {
            // If the stored XML cannot be deserialized, the file is deleted, rewritten as an empty
            // list and read again, so a broken history resets to empty. The rewrite uses
            // dataFilePath, which matches the read path once InitLoginInfo has set it.
            try
            {
                loginInfos = (List<LoginInfo>)DataSerializer.DeSerializeObject(DataSerializer.LoadXML(Application.persistentDataPath + "/" + loginInfoXml), typeof(List<LoginInfo>));
            }
            catch (System.InvalidOperationException)
            {
                if (System.IO.File.Exists(Application.persistentDataPath + "/" + loginInfoXml))
                {
                    System.IO.File.Delete(Application.persistentDataPath + "/" + loginInfoXml);
                }
                string serializedData = DataSerializer.SerializeObject(new List<LoginInfo>(), typeof(List<LoginInfo>));
                DataSerializer.CreateXML(dataFilePath, serializedData);
                GetLocalLoginInfo();
            }
        }
        public string Account
        {
            // The Unity object's bool check makes a missing or destroyed field return an empty
            // string instead of failing.
            get { return !AccountInput ? "" : AccountInput.text; }
        }
        public string Password
        {
            get { return !PasswordInput ? "" : PasswordInput.text; }
        }
        /// <summary>
        /// A static handoff: when it is set, the next OnShow puts it in the account field, clears
        /// the password and the remember toggle, and then resets it to empty so it applies only
        /// once.
        /// </summary>
        public static string registerAcount = "";
        public override void OnShow()
        {
            base.OnShow();
            VersionText.SetText(GameConfig.GetAPKVersion());
            if (registerAcount != "")
            {
                RememberPassword.isOn = false;
                AccountInput.text = registerAcount;
                PasswordInput.text = "";

                registerAcount = "";
            }
        }

        public override void OnBack()
        {
            base.OnBack();
        }
        public void OnExiteBt()
        {
            CommonTools.TwoBtnTip("是否确定退出应用？", () =>
            {
                Application.Quit();
            }, () =>
            {
            });
        }
        public void OnActive(int param)
        {
            VersionText.SetText(GameConfig.GetAPKVersion());

        }
        public override void OnHide()
        {
            base.OnHide();
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        public override void Dispose()
        {
            base.Dispose();
        }
        private void OnBeginButton()
        {
            SourceManager.Instance.PlayButtonAudio();
            // When already connected, the request is sent at once; otherwise LoginServer starts a
            // connection, and LoginLogic's CONNECTED handler then calls OnConnectSuccess.
            if (NetWorkManager.Instance.IsConnected())
            {
                OnConnectSuccess();
                return;
            }
            NetWorkManager.Instance.LoginServer();
        }

        private void OnExitApplication()
        {
            CommonTools.TwoBtnTip("您确定要退出应用吗？", () =>
            {
                Application.Quit();
            });

        }
        public void OnConnectSuccess()
        {
            // Credentials are read from the fields at send time. The attempt is saved to the
            // history before the request goes out, so the history changes even when the server
            // rejects the login.
            string account = AccountInput.text;
            string password = PasswordInput.text;
            LoginReq msg = new LoginReq();
            msg.Account = account;
            msg.Password = password;
            msg.DeviceInf = GameTool.GetDeviceInfo();
            msg.Versionstr = GameConfig.GetAPKVersion();
            string versionString = VersionText.text;
            preLoginInfo = new LoginInfo(account, password);
            SetRememberPassword();//记住密码
            // The request goes out under the account-base message type with the account login
            // request subtype.
            NetWorkManager.Instance.SendCmd((ushort)TTNETWORK.MTYPE.TTMUACCOUNTBASE, (ushort)TTNETWORK.MTYPE.TTUACACCOUNTLOGINREQ, msg);
        }
        public void OnConnectFailed()
        {
        }
        void TryConnectAgain()
        {
        }
        private void OnMissPasswordBt()
        {
            SourceManager.Instance.PlayButtonAudio();
            OnConnectPassword();

        }
        private void OnConnectPassword()
        {
            // Hides this panel; the forgot-password and register paths below both end in this same
            // call.
            UIPanelManager.HidePanel(this, true);

        }

        private void OnRegisterBt()
        {
            SourceManager.Instance.PlayButtonAudio();
            OnConnectRegister();
        }
        private void OnConnectRegister()
        {
            UIPanelManager.HidePanel(this, true);
        }


    }
}
