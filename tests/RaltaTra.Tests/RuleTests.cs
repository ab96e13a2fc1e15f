/*
 * Checks the rules the module jobs rest on by calling library types directly: enum wire texts,
 * value formatting, range checks, how the client handles replies it cannot use, and how the
 * controller and element module raise their events. Tests that open sockets take their own
 * loopback address from Rig.NextIndex, so they do not collide with rigs running in parallel.
 * Rig.Add and Rig.WaitFor gather event data raised on other threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using RaltaTra.Common;
using RaltaTra.Core;
using RaltaTra.Core.Elements;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Core.Enumeration;
using RaltaTra.Core.Values;
using RaltaTra.Simpl;
using Xunit;

namespace RaltaTra.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void WireTexts_MatchWholeAndAnUnknownTextUpdatesNothing()
        {
            Assert.Equal(OutputPortMode.ConstantLoad, "Constant+Load".GetEnumMember<OutputPortMode>());
            // "Finished" and "Finished8ch" must each map to their own member, which whole-text
            // matching ensures where a prefix match would not.
            Assert.Equal(FirmwareUpdateStatus.Finished8Channel, "Finished8ch".GetEnumMember<FirmwareUpdateStatus>());
            Assert.Equal(FirmwareUpdateStatus.Finished, "Finished".GetEnumMember<FirmwareUpdateStatus>());

            var value = new EnumValue<ChannelMode> { Value = ChannelMode.Override };
            var updates = 0;
            value.Updated += (sender, args) => updates++;
            // The failed update must leave Value as it was and raise no Updated, which the next
            // two lines check.
            Assert.Throws<ArgumentException>(() => value.UpdateValue("\"Standby\""));
            Assert.Equal(ChannelMode.Override, value.Value);
            Assert.Equal(0, updates);
        }

        [Fact]
        public void Values_AStringWithoutASpaceAndAWholeNumberTravelBare()
        {
            // Lobby has no space, so it is expected without quotes.
            Assert.Equal("Lobby", StringValue.CreateVariable("Lobby").GetString());
            // With MultipleOf 1, the value 3 must print as "3", with no decimal part.
            Assert.Equal("3", new FloatValue { Value = 3, MultipleOf = 1 }.GetString());
        }

        [Fact]
        public void NumbersOutsideTheirRange_AreRejected()
        {
            Assert.Throws<ArgumentException>(() => EnumConverter.ToEnum<ChannelOutputStatus>(4));
            Assert.Throws<ArgumentException>(() => ApiClientManager.Initialize(0, "127.0.0.1"));
            Assert.Throws<ArgumentException>(() => ApiClientManager.Initialize(129, "127.0.0.1"));
        }

        [Fact]
        public void ApiClient_SkipsRepliesItCannotUseAndReadsOn()
        {
            var address = Rig.AddressOf(Rig.NextIndex());
            // Listening on the control port at its own loopback address makes the client's
            // connection arrive here.
            var listener = new TcpListener(address, ApiClient.ControlPort);
            listener.Start();
            var client = new ApiClient();
            var element = ElementFactory.CreateFromEndpoint<BoolElement>(client, "/amp/channels/8/output/mute");
            var updates = new List<bool>();
            // Records the value at each Updated, so any spurious update would show up in the list.
            element.Value.Updated += (sender, args) => Rig.Add(updates, element.ValueAs<BoolValue>().Value);
            client.Initialize(address.ToString());
            using (var peer = listener.AcceptTcpClient())
            {
                var writer = new StreamWriter(peer.GetStream()) { NewLine = "\n", AutoFlush = true };
                // Each bad reply is skipped on the same connection: one that threw would drop it,
                // and the good reply written after them would never arrive.
                writer.WriteLine("GET /amp/channels/8/output/level -30");
                writer.WriteLine("GET /amp/channels/8/output/mute");
                writer.WriteLine("GET /amp/channels/8/output/mute \"maybe\"");
                writer.WriteLine("GET /amp/channels/8/output/mute \"true\"");
                // Only the final reply carries a usable value for the registered endpoint.
                Assert.True(Rig.WaitFor(updates, true));
                // The exact equality proves that none of the three unusable replies raised
                // Updated.
                Assert.Equal(new[] { true }, updates);
            }
            listener.Stop();
        }

        [Fact]
        public void MainController_SecondInitializeReconnectsOnce()
        {
            var index = Rig.NextIndex();
            var amplifier = new Amplifier.AmplifierDevice(Path.Combine(AppContext.BaseDirectory, "definitions.json"));
            amplifier.Start(Rig.AddressOf(index), ApiClient.ControlPort);
            var controller = new LeaMainController();
            var changes = new List<ushort>();
            controller.ConnectionChanged += (sender, args) => Rig.Add(changes, args.IsConnected);
            // The second Initialize uses the same index and address as the first.
            controller.Initialize((ushort)index, Rig.AddressOf(index).ToString());
            Assert.True(Rig.WaitFor(changes, (ushort)1));
            controller.Initialize((ushort)index, Rig.AddressOf(index).ToString());
            // The first connect may be handed on twice; from the drop on, one 0 and one 1 follow.
            Func<List<ushort>> fromTheDrop = () => Rig.Snapshot(changes).SkipWhile(change => change != 0).ToList();
            Assert.True(SpinWait.SpinUntil(() => fromTheDrop().Count >= 2, 5000));
            // The pause gives any late extra change time to arrive before the exact comparison.
            Thread.Sleep(200);
            Assert.Equal(new ushort[] { 0, 1 }, fromTheDrop());
            amplifier.Stop();
        }

        [Fact]
        public void ElementModule_RaisesInitializedOnceThoughEachCallWaits()
        {
            var index = Rig.NextIndex();
            // The module below is initialized with the same index that the manager was given here.
            ApiClientManager.Initialize(index, Rig.AddressOf(index).ToString());
            var module = new LeaBoolElement();
            var raised = 0;
            module.Initialized += (sender, args) => Interlocked.Increment(ref raised);
            module.Initialize((ushort)index, "/amp/channels/3/output/mute");
            // IsControlElement is already 1 when Initialize returns, which shows that Initialize
            // waited for its result.
            Assert.Equal(1, module.IsControlElement);
            // SetValue and GetValue follow the initialization, and neither may raise Initialized
            // again.
            module.SetValue(1);
            module.GetValue();
            // Raised on the thread pool, which may be slow to start a thread here.
            Assert.True(SpinWait.SpinUntil(() => raised > 0, 10000));
            // The pause gives a second raise time to arrive, so the count of 1 means it was raised
            // only once.
            Thread.Sleep(300);
            Assert.Equal(1, raised);
        }
    }
}
