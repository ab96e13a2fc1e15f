/*
 * Connects a module's digital, string and parameter signals to one string element object, OBJ.
 * Pulses on the digital inputs call into OBJ to initialize it with the communicator index and
 * endpoint parameters, subscribe, unsubscribe, request the value, or send the SET_VALUE$ text,
 * while DEBUG_ENABLE passes its level to OBJ.DebugEnable. OBJ reports back through two events that
 * FunctionMain hooks up: Initialized drives INITIALIZED_FB, and ValueUpdated copies OBJ.Value to
 * VALUE_FB$. After initialization, the element's control flag is split into two complementary
 * sensor and control feedbacks. OBJ is created in LogosSimplSharpInitialize, and every handler and
 * FunctionMain dereference it.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using RaltaTra.Core;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Simpl;


namespace UserModule_LEA_STRING_VALUE_3_0
{
    public class UserModuleClass_LEA_STRING_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it is held only while
        /// event handlers are attached to OBJ.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();


        #pragma warning disable 168
        /// <summary>
        /// Signal numbers are keys into the per-kind signal lists filled in LogosSplusInitialize;
        /// digital inputs, digital outputs, string inputs and string outputs each number from 0 on
        /// their own, so equal values across kinds do not clash.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        private const uint PUSH_VALUE__DigitalInput__ = 5;
        private const uint SET_VALUE__DOLLAR____AnalogSerialInput__ = 0;
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        private const uint VALUE_FB__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        private const uint ENDPOINT__DOLLAR____Parameter__ = 11;
        private DigitalInput DEBUG_ENABLE;
        private DigitalInput INITIALIZE;
        private DigitalInput SUBSCRIBE;
        private DigitalInput UNSUBSCRIBE;
        private DigitalInput GET_VALUE;
        private DigitalInput PUSH_VALUE;
        private StringInput SET_VALUE__DOLLAR__;
        private DigitalOutput INITIALIZED_FB;
        private DigitalOutput IS_SENSOR_ELEMENT_FB;
        private DigitalOutput IS_CONTROL_ELEMENT_FB;
        private StringOutput VALUE_FB__DOLLAR__;
        private UShortParameter COMMUNICATOR_INDEX;
        private StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize; every input handler and FunctionMain use it
        /// without a null check.
        /// </summary>
        private LeaStringElement OBJ;
        #pragma warning restore 168
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
        /// bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
            /// <summary>
            /// Same int-returning wrapper pattern as __CEvent__, applied to CMutex.WaitForMutex.
            /// </summary>
            public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        private SplusNVRAM _SplusNVRAM = null;

        /// <summary>
        /// Runs when OBJ raises Initialized. It sets INITIALIZED_FB to 1, and nothing in this class
        /// sets it back to 0.
        /// </summary>
        public void INITIALIZEDHANDLER (object __sender__, EventArgs E)
        {
            try
            {
                var __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 31;
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Runs on OBJ.ValueUpdated and copies the element's current Value to VALUE_FB$. This is the
    /// only place that output is written, so GET_VALUE only shows a result once the element raises
    /// this event.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, EventArgs E)
    {
        var __context__ = SplusThreadStartCode();
        try
        {
            __context__.SourceCodeLine = 36;
            VALUE_FB__DOLLAR__ .UpdateValue ( OBJ . Value  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Drives the two type feedbacks as complements. For example, an argument of 1 gives
/// IS_SENSOR_ELEMENT_FB 0 and IS_CONTROL_ELEMENT_FB 1, and an argument of 0 gives 1 and 0.
/// </summary>
private void SETELEMENTTYPE (SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 41;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 42;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Registered on change rather than push, so it fires on both edges and OBJ.DebugEnable follows the
/// input level: 1 while high, 0 after it drops.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 45;
    OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Initializes OBJ from the two module parameters. It then reads IsControlElement right away, so
/// the type feedbacks reflect the flag as it stands when Initialize returns.
/// </summary>
object INITIALIZE_OnPush_1 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 49;
    OBJ . Initialize (  (ushort) ( COMMUNICATOR_INDEX  .Value ) , ENDPOINT__DOLLAR__ .ToString() ) ; 
    __context__.SourceCodeLine = 50;
    SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Fires on the rising edge only; holding SUBSCRIBE high does not repeat the call.
/// </summary>
object SUBSCRIBE_OnPush_2 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 53;
    OBJ . Subscribe ( ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Fires on the rising edge only and calls OBJ.Unsubscribe.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 54;
    OBJ . Unsubscribe ( ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Asks OBJ for its value. The result reaches VALUE_FB$ through VALUEUPDATEDHANDLER, not here.
/// </summary>
object GET_VALUE_OnPush_4 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 56;
    OBJ . GetValue ( ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Sends whatever SET_VALUE$ holds at the moment of the pulse. SET_VALUE$ has no handler of its
/// own, so writing it alone sends nothing until PUSH_VALUE rises.
/// </summary>
object PUSH_VALUE_OnPush_5 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
    var __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 58;
    OBJ . SetValue ( SET_VALUE__DOLLAR__ .ToString() ) ; 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Attaches both OBJ event handlers before WaitForInitializationComplete. An Initialized or
/// ValueUpdated event raised before these lines run reaches no handler of this module and is lost.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    var __context__ = SplusFunctionMainStartCode();
    __context__.SourceCodeLine = 62;
    try
    {
    // Enter is inside the try, so Leave in the finally also runs if Enter throws.
    g_criticalSection.Enter();
    OBJ.Initialized += new EventHandler(INITIALIZEDHANDLER);
    }
    finally
    {
    g_criticalSection.Leave();
    }
    
    __context__.SourceCodeLine = 63;
    try
    {
    g_criticalSection.Enter();
    OBJ.ValueUpdated += new EventHandler(VALUEUPDATEDHANDLER);
    }
    finally
    {
    g_criticalSection.Leave();
    }
    
    __context__.SourceCodeLine = 64;
    // Any exception from the subscriptions or this wait goes to ObjectCatchHandler instead of
    // escaping FunctionMain.
    WaitForInitializationComplete ( ) ;
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Builds every signal object, registers it under its number, and then binds the input
    /// handlers. A handler added before its signal was created would dereference null, so this
    /// order is required.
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
        
        PUSH_VALUE = new DigitalInput( PUSH_VALUE__DigitalInput__, this );
        m_DigitalInputList.Add( PUSH_VALUE__DigitalInput__, PUSH_VALUE );
        
        INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        // The second argument is the input's capacity of 255 characters, which caps the text
        // PUSH_VALUE can send.
        SET_VALUE__DOLLAR__ = new StringInput( SET_VALUE__DOLLAR____AnalogSerialInput__, 255, this );
        m_StringInputList.Add( SET_VALUE__DOLLAR____AnalogSerialInput__, SET_VALUE__DOLLAR__ );
        
        VALUE_FB__DOLLAR__ = new StringOutput( VALUE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VALUE_FB__DOLLAR____AnalogSerialOutput__, VALUE_FB__DOLLAR__ );
        
        COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        ENDPOINT__DOLLAR__ = new StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
        m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
        
        
        // Only DEBUG_ENABLE uses OnDigitalChange; the other five inputs react on push, so they act
        // on the rising edge only.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        PUSH_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PUSH_VALUE_OnPush_5, false ) );
        
        // The NVRAM structure declares no fields, so it stores nothing between runs; it is still
        // created and assigned to meet the base class's setup.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        }
        
        /// <summary>
        /// Creates the element that the handlers and FunctionMain use; none of them check OBJ for
        /// null.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            OBJ = new RaltaTra.Simpl.LeaStringElement();
            
        }
        
        public UserModuleClass_LEA_STRING_VALUE_3_0 (string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, an integer form of a null test.
    /// </summary>
    public int IsNull(object obj)
    {
        if (obj != null)
            return 0;
        else
            return 1;
    }
    }
}
