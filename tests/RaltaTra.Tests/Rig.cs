/*
 * Runs an AmplifierDevice and a ModuleHost together for one test. It records, in three lists, what
 * the host prints, what the amplifier receives and which exceptions reach the host's catch
 * handler. Event handlers on other threads append through Add, which wakes waiters. The Assert
 * methods block in WaitFor until the expected entry appears or 10 s pass, and Outputs and Received
 * return copies taken under the same lock. Each rig takes a fresh index from a shared counter, so
 * rigs in parallel tests use distinct loopback addresses and communicator indexes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Amplifier;
using Host;
using RaltaTra.Core;
using Xunit;

namespace RaltaTra.Tests
{
    /// <summary>
    /// Modules joined as the example host joins them, on their own communicator index, talking to a
    /// stand-in amplifier on their own loopback address.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        /// <summary>
        /// Shared by every rig and by the tests that call NextIndex directly; it starts at 0, so
        /// the first index is 1.
        /// </summary>
        private static int _lastIndex;

        /// <summary>
        /// Each of the three lists is guarded by locking the list itself, in Add, Snapshot and
        /// WaitFor.
        /// </summary>
        private readonly List<string> _outputs = new List<string>();
        private readonly List<string> _received = new List<string>();
        private readonly List<Exception> _caught = new List<Exception>();

        public Rig(params string[] program)
        {
            Index = NextIndex();
            Address = AddressOf(Index);
            Amplifier = new AmplifierDevice(Path.Combine(AppContext.BaseDirectory, "definitions.json"));
            Amplifier.LineReceived += line => Add(_received, line);
            // Started in the constructor, so the port is already listening when a test drives main
            // INITIALIZE.
            Amplifier.Start(Address, ApiClient.ControlPort);

            Host = new ModuleHost();
            Host.Output += line => Add(_outputs, line);
            Host.ExceptionCaught += (name, e) => Add(_caught, e);
            // Main is always added first, using this rig's index and its address as HOSTNAME; the
            // program lines follow with {index} filled in.
            Host.Add($"main UserModuleClass_LEA_MAIN_CONTROLLER_3_0 COMMUNICATOR_INDEX={Index} HOSTNAME={Address}");
            foreach (var line in program)
            {
                Host.Add(line.Replace("{index}", Index.ToString()));
            }
            Host.Start();
        }

        /// <summary>
        /// A communicator index of its own for each user, and a loopback address to match.
        /// </summary>
        public static int NextIndex()
        {
            // Interlocked keeps concurrent callers from getting the same index.
            return Interlocked.Increment(ref _lastIndex);
        }

        public static IPAddress AddressOf(int index)
        {
            return IPAddress.Parse("127.0.1." + index);
        }

        public int Index { get; private set; }

        public IPAddress Address { get; private set; }

        public AmplifierDevice Amplifier { get; private set; }

        public ModuleHost Host { get; private set; }

        public void Drive(params string[] commands)
        {
            foreach (var command in commands)
            {
                Host.Drive(command);
            }
        }

        /// <summary>
        /// Connects the main controller and initializes the named modules.
        /// </summary>
        public void Connect(params string[] modules)
        {
            // Modules are initialized only after main reports the connection, and one at a time,
            // each waiting for its own feedback.
            Drive("main INITIALIZE");
            AssertOutput("main CONNECTED_FB = 1");
            foreach (var module in modules)
            {
                Drive(module + " INITIALIZE");
                AssertOutput(module + " INITIALIZED_FB = 1");
            }
        }

        public void AssertOutput(string line)
        {
            // The match is on a whole line, and any earlier occurrence satisfies it, because the
            // list is never cleared.
            Assert.True(WaitFor(_outputs, line), $"no output '{line}' in:\n{string.Join("\n", Snapshot(_outputs))}");
        }

        public void AssertReceived(string line)
        {
            Assert.True(WaitFor(_received, line), $"amplifier did not receive '{line}' in:\n{string.Join("\n", Snapshot(_received))}");
        }

        public Exception AssertCaught()
        {
            // Passing null waits for any exception at all; the first one caught is returned, not
            // the latest.
            Assert.True(WaitFor(_caught, null), "no exception reached a catch handler");
            return Snapshot(_caught).First();
        }

        public List<string> Outputs
        {
            get { return Snapshot(_outputs); }
        }

        public List<string> Received
        {
            get { return Snapshot(_received); }
        }

        public void Dispose()
        {
            Amplifier.Stop();
        }

        public static void Add<T>(List<T> list, T item)
        {
            lock (list)
            {
                list.Add(item);
                // PulseAll wakes every WaitFor blocked on this list, so each can recheck its own
                // condition.
                Monitor.PulseAll(list);
            }
        }

        public static List<T> Snapshot<T>(List<T> list)
        {
            lock (list)
            {
                return list.ToList();
            }
        }

        /// <summary>
        /// Waits up to 10 s for the item (or for any item, given null).
        /// </summary>
        public static bool WaitFor<T>(List<T> list, T item)
        {
            // The deadline is fixed once, so repeated wakeups cannot stretch the total wait past
            // 10 s.
            var deadline = DateTime.UtcNow.AddSeconds(10);
            lock (list)
            {
                // A null item means waiting until the list is non-empty. For a value type T, the
                // item never equals null, so the Contains test applies.
                while (item == null ? list.Count == 0 : !list.Contains(item))
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        return false;
                    }
                    // Wait releases the lock until a pulse or the remaining time runs out; the
                    // loop then rechecks the condition and recomputes what time is left.
                    Monitor.Wait(list, left);
                }
                return true;
            }
        }
    }
}
