/*
 * Connects a SIMPL program's signals to one RaltaTra.Simpl.LeaFloatElement held in OBJ.
 * LogosSimplSharpInitialize creates OBJ, and LogosSplusInitialize builds each input, output and
 * parameter under its index constant and attaches the push and change handlers. FunctionMain then
 * hooks the element's Initialized and ValueUpdated events before waiting for initialization to
 * finish. Input pushes turn into calls on OBJ (Initialize, Subscribe, Unsubscribe, GetValue,
 * SetValue), while the feedback outputs change only from the element's events and from the
 * INTIALIZE push handler.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_FLOAT_VALUE_3_0
{
    public class UserModuleClass_LEA_FLOAT_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class in the process; it is
        /// taken only around the two event subscriptions in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Indexes are counted separately for each signal kind, so SET_VALUE, VALUE_FB,
        /// DEBUG_ENABLE and INITIALIZED_FB can all be 0, while parameters start at 10; each value
        /// is both the constructor index and the key in its list.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INTIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint PUSH_VALUE__DigitalInput__ = 5;
        const uint SET_VALUE__AnalogSerialInput__ = 0;
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint VALUE_FB__AnalogSerialOutput__ = 0;
        const uint VALUE_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint ENDPOINT__DOLLAR____Parameter__ = 11;
        DigitalInput DEBUG_ENABLE;
        DigitalInput INTIALIZE;
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput GET_VALUE;
        DigitalInput PUSH_VALUE;
        AnalogInput SET_VALUE;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput IS_SENSOR_ELEMENT_FB;
        DigitalOutput IS_CONTROL_ELEMENT_FB;
        AnalogOutput VALUE_FB;
        StringOutput VALUE_FB__DOLLAR__;
        UShortParameter COMMUNICATOR_INDEX;
        StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// Assigned in LogosSimplSharpInitialize; every handler and FunctionMain dereference it
        /// without a null check.
        /// </summary>
        private RaltaTra.Simpl.LeaFloatElement OBJ;
        
        /// <summary>
        /// Runs when OBJ raises Initialized; the delegate thread start code sets up the S+ context
        /// for a call coming from a SIMPL# thread, and nothing in this class ever drives
        /// INITIALIZED_FB back to 0.
        /// </summary>
        public void INITIALIZEDHANDLER ( object __sender__ , EventArgs E )
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 31;
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
                
                
            }
            finally
            {
                // There is no catch block here, so an exception still runs this cleanup and then
                // passes back to whoever raised the event.
                ObjectFinallyHandler();
                }
            
            }
            
        /// <summary>
        /// Runs on OBJ's ValueUpdated event; E is not read, and both outputs are taken from OBJ's
        /// current properties when the handler runs.
        /// </summary>
        public void VALUEUPDATEDHANDLER ( object __sender__ , EventArgs E )
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 36;
                // OBJ.Value is the element's value scaled onto 0 to 65535 across its range, while
                // VALUE_FB$ carries the element's own text form with its unit.
                VALUE_FB  .Value = (ushort) ( OBJ.Value ) ; 
                __context__.SourceCodeLine = 37;
                // The string output is refreshed on every update together with the analog one, so
                // the two feedbacks always come from the same event.
                VALUE_FB__DOLLAR__  .UpdateValue ( OBJ . ValueText  ) ; 
                
                
            }
            finally
            {
                ObjectFinallyHandler();
                }
            
            
        }
        
    /// <summary>
    /// Drives the two type outputs as complements: Functions.Not gives 1 for 0 and 0 otherwise, so
    /// an argument of 1 sets sensor 0 and control 1, and 0 sets sensor 1 and control 0.
    /// </summary>
    private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
        { 
        __context__.SourceCodeLine = 42;
        IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
        __context__.SourceCodeLine = 43;
        IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT  ) ; 
        
        }
        
    /// <summary>
    /// Registered on OnDigitalChange, so it runs on both edges and copies the current level, 0 or
    /// 1, into OBJ.DebugEnable.
    /// </summary>
    object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 46;
            OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Passes the COMMUNICATOR_INDEX and ENDPOINT$ parameters to the element, and reads
    /// IsControlElement only afterwards so the type feedback reflects the element just set up.
    /// </summary>
    object INTIALIZE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 50;
            OBJ . Initialize (  (ushort) ( COMMUNICATOR_INDEX  .Value ) , ENDPOINT__DOLLAR__ .ToString() ) ; 
            __context__.SourceCodeLine = 51;
            // If Initialize throws, the catch handler runs and this step is skipped, so both type
            // outputs keep their previous levels.
            SETELEMENTTYPE (  __context__ , (ushort)( OBJ . IsControlElement ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Runs on the rising edge only; holding SUBSCRIBE high does not repeat the call.
    /// </summary>
    object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 54;
            OBJ . Subscribe ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Runs on the rising edge only, like SUBSCRIBE.
    /// </summary>
    object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 55;
            OBJ . Unsubscribe ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Any return value is discarded; the feedback outputs change only when ValueUpdated fires.
    /// </summary>
    object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 57;
            OBJ . GetValue ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Samples SET_VALUE at the moment of the push; SET_VALUE has no handler of its own, so
    /// changing it alone sends nothing to the element.
    /// </summary>
    object PUSH_VALUE_OnPush_5 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 59;
            OBJ . SetValue (  (ushort) ( SET_VALUE  .UshortValue ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// The two event hooks are attached before WaitForInitializationComplete, so events raised after a
/// later INTIALIZE push reach the handlers; each += runs inside the shared lock.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 63;
        try { g_criticalSection.Enter();
        OBJ . Initialized  += ( INITIALIZEDHANDLER ) ;
        }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 64;
        try { g_criticalSection.Enter();
        OBJ . ValueUpdated  += ( VALUEUPDATEDHANDLER ) ;
        }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 65;
        // Blocks until the S+ runtime reports the module's initialization complete; any exception
        // in this method goes to ObjectCatchHandler.
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Builds every signal object and adds it to its kind's list under its index constant, then
    /// attaches the input handlers.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        DEBUG_ENABLE = new DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
        
        INTIALIZE = new DigitalInput( INTIALIZE__DigitalInput__, this );
        m_DigitalInputList.Add( INTIALIZE__DigitalInput__, INTIALIZE );
        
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
        
        SET_VALUE = new AnalogInput( SET_VALUE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_VALUE__AnalogSerialInput__, SET_VALUE );
        
        VALUE_FB = new AnalogOutput( VALUE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VALUE_FB__AnalogSerialOutput__, VALUE_FB );
        
        VALUE_FB__DOLLAR__ = new StringOutput( VALUE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VALUE_FB__DOLLAR____AnalogSerialOutput__, VALUE_FB__DOLLAR__ );
        
        COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        ENDPOINT__DOLLAR__ = new StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
        m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
        
        
        // DEBUG_ENABLE is the only input wired for both edges; the other five react only to
        // pushes.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INTIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INTIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        PUSH_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PUSH_VALUE_OnPush_5, false ) );
        
        // The NVRAM structure declares no fields, so there are no stored values to list here.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Runs separately from LogosSplusInitialize and is the only place OBJ is assigned.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ  = new RaltaTra.Simpl.LeaFloatElement();
    }
    
    public UserModuleClass_LEA_FLOAT_VALUE_3_0 ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Holds no members, so the module keeps no values in nonvolatile memory.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps CEvent so S+ code gets integers: Reset, Set and Wait return 1 when the base call
    /// returns true and 0 otherwise, for example Wait gives 0 when base.Wait returns false.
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
    /// Same pattern for CMutex: WaitForMutex returns 1 when the base call returns true and 0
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
     /// Gives S+ code an integer null test: 1 for a null reference, 0 for anything else.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
}
}
