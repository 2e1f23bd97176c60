using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// The callbacks a bridge runs for every received cmd, before its handlers.
    /// </summary>
    public interface IBridgeBubble
    {
        void SetCallBack(Action<uint> fn);

        void ClearCallBack();
    }
}
