/*
 * Connects S+ digital signals to a LeaSensitivityEnumElement held in OBJ, so that pushes call into
 * the element and its events drive the feedback outputs. LogosSplusInitialize builds and registers
 * every input, output and parameter and attaches the push and change handlers.
 * LogosSimplSharpInitialize creates OBJ, and FunctionMain then hooks OBJ's Initialized and
 * ValueUpdated events before waiting for initialization to finish. INITIALIZE builds a path from
 * INPUT_TYPE$ and INPUT_NUMBER and initializes the element on COMMUNICATOR_INDEX. Element value 0
 * pairs with the 26DB signals and value 1 with the 34DB signals, for both commands and feedback.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using RaltaTra.Core;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Core.Enumeration;
using RaltaTra.Simpl;
using Amib.Threading.Internal;
namespace UserModule_LEA_SENSITIVITY_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_SENSITIVITY_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; FunctionMain holds it
        /// only while adding each event handler to OBJ.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Declares no fields; it exists only so LogosSplusInitialize can populate its attributes
        /// and assign it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__)
            {
            }
        }
        #region Constants
        /// <summary>
        /// Each constant is the index passed to the signal's constructor and used as its key in the
        /// matching list. Digital inputs count 0 to 6, digital outputs 0 to 4, and parameters 10 to
        /// 12.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        private const uint SET_SENSITIVITY_26DB__DigitalInput__ = 5;
        private const uint SET_SENSITIVITY_34DB__DigitalInput__ = 6;
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        private const uint SENSITIVITY_26DB_FB__DigitalOutput__ = 3;
        private const uint SENSITIVITY_34DB_FB__DigitalOutput__ = 4;
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        private const uint INPUT_NUMBER__Parameter__ = 11;
        private const uint INPUT_TYPE__DOLLAR____Parameter__ = 12;
        #endregion


        #region Fields
        DigitalInput DEBUG_ENABLE;
        DigitalInput INITIALIZE;
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput GET_VALUE;
        DigitalInput SET_SENSITIVITY_26DB;
        DigitalInput SET_SENSITIVITY_34DB;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput IS_SENSOR_ELEMENT_FB;
        DigitalOutput IS_CONTROL_ELEMENT_FB;
        DigitalOutput SENSITIVITY_26DB_FB;
        DigitalOutput SENSITIVITY_34DB_FB;
        UShortParameter COMMUNICATOR_INDEX;
        UShortParameter INPUT_NUMBER;
        StringParameter INPUT_TYPE__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize, and every handler and FunctionMain dereferences it
        /// without a null check, so that creation has to come before any of them runs.
        /// </summary>
        LeaSensitivityEnumElement OBJ;
        SplusNVRAM _SplusNVRAM = null;
        #endregion

        #region Methods
        /// <summary>
        /// Runs on OBJ's Initialized event, which FunctionMain wires up. Nothing in this class ever
        /// drives INITIALIZED_FB low again once it has been set.
        /// </summary>
        public void INITIALIZEDHANDLER ( object __sender__, EventArgs E )
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 36;
            INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    public void VALUEUPDATEDHANDLER ( object __sender__, EventArgs E )
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 41;
            // Both feedbacks are cleared first so that a change from one value to the other drops
            // the stale output before the new one is raised.
            SENSITIVITY_26DB_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 42;
            SENSITIVITY_34DB_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 44;
            // At most one output ends high. For example, if OBJ.Value is 1, the 26DB test fails
            // and the 34DB one passes, leaving 26DB_FB at 0 and 34DB_FB at 1. Any value other than
            // 0 or 1 leaves both outputs at 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 45;
                SENSITIVITY_26DB_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 46;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 47;
                    SENSITIVITY_34DB_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                }
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Drives the two element-type feedbacks as a complementary pair. For example, ISCONTROLELEMENT
    /// 1 gives IS_SENSOR_ELEMENT_FB 0 and IS_CONTROL_ELEMENT_FB 1, and 0 gives the reverse.
    /// </summary>
    private void SETELEMENTTYPE ( SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
        { 
        __context__.SourceCodeLine = 52;
        IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
        __context__.SourceCodeLine = 53;
        IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
        
        }
        
    /// <summary>
    /// Registered on OnDigitalChange rather than on push, so it runs on both edges and DebugEnable
    /// tracks the input level: 1 while high, 0 while low.
    /// </summary>
    object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            __context__.SourceCodeLine = 56;
            OBJ .DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        CrestronString PATH;
        // The path buffer holds at most 256 ASCII characters, which bounds the formatted path
        // below.
        PATH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 61;
        // The {1:d} placeholder writes the input number in decimal. For example, type "analog" and
        // number 3 produce "/amp/inputs/analog/3/sensitivity".
        MakeString ( PATH , "/amp/inputs/{0}/{1:d}/sensitivity", INPUT_TYPE__DOLLAR__ , INPUT_NUMBER  .Value) ; 
        __context__.SourceCodeLine = 62;
        // The element receives the path as a plain string; the communicator index comes from the
        // module parameter, not from a signal.
        OBJ . Initialize( (ushort)( COMMUNICATOR_INDEX  .Value ), PATH .ToString()) ; 
        __context__.SourceCodeLine = 63;
        // IsControlElement is read only after Initialize has returned, and the result sets both
        // type feedbacks in one step.
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 66;
        // Only forwards the call; any value change reaches the outputs later, through
        // VALUEUPDATEDHANDLER and not from here.
        OBJ . Subscribe ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 67;
        OBJ . Unsubscribe ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Feedback outputs are not touched here. The sensitivity feedbacks change only when OBJ raises
/// ValueUpdated.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 69;
        OBJ . GetValue ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object SET_SENSITIVITY_26DB_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 71;
        // Writes 0, the value VALUEUPDATEDHANDLER maps to SENSITIVITY_26DB_FB. The feedback is
        // left for that handler to set.
        OBJ . SetValue ( (ushort)( 0 )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object SET_SENSITIVITY_34DB_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 72;
        // Writes 1, the value VALUEUPDATEDHANDLER maps to SENSITIVITY_34DB_FB.
        OBJ . SetValue ( (ushort)( 1 )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Both event handlers are attached before WaitForInitializationComplete, and each += runs inside
/// the shared static lock, which is released in a finally block even if the attach throws.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 76;
        try
        {
            g_criticalSection.Enter();
            OBJ .Initialized += new EventHandler(INITIALIZEDHANDLER);
        }
        finally { g_criticalSection.Leave(); }
 
        __context__.SourceCodeLine = 77;
        try
        {
            g_criticalSection.Enter();
            OBJ .ValueUpdated += new EventHandler(VALUEUPDATEDHANDLER);
        }
        finally { g_criticalSection.Leave(); }
 
        __context__.SourceCodeLine = 78;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}





     /// <summary>
     /// Each signal is created with its index constant and then added to its list under that same
     /// key. Six inputs react only to a rising push, while DEBUG_ENABLE reacts to every change.
     /// </summary>
     public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    DEBUG_ENABLE  = new DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
    
    INITIALIZE  = new DigitalInput( INITIALIZE__DigitalInput__, this );
    m_DigitalInputList.Add( INITIALIZE__DigitalInput__, INITIALIZE );
    
    SUBSCRIBE  = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE  = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    GET_VALUE  = new DigitalInput( GET_VALUE__DigitalInput__, this );
    m_DigitalInputList.Add( GET_VALUE__DigitalInput__, GET_VALUE );
    
    SET_SENSITIVITY_26DB  = new DigitalInput( SET_SENSITIVITY_26DB__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SENSITIVITY_26DB__DigitalInput__, SET_SENSITIVITY_26DB );
    
    SET_SENSITIVITY_34DB  = new DigitalInput( SET_SENSITIVITY_34DB__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SENSITIVITY_34DB__DigitalInput__, SET_SENSITIVITY_34DB );
    
    INITIALIZED_FB  = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    IS_SENSOR_ELEMENT_FB  = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
    
    IS_CONTROL_ELEMENT_FB  = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
    
    SENSITIVITY_26DB_FB  = new DigitalOutput( SENSITIVITY_26DB_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SENSITIVITY_26DB_FB__DigitalOutput__, SENSITIVITY_26DB_FB );
    
    SENSITIVITY_34DB_FB  = new DigitalOutput( SENSITIVITY_34DB_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SENSITIVITY_34DB_FB__DigitalOutput__, SENSITIVITY_34DB_FB );
    
    COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
    m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
    
    INPUT_NUMBER = new UShortParameter( INPUT_NUMBER__Parameter__, this );
    m_ParameterList.Add( INPUT_NUMBER__Parameter__, INPUT_NUMBER );
    
    INPUT_TYPE__DOLLAR__ = new StringParameter( INPUT_TYPE__DOLLAR____Parameter__, this );
    m_ParameterList.Add( INPUT_TYPE__DOLLAR____Parameter__, INPUT_TYPE__DOLLAR__ );
    
    
    // The handler wrappers are added only after every signal object exists, since each handler
    // reads OBJ and the signal fields.
    DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
    INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
    GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
    SET_SENSITIVITY_26DB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SENSITIVITY_26DB_OnPush_5, false ) );
    SET_SENSITIVITY_34DB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SENSITIVITY_34DB_OnPush_6, false ) );
    
    
    // Populates the attribute list on the empty NVRAM structure and then exposes it through the
    // base NVRAM property.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the element with its default constructor; it gets its path and communicator only later,
/// from INITIALIZE_OnPush_1.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    OBJ  = new LeaSensitivityEnumElement();
    
    
}

public UserModuleClass_LEA_SENSITIVITY_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns an int instead of a bool, 1 for null and 0 otherwise, matching the integer truth values
/// used by the S+ functions.
/// </summary>
public int IsNull( object obj )
{
    return (obj == null) ? 1 : 0;
}

    /// <summary>
    /// Thin wrapper over CEvent whose Reset, Set and Wait turn the base bool results into 1 or 0.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Thin wrapper over CMutex; WaitForMutex turns the base bool result into 1 or 0, in the same
    /// way as __CEvent__.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
 }
 



        #endregion
    }
}
