/*
 * Keeps one TCP connection to a host's control port on a background thread, which reconnects after
 * a pause whenever the connection fails or ends. Send writes through the current connection under
 * _lock, and the reader thread passes each incoming line to the elements registered for its
 * endpoint. A generation number, raised by each Initialize, lets an older thread see that it has
 * been replaced and stop. ConnectionChanged is raised outside the lock, once for each connect and
 * once for each loss.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Crestron.SimplSharp;
using RaltaTra.Common.Communication;
using RaltaTra.Common.Diagnostics;
using RaltaTra.Core.Elements;

namespace RaltaTra.Core
{
    /// <summary>
    /// One TCP connection to the amplifier. Sends the elements' commands as lines and hands each
    /// reply to the elements registered under its endpoint. A lost connection is tried again every
    /// few seconds.
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// The amplifier's control port.
        /// </summary>
        public const int ControlPort = 50505;

        private const int RetryDelayInMs = 2000;

        private readonly CCriticalSection _lock = new CCriticalSection();
        /// <summary>
        /// Guards _elements apart from _lock, so registering and dispatching never wait on a send.
        /// </summary>
        private readonly CCriticalSection _elementsLock = new CCriticalSection();
        /// <summary>
        /// Maps an endpoint to the elements registered under it; several elements may share one
        /// endpoint, and each of them gets every reply.
        /// </summary>
        private readonly Dictionary<string, List<Element>> _elements = new Dictionary<string, List<Element>>();
        /// <summary>
        /// Raised by each Initialize; a Run thread stops once its own number is no longer the
        /// current one.
        /// </summary>
        private int _generation;
        private TcpClient _tcpClient;
        private StreamWriter _writer;

        public event EventHandler<ConnectionEventArgs> ConnectionChanged;

        public bool IsConnected
        {
            // Read without the lock, so the answer may be stale by the time the caller acts on it.
            get { return _writer != null; }
        }

        /// <summary>
        /// Connects to the host in the background, dropping any connection made before.
        /// </summary>
        public void Initialize(string hostname)
        {
            int generation;
            bool wasConnected;
            try
            {
                _lock.Enter();
                // The new number is taken before the old connection closes, so the old thread,
                // failing on its read, sees that it has been replaced and does not report the loss
                // a second time.
                generation = ++_generation;
                wasConnected = Disconnect();
            }
            finally
            {
                _lock.Leave();
            }
            // Handlers run outside the lock, so a slow handler does not hold up Send or the reader
            // thread.
            if (wasConnected)
            {
                OnConnectionChanged(false);
            }

            // Each call starts a new thread; the previous one exits at its next generation check.
            var thread = new Thread(() => Run(hostname, generation));
            thread.IsBackground = true;
            thread.Start();
        }

        public void Register(Element element)
        {
            try
            {
                _elementsLock.Enter();
                List<Element> elements;
                // An element registered twice is added twice and then gets each reply twice.
                if (!_elements.TryGetValue(element.Endpoint, out elements))
                {
                    elements = new List<Element>();
                    _elements[element.Endpoint] = elements;
                }
                elements.Add(element);
            }
            finally
            {
                _elementsLock.Leave();
            }
        }

        /// <summary>
        /// Writes the command as one line; while not connected the command is dropped.
        /// </summary>
        public void Send(string command)
        {
            try
            {
                _lock.Enter();
                // On an IOException the error is logged and the command counts as dropped; the
                // writer stays in place until the reader thread sees the connection fail.
                if (_writer != null)
                {
                    try
                    {
                        _writer.WriteLine(command);
                        return;
                    }
                    catch (IOException e)
                    {
                        AppDebug.WriteException(null, e);
                    }
                }
            }
            finally
            {
                _lock.Leave();
            }
            AppDebug.WriteError(null, "Not connected, dropped command: {0}", command);
        }

        private void Run(string hostname, int generation)
        {
            while (IsCurrent(generation))
            {
                var tcpClient = new TcpClient();
                try
                {
                    // A blocking connect, done outside the lock so that Send and Initialize are
                    // not held up while it waits.
                    tcpClient.Connect(hostname, ControlPort);
                    var reader = new StreamReader(tcpClient.GetStream(), Encoding.UTF8);
                    try
                    {
                        _lock.Enter();
                        // Initialize may have run while this connect was in progress; the new
                        // connection is then discarded and this thread ends without touching
                        // shared state.
                        if (generation != _generation)
                        {
                            tcpClient.Dispose();
                            return;
                        }
                        _tcpClient = tcpClient;
                        // Commands go out as UTF-8 lines ending in "\n", with no byte-order mark,
                        // flushed as each one is written.
                        _writer = new StreamWriter(tcpClient.GetStream(), new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                    }
                    finally
                    {
                        _lock.Leave();
                    }
                    AppDebug.WriteInfo(null, "Connected to {0}:{1}", hostname, ControlPort);
                    OnConnectionChanged(true);

                    string line;
                    // ReadLine returns null when the host closes the connection, which leads to
                    // the same cleanup below as an error does.
                    while ((line = reader.ReadLine()) != null)
                    {
                        HandleReply(line);
                    }
                }
                catch (Exception e)
                {
                    // A connection that Initialize dropped on purpose is not an error.
                    if (IsCurrent(generation))
                    {
                        AppDebug.WriteError(null, "Connection to {0}:{1}: {2}", hostname, ControlPort, e.Message);
                    }
                }

                bool lost;
                try
                {
                    _lock.Enter();
                    // The shared connection is cleared only if this thread still owns it, since
                    // after an Initialize the fields belong to the newer thread. Disconnect's
                    // result says whether there is a loss to report.
                    lost = generation == _generation && _tcpClient == tcpClient && Disconnect();
                }
                finally
                {
                    _lock.Leave();
                }
                tcpClient.Dispose();
                if (lost)
                {
                    OnConnectionChanged(false);
                }
                Thread.Sleep(RetryDelayInMs);
            }
        }

        private bool IsCurrent(int generation)
        {
            try
            {
                _lock.Enter();
                return generation == _generation;
            }
            finally
            {
                _lock.Leave();
            }
        }

        /// <summary>
        /// Closes the connection; tells whether there was one. Called under the lock.
        /// </summary>
        private bool Disconnect()
        {
            if (_tcpClient == null)
            {
                return false;
            }
            _tcpClient.Dispose();
            _tcpClient = null;
            _writer = null;
            return true;
        }

        /// <summary>
        /// Hands the value of a "VERB endpoint value" line to the elements at that endpoint.
        /// </summary>
        private void HandleReply(string line)
        {
            // Splits into at most three parts so that the value may itself hold spaces: "SET
            // /amp/name \"Low Signal\"" gives the value "\"Low Signal\"". The verb is not checked.
            var parts = line.Split(new[] { ' ' }, 3);
            if (parts.Length < 3)
            {
                AppDebug.WriteError(null, "Skipped reply without a value: {0}", line);
                return;
            }

            Element[] elements;
            try
            {
                _elementsLock.Enter();
                List<Element> registered;
                // Copied so that the elements are updated outside the lock while Register may run.
                elements = _elements.TryGetValue(parts[1], out registered) ? registered.ToArray() : new Element[0];
            }
            finally
            {
                _elementsLock.Leave();
            }
            if (elements.Length == 0)
            {
                AppDebug.WriteError(null, "Skipped reply for an unknown endpoint: {0}", line);
            }
            foreach (var element in elements)
            {
                try
                {
                    // Each element is updated on its own, so one that rejects the value does not
                    // stop the rest.
                    element.Value.UpdateValue(parts[2]);
                }
                catch (Exception e)
                {
                    AppDebug.WriteError(null, "Skipped reply that did not update {0}: {1}", parts[1], e.Message);
                }
            }
        }

        /// <summary>
        /// Calls each handler on its own, so that one that throws does not stop the others.
        /// </summary>
        private void OnConnectionChanged(bool isConnected)
        {
            var handler = ConnectionChanged;
            if (handler == null)
            {
                return;
            }
            var args = new ConnectionEventArgs(isConnected);
            foreach (EventHandler<ConnectionEventArgs> single in handler.GetInvocationList())
            {
                try
                {
                    single(this, args);
                }
                catch (Exception e)
                {
                    AppDebug.WriteException(null, e);
                }
            }
        }
    }
}
