/*
 * Payload-free response model: GetData reads nothing and returns this instance.
 */
using Q;
namespace JalsaTia.Scripts
{
    public class Model_cmd_resp_bt_heart : IModel_cmd
    {

        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }
    }

}
