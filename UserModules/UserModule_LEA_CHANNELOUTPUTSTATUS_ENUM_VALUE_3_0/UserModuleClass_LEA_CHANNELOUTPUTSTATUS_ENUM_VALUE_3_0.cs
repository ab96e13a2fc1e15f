/*
 * Connects digital control signals to a channel-output-status element held in OBJ. Pulses on the
 * inputs call the element's Initialize, Subscribe, Unsubscribe, GetValue and SetValue methods. The
 * element's Initialized and ValueUpdated events drive the feedback outputs.
 * LogosSimplSharpInitialize creates the element, LogosSplusInitialize registers every signal and
 * wires each input to its handler, and FunctionMain attaches both event handlers before waiting
 * for initialization. Status numbers 0 to 3 go out through SetValue and come back through
 * VALUEUPDATEDHANDLER, which turns the element's value into at most one high output among four.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_CHANNELOUTPUTSTATUS_ENUM_VALUE_3_0
{
    /// <summary>
    /// One module instance, whose single element OBJ is shared by every input handler and by both
    /// element event handlers.
    /// </summary>
    public class UserModuleClass_LEA_CHANNELOUTPUTSTATUS_ENUM_VALUE_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so a single lock object is shared by all instances of this module in the
        /// program; FunctionMain holds it only while adding each event handler to OBJ.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Declares no fields of its own; LogosSplusInitialize still creates it, populates its
        /// attributes and assigns it to NVRAM.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// LogosSplusInitialize uses these numbers as the keys when it registers each signal.
        /// Digital inputs and digital outputs each count from 0 in separate lists, so the same
        /// number appearing in both is not a clash.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INITIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint SET_CHANNEL_OUTPUT_STATUS_OK__DigitalInput__ = 5;
        const uint SET_CHANNEL_OUTPUT_STATUS_STANDBY__DigitalInput__ = 6;
        const uint SET_CHANNEL_OUTPUT_STATUS_FAULTED__DigitalInput__ = 7;
        const uint SET_CHANNEL_OUTPUT_STATUS_OFFLINE__DigitalInput__ = 8;
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint CHANNEL_OUTPUT_STATUS_OK_FB__DigitalOutput__ = 3;
        const uint CHANNEL_OUTPUT_STATUS_STANDBY_FB__DigitalOutput__ = 4;
        const uint CHANNEL_OUTPUT_STATUS_FAULTED_FB__DigitalOutput__ = 5;
        const uint CHANNEL_OUTPUT_STATUS_OFFLINE_FB__DigitalOutput__ = 6;
        /// <summary>
        /// Parameter keys live in a third list of their own, apart from the input and output keys.
        /// </summary>
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint CHANNEL_NUMBER__Parameter__ = 11;
        /// <summary>
        /// Of these inputs, only DEBUG_ENABLE is wired to react to changes. The rest react only to
        /// a push, as set up at the end of LogosSplusInitialize.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        private Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        private Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        private Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        private Crestron.Logos.SplusObjects.DigitalInput SET_CHANNEL_OUTPUT_STATUS_OK;
        private Crestron.Logos.SplusObjects.DigitalInput SET_CHANNEL_OUTPUT_STATUS_STANDBY;
        private Crestron.Logos.SplusObjects.DigitalInput SET_CHANNEL_OUTPUT_STATUS_FAULTED;
        private Crestron.Logos.SplusObjects.DigitalInput SET_CHANNEL_OUTPUT_STATUS_OFFLINE;
        /// <summary>
        /// INITIALIZED_FB is written only by INITIALIZEDHANDLER, the two element-type outputs only
        /// by SETELEMENTTYPE, and the four status outputs only by VALUEUPDATEDHANDLER.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CHANNEL_OUTPUT_STATUS_OK_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CHANNEL_OUTPUT_STATUS_STANDBY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CHANNEL_OUTPUT_STATUS_FAULTED_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CHANNEL_OUTPUT_STATUS_OFFLINE_FB;
        /// <summary>
        /// Both parameters are read only inside INITIALIZE_OnPush_1, at the moment INITIALIZE is
        /// pushed.
        /// </summary>
        private Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        private Crestron.Logos.SplusObjects.UShortParameter CHANNEL_NUMBER;
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
        /// bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            
            new public void Close() { base.Close(); }
            
            new public int Reset() { return base.Reset() ? 1 : 0; }
            
            new public int Set() { return base.Set() ? 1 : 0; }
            
            new public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
            
        }
        
        /// <summary>
        /// Wraps CMutex the same way, so WaitForMutex returns 1 or 0 instead of a bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            
            new public void Close() { base.Close(); }
            
            new public void ReleaseMutex() { base.ReleaseMutex(); }
            
            new public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
            
        }
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize; every handler in this class either reads it or
        /// calls it.
        /// </summary>
        private RaltaTra.Simpl.LeaChannelOutputStatusEnumElement OBJ;
        
        
        
        
        /// <summary>
        /// Runs on the element's Initialized event. It uses the delegate start code because no
        /// SignalEventArgs exist here. It only raises INITIALIZED_FB, and no code in this class
        /// lowers it again.
        /// </summary>
        public void INITIALIZEDHANDLER (  object __sender__, System.EventArgs E )
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 42;
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
                
                
            }
            finally { ObjectFinallyHandler( ); }
            
        }
        
    /// <summary>
    /// Runs on ValueUpdated and rebuilds the four status outputs from OBJ.Value. For example, a
    /// value of 2 leaves only FAULTED_FB high, and a value of 7 leaves all four low. Unlike the
    /// input handlers, it has no catch block.
    /// </summary>
    public void VALUEUPDATEDHANDLER (  object __sender__, System.EventArgs E )
    {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 47;
            CHANNEL_OUTPUT_STATUS_OK_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 48;
            CHANNEL_OUTPUT_STATUS_STANDBY_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 49;
            CHANNEL_OUTPUT_STATUS_FAULTED_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 50;
            CHANNEL_OUTPUT_STATUS_OFFLINE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 52;
            // The four feedback outputs are cleared first so that at most one stays high; any
            // element value other than 0, 1, 2 or 3 leaves all four low rather than keeping the
            // previous state.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0))  ) ) 
                {
                __context__.SourceCodeLine = 53;
                CHANNEL_OUTPUT_STATUS_OK_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 54;
                // Value 1 maps to STANDBY, matching the number sent by the STANDBY set input.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 55;
                    CHANNEL_OUTPUT_STATUS_STANDBY_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 56;
                    // Value 2 maps to FAULTED, matching the number sent by the FAULTED set input.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 2))  ) ) 
                        {
                        __context__.SourceCodeLine = 57;
                        CHANNEL_OUTPUT_STATUS_FAULTED_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 58;
                        // Value 3 maps to OFFLINE, matching the number sent by the OFFLINE set
                        // input.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 3))  ) ) 
                            {
                            __context__.SourceCodeLine = 59;
                            CHANNEL_OUTPUT_STATUS_OFFLINE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler( ); }
        
    }
    
/// <summary>
/// Writes the element type as a complementary pair. An argument of 1 sets IS_CONTROL_ELEMENT_FB to
/// 1 and, through Functions.Not, IS_SENSOR_ELEMENT_FB to 0; an argument of 0 does the reverse.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    
    __context__.SourceCodeLine = 64;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 65;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Wired to OnDigitalChange, so it runs on both edges and DebugEnable follows the input level: 1
/// while the input is high, 0 once it falls.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    // Exceptions go to ObjectCatchHandler rather than out to the caller, and ObjectFinallyHandler
    // runs with the event arguments either way. Every input handler below follows this same
    // pattern.
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 68;
        OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE .Value ) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    // Hands the module itself back to the handler wrapper, as every input handler here does.
    return this;
    
    }
    
/// <summary>
/// Builds the element's path and initializes the element. Each push repeats both steps with the
/// parameter values current at that moment, then refreshes the element-type outputs.
/// </summary>
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        CrestronString PATH;
        // This 64-character ASCII buffer holds the formatted path, so the path text with the
        // channel number filled in has to fit within it.
        PATH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        __context__.SourceCodeLine = 73;
        // The {0:d} format writes the channel number in decimal. For example, a CHANNEL_NUMBER of
        // 3 gives /amp/channels/3/output/status.
        MakeString( PATH , "/amp/channels/{0:d}/output/status", CHANNEL_NUMBER.Value) ; 
        __context__.SourceCodeLine = 74;
        // This is the only call that gives the element its communicator index and path; the path
        // is passed as a plain .NET string.
        OBJ.Initialize( (ushort) ( COMMUNICATOR_INDEX.Value ) ,  PATH .ToString()) ; 
        __context__.SourceCodeLine = 75;
        // OBJ.IsControlElement is read once, right after Initialize returns. The type outputs
        // therefore show what the element reports at that moment, and only another INITIALIZE push
        // refreshes them.
        SETELEMENTTYPE (  __context__ , (ushort) ( OBJ.IsControlElement )) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Only forwards the push to the element and writes no outputs itself; the status outputs change
/// only in VALUEUPDATEDHANDLER.
/// </summary>
object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 78;
        OBJ.Subscribe ( ) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Counterpart of SUBSCRIBE. It clears none of the feedback outputs, so they keep whatever state
/// they last had.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 79;
        OBJ.Unsubscribe ( ) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Asks the element for its value. This handler changes no outputs, so any visible change comes
/// through the ValueUpdated event and VALUEUPDATEDHANDLER.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 81;
        OBJ.GetValue ( ) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Each of the four set handlers sends a fixed number regardless of the current status, and none of
/// them touches a feedback output directly.
/// </summary>
object SET_CHANNEL_OUTPUT_STATUS_OK_OnPush_5 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 83;
        // The numbers sent by the four set inputs (0, 1, 2, 3) must stay equal to the ones tested
        // in VALUEUPDATEDHANDLER, or a set status will come back as no feedback at all.
        OBJ.SetValue ( (ushort)( 0 )) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Sends 1 for STANDBY.
/// </summary>
object SET_CHANNEL_OUTPUT_STATUS_STANDBY_OnPush_6 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 84;
        OBJ.SetValue ( (ushort)( 1 )) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Sends 2 for FAULTED.
/// </summary>
object SET_CHANNEL_OUTPUT_STATUS_FAULTED_OnPush_7 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 85;
        OBJ.SetValue ( (ushort)( 2 )) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Sends 3 for OFFLINE.
/// </summary>
object SET_CHANNEL_OUTPUT_STATUS_OFFLINE_OnPush_8 ( Object __EventInfo__ )
    {
    SignalEventArgs __SPLS_EVENT_PARAMS__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_EVENT_PARAMS__);
        
        __context__.SourceCodeLine = 86;
        OBJ.SetValue ( (ushort)( 3 )) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( __SPLS_EVENT_PARAMS__ ); }
    return this;
    
    }
    
/// <summary>
/// Attaches both element event handlers, each inside its own lock block, and then waits for
/// initialization to complete. Exceptions go to ObjectCatchHandler, as in the input handlers.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 90;
        
        try
        { 
            // Enter sits inside the try, so the Leave in finally releases the lock even if adding
            // the handler throws.
            g_criticalSection. Enter(); 
            OBJ.Initialized += INITIALIZEDHANDLER; 
        } 
        finally 
        { 
            g_criticalSection. Leave(); 
        } 
        __context__.SourceCodeLine = 91;
        
        try
        { 
            // Takes the same static lock again, so instances that share it add their handlers one
            // at a time.
            g_criticalSection. Enter(); 
            OBJ.ValueUpdated += VALUEUPDATEDHANDLER; 
        } 
        finally 
        { 
            g_criticalSection. Leave(); 
        } 
        __context__.SourceCodeLine = 92;
        // Both handlers are already attached by the time this wait is reached.
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(System.Exception __splus_exception__) { ObjectCatchHandler(__splus_exception__); }
    finally { ObjectFinallyHandler( ); }
    // Returns the argument unchanged.
    return __obj__;
    }
    
    /// <summary>
    /// Each signal object is built with its key, then added to the matching list under that same
    /// key. All signals are registered before any input handler is attached.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        DEBUG_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
        
        INITIALIZE = new Crestron.Logos.SplusObjects.DigitalInput( INITIALIZE__DigitalInput__, this );
        m_DigitalInputList.Add( INITIALIZE__DigitalInput__, INITIALIZE );
        
        SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
        
        UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
        
        GET_VALUE = new Crestron.Logos.SplusObjects.DigitalInput( GET_VALUE__DigitalInput__, this );
        m_DigitalInputList.Add( GET_VALUE__DigitalInput__, GET_VALUE );
        
        SET_CHANNEL_OUTPUT_STATUS_OK = new Crestron.Logos.SplusObjects.DigitalInput( SET_CHANNEL_OUTPUT_STATUS_OK__DigitalInput__, this );
        m_DigitalInputList.Add( SET_CHANNEL_OUTPUT_STATUS_OK__DigitalInput__, SET_CHANNEL_OUTPUT_STATUS_OK );
        
        SET_CHANNEL_OUTPUT_STATUS_STANDBY = new Crestron.Logos.SplusObjects.DigitalInput( SET_CHANNEL_OUTPUT_STATUS_STANDBY__DigitalInput__, this );
        m_DigitalInputList.Add( SET_CHANNEL_OUTPUT_STATUS_STANDBY__DigitalInput__, SET_CHANNEL_OUTPUT_STATUS_STANDBY );
        
        SET_CHANNEL_OUTPUT_STATUS_FAULTED = new Crestron.Logos.SplusObjects.DigitalInput( SET_CHANNEL_OUTPUT_STATUS_FAULTED__DigitalInput__, this );
        m_DigitalInputList.Add( SET_CHANNEL_OUTPUT_STATUS_FAULTED__DigitalInput__, SET_CHANNEL_OUTPUT_STATUS_FAULTED );
        
        SET_CHANNEL_OUTPUT_STATUS_OFFLINE = new Crestron.Logos.SplusObjects.DigitalInput( SET_CHANNEL_OUTPUT_STATUS_OFFLINE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_CHANNEL_OUTPUT_STATUS_OFFLINE__DigitalInput__, SET_CHANNEL_OUTPUT_STATUS_OFFLINE );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        CHANNEL_OUTPUT_STATUS_OK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_OUTPUT_STATUS_OK_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CHANNEL_OUTPUT_STATUS_OK_FB__DigitalOutput__, CHANNEL_OUTPUT_STATUS_OK_FB );
        
        CHANNEL_OUTPUT_STATUS_STANDBY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_OUTPUT_STATUS_STANDBY_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CHANNEL_OUTPUT_STATUS_STANDBY_FB__DigitalOutput__, CHANNEL_OUTPUT_STATUS_STANDBY_FB );
        
        CHANNEL_OUTPUT_STATUS_FAULTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_OUTPUT_STATUS_FAULTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CHANNEL_OUTPUT_STATUS_FAULTED_FB__DigitalOutput__, CHANNEL_OUTPUT_STATUS_FAULTED_FB );
        
        CHANNEL_OUTPUT_STATUS_OFFLINE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_OUTPUT_STATUS_OFFLINE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CHANNEL_OUTPUT_STATUS_OFFLINE_FB__DigitalOutput__, CHANNEL_OUTPUT_STATUS_OFFLINE_FB );
        
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        CHANNEL_NUMBER = new Crestron.Logos.SplusObjects.UShortParameter( CHANNEL_NUMBER__Parameter__, this );
        m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
        
        
        // DEBUG_ENABLE uses OnDigitalChange, so it reacts to both rises and falls; all the other
        // inputs use OnDigitalPush. Each wrapper is passed false as its second argument.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_CHANNEL_OUTPUT_STATUS_OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_OUTPUT_STATUS_OK_OnPush_5, false ) );
        SET_CHANNEL_OUTPUT_STATUS_STANDBY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_OUTPUT_STATUS_STANDBY_OnPush_6, false ) );
        SET_CHANNEL_OUTPUT_STATUS_FAULTED.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_OUTPUT_STATUS_FAULTED_OnPush_7, false ) );
        SET_CHANNEL_OUTPUT_STATUS_OFFLINE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_OUTPUT_STATUS_OFFLINE_OnPush_8, false ) );
        
        // The structure's attributes are populated first, and only then is it exposed through
        // NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// This is the only place OBJ is assigned. The element is built with no arguments and receives
    /// its communicator index and path only when INITIALIZE is pushed.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ = new RaltaTra.Simpl.LeaChannelOutputStatusEnumElement();
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding straight to the base; all other setup
    /// happens in the two initialize overrides.
    /// </summary>
    public UserModuleClass_LEA_CHANNELOUTPUTSTATUS_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an int rather than a bool.
    /// </summary>
    public int IsNull(object obj) 
    {
        return (obj == null) ? 1 : 0;
    }
    
    }
}
