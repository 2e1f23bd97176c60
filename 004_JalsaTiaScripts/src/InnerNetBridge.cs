/*
 * Delivers a parsed response to each handler registered for its command id. Every non-heartbeat
 * response is logged with its model as JSON, and a miss is logged when no handler list exists.
 */
using Newtonsoft.Json;
using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
public class InnerNetBridge: NetBridge<InnerNetBridge>
{
    public override void Invoke(int cmd, Resp stream)
    {
        if(stream != null && stream.model != null && cmd != NetProtocols.cmd_resp_bt_heart)
        {
            Logger.Log("cmd resp:" + cmd.ToString() + " data: " + stream.model?.ToString()+ "." + JsonConvert.SerializeObject(stream.model));
        }

        if (mMap.TryGetValue(cmd, out var actions))
        {
            actions.Flush();

            // Count is read once, after Flush, which pairs with the AddDelay and RemoveDelay calls
            // made by NetBridge.
            var count = actions.Count;

            for (int i = 0; i < count; i++)
            {
                actions[i].Invoke(stream);
            }
        }
        else
        {
            Logger.Log($"InnerNetBridge mMap not contain cmd:{cmd}");
        }
    }

}
}
