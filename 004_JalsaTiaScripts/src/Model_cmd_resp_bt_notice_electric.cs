/*
 * Decodes a single 16-bit Power value; GetData stores it and returns this instance without reading
 * further bytes.
 */
using System;
using Q;
using Random = UnityEngine.Random;
namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_notice_electric : IModel_cmd
    {

        public ushort Power
        {
            get;
            private set;
        }

        public IModel_cmd GetData(DataStream reader)
        {
            this.Power = reader.ReadInt16();
            return this;
        }
    }
}
