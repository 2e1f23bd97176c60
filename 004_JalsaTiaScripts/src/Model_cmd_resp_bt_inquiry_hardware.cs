/*
 * Decodes a reply made of three consecutive 16-bit values, Code, GlassState and SysState, and
 * returns this instance.
 */
using Q;
namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_inquiry_hardware : IModel_cmd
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
        public ushort SysState
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            // Each read advances the stream, so reordering these lines would swap the decoded
            // values.
            this.Code = reader.ReadInt16();
            this.GlassState = reader.ReadInt16();
            this.SysState = reader.ReadInt16();
            return this;
        }
    }
}
