// Server stand-in, checks: check templates per clinician (10181-10231), each patient's check
// arguments (10481/10491), check runs (10091 start, 10101 next check, 10111 result) and the check records
// they leave; SetOverCount, the check credit that only a test's own code may give.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using IxriTro.Account;
using IxriTro.Check;
using IxriTro.WinCheckArg;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>One check run of a patient: the results uploaded in it, in order.</summary>
        public class CheckRecord
        {
            public int Checkid, Createtime, Userid, Peopletype;
            public string Peopleid;
            public readonly List<CheckUpReq> Results = new List<CheckUpReq>();
        }

        /// <summary>The check records of all patients, oldest first.</summary>
        public readonly List<CheckRecord> CheckRecords = new List<CheckRecord>();
        /// <summary>Each patient's check arguments (10491), by Peopleid.</summary>
        public readonly Dictionary<string, PeopleCheckArg> CheckArgs = new Dictionary<string, PeopleCheckArg>();
        /// <summary>Templates of all clinicians: Userid, head (id, name, sort) and items.</summary>
        readonly List<(int userid, CheckTemplate head, List<StartCheckItem> items)> mTemplates = new List<(int, CheckTemplate, List<StartCheckItem>)>();
        /// <summary>The run in progress by Peopleid: its record, the check types in order, the next one.</summary>
        readonly Dictionary<string, (CheckRecord record, List<int> types, int next)> mRuns = new Dictionary<string, (CheckRecord, List<int>, int)>();
        int mNextTemplateId = 1, mNextCheckId = 1;
        /// <summary>The time limit of a check in seconds (NextCheckArgSuc.Time), the same for every check type.</summary>
        public int CheckTime = 60;

        /// <summary>Gives an account check credit; the next log-in carries it. Only a test's own code calls this.</summary>
        public void SetOverCount(string account, int n)
        {
            lock (this) Accounts[account].OverCount = n;
        }

        void RegisterChecks()
        {
            On<CheckTemplateReq>(10181, (s, req) =>
            {
                var mine = mTemplates.Where(t => t.userid == req.Userid).Select(t => t.head).OrderBy(h => h.Templatesort).ToList();
                var rsp = new CheckTemplateSuc { Userid = req.Userid, Totalnum = mine.Count };
                int size = req.Mlist?.Pagecon > 0 ? req.Mlist.Pagecon : mine.Count;
                rsp.Mchecktemplate.Add(mine.Skip((Math.Max(req.Mlist?.Curpage ?? 1, 1) - 1) * size).Take(size));
                return (20181, rsp);
            });
            On<CheckTemplateIdReq>(10191, (s, req) =>
            {
                var rsp = new CheckTemplateId { Userid = req.Userid, Templateid = req.Templateid };
                foreach (var t in mTemplates.Where(t => t.head.Templateid == req.Templateid))
                {
                    rsp.Templatename = t.head.Templatename;
                    rsp.Startcheckitem.Add(t.items);
                }
                rsp.Totalnum = rsp.Startcheckitem.Count;
                return (20191, rsp);
            });
            On<NewCheckTemplateReq>(10201, (s, req) =>
            {
                // a new template goes last, whatever sort the client sends
                int sort = mTemplates.Where(t => t.userid == req.Userid).Select(t => t.head.Templatesort).DefaultIfEmpty(0).Max() + 1;
                mTemplates.Add((req.Userid, new CheckTemplate { Templateid = mNextTemplateId++, Templatename = req.Templatename, Templatesort = sort }, req.Startcheckitem.ToList()));
                return (20201, new EmptyReturn { Userid = req.Userid });
            });
            On<CheckTemplateId>(10211, (s, req) =>
            {
                int i = mTemplates.FindIndex(t => t.head.Templateid == req.Templateid && t.userid == req.Userid);
                if (i >= 0)
                {
                    mTemplates[i].head.Templatename = req.Templatename;
                    mTemplates[i] = (req.Userid, mTemplates[i].head, req.Startcheckitem.ToList());
                }
                return (20211, new EmptyReturn { Userid = req.Userid });
            });
            On<CheckTemplateSortReq>(10221, (s, req) =>
            {
                foreach (var t in mTemplates.Where(t => t.userid == req.Userid))
                {
                    if (t.head.Templateid == req.Templateid) t.head.Templatesort = req.Templatesort;
                    else if (t.head.Templateid == req.Templateid1) t.head.Templatesort = req.Templatesort1;
                }
                return (20221, new EmptyReturn { Userid = req.Userid });
            });
            On<CheckTemplateIdReq>(10231, (s, req) =>
            {
                mTemplates.RemoveAll(t => t.head.Templateid == req.Templateid && t.userid == req.Userid);
                return (20231, new EmptyReturn { Userid = req.Userid });
            });
            On<EmptyReturn>(10481, (s, req) => (20481, Args(req)));
            On<PeopleCheckArg>(10491, (s, req) =>
            {
                // the client sends the arguments of one check type: those replace the kept ones
                var people = req.People ?? new EmptyReturn();
                var args = Args(people);
                foreach (var f in PeopleCheckArg.Descriptor.Fields.InFieldNumberOrder())
                    if (f.FieldType == FieldType.Message && f.FieldNumber != PeopleCheckArg.PeopleFieldNumber && f.Accessor.GetValue(req) != null)
                        f.Accessor.SetValue(args, f.Accessor.GetValue(req));
                return (20491, people);
            });
            On<StartCheck>(10091, (s, req) =>
            {
                var record = new CheckRecord { Checkid = mNextCheckId++, Createtime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype };
                CheckRecords.Add(record);
                mRuns[req.Peopleid] = (record, req.Startcheckitem.Where(i => i.IsSelected == 1).OrderBy(i => i.Sort).Select(i => i.Checktype).ToList(), 0);
                return (20091, new EmptyReturn { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype });
            });
            On<NextCheckArgReq>(10101, (s, req) =>
            {
                var rsp = new NextCheckArgSuc { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype };
                if (!mRuns.TryGetValue(req.Peopleid, out var run) || run.next >= run.types.Count) return (20101, rsp);
                var a = Args(new EmptyReturn { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype });
                int type = run.types[run.next];
                rsp.Checktype = type;
                rsp.Sort = run.next;
                rsp.Time = CheckTime;
                rsp.MWorth = a.MWorth;
                rsp.MEyepo = a.MEyepo;
                rsp.MBlendDetection = a.MBlendDetection;
                rsp.MContrat = a.MContrat;
                rsp.MTitmus = a.MTitmus;
                rsp.MStereopsis = type == 16 ? a.MVergence : type == 27 ? a.MVisual : a.MStereopsis;
                rsp.MAdjust = (type == 13 ? a.MAdjustleft : type == 14 ? a.MAdjustright : a.MAdjustboth)?.Clone();
                // the glasses checks (13-16) carry the clinician's screen calibration (10401)
                if (type >= 13 && type <= 16 && PpiBinds.TryGetValue(req.Userid, out var bind))
                {
                    rsp.MAdjust = rsp.MAdjust ?? new AdjustEyeCheckArg();
                    rsp.MAdjust.Horizontal = bind.Horizontal;
                    rsp.MAdjust.Vertical = bind.Vertical;
                    rsp.MAdjust.Device = bind.Device;
                }
                return (20101, rsp);
            });
            On<CheckUpReq>(10111, (s, req) =>
            {
                int left = 0;
                if (mRuns.TryGetValue(req.Peopleid, out var run))
                {
                    run.record.Results.Add(req);
                    // a stopped check (State 1) ends the run
                    left = req.State == 1 ? 0 : run.types.Count - run.next - 1;
                    if (left > 0) mRuns[req.Peopleid] = (run.record, run.types, run.next + 1);
                    else mRuns.Remove(req.Peopleid);
                }
                return (20111, new CheckUpSuc { Userid = req.Userid, Peopleid = req.Peopleid, Peopletype = req.Peopletype, Next = left });
            });
        }

        /// <summary>The patient's check arguments, the defaults when none are kept yet.</summary>
        public PeopleCheckArg Args(EmptyReturn people)
        {
            if (!CheckArgs.TryGetValue(people.Peopleid, out var a))
            {
                // bit masks as decimal text, bit n = 1 << n (BitUtil): the first distance, every option
                CheckArgs[people.Peopleid] = a = new PeopleCheckArg
                {
                    People = new EmptyReturn { Userid = people.Userid, Peopleid = people.Peopleid, Peopletype = people.Peopletype },
                    MWorth = new CheckArgWorthExamination { Worthdistance = "2" },
                    MEyepo = new CheckArgEyeposExamination { Eyepostype = "6" },
                    MBlendDetection = new BlendDetectionArg { Fusiondistance = "2", Fusionrate = 4 },
                    MStereopsis = new StereopsisDetectionArg { Steredistance = "2" },
                    MVergence = new StereopsisDetectionArg { Steredistance = "2" },
                    MVisual = new StereopsisDetectionArg { Steredistance = "254" },
                    MTitmus = new CheckArgTitmusExamination { Titmus = "14" },
                    MContrat = new ContratSensitivityArg { Isleft = 1, Isright = 1, Isboth = 1 },
                    MAdjustleft = new AdjustEyeCheckArg(),
                    MAdjustright = new AdjustEyeCheckArg(),
                    MAdjustboth = new AdjustEyeCheckArg(),
                };
            }
            return a;
        }
    }
}
