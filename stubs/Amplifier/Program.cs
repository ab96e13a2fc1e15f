// Stand-in for the networked amplifier, a device that is not on these machines: listens on
// 127.0.0.1 at the control port, prints each line it receives, and takes "endpoint value" lines on
// stdin as changes of its own.
using System;
using System.IO;
using System.Net;
using System.Threading;
using RaltaTra.Core;

namespace Amplifier
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            var device = new AmplifierDevice(Path.Combine(AppContext.BaseDirectory, "definitions.json"));
            device.LineReceived += line => Console.WriteLine(line);
            device.Start(address, ApiClient.ControlPort);
            Console.WriteLine("Amplifier stand-in listening on {0}:{1}", address, ApiClient.ControlPort);

            string input;
            while ((input = Console.ReadLine()) != null)
            {
                var parts = input.Trim().Split(new[] { ' ' }, 2);
                if (parts.Length == 2)
                {
                    device.Change(parts[0], parts[1]);
                }
            }
            // Without a console to read, it serves until stopped.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
