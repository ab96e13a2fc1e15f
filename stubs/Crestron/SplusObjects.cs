// Stand-in for the SIMPL+ runtime (Crestron.Logos.SplusObjects) that the compiled modules run in on
// a processor, which is not on these machines. It keeps each module's signals, runs every input
// event's handlers on a thread of their own, and lets a host drive the inputs and see the outputs.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Amib.Threading.Internal;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    /// <summary>
    /// Base of every compiled SIMPL+ module.
    /// </summary>
    public abstract class SplusObject
    {
        private static readonly ManualResetEvent _initializationComplete = new ManualResetEvent(false);
        private readonly ManualResetEvent _functionMainWaiting = new ManualResetEvent(false);

        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected readonly Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();

        /// <summary>
        /// Handlers of the module's EVENT statement, run on a change of any input.
        /// </summary>
        protected readonly List<InputChangeHandlerWrapper> OnEventStatement = new List<InputChangeHandlerWrapper>();

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            InstanceName = instanceName;
        }

        public string InstanceName { get; private set; }

        public object NVRAM { get; set; }

        /// <summary>
        /// Raised with the output signal and its new value whenever an output changes.
        /// </summary>
        public event Action<object, string> OutputChanged;

        /// <summary>
        /// Raised with each exception that a module's catch handler receives.
        /// </summary>
        public event Action<Exception> ExceptionCaught;

        /// <summary>
        /// Tells every module that the program's start-up is done.
        /// </summary>
        public static void CompleteInitialization()
        {
            _initializationComplete.Set();
        }

        public virtual void LogosSimplSharpInitialize()
        {
        }

        public virtual void LogosSplusInitialize()
        {
        }

        public virtual object FunctionMain(object obj)
        {
            return obj;
        }

        /// <summary>
        /// Runs FunctionMain on a thread of its own and returns once it waits for the start-up to
        /// complete, or ends, so that its handlers are in place before any input event.
        /// </summary>
        public void StartFunctionMain()
        {
            var thread = new Thread(() =>
            {
                try
                {
                    FunctionMain(null);
                }
                finally
                {
                    _functionMainWaiting.Set();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            _functionMainWaiting.WaitOne();
        }

        protected void WaitForInitializationComplete()
        {
            _functionMainWaiting.Set();
            _initializationComplete.WaitOne();
        }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo = null)
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode()
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return new SplusExecutionContext();
        }

        /// <summary>
        /// Prints the exception on the console, as the processor does for a module.
        /// </summary>
        protected void ObjectCatchHandler(Exception e)
        {
            CrestronConsole.PrintLine("Error in module {0}: {1}: {2}", InstanceName, e.GetType().FullName, e.Message);
            var handler = ExceptionCaught;
            if (handler != null)
            {
                handler(e);
            }
        }

        protected void ObjectFinallyHandler(object eventInfo = null)
        {
        }

        /// <summary>
        /// Formats into the string as string.Format does, cut to the string's length.
        /// </summary>
        protected void MakeString(CrestronString destination, string format, params object[] args)
        {
            destination.SetValue(string.Format(format, args));
        }

        /// <summary>
        /// Runs the handlers of one input event, then the EVENT statement, in order on a new thread.
        /// </summary>
        internal void Dispatch(params List<InputChangeHandlerWrapper>[] handlerLists)
        {
            var handlers = new List<InputChangeHandlerWrapper>();
            foreach (var list in handlerLists)
            {
                handlers.AddRange(list);
            }
            handlers.AddRange(OnEventStatement);
            var args = new SignalEventArgs();
            var thread = new Thread(() =>
            {
                foreach (var handler in handlers)
                {
                    try
                    {
                        handler.Invoke(args);
                    }
                    catch (Exception e)
                    {
                        ObjectCatchHandler(e);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        internal void OnOutputChanged(object signal, string value)
        {
            var handler = OutputChanged;
            if (handler != null)
            {
                handler(signal, value);
            }
        }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    /// <summary>
    /// One handler registered for an input event.
    /// </summary>
    public class InputChangeHandlerWrapper
    {
        private readonly SmartThreadSPLUSGLobalEventHandler _handler;

        public InputChangeHandlerWrapper(SmartThreadSPLUSGLobalEventHandler handler, bool flag)
        {
            _handler = handler;
        }

        internal void Invoke(SignalEventArgs args)
        {
            _handler(args);
        }
    }

    public class DigitalInput
    {
        private readonly SplusObject _owner;
        private readonly object _lock = new object();

        public DigitalInput(uint index, SplusObject owner)
        {
            _owner = owner;
            OnDigitalPush = new List<InputChangeHandlerWrapper>();
            OnDigitalChange = new List<InputChangeHandlerWrapper>();
        }

        public ushort Value { get; private set; }

        public List<InputChangeHandlerWrapper> OnDigitalPush { get; private set; }

        public List<InputChangeHandlerWrapper> OnDigitalChange { get; private set; }

        /// <summary>
        /// Drives the input: a change runs the change handlers, a rise also the push handlers.
        /// </summary>
        public void SetValue(ushort value)
        {
            var level = (ushort)(value != 0 ? 1 : 0);
            lock (_lock)
            {
                if (level == Value)
                {
                    return;
                }
                Value = level;
                if (level == 1)
                {
                    _owner.Dispatch(OnDigitalChange, OnDigitalPush);
                }
                else
                {
                    _owner.Dispatch(OnDigitalChange);
                }
            }
        }
    }

    public class AnalogInput
    {
        private readonly SplusObject _owner;

        public AnalogInput(uint index, SplusObject owner)
        {
            _owner = owner;
        }

        public ushort UshortValue { get; private set; }

        public void SetValue(ushort value)
        {
            UshortValue = value;
            _owner.Dispatch();
        }
    }

    public class StringInput
    {
        private readonly SplusObject _owner;
        private readonly int _maxLength;
        private string _value = string.Empty;

        public StringInput(uint index, int maxLength, SplusObject owner)
        {
            _owner = owner;
            _maxLength = maxLength;
        }

        /// <summary>
        /// Takes the text, cut to the input's length.
        /// </summary>
        public void SetValue(string value)
        {
            _value = value.Length > _maxLength ? value.Substring(0, _maxLength) : value;
            _owner.Dispatch();
        }

        public override string ToString()
        {
            return _value;
        }

        public static bool operator ==(StringInput input, string text)
        {
            return input._value == text;
        }

        public static bool operator !=(StringInput input, string text)
        {
            return input._value != text;
        }
    }

    public class AnalogOutput
    {
        private readonly SplusObject _owner;
        private ushort _value;

        public AnalogOutput(uint index, SplusObject owner)
        {
            _owner = owner;
        }

        public ushort Value
        {
            get { return _value; }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    _owner.OnOutputChanged(this, value.ToString());
                }
            }
        }
    }

    /// <summary>
    /// An analog output whose level is 0 or 1.
    /// </summary>
    public class DigitalOutput : AnalogOutput
    {
        public DigitalOutput(uint index, SplusObject owner)
            : base(index, owner)
        {
        }

        public new ushort Value
        {
            get { return base.Value; }
            set { base.Value = (ushort)(value != 0 ? 1 : 0); }
        }
    }

    public class StringOutput
    {
        private readonly SplusObject _owner;

        public StringOutput(uint index, SplusObject owner)
        {
            _owner = owner;
        }

        public void UpdateValue(string value)
        {
            _owner.OnOutputChanged(this, value);
        }
    }

    /// <summary>
    /// A number set where the module is placed in the program.
    /// </summary>
    public class UShortParameter
    {
        public UShortParameter(uint index, SplusObject owner)
        {
        }

        public ushort Value { get; set; }
    }

    /// <summary>
    /// A text set where the module is placed in the program.
    /// </summary>
    public class StringParameter
    {
        public StringParameter(uint index, SplusObject owner)
        {
            Value = string.Empty;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>
    /// A SIMPL+ string variable of fixed length.
    /// </summary>
    public class CrestronString
    {
        private readonly int _maxLength;
        private string _value = string.Empty;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            _maxLength = maxLength;
        }

        public CrestronString(int maxLength, SplusObject owner)
            : this(CrestronStringEncoding.eEncodingASCII, maxLength, owner)
        {
        }

        internal void SetValue(string value)
        {
            _value = value.Length > _maxLength ? value.Substring(0, _maxLength) : value;
        }

        public override string ToString()
        {
            return _value;
        }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller)
        {
        }

        public void PopulateCustomAttributeList(bool flag)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool flag1, bool flag2)
        {
        }
    }

    /// <summary>
    /// The module's socket settings; here only the host name look-up.
    /// </summary>
    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject owner)
        {
        }

        /// <summary>
        /// The first address that the name resolves to.
        /// </summary>
        public string ResolveHostName(string hostname)
        {
            return Dns.GetHostAddresses(hostname)[0].ToString();
        }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName { get; set; }
    }
}
