using System;

namespace RaltaTra.Simpl
{
  /// <summary>
  /// Provides a <see cref="EventArgs"/> that can be used as a SIMPL+ compatible argument.
  /// </summary>
  public sealed class SimplConnectionEventArgs : EventArgs
  {
    public ushort IsConnected { get; private set; }

    [Obsolete("Required for SIMPL+ compatibility.")]
    public SimplConnectionEventArgs()
    {
    }

    public SimplConnectionEventArgs(bool isConnected)
    {
      // SIMPL+ has no bool, so the flag is passed as 0 or 1.
      IsConnected = isConnected.ToInteger();
    }
  }
}
