/*
 * Writes each message as a UTF-8 line over a TCP connection that is opened on the first write and
 * kept for later ones. Any failure to connect or write prints the error to the console and drops
 * both the connection and that message, so the next Write connects again. The lock lets only one
 * connect or write run at a time.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Crestron.SimplSharp;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// Sends log messages as lines to a TCP listener. A refused or dropped connection is told on the
    /// console and tried again with a later message.
    /// </summary>
    public sealed class TcpDebugOutput : IDebugOutput
    {
        private const int ConnectTimeoutInMs = 2000;

        private readonly CCriticalSection _lock = new CCriticalSection();
        private readonly string _hostname;
        private readonly int _port;
        private TcpClient _client;
        private StreamWriter _writer;

        public TcpDebugOutput(string hostname, int port)
        {
            _hostname = hostname;
            _port = port;
        }

        public bool Enabled { get; set; }

        public void Write(string message)
        {
            try
            {
                _lock.Enter();
                try
                {
                    if (_writer == null)
                    {
                        _client = new TcpClient();
                        // Waits at most two seconds for the connection; a timeout is handled like
                        // any other failure.
                        if (!_client.ConnectAsync(_hostname, _port).Wait(ConnectTimeoutInMs))
                        {
                            throw new TimeoutException("Connection timed out.");
                        }
                        // AutoFlush sends each line at once, and no byte-order mark goes before
                        // the first line.
                        _writer = new StreamWriter(_client.GetStream(), new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                    }
                    _writer.WriteLine(message);
                }
                catch (Exception e)
                {
                    // Wait wraps connect errors in an AggregateException, and its inner exception
                    // carries the useful message.
                    var inner = e is AggregateException && e.InnerException != null ? e.InnerException : e;
                    CrestronConsole.PrintLine("TCP debug output {0}:{1}: {2}", _hostname, _port, inner.Message);
                    _client.Dispose();
                    _client = null;
                    _writer = null;
                }
            }
            finally
            {
                _lock.Leave();
            }
        }
    }
}
