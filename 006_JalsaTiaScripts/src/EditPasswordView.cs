/*
 * Drives the change-password dialog: it finds its input fields, buttons and strength bars under
 * the panel root, shows a live three-level strength meter while the new password is typed, and on
 * confirm checks the three fields before sending a change request over the network. Each confirm
 * click first scans a weak-password list file, which sets a flag that gates the rest of the
 * checks, then clears that flag for the next click. OnShow restores the compact layout, and the
 * first change to the new-password field switches to a taller layout that makes room for the
 * meter.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Account;
using System;
using System.IO;
using System.Text.RegularExpressions;
namespace JalsaTia.Scripts
{
    class EditPasswordView : BasePanelAdapter
    {
        
        private TMP_InputField mOldPasswordInput;
        private TMP_InputField mNewPasswordInput;
        private TMP_InputField mConfirmPasswordInput;
        private Button mSurebtn;
        private Button mCancelbtn;
        private Button mClosebtn;
        /// <summary>
        /// Holds the three strength bars; OnShow hides it and the first change to the new-password
        /// text shows it.
        /// </summary>
        private GameObject mJudegeStrength;
        private Image mStrength_1;
        private Image mStrength_2;
        private Image mStrength_3;
        private TextMeshProUGUI mTipText;
        private GameObject mConfirmObj;
        /// <summary>
        /// Grey used for bars that are not lit; it is assigned in OnShow, so the meter colours rely
        /// on the panel having been shown.
        /// </summary>
        private Color mOrigColor;
        /// <summary>
        /// A relative path, so it resolves against the process working directory; ReadFileBuffered
        /// opens it read-only on every confirm click that has a non-empty new password.
        /// </summary>
        private string filePath = @"ICVision_Data/StreamingAssets/weakPasswordFile.txt";
        //设置窗口Id
        public static new string PanelName { get { return "PANEL_PCHANGEPASSWORD_VIEW"; } }
        /// <summary>
        /// Set by ReadFileBuffered on a match and read right after it in OnSureBtnEvent; reset at
        /// the end of each click so one match does not block later attempts.
        /// </summary>
        private bool isWeakPassword;
        public EditPasswordView()
        {
            base.panelType = EPanelType.Normal;
            base.panelLevel = 3;
            base.SetPanelPrefabPath("UI/PersonalCenter/EditPassword/EditPasswordPanel");
        }
        public override void Init()
        {
            base.Init();
            mOldPasswordInput = Root.GetChildUIScript<TMP_InputField>("OldPassword/InputField");
            mNewPasswordInput=Root.GetChildUIScript<TMP_InputField>("NewPassword/InputField");
            mConfirmPasswordInput=Root.GetChildUIScript<TMP_InputField>("ConfirmPassword/InputField");
            mSurebtn = Root.GetChildUIScript<Button>("Bg/SureButton");
            mCancelbtn = Root.GetChildUIScript<Button>("Bg/CancelButton");
            mClosebtn=Root.GetChildUIScript<Button>("Bg/CloseButton");
            mJudegeStrength=Root.FindChildObj("JudgePassword");
            mTipText = Root.GetChildUIScript<TextMeshProUGUI>("Tip");
            mStrength_1=Root.GetChildUIScript<Image>("JudgePassword/one");
            mStrength_2=Root.GetChildUIScript<Image>("JudgePassword/two");
            mStrength_3=Root.GetChildUIScript<Image>("JudgePassword/three");
            mConfirmObj=Root.FindChildObj("ConfirmPassword");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mSurebtn.onClick.AddListener(OnSureBtnEvent);
            // Cancel and close share one handler, so both clear the inputs before hiding.
            mCancelbtn.onClick.AddListener(OnCancelBtnEvent);
            mClosebtn.onClick.AddListener(OnCancelBtnEvent);
            // Only the new-password field drives the meter; edits to the old or confirm fields
            // leave it unchanged.
            mNewPasswordInput.onValueChanged.AddListener(OnInputPassword);
        }
        public override void OnShow()
        {
            base.OnShow();
            // 224/255 on each colour channel with full alpha, a light grey.
            mOrigColor = new Color(224 / 255f, 224 / 255f, 224 / 255f, 255 / 255f);
            // These two positions are the compact layout used while the meter is hidden;
            // OnInputPassword moves the same objects lower, to y -156 and -68.
            mConfirmObj.transform.localPosition = new Vector3(-171.8f, -72f, 0);
            mTipText.transform.localPosition = new Vector3(39f, -6.86f, 0f);
            mJudegeStrength.SetActiveSelf(false);
        }
        private void OnInputPassword(string arg0)
        {
            // Shows the meter and moves the confirm row down 84 units and the tip about 61 units
            // so they sit below it; this runs on every change, including changes that leave the
            // field empty.
            mJudegeStrength.SetActiveSelf(true);
            mConfirmObj.transform.localPosition = new Vector3(-171.8f, -156f, 0);
            mTipText.transform.localPosition = new Vector3(39f, -68f, 0f);
            // An emptied field still scores 5 from its length band alone, which lights the red
            // bar.
            int score = EvaluatePassword(arg0);
            PrintPasswordStrength(score);
        }
        private void OnSureBtnEvent()
        {
            string oldPassword = mOldPasswordInput.text;
            string newPassword = mNewPasswordInput.text;
            string confirmPassword = mConfirmPasswordInput.text;
            // Two lookaheads and no consuming part, so it matches when the text holds at least one
            // digit and at least one ASCII letter anywhere; "abcdefg1" passes and "abcdefgh"
            // fails.
            var r = new Regex("(?=.*\\d)(?=.*[a-zA-Z])");
            // Must run before the flag test below; on a match it has already shown its own tip, so
            // the flagged path skips every other message.
            ReadFileBuffered();
            if (isWeakPassword == false)
            {
                if (oldPassword != "" && newPassword != "" && confirmPassword != "")
                {
                    // Checks run in this order and stop at the first failure: old equals the
                    // stored password, new differs from old, confirm equals new, new has at least
                    // 8 characters, then the letter-and-digit pattern.
                    if (oldPassword != UserManager.Instance.Password)
                    {
                        CommonTools.OneBtnTip("请输入正确的原密码");
                        return;
                    }
                    if (oldPassword == newPassword)
                    {
                        CommonTools.OneBtnTip("现密码和原密码不能相同！");
                        return;
                    }
                    if (newPassword != confirmPassword)
                    {
                        CommonTools.OneBtnTip("现密码和确认密码不一致！");
                        return;
                    }
                    if (newPassword.Length < 8)
                    {
                        CommonTools.OneBtnTip("密码至少输入8位！");
                        return;
                    }
                    if (!r.IsMatch(newPassword))
                    {
                        CommonTools.OneBtnTip("密码由数字和字母组成！");
                    }
                    else
                    {
                        // The inputs are cleared before the request goes out, so the fields end up
                        // empty whatever the reply.
                        ClearInput();
                        UserInfo info = new UserInfo
                        {
                            Userid = UserManager.Instance.UserID,
                            Oldpassword = oldPassword,
                            Password = newPassword,
                        };
                        // Sends the request opcode together with its matching reply opcode; the
                        // payload carries the user id and the old and new passwords.
                        NetWorkManager.Instance.SendCmd((ushort)TCP.TCPOpcodeCS.TCP_PASSWORD_CIPHER_EDIT_QUEST, (ushort)TCP.TCPOpcodeSC.TCP_PASSWORD_CIPHER_EDIT_REP, info);
                    }
                }
                else 
                {
                    // Reports only the first empty field, checked in the order old, new, confirm.
                    if (oldPassword == "")
                    {
                        CommonTools.OneBtnTip("请输入原密码！");
                    }
                    else if (newPassword == "")
                    {
                        CommonTools.OneBtnTip("请输入现密码！");
                    }
                    else
                    {
                        CommonTools.OneBtnTip("请输入确认密码！");
                    }
                }
            }
            // Runs whether or not the weak path was taken, so every click starts from a fresh
            // scan.
            isWeakPassword = false;
        }
        public void ClearInput()
        {
            mOldPasswordInput.text = string.Empty;
            mNewPasswordInput.text = string.Empty;
            mConfirmPasswordInput.text = string.Empty;
        }
        private void OnCancelBtnEvent()
        {
            ClearInput();
            // The inputs are emptied before hiding so a reopened panel starts blank.
            UIPanelManager.HidePanel(this);
        }
        private void ChangeStrength(int strength)
        {
            // Lights exactly one bar: 1 makes the first red, 2 makes the second yellow, and any
            // other value makes the third green; the other two go back to mOrigColor.
            if (strength == 1) 
            {
                mStrength_1.color = Color.red;
                mStrength_2.color = mOrigColor;
                mStrength_3.color = mOrigColor;
            }
            else if (strength == 2) 
            {
                mStrength_1.color = mOrigColor;
                mStrength_2.color = Color.yellow;
                mStrength_3.color = mOrigColor;
            }
            else 
            {
                mStrength_1.color = mOrigColor;
                mStrength_2.color = mOrigColor;
                mStrength_3.color = Color.green;
            }
        }
        private void ReadFileBuffered()
        {
            // An empty new password skips the scan; the empty-field checks in OnSureBtnEvent
            // report it instead.
            if (string.IsNullOrEmpty(mNewPasswordInput.text))
            {
                return;
            }
            // FileMode.Open needs the file to exist; if it does not, an IOException leaves the
            // click handler.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (StreamReader reader = new StreamReader(fs))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // A substring test: a line flags the password when the typed text appears
                    // anywhere in it, so "abc" matches a line "abc123". The first hit shows the
                    // tip, sets the flag and stops reading.
                    if (line.Contains(mNewPasswordInput.text))
                    {
                        CommonTools.OneBtnTip("您输入的密码过于简单，请重新输入");
                        isWeakPassword = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Sums five sub-scores. For "abc12345": length 25, letters 10, digits 20, symbols 0 and
        /// bonus 2 give 57, which is level 2. For "Abc12345!": 25, 20, 20, 10 and 5 give 80, which
        /// is level 3.
        /// </summary>
        private int EvaluatePassword(string password)
        {
            int lengthScore = GetLengthScore(password.Length);
            int letterScore = GetLetterScore(password);
            int digitScore = GetDigitScore(password);
            int symbolScore = GetSymbolScore(password);
            int bonusScore = GetBonusScore(password);
            int totalScore = lengthScore + letterScore + digitScore + symbolScore + bonusScore;
            return totalScore;
        }
        private int GetLengthScore(int length)
        {
            // Bands by character count: up to 4 gives 5, 5 to 7 gives 10, and 8 or more gives 25;
            // an empty string falls in the first band.
            if (length <= 4)
            {
                return 5;
            }
            else if (length >= 5 && length <= 7)
            {
                return 10;
            }
            else
            {
                return 25;
            }
        }
        private int GetLetterScore(string password)
        {
            // Only ASCII letters count: both cases give 20, one case gives 10, and none gives 0.
            bool hasLowercase = Regex.IsMatch(password, "[a-z]");
            bool hasUppercase = Regex.IsMatch(password, "[A-Z]");
            if (!hasLowercase && !hasUppercase)
            {
                return 0;
            }
            else if (hasLowercase && hasUppercase)
            {
                return 20;
            }
            else
            {
                return 10;
            }
        }
        private int GetDigitScore(string password)
        {
            // Counts every match of \d, which in .NET also matches non-ASCII decimal digits; one
            // digit gives 10, two or more give 20.
            int digitCount = Regex.Matches(password, "\\d").Count;
            if (digitCount == 0)
            {
                return 0;
            }
            else if (digitCount == 1)
            {
                return 10;
            }
            else
            {
                return 20;
            }
        }
        private int GetSymbolScore(string password)
        {
            // Anything outside ASCII letters and digits counts as a symbol, including spaces and
            // non-Latin characters; one gives 10, two or more give 25.
            int symbolCount = Regex.Matches(password, "[^a-zA-Z0-9]").Count;
            if (symbolCount == 0)
            {
                return 0;
            }
            else if (symbolCount == 1)
            {
                return 10;
            }
            else
            {
                return 25;
            }
        }
        private int GetBonusScore(string password)
        {
            // Letters plus digits earn 2; when symbols are also present the 5 replaces it, because
            // Max takes the larger value rather than adding them. The sub-scores are computed
            // again here, so each runs twice per keystroke.
            int letterBonus = GetLetterScore(password) > 0 && GetDigitScore(password) > 0 ? 2 : 0;
            int symbolBonus = letterBonus > 0 && GetSymbolScore(password) > 0 ? 5 : 0;
            return Math.Max(letterBonus, symbolBonus);
        }
        private void PrintPasswordStrength(int score)
        {
            // Thresholds: 70 and up is strong, 50 to 69 is medium, and below 50 is weak.
            if (score >= 70)
            {
                ChangeStrength(3);
            }
            else if (score >= 50)
            {
                ChangeStrength(2);
            }
            else
            {
                ChangeStrength(1);
            }
        }
        /// <summary>
        /// The lifecycle overrides from here down only defer to the base adapter.
        /// </summary>
        public override void OnBack()
        {
            base.OnBack();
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
    }
}
