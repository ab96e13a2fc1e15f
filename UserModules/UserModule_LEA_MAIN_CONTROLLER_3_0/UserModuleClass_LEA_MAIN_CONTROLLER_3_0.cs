/*
 * Exposes a RaltaTra.Simpl.LeaMainController to a SIMPL program as a module with one trigger
 * input, one host-name string input, two parameters and one connection feedback output.
 * LogosSimplSharpInitialize creates the controller in OBJ, LogosSplusInitialize builds the signals
 * and binds the INITIALIZE push handler, and FunctionMain subscribes the ConnectionChanged
 * handler. FunctionMain and the push handler both rely on OBJ having been created first. A push on
 * INITIALIZE starts the controller with the communicator index and a host name. Each connection
 * event from the controller is copied to CONNECTED_FB.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 109
#pragma warning disable 114

using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_MAIN_CONTROLLER_3_0
{       
    public class UserModuleClass_LEA_MAIN_CONTROLLER_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class, and their event
        /// subscriptions in FunctionMain run one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Holds no fields, but is still built and handed to the base NVRAM property in
        /// LogosSplusInitialize.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Thin wrapper that turns the boolean results of CEvent into 1 or 0 so S+ code can test
        /// them as integers.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Same pattern as the event wrapper, giving a 1 or 0 result from WaitForMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Signal indexes count from 0 within each signal kind's own list, while the two parameters
        /// use their own numbering of 10 and 11.
        /// </summary>
        const uint INITIALIZE__DigitalInput__ = 0;
        const uint HOSTNAME__DOLLAR____AnalogSerialInput__ = 0;
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint CONNECTED_FB__DigitalOutput__ = 0;
        const uint HOSTNAME__Parameter__ = 11;
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        Crestron.Logos.SplusObjects.StringInput HOSTNAME__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTED_FB;
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        Crestron.Logos.SplusObjects.StringParameter HOSTNAME;
        RaltaTra.Simpl.LeaMainController OBJ;
        /// <summary>
        /// Runs on the controller's event thread and copies E.IsConnected to CONNECTED_FB, so the
        /// output follows every connect and disconnect the controller reports.
        /// </summary>
        public void CONNECTIONCHANGEDHANDLER (object __sender__, RaltaTra.Simpl.SimplConnectionEventArgs E)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                                                __context__.SourceCodeLine = 28;
                CONNECTED_FB.Value = (ushort) ( E.IsConnected ) ; 
            }
            finally { ObjectFinallyHandler(); }
        }
        
        object INITIALIZE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __eInfo__ = (Crestron.Logos.SplusObjects.SignalEventArgs) __EventInfo__;
            try
            {
                
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                                __context__.SourceCodeLine = 33;
                // The runtime string input takes priority, and the HOSTNAME parameter is the
                // fallback. For example, with HOSTNAME$ empty, the parameter value is passed, and
                // with HOSTNAME$ set, that value is passed instead.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HOSTNAME__DOLLAR__ == "" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 34;
                    // Each push calls Initialize again, so repeated pushes re-run initialization
                    // with the current values.
                    OBJ . Initialize ( (ushort)( COMMUNICATOR_INDEX .Value ), HOSTNAME .ToString() ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 36;
                    OBJ . Initialize ( (ushort)( COMMUNICATOR_INDEX .Value ), HOSTNAME__DOLLAR__ .ToString() ) ; 
                    } 
                
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs once at module start and wires the connection event under the shared lock, so feedback
    /// only flows after this subscription.
    /// </summary>
    public override Object FunctionMain (  Object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
                        __context__.SourceCodeLine = 41;
            try { g_criticalSection.Enter();
            OBJ . ConnectionChanged  += new EventHandler<RaltaTra.Simpl.SimplConnectionEventArgs>(CONNECTIONCHANGEDHANDLER); } finally { g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
        public override void LogosSplusInitialize()
        {
            // Host-name resolution for this module is taken from a SocketInfo tied to this
            // instance.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            
            INITIALIZE = new Crestron.Logos.SplusObjects.DigitalInput( INITIALIZE__DigitalInput__, this );
            m_DigitalInputList.Add( INITIALIZE__DigitalInput__, INITIALIZE );
            
            CONNECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED_FB__DigitalOutput__, CONNECTED_FB );
            
            // Declared with a capacity of 64 characters, so longer host names cannot be held by
            // this input.
            HOSTNAME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( HOSTNAME__DOLLAR____AnalogSerialInput__, 64, this );
            m_StringInputList.Add( HOSTNAME__DOLLAR____AnalogSerialInput__, HOSTNAME__DOLLAR__ );
            
            COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
            m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
            
            HOSTNAME = new Crestron.Logos.SplusObjects.StringParameter( HOSTNAME__Parameter__, this );
            m_ParameterList.Add( HOSTNAME__Parameter__, HOSTNAME );
            
            
            // Only the rising edge of INITIALIZE is handled, and a release does nothing.
            INITIALIZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INITIALIZE_OnPush_0, false ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            // This is the single controller instance used by both the push handler and the event
            // subscription in FunctionMain.
            OBJ  = new RaltaTra.Simpl.LeaMainController();
            
        }
        
        public UserModuleClass_LEA_MAIN_CONTROLLER_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Gives S+ code an integer null test, returning 1 for null and 0 otherwise.
        /// </summary>
        public int IsNull( object obj ) { return (obj == null) ? 1 : 0; }
        
    }
    
    
}
