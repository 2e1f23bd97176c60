/*
 * Contract for message models that build themselves from a DataStream reader.
 */
using Q;

namespace JalsaTia.Scripts
{
    public interface IModel_cmd
    {
        IModel_cmd GetData(DataStream reader);
    }
}
