/*
 * Drives whole modules through a Rig, wired as the host wires them, and checks the exact lines the
 * host prints and the lines the amplifier receives on the control port. Each rig's main controller
 * is connected first. Theory rows then add one module named m, whose {index} placeholder the rig
 * replaces with its own communicator index. Assertions match whole "signal = value" lines, so any
 * change in the host's output format breaks them.
 */
using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace RaltaTra.Tests
{
    /// <summary>
    /// One test a job, through the modules as the host joins them.
    /// </summary>
    public class ModuleJobTests
    {
        [Fact]
        public void MainController_ConnectedFeedbackFollowsTheConnection()
        {
            using (var rig = new Rig())
            {
                // With no module names, Connect only initializes main and waits for its
                // CONNECTED_FB = 1.
                rig.Connect();
                // Stopping the amplifier must drive the controller's connection feedback back to
                // 0.
                rig.Amplifier.Stop();
                rig.AssertOutput("main CONNECTED_FB = 0");
                // Restarting on the same address and port lets the controller reconnect to the
                // same place it first reached.
                rig.Amplifier.Start(rig.Address, RaltaTra.Core.ApiClient.ControlPort);
                // Outputs keeps every line since the rig began, so the first connect already left
                // one match; a count of 2 proves the reconnect, and SpinUntil polls for up to 10 s
                // because AssertOutput would pass on the old line.
                Assert.True(SpinWait.SpinUntil(() => rig.Outputs.Count(line => line == "main CONNECTED_FB = 1") == 2, 10000));
            }
        }

        /// <summary>
        /// Each row holds the module class, the initialize command, the commands to drive, the
        /// exact line the amplifier must receive, and the feedback lines the module must print
        /// afterwards.
        /// </summary>
        public static TheoryData<string, string, string[], string, string[]> ValueModules = new TheoryData<string, string, string[], string, string[]>
        {
            {
                "UserModuleClass_LEA_BOOL_VALUE_3_0", "INITIALIZE", new[] { "m SET_VALUE_TRUE" },
                "SET /amp/channels/3/output/mute \"true\"", new[] { "m VALUE_FB = 1" }
            },
            {
                // 32767 of 0-65535 on -80..20 dB in 0.5 steps is -30.5, which scales back to 32439.
                "UserModuleClass_LEA_FLOAT_VALUE_3_0", "INTIALIZE", new[] { "m SET_VALUE 32767", "m PUSH_VALUE" },
                "SET /amp/channels/3/output/level -30.5", new[] { "m VALUE_FB$ = -30.5 dB", "m VALUE_FB = 32439" }
            },
            {
                // Cut to the definition's 32 characters.
                "UserModuleClass_LEA_STRING_VALUE_3_0", "INITIALIZE", new[] { "m SET_VALUE$ Main Hall Left Stage Monitor Wedge 12", "m PUSH_VALUE" },
                "SET /amp/channels/3/name \"Main Hall Left Stage Monitor Wed\"", new[] { "m VALUE_FB$ = Main Hall Left Stage Monitor Wed" }
            },
        };

        [Theory]
        [MemberData(nameof(ValueModules))]
        public void ValueModule_SetReachesTheAmplifierAndItsReportTheFeedback(string module, string initialize, string[] set, string sent, string[] feedback)
        {
            // The endpoint is the second word of the sent line; for "SET
            // /amp/channels/3/output/mute \"true\"" that is "/amp/channels/3/output/mute", which
            // works only while endpoints hold no spaces.
            var endpoint = sent.Split(' ')[1];
            // The doubled braces leave a literal {index} for Rig to replace, while the endpoint is
            // filled in here.
            using (var rig = new Rig($"m {module} COMMUNICATOR_INDEX={{index}} ENDPOINT$={endpoint}"))
            {
                // Main is connected without naming m, so the module is initialized by the row's
                // own command and checked on the next two lines.
                rig.Connect();
                rig.Drive("m " + initialize);
                rig.AssertOutput("m INITIALIZED_FB = 1");
                rig.AssertOutput("m IS_CONTROL_ELEMENT_FB = 1");
                // SUBSCRIBE must produce a GET for the endpoint before any value is set.
                rig.Drive("m SUBSCRIBE");
                rig.AssertReceived("GET " + endpoint);
                // Drive takes params string[], so the row's command array is passed as it stands.
                rig.Drive(set);
                rig.AssertReceived(sent);
                foreach (var line in feedback)
                {
                    rig.AssertOutput(line);
                }
            }
        }

        /// <summary>
        /// Each row holds the module class, whether it is a control (true) or a reading (false),
        /// its extra parameters, the endpoint they resolve to, the member name used in SET_ and _FB
        /// signals, and its wire text; for example, INPUT_NUMBER=4 INPUT_TYPE$=analog resolves to
        /// /amp/inputs/analog/4/sensitivity.
        /// </summary>
        public static TheoryData<string, bool, string, string, string, string> EnumModules = new TheoryData<string, bool, string, string, string, string>
        {
            { "UserModuleClass_LEA_PRIMARYINPUT_ENUM_VALUE_3_0", true, "INPUT_NUMBER=4", "/amp/channels/4/inputSelector/primary", "PRIMARY_INPUT_ANALOG3AND4", "Analog 3+4" },
            { "UserModuleClass_LEA_SECONDARYINPUT_ENUM_VALUE_3_0", true, "INPUT_NUMBER=4", "/amp/channels/4/inputSelector/secondary", "SECONDARY_INPUT_DANTE5AND6", "Dante 5+6" },
            { "UserModuleClass_LEA_CHANNELMODE_ENUM_VALUE_3_0", true, "CHANNEL_NUMBER=4", "/amp/channels/4/inputSelector/mode", "CHANNEL_MODE_OVERRIDE", "Override" },
            { "UserModuleClass_LEA_SENSITIVITY_ENUM_VALUE_3_0", true, "INPUT_NUMBER=4 INPUT_TYPE$=analog", "/amp/inputs/analog/4/sensitivity", "SENSITIVITY_34DB", "34dB" },
            { "UserModuleClass_LEA_SIGNALGENERATORTYPE_ENUM_VALUE_3_0", true, "ENDPOINT$=/amp/signalGenerator/type", "/amp/signalGenerator/type", "SIGNAL_GENERATOR_TYPE_WHITE_NOISE", "White Noise" },
            { "UserModuleClass_LEA_CHANNELOUTPUTSTATUS_ENUM_VALUE_3_0", false, "CHANNEL_NUMBER=4", "/amp/channels/4/output/status", "CHANNEL_OUTPUT_STATUS_FAULTED", "Faulted" },
            { "UserModuleClass_LEA_HIZLOWZ_ENUM_VALUE_3_0", true, "CHANNEL_NUMBER=4", "/amp/channels/4/output/hiZLoZ", "HIZLOWZ_HIZ_100V", "HiZ-100V" },
            { "UserModuleClass_LEA_POWERSOURCE_ENUM_VALUE_3_0", false, "ENDPOINT$=/amp/power/source", "/amp/power/source", "POWER_SOURCE_POE", "POE" },
            { "UserModuleClass_LEA_CHANNELLOADSTATUS_ENUM_VALUE_3_0", false, "CHANNEL_NUMBER=4 LOAD_TYPE$=hf", "/amp/channels/4/hf/status", "CHANNEL_LOAD_STATUS_LOW_SIGNAL", "Low Signal" },
            { "UserModuleClass_LEA_CONNECTIONTYPE_ENUM_VALUE_3_0", false, "ENDPOINT$=/amp/network/connectionType", "/amp/network/connectionType", "CONNECTION_TYPE_AP", "AP" },
            { "UserModuleClass_LEA_EQBANDTYPE_ENUM_VALUE_3_0", true, "CHANNEL_NUMBER=4 OUTPUT_NUMBER=2", "/amp/channels/4/outputEqFilters/2/type", "EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE", "LP Shelf 6dB/oct" },
            { "UserModuleClass_LEA_FILTERTYPE_ENUM_VALUE_3_0", true, "CHANNEL_NUMBER=4 FILTER_TYPE$=highpass", "/amp/channels/4/crossover/highpass/type", "FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE", "Linkwitz-Riley 48dB/oct" },
        };

        /// <summary>
        /// A control sends the wire text of the SET input's member; a reading refuses to and sends
        /// nothing. A reported member lights its own output and no other. Each row says which its
        /// module is, and the module's own feedback must agree before the SET input is pushed.
        /// </summary>
        [Theory]
        [MemberData(nameof(EnumModules))]
        public void EnumModule_SetsItsMemberAndLightsOnlyTheReportedOne(string module, bool control, string parameters, string endpoint, string member, string text)
        {
            using (var rig = new Rig($"m {module} COMMUNICATOR_INDEX={{index}} {parameters}"))
            {
                // Naming m here makes Connect also initialize the module and wait for its
                // INITIALIZED_FB = 1.
                rig.Connect("m");
                rig.Drive("m SUBSCRIBE");
                rig.AssertReceived("GET " + endpoint);
                rig.AssertOutput(control ? "m IS_CONTROL_ELEMENT_FB = 1" : "m IS_SENSOR_ELEMENT_FB = 1");
                rig.Drive("m SET_" + member);
                if (control)
                {
                    rig.AssertReceived($"SET {endpoint} \"{text}\"");
                }
                else
                {
                    // For a reading, the SET command's InvalidOperationException must arrive
                    // through the host's catch handler.
                    Assert.IsType<InvalidOperationException>(rig.AssertCaught());
                    // Received is a copy taken now, and it must hold no SET line of any kind.
                    Assert.DoesNotContain(rig.Received, line => line.StartsWith("SET"));
                }

                // The amplifier reports the member's wire text in quotes, the same form a control
                // sends.
                rig.Amplifier.Change(endpoint, "\"" + text + "\"");
                rig.AssertOutput($"m {member}_FB = 1");
                // Keeps m's signal lines except IS_* and INITIALIZED*, groups them by signal name,
                // and keeps the names whose latest line ends in " = 1"; a signal printed "= 1" and
                // then "= 0" is not counted.
                var lit = rig.Outputs
                    .Where(line => line.StartsWith("m ") && !line.StartsWith("m IS_") && !line.StartsWith("m INITIALIZED"))
                    .GroupBy(line => line.Split(' ')[1])
                    .Where(signal => signal.Last().EndsWith(" = 1"))
                    .Select(signal => signal.Key);
                // Exactly one signal may be lit, and it must be the reported member's.
                Assert.Equal(new[] { member + "_FB" }, lit);
            }
        }

        /// <summary>
        /// An empty endpoint gives ArgumentException, and an endpoint the definitions lack gives
        /// InvalidOperationException; either must reach the catch handler.
        /// </summary>
        [Theory]
        [InlineData("", typeof(ArgumentException))]
        [InlineData("/amp/channels/3/output/volume", typeof(InvalidOperationException))]
        public void ElementModule_InitializeFailsThroughTheCatchHandler(string endpoint, Type exception)
        {
            // With an empty endpoint the line ends in "ENDPOINT$=", so the parameter is present
            // but empty.
            using (var rig = new Rig($"m UserModuleClass_LEA_BOOL_VALUE_3_0 COMMUNICATOR_INDEX={{index}} ENDPOINT$={endpoint}"))
            {
                rig.Connect();
                rig.Drive("m INITIALIZE");
                Assert.IsType(exception, rig.AssertCaught());
                // Checked as soon as the exception arrives, so the module must not have reported
                // itself initialized by then.
                Assert.DoesNotContain("m INITIALIZED_FB = 1", rig.Outputs);
            }
        }
    }
}
