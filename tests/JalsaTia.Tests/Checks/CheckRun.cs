using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using IxriTro.Account;
using IxriTro.Check;
using JalsaTia.Scripts;
using StandIn;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.EventSystems;

namespace JalsaTia.Tests
{
    /// <summary>
    /// The way into a check run for the check tests, behind the credit gate: use as
    /// <c>new App(CheckRun.Setup)</c>, then <c>CheckRun.Start(app, 4)</c>, answer the check, read <c>CheckRun.Results(app)</c>.
    /// </summary>
    internal static class CheckRun
    {
        public const string PeopleId = "9001";

        /// <summary>Before log-in: check credit for the seeded account, its checks in the red/blue mode (IsShow 0), and one patient of its clinician.</summary>
        public static void Setup(Server s)
        {
            s.SetOverCount("doctor", 10);
            s.Accounts["doctor"].MUserpemission.IsShow = 0;
            s.Patients.Add(new Server.Patient { People = new NewCheckPeople { Userid = 1, Peopleid = PeopleId, Realname = "孙检查" } });
        }

        /// <summary>The patient's check arguments kept by the server (defaults until changed): change them before Start.</summary>
        public static PeopleCheckArg Args(App app) => app.Server.Args(new EmptyReturn { Userid = 1, Peopleid = PeopleId });

        /// <summary>Logs in, opens the patient's check tab from the patient list and starts a run of these check types (in type order).</summary>
        public static void Start(App app, params int[] types)
        {
            app.Shows("loginBtn");
            app.Do("type user/Input doctor", "type key/Input 123456", "click loginBtn");
            app.Shows("checkBt");
            app.Do("click checkBt");
            app.Shows("StartCheckBtn");
            // the template list's reply rebuilds the tiles (CheckManagerView.RefreshSelect): pick them after it
            app.Until(() => !NetWorkManager.Instance.IsRequesting);
            foreach (int type in types)
            {
                Click(Tile(type));
            }
            app.Do("click StartCheckBtn");
        }

        /// <summary>Runs frames for this many real seconds, for a reply that shows nothing.</summary>
        public static void Wait(App app, double seconds)
        {
            var clock = Stopwatch.StartNew();
            app.Until(() => clock.Elapsed.TotalSeconds > seconds);
        }

        /// <summary>The check tile of a type in the check tab.</summary>
        public static GameObject Tile(int type) => Titled(CheckManagerConst.CHECK_TYPE_NAME[type]);

        /// <summary>The shown tile whose Title has this text (check tiles, template tabs).</summary>
        public static GameObject Titled(string text) => Object.FindObjectsOfType<TextMeshProUGUI>()
            .FirstOrDefault(t => t.name == "Title" && t.text == text && t.gameObject.activeInHierarchy)?.transform.parent.gameObject;

        /// <summary>A click on an object that the host's path can't single out.</summary>
        public static void Click(GameObject go) => ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current) { pointerPress = go }, ExecuteEvents.pointerClickHandler);

        /// <summary>The results uploaded for the patient (CheckUpReq), oldest first.</summary>
        public static List<CheckUpReq> Results(App app)
        {
            lock (app.Server) return app.Server.CheckRecords.Where(r => r.Peopleid == PeopleId).SelectMany(r => r.Results).ToList();
        }
    }
}
