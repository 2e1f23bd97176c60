/*
 * Decodes a 16-bit Code followed by a Name string read with ReadString32, then returns this
 * instance with both values set.
 */
using Q;
namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_set_bluetoothname : IModel_cmd
    {
        public ushort Code
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            this.Code = reader.ReadInt16();
            Name = reader.ReadString32();
            return this;
        }
    }
}
