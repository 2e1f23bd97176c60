/*
 * Decodes a single 16-bit Code from the DataStream into this instance and returns it.
 */
using Q;

namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_general_error : IModel_cmd
    {
        public ushort Code
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            this.Code = reader.ReadInt16();
            return this;
        }
    }

}
