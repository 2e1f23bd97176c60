/*
 * Decodes a three-field response by reading Code, Power and Status as consecutive 16-bit values
 * from the DataStream and returning the filled instance.
 */
using Q;

namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_back_electric : IModel_cmd
    {

        public ushort Code
        {
            get;
            private set;
        }
        public ushort Power
        {
            get;
            private set;
        }
        public ushort Status
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            // Each read advances the stream, so the order of these lines sets the packet layout.
            this.Code = reader.ReadInt16();
        this.Power = reader.ReadInt16();
        this.Status = reader.ReadInt16();
            return this;
        }
    }
}
