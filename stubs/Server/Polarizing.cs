using Google.Protobuf;
using IxriTro.Account;

namespace StandIn
{
    /// <summary>The polarising calibration: 10501 keeps the clinician's polarizer type in the account's permissions, so the next login carries it.</summary>
    public partial class Server
    {
        void RegisterPolarizing()
        {
            On<polarizedtype>(10501, ChangePolarizedtype);
        }

        (ushort, IMessage) ChangePolarizedtype(Session s, polarizedtype req)
        {
            foreach (var acc in Accounts.Values)
            {
                if (acc.Userid == req.Userid)
                {
                    if (acc.MUserpemission == null) acc.MUserpemission = new userPermission();
                    acc.MUserpemission.Polarizedtype = req.Mypolarizedtype;
                }
            }
            return (20501, new EmptyReturn());
        }
    }
}
