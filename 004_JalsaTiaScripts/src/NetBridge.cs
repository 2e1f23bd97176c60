/*
 * Base for singleton bridges that keep a list of Action<Resp> handlers for each int command id;
 * subclasses decide how Invoke(int, Resp) runs them.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
public abstract class NetBridge<T> : SQSingleton<T>, IBridge where T : class, new()
{
    public Dictionary<int, XArray<Action<Resp>>> mMap = new Dictionary<int, XArray<Action<Resp>>>(128);

    /// <summary>
    /// A null handler is ignored. The first handler for a command creates its list, and later
    /// handlers are added to that list through AddDelay.
    /// </summary>
    public void Regist(int cmd, Action<Resp> fn)
    {
        if (fn == null)
        {
            return;
        }

        if (mMap.TryGetValue(cmd, out var actions))
        {
            actions.AddDelay(fn);
        }
        else
        {
            actions = new XArray<Action<Resp>>();
            actions.AddDelay(fn);
            mMap.Add(cmd, actions);
        }
    }

    public void Remove(int cmd, Action<Resp> fn)
    {
        XArray<Action<Resp>> actions = null;
        if (mMap.TryGetValue(cmd, out actions))
        {
            actions.RemoveDelay(fn);
        }
    }

    /// <summary>
    /// Each handler list is cleared before the map itself is emptied.
    /// </summary>
    public void ClearAll()
    {
        foreach (var item in mMap)
        {
            item.Value.ClearArray();
        }

        mMap.Clear();
    }
    public void Invoke(uint cmd, StreamTool stream)
    {
    }

    public abstract void Invoke(int cmd, Resp stream);
}
}
