// Stand-in for the backend server, personal centre: the clinician's own profile, phone and
// password, kept in the account records that the next log-in (10001) reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using IxriTro.Account;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>Verification codes sent by 10141, by phone number (the stand-in's text messages).</summary>
        public readonly Dictionary<string, string> SentCodes = new Dictionary<string, string>();
        readonly Random mCodeRandom = new Random();

        void RegisterPersonal()
        {
            On<UserInfoUp>(10011, UpdateUserInfo);
            On<Telphone>(10141, SendPhoneCode);
            On<Telphone>(10151, ChangePhone);
            On<UserInfo>(10161, ChangePassword);
            On<UserInfo>(10171, GetUserInfo);
        }

        LoginSuc AccountById(int userid) => Accounts.Values.FirstOrDefault(a => a.Userid == userid);

        static (ushort, IMessage) NoAccount() => (20001, new ErrMsgInfo { Msg = "账号不存在" });

        (ushort, IMessage) UpdateUserInfo(Session s, UserInfoUp req)
        {
            var acc = AccountById(req.Userid);
            if (acc == null) return NoAccount();
            acc.RealName = req.RealName;
            acc.Sex = req.Sex;
            acc.Birthday = req.Birthday;
            return (20011, new UserInfoUp { Userid = acc.Userid, RealName = acc.RealName, Sex = acc.Sex, Birthday = acc.Birthday });
        }

        (ushort, IMessage) SendPhoneCode(Session s, Telphone req)
        {
            string code = mCodeRandom.Next(100000, 1000000).ToString();
            SentCodes[req.Telphone_] = code;
            return (20141, new Telphone { Userid = req.Userid, Telphone_ = req.Telphone_, Code = code });
        }

        (ushort, IMessage) ChangePhone(Session s, Telphone req)
        {
            var acc = AccountById(req.Userid);
            if (acc == null) return NoAccount();
            acc.Telphone = req.Telphone_;
            return (20151, new Telphone { Userid = acc.Userid, Telphone_ = acc.Telphone });
        }

        /// <summary>A wrong old password changes nothing and is answered with Errorcode 1.</summary>
        (ushort, IMessage) ChangePassword(Session s, UserInfo req)
        {
            var acc = AccountById(req.Userid);
            if (acc == null) return NoAccount();
            if (acc.Password != req.Oldpassword) return (20161, new UserInfo { Userid = acc.Userid, Errorcode = 1 });
            acc.Password = req.Password;
            return (20161, new UserInfo { Userid = acc.Userid, Password = acc.Password });
        }

        (ushort, IMessage) GetUserInfo(Session s, UserInfo req)
        {
            var acc = AccountById(req.Userid);
            if (acc == null) return NoAccount();
            return (20171, new UserInfo { Userid = acc.Userid, Account = acc.Account, RealName = acc.RealName, Telphone = acc.Telphone, Sex = acc.Sex, Birthday = acc.Birthday });
        }
    }
}
