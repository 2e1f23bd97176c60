/*
 * Decodes a two-field response: GetData reads State and then GlassState as 16-bit values from the
 * DataStream and returns the same instance.
 */
using Q;

namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_b_input : IModel_cmd
    {
        public ushort State
        {
            get;
            private set;
        }
        public ushort GlassState
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            State = reader.ReadInt16();
            GlassState = reader.ReadInt16();
            return this;
        }
    }
}
