/*
 * Connects SIMPL signals to a RaltaTra.Simpl.LeaChannelLoadStatusEnumElement held in OBJ, so that
 * a channel load status can be read and set. Digital pulses call into OBJ to initialize,
 * subscribe, unsubscribe, request the value or set it. Events raised by OBJ drive the feedback
 * outputs. LogosSplusInitialize creates and registers the signals and binds the input handlers,
 * LogosSimplSharpInitialize creates OBJ, and FunctionMain attaches the Initialized and
 * ValueUpdated handlers before waiting for initialization to complete. Status numbers 0 to 3 stand
 * for OK, short, open and low signal: the set inputs send those numbers, and VALUEUPDATEDHANDLER
 * turns the current number back into one high feedback output.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_CHANNELLOADSTATUS_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_CHANNELLOADSTATUS_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class; it is held only
        /// while FunctionMain attaches handlers to OBJ's events.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        
        /// <summary>
        /// Digital input indices, counted from 0. Each is used both to construct the signal and as
        /// its key in m_DigitalInputList, so the two uses must stay in step.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        private const uint SET_CHANNEL_LOAD_STATUS_OK__DigitalInput__ = 5;
        private const uint SET_CHANNEL_LOAD_STATUS_SHORT__DigitalInput__ = 6;
        private const uint SET_CHANNEL_LOAD_STATUS_OPEN__DigitalInput__ = 7;
        private const uint SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL__DigitalInput__ = 8;
        /// <summary>
        /// Digital output indices restart at 0 because outputs are kept in their own list,
        /// m_DigitalOutputList.
        /// </summary>
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        private const uint CHANNEL_LOAD_STATUS_OK_FB__DigitalOutput__ = 3;
        private const uint CHANNEL_LOAD_STATUS_SHORT_FB__DigitalOutput__ = 4;
        private const uint CHANNEL_LOAD_STATUS_OPEN_FB__DigitalOutput__ = 5;
        private const uint CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB__DigitalOutput__ = 6;
        /// <summary>
        /// Parameter indices start at 10 and key m_ParameterList; they are independent of the input
        /// and output numbering.
        /// </summary>
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        private const uint CHANNEL_NUMBER__Parameter__ = 11;
        private const uint LOAD_TYPE__DOLLAR____Parameter__ = 12;
        DigitalInput DEBUG_ENABLE;
        DigitalInput INITIALIZE;
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput GET_VALUE;
        DigitalInput SET_CHANNEL_LOAD_STATUS_OK;
        DigitalInput SET_CHANNEL_LOAD_STATUS_SHORT;
        DigitalInput SET_CHANNEL_LOAD_STATUS_OPEN;
        DigitalInput SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput IS_SENSOR_ELEMENT_FB;
        DigitalOutput IS_CONTROL_ELEMENT_FB;
        DigitalOutput CHANNEL_LOAD_STATUS_OK_FB;
        DigitalOutput CHANNEL_LOAD_STATUS_SHORT_FB;
        DigitalOutput CHANNEL_LOAD_STATUS_OPEN_FB;
        DigitalOutput CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB;
        UShortParameter COMMUNICATOR_INDEX;
        UShortParameter CHANNEL_NUMBER;
        StringParameter LOAD_TYPE__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize; every push handler and both event handlers work
        /// through this one object.
        /// </summary>
        RaltaTra.Simpl.LeaChannelLoadStatusEnumElement OBJ;
        /// <summary>
        /// Structure with no fields, built in LogosSplusInitialize and handed to the base NVRAM
        /// property.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        
        
        /// <summary>
        /// Runs when OBJ raises Initialized, after FunctionMain has attached it. Because it starts
        /// on a delegate thread rather than a signal event, it uses
        /// SplusSimplSharpDelegateThreadStartCode. It only ever raises INITIALIZED_FB, and nothing
        /// in this class lowers it again. There is no catch clause, so an exception here leaves the
        /// handler after ObjectFinallyHandler has run.
        /// </summary>
        public void INITIALIZEDHANDLER (object __sender__, EventArgs E)
        {
            
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 42;
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
                
                }
            
            finally
            {
                ObjectFinallyHandler();
                }
            
            
        }
        
    /// <summary>
    /// Runs when OBJ raises ValueUpdated and turns OBJ.Value into feedback where at most one of the
    /// four status outputs is high.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, EventArgs E)
    {
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 47;
            // All four outputs are cleared first so the previously reported status drops when the
            // new one is raised. A value outside 0 to 3 therefore ends with all four low.
            CHANNEL_LOAD_STATUS_OK_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 48;
            CHANNEL_LOAD_STATUS_SHORT_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 49;
            CHANNEL_LOAD_STATUS_OPEN_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 50;
            CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 52;
            // Each TestForTrue(BoolToInt(...)) pair is just the equality test; the else chain
            // checks 0, 1, 2 and 3 in turn and stops at the first match. For example, Value 2
            // fails the first two tests and raises only CHANNEL_LOAD_STATUS_OPEN_FB.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 53;
                CHANNEL_LOAD_STATUS_OK_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 54;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 1) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 55;
                    CHANNEL_LOAD_STATUS_SHORT_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 56;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 2) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 57;
                        CHANNEL_LOAD_STATUS_OPEN_FB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 58;
                        // Last case in the chain. A value such as 4 fails this test too, so no
                        // output is raised and the clearing above stands.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 3) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 59;
                            CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            
            }
        
        finally
        {
            ObjectFinallyHandler();
            }
        
        
    }
    
/// <summary>
/// Sets the two element-type outputs as complements. Passing 1 gives IS_SENSOR_ELEMENT_FB 0 and
/// IS_CONTROL_ELEMENT_FB 1, and passing 0 gives the reverse.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    
    __context__.SourceCodeLine = 64;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 65;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Bound with OnDigitalChange, so it runs on both edges and OBJ.DebugEnable follows the input's
/// level: 1 while high, 0 once it falls.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 68;
            OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         // Every signal handler returns this. Exceptions from the body go to ObjectCatchHandler,
         // and ObjectFinallyHandler always receives the same event info.
         return this;
        
}


/// <summary>
/// Bound to the rising edge. It builds the status path from the parameters, initializes OBJ with
/// it, and then reports the element type.
/// </summary>
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            // ASCII string with room for 256 characters, rebuilt on every push.
            CrestronString PATH;
            PATH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 73;
            // {0:d} formats the channel number as a decimal integer and {1} inserts the load type
            // text. For example, channel 3 with load type abc gives /amp/channels/3/abc/status.
            MakeString ( PATH , "/amp/channels/{0:d}/{1}/status", CHANNEL_NUMBER  .Value, LOAD_TYPE__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 74;
            // The communicator index is passed through unchanged along with the finished path.
            OBJ . Initialize (  (ushort) ( COMMUNICATOR_INDEX  .Value ) ,  PATH.ToString()  ) ; 
            __context__.SourceCodeLine = 75;
            // IsControlElement is read only after Initialize has returned, so the type feedback
            // reflects OBJ's state at that point.
            SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Forwards to OBJ. Status feedback does not change here; it changes only when OBJ raises
/// ValueUpdated.
/// </summary>
object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 78;
            OBJ . Subscribe ( ) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Forwards to OBJ with no local state change; the feedback outputs keep their last values.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 79;
            OBJ . Unsubscribe ( ) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Requests the value from OBJ. The answer reaches the outputs only through VALUEUPDATEDHANDLER,
/// not through this handler.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 81;
            OBJ . GetValue ( ) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Sends 0, the same number VALUEUPDATEDHANDLER maps to CHANNEL_LOAD_STATUS_OK_FB. The feedback is
/// not set here directly.
/// </summary>
object SET_CHANNEL_LOAD_STATUS_OK_OnPush_5 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 83;
            OBJ . SetValue ( (ushort)( 0 )) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Sends 1, which VALUEUPDATEDHANDLER maps to CHANNEL_LOAD_STATUS_SHORT_FB.
/// </summary>
object SET_CHANNEL_LOAD_STATUS_SHORT_OnPush_6 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 84;
            OBJ . SetValue ( (ushort)( 1 )) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Sends 2, which VALUEUPDATEDHANDLER maps to CHANNEL_LOAD_STATUS_OPEN_FB.
/// </summary>
object SET_CHANNEL_LOAD_STATUS_OPEN_OnPush_7 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 85;
            OBJ . SetValue ( (ushort)( 2 )) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Sends 3, which VALUEUPDATEDHANDLER maps to CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB.
/// </summary>
object SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL_OnPush_8 ( Object __EventInfo__ )
{
    
    
        
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            __context__.SourceCodeLine = 86;
            OBJ . SetValue ( (ushort)( 3 )) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eInfo__); }
         return this;
        
}


/// <summary>
/// Uses OBJ as created by LogosSimplSharpInitialize and attaches both event handlers before
/// WaitForInitializationComplete. Events OBJ raises before these lines run reach neither handler.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 90;
            // The shared static lock guards each subscription separately; it is released in
            // finally even if the attach throws.
            try { g_criticalSection.Enter(); OBJ . Initialized += new EventHandler( INITIALIZEDHANDLER ); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 91;
            try { g_criticalSection.Enter(); OBJ . ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER ); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 92;
            // Called only after both handlers are attached, so they are already in place by the
            // time this wait returns.
            WaitForInitializationComplete ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
/// <summary>
/// Builds every signal with its index and registers it under that same index. It then binds the
/// input handlers and sets up NVRAM.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    DEBUG_ENABLE = new DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
    
    INITIALIZE = new DigitalInput( INITIALIZE__DigitalInput__, this );
    m_DigitalInputList.Add( INITIALIZE__DigitalInput__, INITIALIZE );
    
    SUBSCRIBE = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    GET_VALUE = new DigitalInput( GET_VALUE__DigitalInput__, this );
    m_DigitalInputList.Add( GET_VALUE__DigitalInput__, GET_VALUE );
    
    SET_CHANNEL_LOAD_STATUS_OK = new DigitalInput( SET_CHANNEL_LOAD_STATUS_OK__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CHANNEL_LOAD_STATUS_OK__DigitalInput__, SET_CHANNEL_LOAD_STATUS_OK );
    
    SET_CHANNEL_LOAD_STATUS_SHORT = new DigitalInput( SET_CHANNEL_LOAD_STATUS_SHORT__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CHANNEL_LOAD_STATUS_SHORT__DigitalInput__, SET_CHANNEL_LOAD_STATUS_SHORT );
    
    SET_CHANNEL_LOAD_STATUS_OPEN = new DigitalInput( SET_CHANNEL_LOAD_STATUS_OPEN__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CHANNEL_LOAD_STATUS_OPEN__DigitalInput__, SET_CHANNEL_LOAD_STATUS_OPEN );
    
    SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL = new DigitalInput( SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL__DigitalInput__, SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL );
    
    INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    IS_SENSOR_ELEMENT_FB = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
    
    IS_CONTROL_ELEMENT_FB = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
    
    CHANNEL_LOAD_STATUS_OK_FB = new DigitalOutput( CHANNEL_LOAD_STATUS_OK_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CHANNEL_LOAD_STATUS_OK_FB__DigitalOutput__, CHANNEL_LOAD_STATUS_OK_FB );
    
    CHANNEL_LOAD_STATUS_SHORT_FB = new DigitalOutput( CHANNEL_LOAD_STATUS_SHORT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CHANNEL_LOAD_STATUS_SHORT_FB__DigitalOutput__, CHANNEL_LOAD_STATUS_SHORT_FB );
    
    CHANNEL_LOAD_STATUS_OPEN_FB = new DigitalOutput( CHANNEL_LOAD_STATUS_OPEN_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CHANNEL_LOAD_STATUS_OPEN_FB__DigitalOutput__, CHANNEL_LOAD_STATUS_OPEN_FB );
    
    CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB = new DigitalOutput( CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB__DigitalOutput__, CHANNEL_LOAD_STATUS_LOW_SIGNAL_FB );
    
    COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
    m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
    
    CHANNEL_NUMBER = new UShortParameter( CHANNEL_NUMBER__Parameter__, this );
    m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
    
    LOAD_TYPE__DOLLAR__ = new StringParameter( LOAD_TYPE__DOLLAR____Parameter__, this );
    m_ParameterList.Add( LOAD_TYPE__DOLLAR____Parameter__, LOAD_TYPE__DOLLAR__ );
    
    
    // DEBUG_ENABLE is the only input bound to OnDigitalChange. Every other input uses
    // OnDigitalPush and reacts to the rising edge only.
    DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
    INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
    GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
    SET_CHANNEL_LOAD_STATUS_OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_LOAD_STATUS_OK_OnPush_5, false ) );
    SET_CHANNEL_LOAD_STATUS_SHORT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_LOAD_STATUS_SHORT_OnPush_6, false ) );
    SET_CHANNEL_LOAD_STATUS_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_LOAD_STATUS_OPEN_OnPush_7, false ) );
    SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_LOAD_STATUS_LOW_SIGNAL_OnPush_8, false ) );
    
    // Populates the attribute list of the empty NVRAM structure before it is assigned to NVRAM
    // below.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    // The only place OBJ is created; every handler above dereferences it.
    OBJ  = new RaltaTra.Simpl.LeaChannelLoadStatusEnumElement();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base.
/// </summary>
public UserModuleClass_LEA_CHANNELLOADSTATUS_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}



/// <summary>
/// Returns 1 for null and 0 otherwise, giving an int result instead of a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; } 

/// <summary>
/// NVRAM structure with no members; the attribute arguments are passed to the base as they stand.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool; Close forwards to the
/// base unchanged.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex in the same way, so WaitForMutex returns 1 on success and 0 otherwise.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
