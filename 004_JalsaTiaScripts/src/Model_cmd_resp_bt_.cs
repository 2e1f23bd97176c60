/*
 * Response model with no payload: GetData reads no bytes and returns this instance.
 */
using Q;

namespace JalsaTia.Scripts
    {
       public class Model_cmd_resp_bt_: IModel_cmd
        {
            public IModel_cmd GetData(DataStream reader)
            {
                return this;
            }
        }
    }
