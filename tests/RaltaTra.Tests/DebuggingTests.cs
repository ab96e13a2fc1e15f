/*
 * Switches logging on through debug modules placed in a Rig, then checks where the messages land:
 * the console, a TCP listener, a log file, or a capture registered directly with AppDebug. Module
 * input handlers run on threads of their own, so tests that drive the debug controller poll
 * AppDebug's static settings until the driven levels show before acting on them. Dispose puts
 * IsEnabled and Levels back after each test so that the next test in the collection starts from
 * the same defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RaltaTra.Common.Diagnostics;
using RaltaTra.Simpl.Diagnostics;
using Xunit;

namespace RaltaTra.Tests
{
    /// <summary>
    /// Logging, through the debug modules and controllers. These share AppDebug's settings, so they
    /// run one at a time.
    /// </summary>
    [Collection("AppDebug")]
    public class DebuggingTests : IDisposable
    {
        /// <summary>
        /// The debug controller instance, named debug, which each Drive call below addresses as
        /// "debug ...".
        /// </summary>
        private const string Modules = "debug UserModuleClass_LEA_DEBUG_CONTROLLER_3_0";

        public void Dispose()
        {
            AppDebug.IsEnabled = false;
            AppDebug.Levels = DebugLevel.Info | DebugLevel.Warning | DebugLevel.Error | DebugLevel.Exception;
        }

        /// <summary>
        /// Needs logging on and Levels equal to exactly these levels, so a level left over from an
        /// earlier drive also fails the wait after five seconds.
        /// </summary>
        private static void WaitForLevels(DebugLevel levels)
        {
            Assert.True(SpinWait.SpinUntil(() => AppDebug.IsEnabled && AppDebug.Levels == levels, 5000));
        }

        [Fact]
        public void ConsoleModule_PrintsMessagesOfTheLevelsSwitchedOn()
        {
            var console = new StringWriter();
            var original = Console.Out;
            // Synchronized because module threads print through Console.Out while the test reads
            // the buffer.
            Console.SetOut(TextWriter.Synchronized(console));
            try
            {
                using (var rig = new Rig(Modules, "console UserModuleClass_LEA_CONSOLE_DEBUG_CONTROLLER_3_0",
                    "m UserModuleClass_LEA_BOOL_VALUE_3_0 COMMUNICATOR_INDEX={index} ENDPOINT$=/amp/channels/5/output/mute"))
                {
                    rig.Drive("console ENABLED 1", "debug ENABLE_INFO 1", "debug ENABLE_ERROR 1", "debug DEBUG_ENABLE 1");
                    WaitForLevels(DebugLevel.Info | DebugLevel.Error);
                    rig.Connect("m");
                    Assert.Contains("[Info] Creating BoolElement for endpoint: /amp/channels/5/output/mute", console.ToString());

                    // With Info off, only the Error message below may reach the console.
                    rig.Drive("debug ENABLE_INFO 0");
                    WaitForLevels(DebugLevel.Error);
                    rig.Drive("m GET_VALUE");
                    rig.AssertReceived("GET /amp/channels/5/output/mute");
                    rig.Amplifier.Stop();
                    // Waits for the disconnect so that the next GET is dropped rather than sent.
                    rig.AssertOutput("main CONNECTED_FB = 0");
                    rig.Drive("m GET_VALUE");
                    Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("[Error] Not connected, dropped command: GET /amp/channels/5/output/mute"), 5000));
                    // Info is off, so the send message must be absent even though the command was
                    // tried.
                    Assert.DoesNotContain("[Info] Sending command: GET /amp/channels/5/output/mute", console.ToString());
                }
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        [Fact]
        public void TcpModule_SendsMessagesToTheListener()
        {
            // Port 0 takes a free port from the system, which the tcp module is then given as
            // PORT.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            using (var rig = new Rig(Modules, $"tcp UserModuleClass_TELRENO HOSTNAME=127.0.0.1 PORT={port}",
                "m UserModuleClass_LEA_BOOL_VALUE_3_0 COMMUNICATOR_INDEX={index} ENDPOINT$=/amp/channels/6/output/mute"))
            {
                rig.Drive("tcp ENABLED 1", "debug ENABLE_INFO 1", "debug DEBUG_ENABLE 1");
                WaitForLevels(DebugLevel.Info);
                rig.Connect("m");
                listener.Server.ReceiveTimeout = 10000;
                using (var client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 10000;
                    var reader = new StreamReader(client.GetStream());
                    string line;
                    // Skips earlier lines until the expected one; a null line means the stream
                    // ended without it and fails the test.
                    while ((line = reader.ReadLine()) != "[Info] Creating BoolElement for endpoint: /amp/channels/6/output/mute")
                    {
                        Assert.NotNull(line);
                    }
                }
            }
            listener.Stop();
        }

        [Fact]
        public void LogFileController_AppendsMessagesToItsFile()
        {
            // An earlier run's log must not stand in for this one's.
            var path = Path.Combine(Directory.GetCurrentDirectory(), "RaltaTra.Simpl.log");
            // Removing the file first makes the Exists check below prove this run wrote it.
            File.Delete(path);
            var controller = new LeaLogFileDebugController();
            controller.Enabled = 1;
            controller.DebugLoggingLevel = (ushort)DebugLevel.Info;
            controller.DebugLoggingEnable = 1;
            try
            {
                using (var rig = new Rig("m UserModuleClass_LEA_BOOL_VALUE_3_0 COMMUNICATOR_INDEX={index} ENDPOINT$=/amp/channels/7/output/mute"))
                {
                    rig.Connect("m");
                }
            }
            finally
            {
                // Done in finally so that later tests do not append to this file.
                controller.Enabled = 0;
            }
            Assert.True(File.Exists(path), "no log file was written");
            var log = File.ReadAllText(path);
            // The trailing line feed checks that each message is written as its own line.
            Assert.Contains("[Info] Creating BoolElement for endpoint: /amp/channels/7/output/mute\n", log);
        }

        /// <summary>
        /// Serves as both the output and the context, so one object reports whether it is enabled
        /// and whether the scoped flag is set.
        /// </summary>
        private sealed class Capture : IDebugOutput, IDebugContext
        {
            public readonly List<string> Lines = new List<string>();

            public bool Enabled { get; set; }

            public bool Scoped { get; set; }

            public void Write(string message)
            {
                // Locked because writes may arrive from other threads while the test is running.
                lock (Lines)
                {
                    Lines.Add(message);
                }
            }

            public bool IsScopedDebugEnabled()
            {
                return Scoped;
            }
        }

        /// <summary>
        /// Written only when the level is in Levels and logging is on, globally or for the context.
        /// </summary>
        [Fact]
        public void AppDebug_WritesOnlyOnItsLevelsAndWhenOnGloballyOrForTheContext()
        {
            var capture = new Capture { Enabled = true };
            AppDebug.Register(capture);
            AppDebug.Levels = DebugLevel.Info;
            AppDebug.IsEnabled = false;
            // Of the six writes, only two should land: the scoped one with global logging off, and
            // the global Info one.
            AppDebug.WriteInfo(capture, "rule: off {0}", "everywhere");
            capture.Scoped = true;
            AppDebug.WriteInfo(capture, "rule: on for {0}", "the context");
            AppDebug.WriteInfo(null, "rule: off {0}", "globally");
            AppDebug.IsEnabled = true;
            AppDebug.WriteInfo(null, "rule: on {0}", "globally");
            // Error is not in Levels, so this is dropped although logging is on.
            AppDebug.WriteError(null, "rule: level {0}", "off");
            capture.Enabled = false;
            // With the output disabled, nothing is written even at an enabled level.
            AppDebug.WriteInfo(null, "rule: output {0}", "off");

            Assert.Equal(new[] { "[Info] rule: on for the context", "[Info] rule: on globally" },
                capture.Lines.FindAll(line => line.Contains("rule:")));
        }
    }
}
