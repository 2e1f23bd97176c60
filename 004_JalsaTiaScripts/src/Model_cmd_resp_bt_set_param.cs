/*
 * Decodes Code and GlassState as two back-to-back 16-bit values and returns this instance; the
 * read sequence is the same as in Model_cmd_resp_bt_rest_hardware.
 */
using Q;
namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_set_param : IModel_cmd
    {

        public ushort Code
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
            Code = reader.ReadInt16();
            GlassState = reader.ReadInt16();
            return this;
        }
    }
}
