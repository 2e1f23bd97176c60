/*
 * Holds the logged-in doctor account as a singleton. Init registers for TCP_LOGIN_COMPLETE, and
 * each login reply overwrites every field from the LoginSuc. Later edits to phone, password,
 * profile or polarized type change only this cached copy, through the Change and Set methods.
 * GetPermission and IsOpenByCheckType read the permission block to decide which account types and
 * checks are open.
 */
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 当前登录的医生账号：登录成功时（TCP_LOGIN_COMPLETE，参数 LoginSuc）填入
    /// </summary>
    public class UserManager : SQSingleton<UserManager>
    {
        public int UserID { get; private set; }
        /// <summary>
        /// 账号类型，与 Over_count 一起决定检查次数
        /// </summary>
        public int Type { get; private set; }
        public int Over_count { get; private set; }
        public string RealName { get; private set; }
        public int Sex { get; private set; }
        /// <summary>
        /// 秒（Tool.GetDateTime 转成日期）
        /// </summary>
        public int Birthday { get; private set; }
        public string Telphone { get; private set; }
        public string Password { get; private set; }
        public string reportTitle { get; private set; }
        public userPermission UserPermission { get; private set; }
        /// <summary>
        /// 偏振类型，登录时取自权限，检查中可改
        /// </summary>
        public int Polarizedtype { get; private set; }

        public void Init()
        {
            // Until this runs and a login reply arrives, every property keeps its default: 0 or
            // null.
            VREvent.sPipe.Regist("TCP_LOGIN_COMPLETE", OnLoginComplete);
        }

        void OnLoginComplete(ref EventArguments ea)
        {
            // This is a direct cast, so a reply param of another type throws InvalidCastException.
            LoginSuc suc = (LoginSuc)ea.param;
            UserID = suc.Userid;
            Type = suc.Type;
            Over_count = suc.OverCount;
            RealName = suc.RealName;
            Sex = suc.Sex;
            Birthday = suc.Birthday;
            Telphone = suc.Telphone;
            Password = suc.Password;
            reportTitle = suc.ReportTitle;
            // A missing permission block becomes a new default one, so after a login
            // UserPermission is not null and Polarizedtype comes from that default.
            UserPermission = suc.MUserpemission ?? new userPermission();
            Polarizedtype = UserPermission.Polarizedtype;
        }

        /// <summary>
        /// 各账号类型（按 Peopletype 索引，与 GameConst.ACCOUNT_TYPE_NAME 同长）是否开放：检查账号总是开放
        /// </summary>
        public bool[] GetPermission()
        {
            // Before any login UserPermission is null, so a fresh default block is read instead;
            // the first entry is true regardless.
            var p = UserPermission ?? new userPermission();
            return new bool[] { true, p.IsAmblyopia == 1, p.IsBinocular == 1, p.IsLxHome == 1, p.IsLxProfessional == 1, p.IsSensory == 1 };
        }

        /// <summary>
        /// 检查项是否开放：视知觉类检查（判别能力到精细能力、视觉感知）需要感知权限，其余都开放
        /// </summary>
        public bool IsOpenByCheckType(int checkType)
        {
            // Example: checkType 17, 20, 23 or 27 needs IsSensory == 1; 16, 24 or 26 are open to
            // every account.
            bool sensory = (checkType >= 17 && checkType <= 23) || checkType == 27;
            // Before login UserPermission is null, so sensory checks read as closed while all
            // others stay open.
            return !sensory || (UserPermission != null && UserPermission.IsSensory == 1);
        }

        public void ChangeTelphone(string telphone)
        {
            // Only the cached value changes; nothing is sent from here.
            Telphone = telphone;
        }

        public void ChangePassword(string password)
        {
            Password = password;
        }

        /// <summary>
        /// 个人资料修改成功（TCP_USER_INFO_UPDATE_COMPLETE，参数 UserInfoUp）
        /// </summary>
        public void ChangeUserInfo(UserInfoUp info)
        {
            RealName = info.RealName;
            Sex = info.Sex;
            Birthday = info.Birthday;
        }

        public void SetPolarizedtype(int type)
        {
            Polarizedtype = type;
        }
    }
}
