// Stand-in for the networked amplifier, a device that is not on these machines. It keeps one value
// per endpoint of the API definition and speaks the control protocol over TCP, one line a message:
// it takes "GET|SET|SUBSCRIBE|UNSUBSCRIBE endpoint [value]" and answers "VERB endpoint value".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Amplifier
{
    /// <summary>
    /// Serves several connections: answers GET, stores SET, and reports every change of a value to
    /// the connections subscribed to its endpoint.
    /// </summary>
    public sealed class AmplifierDevice
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly Dictionary<StreamWriter, HashSet<string>> _subscriptions = new Dictionary<StreamWriter, HashSet<string>>();
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private TcpListener _listener;

        /// <summary>
        /// Raised with each line that a connection sends.
        /// </summary>
        public event Action<string> LineReceived;

        /// <summary>
        /// Starts from the defaults of the definition file.
        /// </summary>
        public AmplifierDevice(string definitionsPath)
        {
            var definition = JObject.Parse(File.ReadAllText(definitionsPath));
            AddDefaults((JObject)definition["result"], string.Empty);
        }

        public void Start(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            var listener = _listener;
            var thread = new Thread(() => Accept(listener));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops listening and closes every connection.
        /// </summary>
        public void Stop()
        {
            lock (_lock)
            {
                if (_listener != null)
                {
                    _listener.Stop();
                    _listener = null;
                }
                foreach (var client in _clients)
                {
                    client.Dispose();
                }
                _clients.Clear();
                _subscriptions.Clear();
            }
        }

        /// <summary>
        /// A change of the device's own, reported to the subscribers like a SET.
        /// </summary>
        public void Change(string endpoint, string value)
        {
            lock (_lock)
            {
                if (!_values.ContainsKey(endpoint))
                {
                    return;
                }
                _values[endpoint] = value;
                foreach (var subscription in _subscriptions)
                {
                    if (subscription.Value.Contains(endpoint))
                    {
                        Send(subscription.Key, "SET " + endpoint + " " + value);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a line; a connection that is gone is left to its own reader to remove.
        /// </summary>
        private static void Send(StreamWriter writer, string line)
        {
            try
            {
                writer.WriteLine(line);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
        }

        private void AddDefaults(JObject node, string path)
        {
            if (node["control"] != null)
            {
                _values[path] = ToWire(node["default"]);
                return;
            }
            foreach (var property in node.Properties())
            {
                AddDefaults((JObject)property.Value, path + "/" + property.Name);
            }
        }

        /// <summary>
        /// Bools and texts travel in double quotes, numbers bare.
        /// </summary>
        private static string ToWire(JToken value)
        {
            switch (value.Type)
            {
                case JTokenType.Boolean:
                    return value.Value<bool>() ? "\"true\"" : "\"false\"";
                case JTokenType.String:
                    return "\"" + value.Value<string>() + "\"";
                default:
                    return value.Value<double>().ToString(CultureInfo.InvariantCulture);
            }
        }

        private void Accept(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (_lock)
                    {
                        // A connection taken as Stop ran is closed, not served.
                        if (listener != _listener)
                        {
                            client.Dispose();
                            return;
                        }
                        _clients.Add(client);
                    }
                    var thread = new Thread(() => Serve(client));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            StreamWriter writer = null;
            try
            {
                writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                lock (_lock)
                {
                    _subscriptions[writer] = new HashSet<string>();
                }
                var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var handler = LineReceived;
                    if (handler != null)
                    {
                        handler(line);
                    }
                    Handle(writer, line);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is ArgumentException)
            {
                // The connection was closed; a stream closed before its writer was made is not writable.
            }
            lock (_lock)
            {
                if (writer != null)
                {
                    _subscriptions.Remove(writer);
                }
                _clients.Remove(client);
            }
            client.Dispose();
        }

        private void Handle(StreamWriter writer, string line)
        {
            var parts = line.Split(new[] { ' ' }, 3);
            if (parts.Length < 2)
            {
                return;
            }
            var endpoint = parts[1];
            lock (_lock)
            {
                if (!_values.ContainsKey(endpoint))
                {
                    return;
                }
                HashSet<string> subscribed;
                if (!_subscriptions.TryGetValue(writer, out subscribed))
                {
                    return;
                }
                switch (parts[0])
                {
                    case "GET":
                        Send(writer, "GET " + endpoint + " " + _values[endpoint]);
                        break;
                    case "SUBSCRIBE":
                        subscribed.Add(endpoint);
                        break;
                    case "UNSUBSCRIBE":
                        subscribed.Remove(endpoint);
                        break;
                    case "SET":
                        if (parts.Length == 3)
                        {
                            Change(endpoint, parts[2]);
                        }
                        break;
                }
            }
        }
    }
}
