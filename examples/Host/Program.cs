// Example host: does the part of the processor's SIMPL program. It creates the module instances of a
// program file, starts them as the processor does, drives their inputs from stdin and prints every
// output change as "NAME SIGNAL = value".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace Host
{
    public static class Program
    {
        private static readonly Dictionary<string, Dictionary<string, object>> _signals = new Dictionary<string, Dictionary<string, object>>();

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host PROGRAM_FILE");
                return 2;
            }

            var modules = typeof(UserModule_LEA_MAIN_CONTROLLER_3_0.UserModuleClass_LEA_MAIN_CONTROLLER_3_0).Assembly;
            var instances = new List<SplusObject>();
            foreach (var line in File.ReadAllLines(args[0]))
            {
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2 || words[0].StartsWith("#"))
                {
                    continue;
                }
                var type = modules.GetTypes().First(t => t.Name == words[1]);
                instances.Add(Create(type, words[0], words.Skip(2), instances.Count + 1));
            }

            foreach (var instance in instances)
            {
                var thread = new Thread(() => instance.FunctionMain(null));
                thread.IsBackground = true;
                thread.Start();
            }
            SplusObject.CompleteInitialization();

            string command;
            while ((command = Console.ReadLine()) != null)
            {
                try
                {
                    Drive(command.Trim());
                }
                catch (Exception e)
                {
                    CrestronConsole.PrintLine("error: {0}", e.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// Constructor, the two initializations and the parameters, as the processor does.
        /// </summary>
        private static SplusObject Create(Type type, string name, IEnumerable<string> parameters, int id)
        {
            var module = (SplusObject)Activator.CreateInstance(type, name, id.ToString(), Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII);
            module.LogosSimplSharpInitialize();
            module.LogosSplusInitialize();

            var signals = new Dictionary<string, object>();
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType.Namespace == typeof(SplusObject).Namespace && field.GetValue(module) != null)
                {
                    signals[field.Name.Replace("__DOLLAR__", "$")] = field.GetValue(module);
                }
            }
            _signals[name] = signals;
            module.OutputChanged += (signal, value) =>
                CrestronConsole.PrintLine("{0} {1} = {2}", name, signals.First(s => s.Value == signal).Key, value);

            foreach (var parameter in parameters)
            {
                var pair = parameter.Split(new[] { '=' }, 2);
                var target = Find(name, pair[0]);
                if (target is UShortParameter)
                {
                    ((UShortParameter)target).Value = ushort.Parse(pair[1]);
                }
                else
                {
                    ((StringParameter)target).Value = pair[1];
                }
            }
            return module;
        }

        /// <summary>
        /// "NAME SIGNAL" pushes a digital input; "NAME SIGNAL value" sets a digital level, an analog
        /// number or a serial text.
        /// </summary>
        private static void Drive(string command)
        {
            var words = command.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            if (words.Length < 2)
            {
                throw new ArgumentException("expected NAME SIGNAL [value]");
            }
            var signal = Find(words[0], words[1]);
            var value = words.Length == 3 ? words[2] : null;
            if (signal is DigitalInput)
            {
                var input = (DigitalInput)signal;
                if (value == null)
                {
                    input.SetValue(1);
                    input.SetValue(0);
                }
                else
                {
                    input.SetValue(ushort.Parse(value));
                }
            }
            else if (signal is AnalogInput && value != null)
            {
                ((AnalogInput)signal).SetValue(ushort.Parse(value));
            }
            else if (signal is StringInput)
            {
                ((StringInput)signal).SetValue(value ?? string.Empty);
            }
            else
            {
                throw new ArgumentException($"{words[1]} of {words[0]} is not an input that takes this");
            }
        }

        private static object Find(string name, string signal)
        {
            Dictionary<string, object> signals;
            object found;
            if (!_signals.TryGetValue(name, out signals))
            {
                throw new ArgumentException($"no module named {name}");
            }
            if (!signals.TryGetValue(signal, out found))
            {
                throw new ArgumentException($"{name} has no signal {signal}");
            }
            return found;
        }
    }
}
