using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Base of the server connections: sending, the connected state and the receive callback that
    /// each read completes into.
    /// </summary>
    public abstract class ProtocolClient : IDisposable
    {
        /// <summary>
        /// Set to ReceiveCallBack here, so every BeginRead of a subclass ends in its override.
        /// </summary>
        protected AsyncCallback mAsyncCallback;

        protected bool DisposeFlag;

        /// <summary>
        /// True while a connect started by the subclass has not completed.
        /// </summary>
        public bool ConnectingFlag { get; protected set; }

        protected ProtocolClient()
        {
            mAsyncCallback = ReceiveCallBack;
        }

        public abstract bool SendData(byte[] buffer, int size);

        public abstract bool IsConnected { get; }

        protected abstract void ReceiveCallBack(IAsyncResult iar);

        public abstract void Close();

        public abstract void Dispose();

        protected abstract void Dispose(bool disposing);
    }
}
