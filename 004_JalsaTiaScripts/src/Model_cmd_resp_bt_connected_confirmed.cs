/*
 * Decodes a response holding a 16-bit Code followed by a Name read with ReadString32, then returns
 * the filled instance.
 */
using Q;

namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_connected_confirmed : IModel_cmd
    {

        public ushort Code { get; private set; }
       
        public string Name { get; private set; }
        
        public IModel_cmd GetData(DataStream reader)
        {
            this.Code = reader.ReadInt16();
            this.Name = reader.ReadString32();
            return this;
        }
    }


}
