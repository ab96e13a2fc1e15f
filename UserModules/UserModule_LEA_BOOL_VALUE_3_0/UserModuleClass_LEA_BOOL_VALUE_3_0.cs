/*
 * Bridges a SIMPL program's digital signals to an element object held in OBJ, which carries a
 * single on/off value. A push on an input calls the element's Initialize, Subscribe, Unsubscribe,
 * GetValue or SetValue method, and any change on DEBUG_ENABLE copies its level into the element's
 * DebugEnable. The element reports back through two events: Initialized raises INITIALIZED_FB, and
 * ValueUpdated copies the element's value onto VALUE_FB. OBJ is created in
 * LogosSimplSharpInitialize and must exist before FunctionMain runs, because FunctionMain attaches
 * both event handlers to it.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LEA_BOOL_VALUE_3_0
{
    public class UserModuleClass_LEA_BOOL_VALUE_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class. FunctionMain holds
        /// it only while attaching each event handler, which serializes those subscriptions across
        /// instances.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Has no fields. LogosSplusInitialize creates it and assigns it to NVRAM, so this module
        /// keeps no values in nonvolatile memory.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
        
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base(__caller__){}
            
        }
        
        
        #pragma warning disable 414, 219
        /// <summary>
        /// Converts the bool results of Reset, Set and Wait into 1 for true and 0 for false, the
        /// integer form that S+ code works with.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            
            public new int Reset() { if (!base.Reset()) return 0; return 1; }
            
            public new int Set() { if (!base.Set()) return 0; return 1; }
            
            public new int Wait(int timeOutInMs) { if (!base.Wait(timeOutInMs)) return 0; return 1; }
            
        } 
        
        /// <summary>
        /// WaitForMutex likewise returns 1 when the mutex is acquired and 0 when it is not, instead
        /// of a bool.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            
            public new void ReleaseMutex() { base.ReleaseMutex();  }
            
            public new int WaitForMutex() { if ( !base.WaitForMutex() ) return 0; return 1;}
            
        } 
         /// <summary>
         /// Returns 1 for a null reference and 0 for anything else.
         /// </summary>
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        #pragma warning restore 414, 219
        
        
        /// <summary>
        /// Each input is created and registered in LogosSplusInitialize. DEBUG_ENABLE reacts to
        /// every change, while the other inputs react only to a push, so releasing them does
        /// nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        Crestron.Logos.SplusObjects.DigitalInput SET_VALUE_TRUE;
        Crestron.Logos.SplusObjects.DigitalInput SET_VALUE_FALSE;
        /// <summary>
        /// Only the handlers in this class drive these outputs. INITIALIZED_FB is only ever set to
        /// 1 and is never cleared here. The two element-type outputs change only after an
        /// INITIALIZE push.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VALUE_FB;
        /// <summary>
        /// Both parameters are read only when INITIALIZE is pushed, and they are passed straight to
        /// OBJ.Initialize.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        Crestron.Logos.SplusObjects.StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// Every signal and event handler dereferences this field, so it has to be assigned in
        /// LogosSimplSharpInitialize before any of them runs.
        /// </summary>
        RaltaTra.Simpl.LeaBoolElement OBJ;
        SplusNVRAM _SplusNVRAM;
        
        
        /// <summary>
        /// Runs when the element raises Initialized, so it enters from a .NET delegate rather than
        /// from a signal, and it gets its execution context through the delegate start call. There
        /// is no catch block, so an exception here passes back to whatever raised the event once
        /// the finally has run.
        /// </summary>
        public void INITIALIZEDHANDLER (object __sender__, System.EventArgs E )
        {
         try  {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
            __context__.SourceCodeLine = 28;
            INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
            
            }
            
            finally { ObjectFinallyHandler(); } 
            
        }
        
    
    /// <summary>
    /// Ignores the event arguments and reads OBJ.Value at the moment the handler runs. For example,
    /// a value of 1 drives VALUE_FB high.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, System.EventArgs E )
    {
     try  {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
        __context__.SourceCodeLine = 33;
        // OBJ.Value is 1 for on and 0 for off.
        VALUE_FB  .Value = (ushort) ( OBJ.Value ) ; 
        
        }
        
        finally { ObjectFinallyHandler(); } 
        
    }
    
/// <summary>
/// Functions.Not gives the logical negation, so the two outputs are always opposite.
/// ISCONTROLELEMENT 1 gives sensor 0 and control 1, and ISCONTROLELEMENT 0 gives sensor 1 and
/// control 0.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    
    __context__.SourceCodeLine = 38;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 39;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    
    }
    
/// <summary>
/// Fires on both edges, so DebugEnable follows the input's level, 1 or 0. Like every signal handler
/// below, it sends any exception to ObjectCatchHandler instead of letting it escape, and it always
/// releases the context in the finally block.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 42;
        OBJ . DebugEnable = (ushort)(DEBUG_ENABLE  .Value);
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// The order of the two calls matters. SETELEMENTTYPE reads IsControlElement only after Initialize,
/// so the type outputs reflect the configuration that was just applied. If Initialize throws,
/// SETELEMENTTYPE is skipped and both type outputs keep their earlier values.
/// </summary>
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 46;
        OBJ . Initialize( (ushort)(COMMUNICATOR_INDEX  .Value), ENDPOINT__DOLLAR__  .ToString()) ; 
        __context__.SourceCodeLine = 47;
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement   ) ) ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// Forwards the push to the element without checking first whether INITIALIZE has been pushed.
/// </summary>
object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 50;
        OBJ . Subscribe() ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// Forwards the push to the element; no output in this class changes as a direct result.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 51;
        OBJ . Unsubscribe() ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// The call returns nothing that is read here. VALUE_FB changes only if the element then raises
/// ValueUpdated.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 53;
        OBJ . GetValue() ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// Passes 1 to the element but does not set VALUE_FB itself. The feedback follows only through
/// VALUEUPDATEDHANDLER.
/// </summary>
object SET_VALUE_TRUE_OnPush_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 55;
        OBJ . SetValue ( (ushort)( 1 ) ) ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// Passes 0 to the element. As with the true case, VALUE_FB waits for the element to report
/// ValueUpdated.
/// </summary>
object SET_VALUE_FALSE_OnPush_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 56;
        OBJ . SetValue ( (ushort)( 0 ) ) ; 
        }
        catch(Exception __splusExceptionVariable__)
    {
        ObjectCatchHandler(__splusExceptionVariable__);
        }
        finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
        }
        
        return this;
        
    }
    
/// <summary>
/// Attaches both element event handlers, each one under the shared lock, and then blocks in
/// WaitForInitializationComplete. Any exception thrown here, including one caused by a null OBJ,
/// goes to ObjectCatchHandler.
/// </summary>
public override Object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 60;
        try { g_criticalSection.Enter();
        OBJ . Initialized += new EventHandler( INITIALIZEDHANDLER ) ; } 
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 61;
        try { g_criticalSection.Enter();
        OBJ . ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER ) ; } 
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 62;
        
        WaitForInitializationComplete ( ) ; 
        
        }
        
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    return __obj__;
}
    /// <summary>
    /// These numbers are the keys under which LogosSplusInitialize registers each signal. Inputs,
    /// outputs and parameters go into separate lists, so the same value 0 can appear in two of
    /// them, while the parameters use 10 and 11.
    /// </summary>
    private const uint DEBUG_ENABLE__DigitalInput__ = 0;
    private const uint INITIALIZE__DigitalInput__ = 1;
    private const uint SUBSCRIBE__DigitalInput__ = 2;
    private const uint UNSUBSCRIBE__DigitalInput__ = 3;
    private const uint GET_VALUE__DigitalInput__ = 4;
    private const uint SET_VALUE_TRUE__DigitalInput__ = 5;
    private const uint SET_VALUE_FALSE__DigitalInput__ = 6;
    private const uint INITIALIZED_FB__DigitalOutput__ = 0;
    private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
    private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
    private const uint VALUE_FB__DigitalOutput__ = 3;
    private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
    private const uint ENDPOINT__DOLLAR____Parameter__ = 11;
    
    /// <summary>
    /// Builds each signal object and registers it under its index constant, and only then adds the
    /// input handlers, so every input exists before it is wired. The empty NVRAM structure is
    /// attached last.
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
        
        SET_VALUE_TRUE = new Crestron.Logos.SplusObjects.DigitalInput( SET_VALUE_TRUE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_VALUE_TRUE__DigitalInput__, SET_VALUE_TRUE );
        
        SET_VALUE_FALSE = new Crestron.Logos.SplusObjects.DigitalInput( SET_VALUE_FALSE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_VALUE_FALSE__DigitalInput__, SET_VALUE_FALSE );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        VALUE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VALUE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( VALUE_FB__DigitalOutput__, VALUE_FB );
        
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        ENDPOINT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
        m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
        
        
        // Only DEBUG_ENABLE uses OnDigitalChange. The six command inputs use OnDigitalPush.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_VALUE_TRUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_VALUE_TRUE_OnPush_5, false ) );
        SET_VALUE_FALSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_VALUE_FALSE_OnPush_6, false ) );
        
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// The only place OBJ is assigned. Each call here replaces it with a fresh element that has no
    /// handlers attached until FunctionMain runs.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ  = new RaltaTra.Simpl.LeaBoolElement();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class and does
    /// nothing else.
    /// </summary>
    public UserModuleClass_LEA_BOOL_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
}

}
