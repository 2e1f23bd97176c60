// Server stand-in, check records: a patient's check records (10121, paged, newest first, by
// date), one record (10131) and the preview of chosen check types (10135), all from the results the check
// runs uploaded (CheckRecords) and the patient kept in Patients.
using System;
using System.Collections.Generic;
using System.Linq;
using IxriTro.Account;
using IxriTro.Check;
using IxriTro.Record;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>By check type (1-27): the reply's flag, the reply's result and the upload's result.</summary>
        static readonly string[] RecordFlags = { null, "IsSimultaneousVision", "IsEyePosition", "IsBlendDetection", "IsStereopsisDetection",
            "IsSignalToNoiseRatioCheck", "IsAnisomorphism", "IsContratSensitivityCheck", "IsColorVisionCheck", "IsGazeCheck", "IsScanningCheck",
            "IsFollowTheInspectionCheck", "IsReadingAbilityCheck", "IsLeftEye", "IsRightEye", "IsBothEye", "IsVergenceSensitivityCheck",
            "IsDiscriminative", "IsMemory", "IsDiscrimination", "IsReplication", "IsProfileInspection", "IsSpatialOrientation", "IsDetailed",
            "IsLargeStere", "IsDynamicStere", "IsTitmusCheck", "IsVisualPerception" };
        static readonly string[] RecordResults = { null, "MSimultaneous", "MEyePosition", "MBlendDetection", "MStereopsis", "MSignalToNoiseRatio",
            "MAnisomorphism", "MContrat", "MColor", "MGaze", "MScanning", "MFollow", "MReading", "MLeftEye", "MRightEye", "MBothEye", "MVergence",
            "MDiscriminativeAbilityCheck", "MMemoryAbilityCheck", "MDiscriminationAbilityCheck", "MReplicationCapabilityCheck",
            "MVisualProfileInspection", "MSpatialOrientationCheck", "MDetailedAbilityCheck", "MLargeStereCheck", "MDynamicStereCheck",
            "MTitmusCheck", "MVisualPerceptionCheck" };
        static string UploadResult(int type) => type >= 13 && type <= 15 ? "MEye" : type >= 17 && type <= 25 ? "MCheck"
            : type == 26 ? "MTitmus" : type == 27 ? "MVisalper" : RecordResults[type];

        static void Set(object msg, string property, object value) => msg.GetType().GetProperty(property).SetValue(msg, value);

        void RegisterRecords()
        {
            On<CheckListReq>(10121, (s, req) =>
            {
                // the end date counts as a whole day; a bound of 0 is none
                var range = req.Mchecklistreq ?? new IxriTro.Record.List();
                var all = CheckRecords.Where(r => r.Peopleid == req.People?.Peopleid && r.Results.Count > 0
                        && r.Createtime >= range.Starttime && (range.Endtime == 0 || r.Createtime < range.Endtime + 86400))
                    .OrderByDescending(r => r.Createtime).ThenByDescending(r => r.Checkid).ToList();
                int size = range.Pagecon > 0 ? range.Pagecon : Math.Max(all.Count, 1);
                int skip = (Math.Max(range.Curpage, 1) - 1) * size;
                var rsp = new CheckListSuc { Totalnum = all.Count };
                foreach (var r in all.Skip(skip).Take(size))
                {
                    var item = new CheckListItem { People = req.People, No = ++skip, Checkid = r.Checkid, Createtime = r.Createtime };
                    foreach (var up in r.Results.Where(up => up.Checktype >= 1 && up.Checktype < RecordFlags.Length))
                        Set(item, RecordFlags[up.Checktype], 1);
                    rsp.Mycheckitem.Add(item);
                }
                return (20121, rsp);
            });
            On<CheckIdReq>(10131, (s, req) => (20131, Record(req.People,
                CheckRecords.Where(r => r.Checkid == req.Checkid && r.Peopleid == req.People?.Peopleid).SelectMany(r => r.Results.Select(up => (r, up))))));
            On<CheckTypeIdReq>(10135, (s, req) => (20135, Record(req.People,
                req.Mycheck.SelectMany(c => CheckRecords.Where(r => r.Checkid == c.Checkid && r.Peopleid == req.People?.Peopleid)
                    .SelectMany(r => r.Results.Where(up => up.Checktype == c.Checktype).Select(up => (r, up)))))));
        }

        /// <summary>A record's reply: the patient, the newest check date and each chosen result under its type.</summary>
        CheckIdSuc Record(EmptyReturn people, IEnumerable<(CheckRecord record, CheckUpReq up)> results)
        {
            var rsp = new CheckIdSuc { People = people, Peopleinfo = FindPatient(people?.Peopleid ?? "")?.People ?? new NewCheckPeople() };
            foreach (var (record, up) in results.Where(x => x.up.Checktype >= 1 && x.up.Checktype < RecordFlags.Length))
            {
                rsp.Createtime = Math.Max(rsp.Createtime, record.Createtime);
                Set(rsp, RecordFlags[up.Checktype], 1);
                Set(rsp, RecordResults[up.Checktype], up.GetType().GetProperty(UploadResult(up.Checktype)).GetValue(up));
            }
            return rsp;
        }
    }
}
