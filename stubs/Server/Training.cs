// Server stand-in, training: the patients' training plans (kept with the patients, Patients.cs),
// their training records and recharges by people id (records seeded from seed.json's "trainRecords", by
// account); requests 10241, 10281, 10311-10351, 10451 (10291 is answered in Patients.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using IxriTro.Account;
using IxriTro.Record;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>A recharge card the server accepts once: its password and what the history lists for it.</summary>
        public class RechargeCard
        {
            public string Password, Ctype;
            public int Count;
        }

        /// <summary>Training records (newest first on the screens) of home (type 3), pro (type 4) and TG accounts.</summary>
        public readonly Dictionary<string, List<SymedorHomeTrainInfoList>> HomeRecords = new Dictionary<string, List<SymedorHomeTrainInfoList>>();
        public readonly Dictionary<string, List<SymedorProTrainInfoList>> ProRecords = new Dictionary<string, List<SymedorProTrainInfoList>>();
        public readonly Dictionary<string, List<TrainTgRecordList>> TgRecords = new Dictionary<string, List<TrainTgRecordList>>();
        /// <summary>Cards by number. Billing stays refused: none is seeded; only a test's own call adds one.</summary>
        public readonly Dictionary<string, RechargeCard> RechargeCards = new Dictionary<string, RechargeCard>();
        /// <summary>The recharges accepted, by people id.</summary>
        public readonly Dictionary<string, List<RghRecordList>> Recharges = new Dictionary<string, List<RghRecordList>>();

        void RegisterTraining()
        {
            JObject seed;
            using (var r = new StreamReader(typeof(Server).Assembly.GetManifestResourceStream("seed.json")))
                seed = JObject.Parse(r.ReadToEnd());
            foreach (var a in (JObject)seed["trainRecords"] ?? new JObject())
            {
                string id = Patients.First(p => p.Account == a.Key).People.Peopleid;
                foreach (var t in a.Value["home"] ?? new JArray())
                    AddRecord(HomeRecords, id, JsonParser.Default.Parse<SymedorHomeTrainInfoList>(t.ToString()));
                foreach (var t in a.Value["pro"] ?? new JArray())
                    AddRecord(ProRecords, id, JsonParser.Default.Parse<SymedorProTrainInfoList>(t.ToString()));
                foreach (var t in a.Value["tg"] ?? new JArray())
                    AddRecord(TgRecords, id, JsonParser.Default.Parse<TrainTgRecordList>(t.ToString()));
            }

            On<HomeTrainDelReq>(10311, (s, req) => OnPlan(req.People, 20311, p => p.Plans.RemoveAll(i => i.MTraininfo.Traintype == req.MTraininfo.Traintype)));
            On<RsTrainInfoList>(10321, (s, req) => OnPlan(req.People, 20321, p =>
            {
                int at = p.Plans.FindIndex(i => i.MTraininfo.Traintype == req.MTraininfo.Traintype);
                if (at < 0) p.Plans.Add(req);
                else p.Plans[at] = req;
            }));
            On<RsTrainClockReq>(10331, (s, req) => OnPlan(req.People, 20331, p => p.Isclock = req.IsLock));
            On<EmptyReturn>(10351, (s, req) =>
            {
                var szj = FindPatient(req.Peopleid)?.Plans.FirstOrDefault(i => i.MTraininfo.Traintype == 23)?.MRsSZJTrainInfo;
                var rsp = new RsSZJTrainInfoReq { People = req };
                if (szj != null) rsp.MszjList.AddRange(szj.MszjList);
                rsp.Totalszjnum = rsp.MszjList.Count;
                return (20351, rsp);
            });
            On<CheckListReq>(10341, SymedorRecords);
            On<CheckListReq>(10281, (s, req) =>
            {
                var rsp = new TrainTgRecordSuc();
                rsp.Totalnum = RecordPage(RecordsOf(TgRecords, req.People), req.Mchecklistreq, r => r.Creattime, rsp.MList);
                return (20281, rsp);
            });
            On<CheckListReq>(10241, (s, req) =>
            {
                var rsp = new RghRecordSuc();
                rsp.Totalnum = RecordPage(RecordsOf(Recharges, req.People), req.Mchecklistreq, r => r.Createtime, rsp.MRghRecordList);
                return (20241, rsp);
            });
            On<RechargeReq>(10451, Recharge);
        }

        /// <summary>Changes the plan of the patient that people names and answers replyId; an unknown patient gets 20001.</summary>
        (ushort, IMessage) OnPlan(EmptyReturn people, ushort replyId, Action<Patient> change)
        {
            var p = FindPatient(people.Peopleid);
            if (p == null) return (20001, new ErrMsgInfo { Msg = "用户不存在" });
            change(p);
            return (replyId, people);
        }

        /// <summary>Home accounts (type 3) get their records as 20342, the others as 20341.</summary>
        (ushort, IMessage) SymedorRecords(Session s, CheckListReq req)
        {
            if (req.People.Peopletype == 3)
            {
                var home = new SymedorHomeTrainInfoSuc();
                home.Totalnum = RecordPage(RecordsOf(HomeRecords, req.People), req.Mchecklistreq, r => r.MSymedorTrainInfo.Createtime, home.MList);
                return (20342, home);
            }
            var pro = new SymedorProTrainInfoSuc();
            pro.Totalnum = RecordPage(RecordsOf(ProRecords, req.People), req.Mchecklistreq, r => r.MSymedorTrainInfo.Createtime, pro.MList);
            return (20341, pro);
        }

        /// <summary>A card the server holds, with its password, is used up and listed in the patient's history.</summary>
        (ushort, IMessage) Recharge(Session s, RechargeReq req)
        {
            var rsp = new RechargeReq { People = req.People, Rhgid = req.Rhgid, Reason = "" };
            if (!RechargeCards.TryGetValue(req.Rhgid, out var card) || card.Password != req.SzPassword)
            {
                rsp.Reason = "充值卡号或密码错误";
                return (20451, rsp);
            }
            RechargeCards.Remove(req.Rhgid);
            AddRecord(Recharges, req.People.Peopleid, new RghRecordList
            {
                Createtime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                Count = card.Count.ToString(),
                Ordercode = req.Rhgid,
                Ctype = card.Ctype
            });
            var p = FindPatient(req.People.Peopleid);
            if (p != null)
            {
                p.Residuetimes += card.Count;
                p.Totaltimes += card.Count;
            }
            return (20451, rsp);
        }

        static void AddRecord<T>(Dictionary<string, List<T>> all, string peopleid, T item)
        {
            if (!all.TryGetValue(peopleid, out var list))
                all[peopleid] = list = new List<T>();
            list.Add(item);
        }

        static List<T> RecordsOf<T>(Dictionary<string, List<T>> all, EmptyReturn people)
        {
            return all.TryGetValue(people.Peopleid, out var list) ? list : new List<T>();
        }

        /// <summary>
        /// Puts the asked page of the items dated within the range (the end day included; no range: all) into
        /// page, newest first, and returns how many are in the range.
        /// </summary>
        static int RecordPage<T>(List<T> all, List req, Func<T, int> time, ICollection<T> page)
        {
            req = req ?? new List();
            var found = all.Where(r => req.Starttime == 0 && req.Endtime == 0
                                       || time(r) >= req.Starttime && time(r) < req.Endtime + 86400)
                           .OrderByDescending(time).ToList();
            int size = req.Pagecon > 0 ? req.Pagecon : found.Count;
            foreach (var r in found.Skip((Math.Max(req.Curpage, 1) - 1) * size).Take(size))
                page.Add(r);
            return found.Count;
        }
    }
}
