// Server stand-in, visual perception check: 10391 with a UserImportItem (AccountServiceCMD
// CMdAppBindPeopletypeAmendRequest) amends the patient's people type and sends the patient's record (20071,
// with the birthday the check's norms need) before its answer 20391. 10391 with a UserBindReq (a People
// set) stays the patients' binding.
using Google.Protobuf;
using IxriTro.Account;
using IxriTro.Record;

namespace StandIn
{
    public partial class Server
    {
        void RegisterTvps()
        {
            var bind = Handlers[10391];
            Handlers[10391] = (s, body) =>
            {
                if (UserBindReq.Parser.ParseFrom(body).People != null) return bind(s, body);
                var req = UserImportItem.Parser.ParseFrom(body);
                var p = FindPatient(req.Peopleid);
                if (p == null) return (20001, new ErrMsgInfo { Msg = "用户不存在" });
                p.People.Peopletype = req.Peopletype;
                var info = Frame(20071, 0, 0, p.People);
                s.Client.GetStream().Write(info, 0, info.Length);
                return (20391, new EmptyReturn { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype });
            };
        }
    }
}
