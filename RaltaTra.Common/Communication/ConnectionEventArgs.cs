using System;

namespace RaltaTra.Common.Communication
{
    /// <summary>
    /// Tells whether a connection has just been made or lost.
    /// </summary>
    public sealed class ConnectionEventArgs : EventArgs
    {
        public bool IsConnected { get; private set; }

        public ConnectionEventArgs(bool isConnected)
        {
            IsConnected = isConnected;
        }
    }
}
