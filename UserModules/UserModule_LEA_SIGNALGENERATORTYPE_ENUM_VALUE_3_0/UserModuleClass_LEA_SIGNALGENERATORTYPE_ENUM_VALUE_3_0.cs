/*
 * Connects a SIMPL program to one signal-generator-type enum element held in OBJ. Digital input
 * pulses call Initialize, Subscribe, Unsubscribe, GetValue and SetValue on it, and its Initialized
 * and ValueUpdated events drive the digital feedback outputs. LogosSplusInitialize builds and
 * registers the signals and attaches the input handlers, LogosSimplSharpInitialize creates OBJ,
 * and FunctionMain then hooks OBJ's two events before waiting for initialization to complete.
 * Values 0, 1 and 2 stand for pink noise, white noise and tone, both when sending with SetValue
 * and when decoding feedback.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_SIGNALGENERATORTYPE_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_SIGNALGENERATORTYPE_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; FunctionMain holds it
        /// around each event subscription, so two instances never run those subscriptions at the
        /// same time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Each input constant is the key under which its DigitalInput is registered in
        /// m_DigitalInputList, so changing a value moves the handler to a different signal slot.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INITIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE__DigitalInput__ = 5;
        const uint SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE__DigitalInput__ = 6;
        const uint SET_SIGNAL_GENERATOR_TYPE_TONE__DigitalInput__ = 7;
        /// <summary>
        /// Outputs have their own numbering from 0, separate from the inputs above.
        /// </summary>
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB__DigitalOutput__ = 3;
        const uint SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB__DigitalOutput__ = 4;
        const uint SIGNAL_GENERATOR_TYPE_TONE_FB__DigitalOutput__ = 5;
        /// <summary>
        /// Parameters are keyed separately at 10 and 11; both are read only when INITIALIZE is
        /// pushed.
        /// </summary>
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint ENDPOINT__DOLLAR____Parameter__ = 11;

        Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        Crestron.Logos.SplusObjects.DigitalInput SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE;
        Crestron.Logos.SplusObjects.DigitalInput SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE;
        Crestron.Logos.SplusObjects.DigitalInput SET_SIGNAL_GENERATOR_TYPE_TONE;
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SIGNAL_GENERATOR_TYPE_TONE_FB;
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        Crestron.Logos.SplusObjects.StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// Assigned in LogosSimplSharpInitialize, not in the constructor; every handler and
        /// FunctionMain dereference it, so it must exist before any of them runs.
        /// </summary>
        RaltaTra.Simpl.LeaSignalGeneratorTypeEnumElement OBJ;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Runs when OBJ raises Initialized, on OBJ's thread, hence the delegate-thread start code
        /// rather than the signal-event start code. INITIALIZED_FB is only ever set high, here;
        /// nothing in this class sets it low again. There is no catch block, so an exception here
        /// goes back to whatever raised the event.
        /// </summary>
        public void INITIALIZEDHANDLER(object __sender__, System.EventArgs E)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 38;
                INITIALIZED_FB.Value = (ushort) (1); 
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Runs when OBJ raises ValueUpdated and rebuilds the three type outputs from OBJ.Value. All
    /// three are cleared first, so at most one is high afterwards. Example: Value 1 gives pink 0,
    /// white 1, tone 0; Value 3 or any other value leaves all three low.
    /// </summary>
    public void VALUEUPDATEDHANDLER(object __sender__, System.EventArgs E)
    {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 43;
            SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 44;
            SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 45;
            SIGNAL_GENERATOR_TYPE_TONE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 47;
            // The if/else chain tests 0, then 1, then 2, so only the first match sets an output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 48;
                SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB.Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 49;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 1) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 50;
                    SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB.Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 51;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (OBJ.Value == 2) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 52;
                        SIGNAL_GENERATOR_TYPE_TONE_FB.Value = (ushort) ( 1 ) ; 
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
/// Drives the two element-type outputs as complements of each other. Example: ISCONTROLELEMENT 1
/// gives sensor 0, control 1; 0 gives sensor 1, control 0.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 57;
    IS_SENSOR_ELEMENT_FB.Value = (ushort) ( Functions.Not( ISCONTROLELEMENT )) ; 
    __context__.SourceCodeLine = 58;
    IS_CONTROL_ELEMENT_FB.Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Registered on OnDigitalChange, so it fires on both edges and OBJ.DebugEnable follows the input
/// level: 1 while high, 0 once it goes low.
/// </summary>
object DEBUG_ENABLE_OnChange_0 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 61;
    OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Fires on the rising edge only. The parameters are read at the moment of the push and passed to
/// OBJ.Initialize.
/// </summary>
object INITIALIZE_OnPush_1 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 65;
    OBJ.Initialize( COMMUNICATOR_INDEX  .Value , ENDPOINT__DOLLAR__  .ToString() ) ; 
    __context__.SourceCodeLine = 66;
    // Must follow Initialize, because it reads OBJ.IsControlElement as it stands once Initialize
    // has returned. The element-type outputs are set here directly, while INITIALIZED_FB waits for
    // the Initialized event.
    SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement ) ) ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Pass-through to OBJ.Subscribe on the rising edge; no output changes here.
/// </summary>
object SUBSCRIBE_OnPush_2 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 69;
    OBJ.Subscribe() ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Pass-through to OBJ.Unsubscribe on the rising edge; no output changes here.
/// </summary>
object UNSUBSCRIBE_OnPush_3 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 70;
    OBJ.Unsubscribe() ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Only asks OBJ for its value; the type feedback outputs change only when VALUEUPDATEDHANDLER
/// runs, not here.
/// </summary>
object GET_VALUE_OnPush_4 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 72;
    OBJ.GetValue() ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Sends 0, the same code VALUEUPDATEDHANDLER decodes as pink noise. The feedback output is not set
/// here; it waits for ValueUpdated.
/// </summary>
object SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE_OnPush_5 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 74;
    OBJ.SetValue( (ushort) ( 0 )) ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Sends 1, decoded by VALUEUPDATEDHANDLER as white noise.
/// </summary>
object SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE_OnPush_6 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 75;
    OBJ.SetValue( (ushort) ( 1 )) ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Sends 2, decoded by VALUEUPDATEDHANDLER as tone.
/// </summary>
object SET_SIGNAL_GENERATOR_TYPE_TONE_OnPush_7 (  Object __EventInfo__ )
{
SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 76;
    OBJ.SetValue( (ushort) ( 2 )) ; 
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}
/// <summary>
/// Hooks OBJ's Initialized and ValueUpdated events and then blocks in
/// WaitForInitializationComplete. The handlers are attached first, so they are in place by the time
/// that wait returns.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 80;
        // The Enter/Leave pair sits inside try/finally, so the shared static lock is released even
        // if the subscription throws.
        try {g_criticalSection.Enter();
        
        OBJ.Initialized += INITIALIZEDHANDLER;
        
        }
            finally{ g_criticalSection.Leave();}
        __context__.SourceCodeLine = 81;
        // Taken and released separately from the previous subscription, so the lock is held only
        // for the duration of one += at a time.
        try {g_criticalSection.Enter();
        
        OBJ.ValueUpdated += VALUEUPDATEDHANDLER;
        
        }
            finally{ g_criticalSection.Leave();}
        __context__.SourceCodeLine = 82;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates every input, output and parameter object, registers each one under its index
    /// constant, and attaches the input handlers.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Created first and assigned to NVRAM last, after all the signals have been registered.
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
        
        SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE = new Crestron.Logos.SplusObjects.DigitalInput( SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE__DigitalInput__, SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE );
        
        SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE = new Crestron.Logos.SplusObjects.DigitalInput( SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE__DigitalInput__, SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE );
        
        SET_SIGNAL_GENERATOR_TYPE_TONE = new Crestron.Logos.SplusObjects.DigitalInput( SET_SIGNAL_GENERATOR_TYPE_TONE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_SIGNAL_GENERATOR_TYPE_TONE__DigitalInput__, SET_SIGNAL_GENERATOR_TYPE_TONE );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB__DigitalOutput__, SIGNAL_GENERATOR_TYPE_PINK_NOISE_FB );
        
        SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB__DigitalOutput__, SIGNAL_GENERATOR_TYPE_WHITE_NOISE_FB );
        
        SIGNAL_GENERATOR_TYPE_TONE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNAL_GENERATOR_TYPE_TONE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SIGNAL_GENERATOR_TYPE_TONE_FB__DigitalOutput__, SIGNAL_GENERATOR_TYPE_TONE_FB );
        
        // COMMUNICATOR_INDEX is a ushort parameter; ENDPOINT__DOLLAR__ below is a string
        // parameter. Both are passed to OBJ.Initialize.
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        ENDPOINT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
        m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
        
        
        // DEBUG_ENABLE alone uses OnDigitalChange; every other input uses OnDigitalPush and so
        // reacts only to the rising edge.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        // The false argument passed to InputChangeHandlerWrapper is the same for all eight
        // handlers.
        INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SIGNAL_GENERATOR_TYPE_PINK_NOISE_OnPush_5, false ) );
        SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SIGNAL_GENERATOR_TYPE_WHITE_NOISE_OnPush_6, false ) );
        SET_SIGNAL_GENERATOR_TYPE_TONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SIGNAL_GENERATOR_TYPE_TONE_OnPush_7, false ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// OBJ is created here; the event subscriptions in FunctionMain and all input handlers rely on
    /// it already existing.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ = new RaltaTra.Simpl.LeaSignalGeneratorTypeEnumElement();
        
        
    }
    
    /// <summary>
    /// Does nothing beyond the base constructor; signals and OBJ are set up in the two initialize
    /// overrides.
    /// </summary>
    public UserModuleClass_LEA_SIGNALGENERATORTYPE_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Wraps CEvent so Reset, Set and Wait return int 1 or 0 instead of bool, e.g. a Wait that
    /// times out returns 0.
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
    /// Wraps CMutex the same way: WaitForMutex returns 1 when the mutex is acquired and 0
    /// otherwise.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
     /// <summary>
     /// Returns 1 for a null reference and 0 for anything else.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Declares no fields of its own, so the NVRAM structure registered in LogosSplusInitialize holds
/// no members beyond those of SplusStructureBase.
/// </summary>
[Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {} 
}

}

}
