// Server stand-in, screen calibration: each clinician's PPI binding (10401 save, 10411 read).
using System.Collections.Generic;
using Google.Protobuf;
using IxriTro.Account;

namespace StandIn
{
    public partial class Server
    {
        /// <summary>Each clinician's PPI binding (10401), by Userid.</summary>
        public readonly Dictionary<int, UserPpiBind> PpiBinds = new Dictionary<int, UserPpiBind>();

        void RegisterAiming()
        {
            On<UserPpiBind>(10401, (s, req) =>
            {
                lock (this) PpiBinds[req.Userid] = req;
                return (20401, req);
            });
            On<EmptyReturn>(10411, (s, req) =>
            {
                lock (this) return (20411, PpiBinds.TryGetValue(req.Userid, out var bind) ? bind : new UserPpiBind { Userid = req.Userid });
            });
        }
    }
}
