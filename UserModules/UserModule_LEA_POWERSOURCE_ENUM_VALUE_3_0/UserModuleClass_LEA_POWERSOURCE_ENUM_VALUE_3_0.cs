/*
 * Bridges a SIMPL control program and a LeaPowerSourceEnumElement held in OBJ, which carries a
 * two-valued power-source setting. Pulses on the digital inputs call OBJ's Initialize, Subscribe,
 * Unsubscribe, GetValue and SetValue methods. OBJ's Initialized and ValueUpdated events flow back
 * out as digital feedback. OBJ is created in LogosSimplSharpInitialize, signals and input handlers
 * are wired in LogosSplusInitialize, and FunctionMain attaches the two event handlers before
 * waiting for initialization to complete. The rest of the class depends on OBJ being non-null.
 */
namespace UserModule_LEA_POWERSOURCE_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_POWERSOURCE_ENUM_VALUE_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Input indices are keys into m_DigitalInputList, so each must be unique among the digital
        /// inputs; outputs and parameters keep separate lists and may reuse numbers.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        private const uint SET_POWER_SOURCE_ACLINE__DigitalInput__ = 5;
        private const uint SET_POWER_SOURCE_POE__DigitalInput__ = 6;
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        private const uint POWER_SOURCE_ACLINE_FB__DigitalOutput__ = 3;
        private const uint POWER_SOURCE_POE_FB__DigitalOutput__ = 4;
        /// <summary>
        /// Parameters use their own index range, 10 and 11, and are registered in m_ParameterList.
        /// </summary>
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        private const uint ENDPOINT__DOLLAR____Parameter__ = 11;
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        private Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        private Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        private Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        private Crestron.Logos.SplusObjects.DigitalInput SET_POWER_SOURCE_ACLINE;
        private Crestron.Logos.SplusObjects.DigitalInput SET_POWER_SOURCE_POE;
        private Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput POWER_SOURCE_ACLINE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput POWER_SOURCE_POE_FB;
        private Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        private Crestron.Logos.SplusObjects.StringParameter ENDPOINT__DOLLAR__;
        /// <summary>
        /// Shared by every handler in this class; it is assigned only in LogosSimplSharpInitialize.
        /// </summary>
        private RaltaTra.Simpl.LeaPowerSourceEnumElement OBJ;
        /// <summary>
        /// Static, so one lock is shared by all instances of this module; it only guards attaching
        /// the event handlers in FunctionMain.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        
        /// <summary>
        /// Empty structure with no fields, so this module keeps no values in nonvolatile memory; it
        /// is still built and handed to NVRAM in LogosSplusInitialize.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__)
                : base( __caller__ )
            {
            }
            
        }
        
        private SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wraps the event's boolean results as 1 or 0 integers, the form S+ code tests; for
        /// example, a Wait that times out returns 0.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Same bool-to-int wrapping for a mutex: WaitForMutex gives 1 when the mutex is acquired
        /// and 0 otherwise.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Gives 1 for null and 0 otherwise, so S+ style integer tests can check object references.
        /// </summary>
        public int IsNull( object obj )
        {
            return (obj == null) ? 1 : 0;
        }
        
        /// <summary>
        /// Runs on OBJ's Initialized event and drives INITIALIZED_FB high; nothing in this class
        /// ever sets it back to 0, so it stays high once raised.
        /// </summary>
        public void INITIALIZEDHANDLER(object __sender__, System.EventArgs E)
        {
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 35;
                INITIALIZED_FB.Value = (ushort) ( 1 ) ; 
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Runs on OBJ's ValueUpdated event and turns OBJ.Value into two mutually exclusive feedback
    /// lines: 0 maps to AC line and 1 maps to PoE.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, System.EventArgs E)
    {
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 40;
        // Both outputs are cleared first so that, at most, one is left high after a change; for
        // example, moving from Value 0 to 1 drops ACLINE and then raises POE.
        POWER_SOURCE_ACLINE_FB.Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 41;
        POWER_SOURCE_POE_FB.Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 43;
        // Any value other than 0 or 1 (for example 5) matches neither branch and leaves both
        // feedback outputs at 0.
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( OBJ.Value == 0 ) )) ) 
            { 
            __context__.SourceCodeLine = 44;
            POWER_SOURCE_ACLINE_FB.Value = (ushort) ( 1 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 45;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( OBJ.Value == 1 ) )) ) 
                { 
                __context__.SourceCodeLine = 46;
                POWER_SOURCE_POE_FB.Value = (ushort) ( 1 ) ; 
                } 
            
            } 
        
        
    }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// Publishes whether OBJ is a control or a sensor element on two complementary outputs. An argument
/// of 1 gives control 1 and sensor 0; an argument of 0 gives control 0 and sensor 1.
/// </summary>
private void SETELEMENTTYPE (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 51;
    IS_SENSOR_ELEMENT_FB.Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 52;
    IS_CONTROL_ELEMENT_FB.Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Attached with OnDigitalChange rather than OnDigitalPush, so both the rising and the falling edge
/// copy the input level into OBJ.DebugEnable; lowering DEBUG_ENABLE switches debugging off again.
/// </summary>
private object DEBUG_ENABLE_OnChange_0 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 55;
        OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__0)
        { ObjectCatchHandler ( __Splus_ExceptionObject__0 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// On the rising edge, passes the two module parameters to OBJ.Initialize and then publishes the
/// element type.
/// </summary>
private object INITIALIZE_OnPush_1 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 59;
        // The string parameter is converted with ToString at push time, so OBJ receives the
        // endpoint value the module was configured with.
        OBJ .Initialize ( (ushort)( COMMUNICATOR_INDEX  .Value), ENDPOINT__DOLLAR__ .ToString() ) ; 
        __SplusExecutionContext.SourceCodeLine = 60;
        // Runs after Initialize and reads OBJ.IsControlElement at that moment, so the type
        // feedback reflects the state following this Initialize call.
        SETELEMENTTYPE (  __SplusExecutionContext , (ushort)( OBJ.IsControlElement ) ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__1)
        { ObjectCatchHandler ( __Splus_ExceptionObject__1 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Pass-through to OBJ.Subscribe on a rising edge; any feedback that results arrives later through
/// VALUEUPDATEDHANDLER, not through this method.
/// </summary>
private object SUBSCRIBE_OnPush_2 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 63;
        OBJ .Subscribe ( ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__2)
        { ObjectCatchHandler ( __Splus_ExceptionObject__2 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Pass-through to OBJ.Unsubscribe on a rising edge; the feedback outputs keep their last values.
/// </summary>
private object UNSUBSCRIBE_OnPush_3 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 64;
        OBJ .Unsubscribe ( ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__3)
        { ObjectCatchHandler ( __Splus_ExceptionObject__3 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Asks OBJ for its current value; this handler writes no outputs, which change only if OBJ raises
/// ValueUpdated.
/// </summary>
private object GET_VALUE_OnPush_4 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 66;
        OBJ .GetValue ( ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__4)
        { ObjectCatchHandler ( __Splus_ExceptionObject__4 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Requests value 0, the value that VALUEUPDATEDHANDLER shows on POWER_SOURCE_ACLINE_FB.
/// </summary>
private object SET_POWER_SOURCE_ACLINE_OnPush_5 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 68;
        // The feedback output is not set here; POWER_SOURCE_ACLINE_FB rises only when OBJ reports
        // the new value through ValueUpdated.
        OBJ .SetValue ( (ushort)( 0 ) ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__5)
        { ObjectCatchHandler ( __Splus_ExceptionObject__5 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Requests value 1, which VALUEUPDATEDHANDLER reports on POWER_SOURCE_POE_FB once OBJ raises
/// ValueUpdated.
/// </summary>
private object SET_POWER_SOURCE_POE_OnPush_6 ( object __EventInfo__ )
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        { 
        Crestron.Logos.SplusObjects.SplusExecutionContext __SplusExecutionContext = SplusThreadStartCode( __SignalEventArgs__ );
        __SplusExecutionContext.SourceCodeLine = 69;
        OBJ .SetValue ( (ushort)( 1 ) ) ; 
        
        
        }
    catch ( System.Exception __Splus_ExceptionObject__6)
        { ObjectCatchHandler ( __Splus_ExceptionObject__6 ) ; }
    finally
        { ObjectFinallyHandler ( __SignalEventArgs__ ) ; }
    return this;
    
    }
    
/// <summary>
/// Entry point for the module's main routine; it attaches both OBJ event handlers and then blocks
/// in WaitForInitializationComplete.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 73;
        try
        {
            // Each subscription is done under the shared static lock and released in a finally
            // block, so an exception while attaching still frees the lock for other instances.
            g_criticalSection.Enter();
            // Dereferences OBJ, so this relies on LogosSimplSharpInitialize having assigned it
            // beforehand; the handler is attached once per run of this method.
            OBJ.Initialized += new System.EventHandler(INITIALIZEDHANDLER);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        
        __context__.SourceCodeLine = 74;
        try
        {
            g_criticalSection.Enter();
            OBJ.ValueUpdated += new System.EventHandler(VALUEUPDATEDHANDLER);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        
        __context__.SourceCodeLine = 75;
        // Called after both handlers are attached, so OBJ events raised after initialization have
        // a handler in place.
        base.WaitForInitializationComplete ( ) ; 
        
        
        }
        
        catch(System.Exception e){ ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    
    }
    
    /// <summary>
    /// Creates each input, output and parameter object with its index and registers it in the base
    /// class's list under that same index. It then binds the input handlers and installs the empty
    /// NVRAM structure.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this ) ;
        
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
        
        SET_POWER_SOURCE_ACLINE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_POWER_SOURCE_ACLINE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_POWER_SOURCE_ACLINE__DigitalInput__, SET_POWER_SOURCE_ACLINE );
        
        SET_POWER_SOURCE_POE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_POWER_SOURCE_POE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_POWER_SOURCE_POE__DigitalInput__, SET_POWER_SOURCE_POE );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        POWER_SOURCE_ACLINE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_SOURCE_ACLINE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_SOURCE_ACLINE_FB__DigitalOutput__, POWER_SOURCE_ACLINE_FB );
        
        POWER_SOURCE_POE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_SOURCE_POE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_SOURCE_POE_FB__DigitalOutput__, POWER_SOURCE_POE_FB );
        
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        ENDPOINT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( ENDPOINT__DOLLAR____Parameter__, this );
        m_ParameterList.Add( ENDPOINT__DOLLAR____Parameter__, ENDPOINT__DOLLAR__ );
        
        
        // DEBUG_ENABLE is the only input bound to change events; all the others react only to
        // pushes, so their falling edges do nothing.
        DEBUG_ENABLE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_POWER_SOURCE_ACLINE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_POWER_SOURCE_ACLINE_OnPush_5, false ) );
        SET_POWER_SOURCE_POE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_POWER_SOURCE_POE_OnPush_6, false ) );
        
        // Populates the NVRAM structure's attribute list before the structure is assigned to the
        // base class's NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the single LeaPowerSourceEnumElement used by every handler; without this assignment,
    /// OBJ is null and FunctionMain and every input handler would fail when they access it.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ = new RaltaTra.Simpl.LeaPowerSourceEnumElement();
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to the SplusObject base
    /// and does no other setup.
    /// </summary>
    public UserModuleClass_LEA_POWERSOURCE_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
}    
}
