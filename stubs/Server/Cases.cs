// Server stand-in, case images: the case entries of each patient, the names of the image files
// that the app puts on the after-sales SFTP server; requests 10421, 10431, 10441.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using IxriTro.Account;
using IxriTro.Record;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>One upload of a patient's case images (10421, or the create or edit form's 10061/10081), numbered by Checkid.</summary>
        public class CaseEntry
        {
            public string Peopleid;
            public int Checkid, Createtime;
            public readonly List<caseimages> Images = new List<caseimages>();
        }

        public readonly List<CaseEntry> Cases = new List<CaseEntry>();

        /// <summary>A new case entry of the patient, created now.</summary>
        void AddCase(string peopleid, IEnumerable<caseimages> images)
        {
            var entry = new CaseEntry { Peopleid = peopleid, Checkid = Cases.Count + 1, Createtime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            entry.Images.AddRange(images);
            Cases.Add(entry);
        }

        void RegisterCases()
        {
            On<CaseImagesUp>(10421, (s, req) =>
            {
                AddCase(req.People.Peopleid, req.Mcaseimages);
                return (20421, req.People);
            });
            // The patient's entries created from the start day to the end of the end day, paged.
            On<CheckListReq>(10431, (s, req) =>
            {
                var range = req.Mchecklistreq;
                var all = Cases.Where(c => c.Peopleid == req.People.Peopleid && c.Createtime >= range.Starttime && c.Createtime < range.Endtime + 86400).ToList();
                var suc = new CheckListSuc { Totalnum = all.Count };
                int skip = (Math.Max(range.Curpage, 1) - 1) * range.Pagecon;
                suc.Mycheckitem.AddRange(all.Skip(skip).Take(range.Pagecon).Select((c, i) => new CheckListItem { People = req.People, No = skip + i + 1, Checkid = c.Checkid, Createtime = c.Createtime }));
                return (20431, suc);
            });
            On<CheckIdReq>(10441, (s, req) =>
            {
                var suc = new CaseImagesUp { People = req.People };
                var entry = Cases.FirstOrDefault(c => c.Peopleid == req.People.Peopleid && c.Checkid == req.Checkid);
                if (entry != null) suc.Mcaseimages.AddRange(entry.Images);
                suc.Totalnum = suc.Mcaseimages.Count;
                return (20441, suc);
            });
        }
    }
}
