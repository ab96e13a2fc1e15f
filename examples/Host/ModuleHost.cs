// Example host: does the part of the processor's SIMPL program. It creates module instances from
// program lines, starts them as the processor does, drives their inputs and reports every output
// change as "NAME SIGNAL = value".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Crestron.Logos.SplusObjects;

namespace Host
{
    public sealed class ModuleHost
    {
        private static readonly Assembly _modules = typeof(UserModule_LEA_MAIN_CONTROLLER_3_0.UserModuleClass_LEA_MAIN_CONTROLLER_3_0).Assembly;

        private readonly List<SplusObject> _instances = new List<SplusObject>();
        private readonly Dictionary<string, Dictionary<string, object>> _signals = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>
        /// Raised with "NAME SIGNAL = value" for each output change, from whatever thread it comes.
        /// </summary>
        public event Action<string> Output;

        /// <summary>
        /// Raised with the module's name and each exception that its catch handler receives.
        /// </summary>
        public event Action<string, Exception> ExceptionCaught;

        /// <summary>
        /// Creates the instance of a program line "NAME CLASS PARAM=value ...": constructor, the two
        /// initializations and the parameters, as the processor does. Blank and # lines are skipped.
        /// </summary>
        public void Add(string line)
        {
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
            {
                return;
            }
            var name = words[0];
            var type = _modules.GetTypes().FirstOrDefault(t => t.Name == (words.Length > 1 ? words[1] : null));
            if (type == null)
            {
                throw new ArgumentException($"no module class for {name}");
            }
            var module = (SplusObject)Activator.CreateInstance(type, name, (_instances.Count + 1).ToString(), CrestronStringEncoding.eEncodingASCII);
            module.LogosSimplSharpInitialize();
            module.LogosSplusInitialize();

            var signals = new Dictionary<string, object>();
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var signal = field.GetValue(module);
                if (signal != null && field.FieldType.Namespace == typeof(SplusObject).Namespace)
                {
                    signals[field.Name.Replace("__DOLLAR__", "$")] = signal;
                }
            }
            _signals[name] = signals;
            module.OutputChanged += (signal, value) => OnOutput($"{name} {signals.First(s => s.Value == signal).Key} = {value}");
            module.ExceptionCaught += e => OnExceptionCaught(name, e);

            foreach (var parameter in words.Skip(2))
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
            _instances.Add(module);
        }

        /// <summary>
        /// Starts each FunctionMain, then tells the modules that start-up is done.
        /// </summary>
        public void Start()
        {
            foreach (var instance in _instances)
            {
                instance.StartFunctionMain();
            }
            SplusObject.CompleteInitialization();
        }

        /// <summary>
        /// "NAME SIGNAL" pushes a digital input (1 then 0); "NAME SIGNAL value" sets a digital level,
        /// an analog number or a serial text (the rest of the line).
        /// </summary>
        public void Drive(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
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

        private object Find(string name, string signal)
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

        private void OnOutput(string line)
        {
            var handler = Output;
            if (handler != null)
            {
                handler(line);
            }
        }

        private void OnExceptionCaught(string name, Exception e)
        {
            var handler = ExceptionCaught;
            if (handler != null)
            {
                handler(name, e);
            }
        }
    }
}
