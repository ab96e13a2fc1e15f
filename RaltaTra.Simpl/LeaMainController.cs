using System;

using RaltaTra.Common.Communication;
using RaltaTra.Core;

namespace RaltaTra.Simpl
{
  /// <summary>
  /// Connects the API client at an index to the amplifier and hands on its connection changes.
  /// </summary>
  public class LeaMainController
  {
    private ApiClient _client;

    public event EventHandler<SimplConnectionEventArgs> ConnectionChanged;

    /// <summary>
    /// Each call connects again, to the given host; the client's changes are handed on once.
    /// </summary>
    public void Initialize(ushort index, string hostname)
    {
      var client = ApiClientManager.Initialize(index, hostname);
      if (_client == client)
      {
        return;
      }

      _client = client;
      client.ConnectionChanged += OnClientConnectionChanged;
      // The client connects in the background and may have done so before the handler was added.
      if (client.IsConnected)
      {
        OnConnectionChanged(true);
      }
    }

    private void OnClientConnectionChanged(object sender, ConnectionEventArgs args)
    {
      OnConnectionChanged(args.IsConnected);
    }

    protected virtual void OnConnectionChanged(bool isConnected)
    {
      var handler = ConnectionChanged;
      if (handler != null)
      {
        handler(this, new SimplConnectionEventArgs(isConnected));
      }
    }
  }
}
