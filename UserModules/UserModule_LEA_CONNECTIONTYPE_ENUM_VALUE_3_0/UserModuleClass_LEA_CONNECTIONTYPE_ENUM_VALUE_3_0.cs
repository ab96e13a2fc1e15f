/*
 * Connects a SIMPL program to a LeaConnectionTypeEnumElement object and shows its four-state value
 * as one-hot digital outputs. Pushes on the input pins are forwarded to the element as Initialize,
 * Subscribe, Unsubscribe, GetValue or SetValue calls; each SET pin sends a fixed code from 0 to 3.
 * The element reports back through its Initialized and ValueUpdated events, which FunctionMain
 * attaches before waiting for startup to finish, and those two handlers are what drive the
 * feedback outputs. LogosSimplSharpInitialize creates the element that every handler and
 * FunctionMain share, and LogosSplusInitialize creates the pins and binds the push handlers to
 * them.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using RaltaTra.Simpl;

namespace UserModule_LEA_CONNECTIONTYPE_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_CONNECTIONTYPE_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Input pin indices, 0 through 8; they are the keys used in m_DigitalInputList, so each
        /// must stay unique among the inputs.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INITIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint SET_CONNECTION_TYPE_DISCONNECTED__DigitalInput__ = 5;
        const uint SET_CONNECTION_TYPE_WIRED__DigitalInput__ = 6;
        const uint SET_CONNECTION_TYPE_WIFI__DigitalInput__ = 7;
        const uint SET_CONNECTION_TYPE_AP__DigitalInput__ = 8;
        /// <summary>
        /// Output pin indices, 0 through 6; they are numbered separately from the inputs and are
        /// keyed in m_DigitalOutputList.
        /// </summary>
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint CONNECTION_TYPE_DISCONNECTED_FB__DigitalOutput__ = 3;
        const uint CONNECTION_TYPE_WIRED_FB__DigitalOutput__ = 4;
        const uint CONNECTION_TYPE_WIFI_FB__DigitalOutput__ = 5;
        const uint CONNECTION_TYPE_AP_FB__DigitalOutput__ = 6;
        /// <summary>
        /// Parameter indices 10 and 11 are keys in m_ParameterList, a third map separate from the
        /// input and output pin indices.
        /// </summary>
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint ENDPOINT__DOLLAR____Parameter__ = 11;

        Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        Crestron.Logos.SplusObjects.DigitalInput SET_CONNECTION_TYPE_DISCONNECTED;
        Crestron.Logos.SplusObjects.DigitalInput SET_CONNECTION_TYPE_WIRED;
        Crestron.Logos.SplusObjects.DigitalInput SET_CONNECTION_TYPE_WIFI;
        Crestron.Logos.SplusObjects.DigitalInput SET_CONNECTION_TYPE_AP;
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_TYPE_DISCONNECTED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_TYPE_WIRED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_TYPE_WIFI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_TYPE_AP_FB;
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        Crestron.Logos.SplusObjects.StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// The single element instance shared by every handler in this class; it is null until
        /// LogosSimplSharpInitialize assigns it.
        /// </summary>
        RaltaTra.Simpl.LeaConnectionTypeEnumElement OBJ;
        /// <summary>
        /// Holds a structure that declares no fields, so nothing of this module is kept in it.
        /// </summary>
        SplusNVRAM _SplusNVRAM;

        #region CONSTRUCTORS
        public UserModuleClass_LEA_CONNECTIONTYPE_ENUM_VALUE_3_0(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) { }
        #endregion
        #region METHODS
        /// <summary>
        /// Raises INITIALIZED_FB; no code in this class drives it back to 0, so it stays high after
        /// the first Initialized event.
        /// </summary>
        void INITIALIZEDHANDLER(  SplusExecutionContext __context__, LeaConnectionTypeEnumElement __sender__, EventArgs E )
        {
            __context__.SourceCodeLine = 41;
            INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
            
            
        }
        
    /// <summary>
    /// Overload with the object/EventArgs signature that can be attached to the element's
    /// Initialized event. It gets an execution context for the raising thread, casts the sender and
    /// delegates to the typed version. A sender of any other type makes the cast throw. There is no
    /// catch, so exceptions reach whoever raised the event, but ObjectFinallyHandler runs in every
    /// case.
    /// </summary>
    public void INITIALIZEDHANDLER(object __sender__, EventArgs E)
    {
        try
        {
            var __context__ = SplusSimplSharpDelegateThreadStartCode();
            INITIALIZEDHANDLER(  __context__, (RaltaTra.Simpl.LeaConnectionTypeEnumElement)__sender__, E) ; 
            
                }
            finally { ObjectFinallyHandler(); }
            }
    
    /// <summary>
    /// Turns the element's current value into one-hot feedback. It reads OBJ.Value rather than the
    /// sender argument. Example: a value of 2 leaves only CONNECTION_TYPE_WIFI_FB high. Any value
    /// outside 0 to 3 leaves all four outputs low.
    /// </summary>
    void VALUEUPDATEDHANDLER(  SplusExecutionContext __context__, LeaConnectionTypeEnumElement __sender__, EventArgs E )
    {
        __context__.SourceCodeLine = 46;
        // All four outputs are cleared before one is set. Without this a change from 1 to 2 would
        // leave both WIRED and WIFI high.
        CONNECTION_TYPE_DISCONNECTED_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 47;
        CONNECTION_TYPE_WIRED_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 48;
        CONNECTION_TYPE_WIFI_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 49;
        CONNECTION_TYPE_AP_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 51;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 52;
            CONNECTION_TYPE_DISCONNECTED_FB  .Value = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 53;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 54;
                CONNECTION_TYPE_WIRED_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 55;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 56;
                    CONNECTION_TYPE_WIFI_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 57;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 58;
                        CONNECTION_TYPE_AP_FB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                }
                
            }
        
        
    }
    
/// <summary>
/// Same wrapper pattern as the Initialized overload: it gets a context, casts the sender to the
/// element type and always calls ObjectFinallyHandler, with no catch.
/// </summary>
public void VALUEUPDATEDHANDLER(object __sender__, EventArgs E)
{
try {
SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
VALUEUPDATEDHANDLER(  __context__, (RaltaTra.Simpl.LeaConnectionTypeEnumElement)__sender__, E) ; 
 
} 
finally { ObjectFinallyHandler( ); } 
} 

/// <summary>
/// Drives the two type outputs as a complementary pair from one flag. A flag of 1 gives sensor 0
/// and control 1, and a flag of 0 gives sensor 1 and control 0, because Functions.Not is a logical
/// negation.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 63;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 64;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    
    }
    
/// <summary>
/// Bound to OnDigitalChange, so it runs on both the rising and the falling edge and DebugEnable
/// follows the pin level. Like every pin handler here, it sends exceptions to ObjectCatchHandler,
/// releases through ObjectFinallyHandler and returns this.
/// </summary>
private object DEBUG_ENABLE_OnChange_0 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 67;
        OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
/// <summary>
/// Runs on the rising edge only. It passes the current COMMUNICATOR_INDEX and ENDPOINT$ parameter
/// values to the element, then publishes whether the element is a control or a sensor element.
/// </summary>
private object INITIALIZE_OnPush_1 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 71;
        OBJ . Initialize ( COMMUNICATOR_INDEX  .Value, ENDPOINT__DOLLAR__  .ToString()) ; 
        __context__.SourceCodeLine = 72;
        // IsControlElement is read only after Initialize has returned, so the type outputs show
        // the state the element has after initialization, not before it.
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object SUBSCRIBE_OnPush_2 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 75;
        // The call is forwarded as is; no feedback output changes here.
        OBJ . Subscribe () ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object UNSUBSCRIBE_OnPush_3 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 76;
        // Forwarded as is; INITIALIZED_FB and the connection-type outputs keep their last values
        // after unsubscribing.
        OBJ . Unsubscribe () ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object GET_VALUE_OnPush_4 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 78;
        // Any return value is discarded. The connection-type outputs change only through
        // VALUEUPDATEDHANDLER.
        OBJ . GetValue () ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object SET_CONNECTION_TYPE_DISCONNECTED_OnPush_5 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 80;
        // The codes sent by the four SET handlers (0 disconnected, 1 wired, 2 wifi, 3 AP) must
        // match the ones VALUEUPDATEDHANDLER decodes. None of these handlers sets a feedback
        // output directly; the outputs move only when the element raises ValueUpdated.
        OBJ . SetValue ( (ushort)( 0 )) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object SET_CONNECTION_TYPE_WIRED_OnPush_6 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 81;
        // Code 1, which VALUEUPDATEDHANDLER maps back to CONNECTION_TYPE_WIRED_FB.
        OBJ . SetValue ( (ushort)( 1 )) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object SET_CONNECTION_TYPE_WIFI_OnPush_7 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 82;
        // Code 2, which VALUEUPDATEDHANDLER maps back to CONNECTION_TYPE_WIFI_FB.
        OBJ . SetValue ( (ushort)( 2 )) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
private object SET_CONNECTION_TYPE_AP_OnPush_8 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 83;
        // Code 3, which VALUEUPDATEDHANDLER maps back to CONNECTION_TYPE_AP_FB.
        OBJ . SetValue ( (ushort)( 3 )) ; 
        
        
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    }
    
/// <summary>
/// Attaches both event handlers to OBJ and then waits for startup to complete. It depends on OBJ
/// already having been created in LogosSimplSharpInitialize. Each attachment is made under the
/// static g_criticalSection, so it is serialized with any other instance of this class doing the
/// same.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 87;
        g_criticalSection.Enter();
        try { OBJ.Initialized += INITIALIZEDHANDLER; }
        finally{ g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 88;
        g_criticalSection.Enter();
        try { OBJ.ValueUpdated += VALUEUPDATEDHANDLER; }
        finally{ g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 89;
        // The handlers are attached before this wait, so they are already in place by the time
        // startup completes and pin handlers can start calling the element.
        WaitForInitializationComplete ( ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false, as ints instead of
/// bools.
/// </summary>
public class __CEvent__ : CEvent
{
    /// <summary>
    /// Close the event
    /// </summary>
    public void Close()
    {base.Close();}
    
    /// <summary>
    /// Reset the event
    /// </summary>
    public int Reset() { if (!base.Reset()) return 0; return 1; } 
    /// <summary>
    /// Set the event
    /// </summary>    
    public int Set() { if (!base.Set()) return 0; return 1; } 
    /// <summary>
    /// Wait for timeoutInMs for event to be set
    /// </summary>       
    public int Wait( int timeOutInMs ) { if (!base.Wait( timeOutInMs) ) return 0; return 1; } 
}

/// <summary>
/// Wraps CMutex in the same way, so WaitForMutex returns 1 once the mutex is acquired and 0
/// otherwise.
/// </summary>
public class __CMutex__ : CMutex
{
    /// <summary>
    /// Close the Mutex
    /// </summary>
    
    public void Close()
    {base.Close();}
    
    /// <summary>
    /// Release the mutex so it can be captured by someone else
    /// </summary>
    public void ReleaseMutex()
    {base.ReleaseMutex();}
    
    /// <summary>
    /// Wait infinitely till mutex is released by someone else.
    /// </summary>
    public int WaitForMutex()
    {if(!base.WaitForMutex())return 0; return 1;}
}

/// <summary>
/// Returns 1 for a null reference and 0 for anything else.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }


/// <summary>
/// Creates every pin and parameter and registers each under its index constant. The Add calls use
/// these indices as keys, so two pins in one list cannot share an index.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    DEBUG_ENABLE  = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
    
    INITIALIZE  = new Crestron.Logos.SplusObjects.DigitalInput( INITIALIZE__DigitalInput__, this );
    m_DigitalInputList.Add( INITIALIZE__DigitalInput__, INITIALIZE );
    
    SUBSCRIBE  = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE  = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    GET_VALUE  = new Crestron.Logos.SplusObjects.DigitalInput( GET_VALUE__DigitalInput__, this );
    m_DigitalInputList.Add( GET_VALUE__DigitalInput__, GET_VALUE );
    
    SET_CONNECTION_TYPE_DISCONNECTED  = new Crestron.Logos.SplusObjects.DigitalInput( SET_CONNECTION_TYPE_DISCONNECTED__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CONNECTION_TYPE_DISCONNECTED__DigitalInput__, SET_CONNECTION_TYPE_DISCONNECTED );
    
    SET_CONNECTION_TYPE_WIRED  = new Crestron.Logos.SplusObjects.DigitalInput( SET_CONNECTION_TYPE_WIRED__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CONNECTION_TYPE_WIRED__DigitalInput__, SET_CONNECTION_TYPE_WIRED );
    
    SET_CONNECTION_TYPE_WIFI  = new Crestron.Logos.SplusObjects.DigitalInput( SET_CONNECTION_TYPE_WIFI__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CONNECTION_TYPE_WIFI__DigitalInput__, SET_CONNECTION_TYPE_WIFI );
    
    SET_CONNECTION_TYPE_AP  = new Crestron.Logos.SplusObjects.DigitalInput( SET_CONNECTION_TYPE_AP__DigitalInput__, this );
    m_DigitalInputList.Add( SET_CONNECTION_TYPE_AP__DigitalInput__, SET_CONNECTION_TYPE_AP );
    
    INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
    
    IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
    
    CONNECTION_TYPE_DISCONNECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTION_TYPE_DISCONNECTED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTION_TYPE_DISCONNECTED_FB__DigitalOutput__, CONNECTION_TYPE_DISCONNECTED_FB );
    
    CONNECTION_TYPE_WIRED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTION_TYPE_WIRED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTION_TYPE_WIRED_FB__DigitalOutput__, CONNECTION_TYPE_WIRED_FB );
    
    CONNECTION_TYPE_WIFI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTION_TYPE_WIFI_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTION_TYPE_WIFI_FB__DigitalOutput__, CONNECTION_TYPE_WIFI_FB );
    
    CONNECTION_TYPE_AP_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTION_TYPE_AP_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTION_TYPE_AP_FB__DigitalOutput__, CONNECTION_TYPE_AP_FB );
    
    COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
    m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
    
    ENDPOINT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
    m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
    
    
    // Handlers are bound only after every pin object exists. DEBUG_ENABLE alone uses
    // OnDigitalChange; the others react only to pushes.
    DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
    INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
    GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
    SET_CONNECTION_TYPE_DISCONNECTED.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CONNECTION_TYPE_DISCONNECTED_OnPush_5, false ) );
    SET_CONNECTION_TYPE_WIRED.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CONNECTION_TYPE_WIRED_OnPush_6, false ) );
    SET_CONNECTION_TYPE_WIFI.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CONNECTION_TYPE_WIFI_OnPush_7, false ) );
    SET_CONNECTION_TYPE_AP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CONNECTION_TYPE_AP_OnPush_8, false ) );
    // The NVRAM structure is populated and then handed to the base class through the NVRAM
    // property.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    // Creates the element with no arguments; the communicator index and endpoint reach it later,
    // when INITIALIZE is pushed.
    OBJ = new LeaConnectionTypeEnumElement( );
    
    
}

/// <summary>
/// The NVRAM structure type; it declares no members beyond the constructor that passes the owning
/// object to the base class.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

#region FUNCTIONS

#endregion

#region Helper Methods
/// <summary>
/// Static, so a single lock is shared by every instance of this class; FunctionMain uses it only
/// while attaching event handlers.
/// </summary>
static CCriticalSection g_criticalSection = new CCriticalSection();
#endregion
#endregion

}

}
