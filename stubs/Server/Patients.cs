// Server stand-in, patients: the patients each doctor keeps, the accounts found for import and
// for binding (seeded in seed.json, owned by no doctor), their training plans; requests 10021-10081, 10291,
// 10361-10391.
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
        /// <summary>One patient (or account): People.Peopleid is the id the server assigns, People.Userid the doctor (0: none).</summary>
        public class Patient
        {
            public NewCheckPeople People;
            public string Account = "";
            public int Createtime, Infostat, Residuetimes, Totaltimes, Isclock;
            /// <summary>The training plan's items (one a training type) with their settings; Isclock is its lock.</summary>
            public readonly List<RsTrainInfoList> Plans = new List<RsTrainInfoList>();

            public UserItemSuc Item() => new UserItemSuc
            {
                Userid = People.Userid, Peopleid = People.Peopleid, Peopletype = People.Peopletype, Name = People.Realname,
                Telphone = People.Telphone, Birthday = People.Birthday, Account = Account, Createtime = Createtime,
                Infostat = Infostat, Residuetimes = Residuetimes, Totaltimes = Totaltimes,
            };
        }

        public readonly List<Patient> Patients = new List<Patient>();
        int mNextPeopleId = 1000;

        public Patient FindPatient(string peopleid) => Patients.FirstOrDefault(p => p.People.Peopleid == peopleid);

        void RegisterPatients()
        {
            JObject seed;
            using (var r = new StreamReader(typeof(Server).Assembly.GetManifestResourceStream("seed.json")))
                seed = JObject.Parse(r.ReadToEnd());
            foreach (var a in seed["patients"] ?? new JArray())
            {
                var p = new Patient
                {
                    People = new NewCheckPeople { Peopleid = (mNextPeopleId++).ToString(), Realname = (string)a["name"], Telphone = (string)a["telphone"], Peopletype = (int)a["type"], Birthday = (int)a["birthday"] },
                    Account = (string)a["account"], Createtime = (int)a["createtime"], Infostat = (int)a["infostat"],
                    Residuetimes = (int)a["residuetimes"], Totaltimes = (int)a["totaltimes"],
                };
                foreach (var t in a["plans"] ?? new JArray())
                    p.Plans.Add(new RsTrainInfoList { MTraininfo = JsonParser.Default.Parse<TrainInfo>(t.ToString()) });
                Patients.Add(p);
            }
            On<UserListReq>(10021, (s, req) => (20021, Page(req, p => p.People.Userid == req.Userid)));
            On<UserListReq>(10031, (s, req) => (20031, Page(req, p => p.People.Userid == 0)));
            On<UserListReq>(10361, (s, req) => (20361, Page(req, p => true)));
            On<UserImprotReq>(10041, (s, req) =>
            {
                foreach (var item in req.Importitem)
                {
                    var p = FindPatient(item.Peopleid);
                    if (p != null && p.People.Userid == 0) p.People.Userid = s.User.Userid;
                }
                return (20041, new EmptyReturn { Userid = s.User.Userid });
            });
            On<UserImprotReq>(10051, (s, req) =>
            {
                Patients.RemoveAll(p => p.People.Userid == s.User.Userid && req.Importitem.Any(i => i.Peopleid == p.People.Peopleid));
                return (20051, new EmptyReturn { Userid = s.User.Userid });
            });
            On<NewCheckPeople>(10061, (s, req) =>
            {
                req.Peopleid = (mNextPeopleId++).ToString();
                Patients.Add(new Patient { People = req, Createtime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), Infostat = 1 });
                if (req.Mcaseimages.Count > 0) AddCase(req.Peopleid, req.Mcaseimages);
                return (20061, new EmptyReturn { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype });
            });
            On<UserImportItem>(10071, (s, req) =>
            {
                var p = FindPatient(req.Peopleid);
                return p == null ? ((ushort)20001, (IMessage)new ErrMsgInfo { Msg = "用户不存在" }) : (20071, p.People);
            });
            On<NewCheckPeople>(10081, (s, req) =>
            {
                var p = FindPatient(req.Peopleid);
                if (p == null) return (20001, new ErrMsgInfo { Msg = "用户不存在" });
                req.Peopletype = p.People.Peopletype;
                var added = req.Mcaseimages.ToList();
                req.Mcaseimages.Clear();
                req.Mcaseimages.AddRange(p.People.Mcaseimages.Concat(added));
                p.People = req;
                if (added.Count > 0) AddCase(req.Peopleid, added);
                return (20081, new EmptyReturn { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype });
            });
            On<ListReq>(10291, (s, req) => req.People.Peopletype == 1 || req.People.Peopletype == 2
                ? ((ushort)20292, (IMessage)Plans(req.People.Peopleid)) : (20291, req.People));
            On<ListReq>(10381, (s, req) => (20381, Plans(req.People.Peopleid)));
            On<EmptyReturn>(10371, (s, req) =>
            {
                var doctors = new DoctorListSuc { People = req };
                doctors.MList.AddRange(Accounts.Values.Where(a => a.Hospitalid == s.User.Hospitalid).Select(a => new DoctorList { Szname = a.Doctorname, Doctorid = a.Doctorid }));
                doctors.Totalnum = doctors.MList.Count;
                return (20371, doctors);
            });
            // The check account (People) moves onto the training account (Bindpeopleid): the training
            // account joins the doctor's list, activated, and the check account leaves it.
            On<UserBindReq>(10391, (s, req) =>
            {
                var check = FindPatient(req.People.Peopleid);
                var train = FindPatient(req.Bindpeopleid.ToString());
                if (check == null || train == null) return (20001, new ErrMsgInfo { Msg = "用户不存在" });
                train.People.Userid = check.People.Userid;
                train.Infostat = 1;
                Patients.Remove(check);
                return (20391, new EmptyReturn { Userid = train.People.Userid, Peopleid = train.People.Peopleid, Peopletype = train.People.Peopletype });
            });
        }

        /// <summary>One page of the patients that match: owner rule, type, and name, phone, account when given.</summary>
        UserListSuc Page(UserListReq req, Func<Patient, bool> owner)
        {
            var all = Patients.Where(p => owner(p) && p.People.Peopletype == req.Type
                && (req.Name == "" || p.People.Realname.Contains(req.Name))
                && (req.Telphone == "" || p.People.Telphone.Contains(req.Telphone))
                && (req.Account == "" || p.Account.Contains(req.Account))).ToList();
            var suc = new UserListSuc { Totalnum = all.Count };
            suc.ItemList.AddRange(all.Skip((Math.Max(req.Curpage, 1) - 1) * req.Pagecon).Take(req.Pagecon).Select(p => p.Item()));
            return suc;
        }

        RsTrainInfoSuc Plans(string peopleid)
        {
            var suc = new RsTrainInfoSuc();
            var p = FindPatient(peopleid);
            if (p != null)
            {
                suc.MList.AddRange(p.Plans.Select(t => new RsTrainInfoList(t) { People = new EmptyReturn { Userid = p.People.Userid, Peopleid = peopleid, Peopletype = p.People.Peopletype } }));
                suc.Isclock = p.Isclock;
            }
            suc.Totalnum = suc.MList.Count;
            return suc;
        }
    }
}
