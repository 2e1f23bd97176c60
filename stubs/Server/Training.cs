// Stand-in for the backend server (continued): training plans, training records and recharges of the
// patients, by people id, from the state kept here (records seeded from seed.json's "trainRecords").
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
        /// <summary>A patient's home-training plan: its items (one a training type) and its lock.</summary>
        public class TrainPlan
        {
            public readonly List<RsTrainInfoList> Items = new List<RsTrainInfoList>();
            public int Isclock;
        }

        /// <summary>A recharge card the server accepts once: its password and what the history lists for it.</summary>
        public class RechargeCard
        {
            public string Password, Ctype;
            public int Count;
        }

        public readonly Dictionary<string, TrainPlan> Plans = new Dictionary<string, TrainPlan>();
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
            foreach (var t in seed["trainRecords"]?["home"] ?? new JArray())
                Add(HomeRecords, JsonParser.Default.Parse<SymedorHomeTrainInfoList>(t.ToString()), x => x.People.Peopleid);
            foreach (var t in seed["trainRecords"]?["pro"] ?? new JArray())
                Add(ProRecords, JsonParser.Default.Parse<SymedorProTrainInfoList>(t.ToString()), x => x.People.Peopleid);
            foreach (var t in seed["trainRecords"]?["tg"] ?? new JArray())
                Add(TgRecords, JsonParser.Default.Parse<TrainTgRecordList>(t.ToString()), x => x.Peopleid);

            On<CheckListReq>(10291, TrainInfo);
            On<HomeTrainDelReq>(10311, (s, req) =>
            {
                Plan(req.People).Items.RemoveAll(i => i.MTraininfo.Traintype == req.MTraininfo.Traintype);
                return (20311, req.People);
            });
            On<RsTrainInfoList>(10321, (s, req) =>
            {
                var items = Plan(req.People).Items;
                int at = items.FindIndex(i => i.MTraininfo.Traintype == req.MTraininfo.Traintype);
                if (at < 0) items.Add(req);
                else items[at] = req;
                return (20321, req.People);
            });
            On<RsTrainClockReq>(10331, (s, req) =>
            {
                Plan(req.People).Isclock = req.IsLock;
                return (20331, req.People);
            });
            On<EmptyReturn>(10351, (s, req) =>
            {
                var szj = Plan(req).Items.FirstOrDefault(i => i.MTraininfo.Traintype == 23)?.MRsSZJTrainInfo;
                var rsp = new RsSZJTrainInfoReq { People = req };
                if (szj != null) rsp.MszjList.AddRange(szj.MszjList);
                rsp.Totalszjnum = rsp.MszjList.Count;
                return (20351, rsp);
            });
            On<CheckListReq>(10341, SymedorRecords);
            On<CheckListReq>(10281, (s, req) =>
            {
                var rsp = new TrainTgRecordSuc();
                rsp.Totalnum = Page(Get(TgRecords, req.People), req.Mchecklistreq, r => r.Creattime, rsp.MList);
                return (20281, rsp);
            });
            On<CheckListReq>(10241, (s, req) =>
            {
                var rsp = new RghRecordSuc();
                rsp.Totalnum = Page(Get(Recharges, req.People), req.Mchecklistreq, r => r.Createtime, rsp.MRghRecordList);
                return (20241, rsp);
            });
            On<RechargeReq>(10451, Recharge);
        }

        /// <summary>Amblyopia and binocular accounts (types 1, 2) get their plan (20292); others an empty reply (20291).</summary>
        (ushort, IMessage) TrainInfo(Session s, CheckListReq req)
        {
            if (req.People.Peopletype != 1 && req.People.Peopletype != 2)
                return (20291, req.People);
            var plan = Plan(req.People);
            var rsp = new RsTrainInfoSuc { Totalnum = plan.Items.Count, Isclock = plan.Isclock };
            rsp.MList.AddRange(plan.Items.Select(i => i.Clone()));
            return (20292, rsp);
        }

        /// <summary>Home accounts (type 3) get their records as 20342, the others as 20341.</summary>
        (ushort, IMessage) SymedorRecords(Session s, CheckListReq req)
        {
            if (req.People.Peopletype == 3)
            {
                var home = new SymedorHomeTrainInfoSuc();
                home.Totalnum = Page(Get(HomeRecords, req.People), req.Mchecklistreq, r => r.MSymedorTrainInfo.Createtime, home.MList);
                return (20342, home);
            }
            var pro = new SymedorProTrainInfoSuc();
            pro.Totalnum = Page(Get(ProRecords, req.People), req.Mchecklistreq, r => r.MSymedorTrainInfo.Createtime, pro.MList);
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
            Add(Recharges, new RghRecordList
            {
                Createtime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                Count = card.Count.ToString(),
                Ordercode = req.Rhgid,
                Ctype = card.Ctype
            }, r => req.People.Peopleid);
            return (20451, rsp);
        }

        TrainPlan Plan(EmptyReturn people)
        {
            if (!Plans.TryGetValue(people.Peopleid, out var plan))
                Plans[people.Peopleid] = plan = new TrainPlan();
            return plan;
        }

        static void Add<T>(Dictionary<string, List<T>> all, T item, Func<T, string> id)
        {
            if (!all.TryGetValue(id(item), out var list))
                all[id(item)] = list = new List<T>();
            list.Add(item);
        }

        static List<T> Get<T>(Dictionary<string, List<T>> all, EmptyReturn people)
        {
            return all.TryGetValue(people.Peopleid, out var list) ? list : new List<T>();
        }

        /// <summary>
        /// Puts the asked page of the items dated within the range (the end day included; no range: all) into
        /// page, newest first, and returns how many are in the range.
        /// </summary>
        static int Page<T>(List<T> all, List req, Func<T, int> time, ICollection<T> page)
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
