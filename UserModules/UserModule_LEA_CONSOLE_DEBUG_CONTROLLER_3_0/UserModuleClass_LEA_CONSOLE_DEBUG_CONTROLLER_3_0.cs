/*
 * Bridges one digital input, ENABLED, to the Enabled property of a LeaConsoleDebugController held
 * in OBJ. LogosSplusInitialize builds the input and hooks its change handler, and
 * LogosSimplSharpInitialize creates OBJ. FunctionMain waits for initialization and then copies the
 * input's value once, and every later change of ENABLED copies it again through
 * ENABLED_OnChange_0. Both paths need OBJ to exist first; if it does not, the resulting exception
 * goes to ObjectCatchHandler. The event and mutex wrappers turn boolean results into 1 or 0 for
 * integer-based callers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;

using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

using RaltaTra.Simpl.Diagnostics;

namespace UserModule_LEA_CONSOLE_DEBUG_CONTROLLER_3_0
{
    public class UserModuleClass_LEA_CONSOLE_DEBUG_CONTROLLER_3_0 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Wraps CEvent so each boolean result comes back as 1 for true and 0 for false.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            /// <summary>
            /// Releases all resources used by this instance. 
            /// </summary>
            public void Close()
            {
                base.Close();
            }

            /// <summary>
            /// Resets an Event class object.
            /// </summary>
            public int Reset()
            {
                if (!base.Reset()) return 0;
                return 1;
            }

            /// <summary>
            /// Notifies a waiting thread that an event has occurred. 
            /// </summary>
            /// <returns>1 if the thread was successfully notified. 0 if there is an error.</returns>
            public int Set()
            {
                if (!base.Set()) return 0;
                return 1;
            }

            /// <summary>
            /// Blocks the current thread until the current WaitHandle receives a signal. Returns 0 if no signal is received within timeout 
            /// </summary>
            public int Wait(int timeOutInMs)
            {
                // Returns 1 only when the event is signalled within timeOutInMs, and 0 when the
                // wait times out.
                if (!base.Wait(timeOutInMs)) return 0;
                return 1;
            }
        }
        /// <summary>
        /// Gives an integer null test: for example, it returns 1 for null and 0 for any object.
        /// </summary>
        public int IsNull(object obj)
        {
            return (obj == null) ? 1 : 0;
        }
        /// <summary>
        /// Wraps CMutex in the same way, so WaitForMutex returns 1 on success and 0 on failure.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            /// <summary>
            /// Releases all resources used by this instance. 
            /// </summary>
            public void Close()
            {
                base.Close();
            }

            /// <summary>
            /// Blocks all other threads from accessing the protected resource until the mutex is released. 
            /// </summary>
            public int WaitForMutex()
            {
                if (!base.WaitForMutex()) return 0;
                return 1;

            }

            /// <summary>
            /// Releases exclusive hold of the protected resource.
            /// </summary>
            public void ReleaseMutex()
            {
                base.ReleaseMutex();
            }
        }

        /// <summary>
        /// Declares no fields of its own, so the NVRAM it registers holds no module-specific
        /// values.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM(SplusObject __caller__) : base(__caller__) {}
        }

        #region Constructors

        public UserModuleClass_LEA_CONSOLE_DEBUG_CONTROLLER_3_0(string InstanceName, string ReferenceID,
            CrestronStringEncoding nEncodingType)
            : base(InstanceName, ReferenceID, nEncodingType)
        {
        }

        #endregion

        #region Variables

        /// <summary>
        /// This index is used both to construct ENABLED and as its key in m_DigitalInputList, so
        /// the two must stay the same.
        /// </summary>
        private const uint ENABLED__DigitalInput__ = 0;
        private DigitalInput ENABLED;
        /// <summary>
        /// Created in LogosSimplSharpInitialize and written by both FunctionMain and the change
        /// handler.
        /// </summary>
        private LeaConsoleDebugController OBJ;
        private SplusNVRAM _SplusNVRAM;

        #endregion

        #region Event Handlers

        private object ENABLED_OnChange_0(Object __EventInfo__)
        {
            SignalEventArgs args = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;

            try
            {
                var context = SplusThreadStartCode(args);
                context.SourceCodeLine = 18;
                // Copies the input's current level, so OBJ follows each transition of ENABLED.
                OBJ.Enabled = (ushort)(ENABLED.Value);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs with the same args whether or not the assignment threw.
                ObjectFinallyHandler(args);
            }
            return this;
        }
        #endregion

        #region Main() Method

        public override object FunctionMain(object __obj__)
        {
            try
            {
                var context = SplusFunctionMainStartCode();
                context.SourceCodeLine = 23;
                // Blocks until initialization finishes, so ENABLED and OBJ are in place before the
                // startup value is read.
                WaitForInitializationComplete();
                context.SourceCodeLine = 24;
                // Pushes the starting level once, because the change handler only covers later
                // changes.
                OBJ.Enabled = (ushort)(ENABLED.Value);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler();
            }
            return __obj__;
        }

        #endregion

        #region Initialization

        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM(this);
            ENABLED = new Crestron.Logos.SplusObjects.DigitalInput(ENABLED__DigitalInput__, this);
            m_DigitalInputList.Add(ENABLED__DigitalInput__, ENABLED);

            // Registers the handler that keeps OBJ.Enabled in step with the input after startup.
            ENABLED.OnDigitalChange.Add(new InputChangeHandlerWrapper(ENABLED_OnChange_0, false));

            _SplusNVRAM.PopulateCustomAttributeList( true );

            // Hands the populated structure to the base class only after its attribute list is
            // filled.
            NVRAM = _SplusNVRAM;
        }

        public override void LogosSimplSharpInitialize()
        {
            OBJ = new LeaConsoleDebugController();
        }

        #endregion
    }
}
