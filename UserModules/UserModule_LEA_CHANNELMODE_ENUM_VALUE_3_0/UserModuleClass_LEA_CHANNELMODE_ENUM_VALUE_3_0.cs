/*
 * Links a Crestron SIMPL+ module to a LeaChannelModeEnumElement so that one amplifier channel's
 * input-selector mode can be read and set from digital signals. LogosSimplSharpInitialize creates
 * the element, and LogosSplusInitialize creates the numbered inputs, outputs and parameters and
 * attaches their handlers. FunctionMain subscribes to the element's Initialized and ValueUpdated
 * events and then waits for initialization to complete. A push on INITIALIZE builds a path from
 * CHANNEL_NUMBER and passes it, with COMMUNICATOR_INDEX, to the element; the other pushes forward
 * subscribe, unsubscribe, read and write requests. The element's events drive the feedback outputs
 * for initialization and for which of the two channel modes the element currently holds.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using Amib.Threading.Internal;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Core.Enumeration;
using RaltaTra.Simpl;



namespace UserModule_LEA_CHANNELMODE_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_CHANNELMODE_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class; here it is held
        /// only while handlers are attached to the element's events in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Holds no fields; the single instance is created in LogosSplusInitialize and assigned to
        /// NVRAM there.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM(SplusObject __caller__) : base(__caller__)
            {}
        }
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Turns the bool results of CEvent into 1 or 0 so that SIMPL+-style code can test them as
        /// integers.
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
        /// Same int conversion as the event wrapper, here for the result of WaitForMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
         }
        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, in the same 1/0 style as the wrappers.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// Each constant is used both to build its signal and as that signal's key in its list, so
        /// it must stay unique within the digital input, digital output or parameter group it
        /// belongs to.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INITIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint SET_CHANNEL_MODE_BACKUP__DigitalInput__ = 5;
        const uint SET_CHANNEL_MODE_OVERRIDE__DigitalInput__ = 6;
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint CHANNEL_MODE_BACKUP_FB__DigitalOutput__ = 3;
        const uint CHANNEL_MODE_OVERRIDE_FB__DigitalOutput__ = 4;
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint CHANNEL_NUMBER__Parameter__ = 11;
        
        DigitalInput DEBUG_ENABLE;
        DigitalInput INITIALIZE;
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput GET_VALUE;
        DigitalInput SET_CHANNEL_MODE_BACKUP;
        DigitalInput SET_CHANNEL_MODE_OVERRIDE;
        DigitalOutput INITIALIZED_FB;
        DigitalOutput IS_SENSOR_ELEMENT_FB;
        DigitalOutput IS_CONTROL_ELEMENT_FB;
        DigitalOutput CHANNEL_MODE_BACKUP_FB;
        DigitalOutput CHANNEL_MODE_OVERRIDE_FB;
        UShortParameter COMMUNICATOR_INDEX;
        UShortParameter CHANNEL_NUMBER;
        /// <summary>
        /// Created in LogosSimplSharpInitialize; FunctionMain and every signal handler dereference
        /// it, so they depend on that creation having happened first.
        /// </summary>
        LeaChannelModeEnumElement OBJ;
        
        /// <summary>
        /// Called when the element raises Initialized; nothing in this class drives INITIALIZED_FB
        /// low again afterwards.
        /// </summary>
        public void INITIALIZEDHANDLER (object __sender__, EventArgs E)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 34;
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Runs on each ValueUpdated event and maps the element's numeric value onto two mutually
    /// exclusive feedback outputs.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, EventArgs E)
    {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            // Clearing both outputs first means at most one of them ends up high; without this
            // step a change from Backup to Override would leave both set.
            __context__.SourceCodeLine = 39;
            CHANNEL_MODE_BACKUP_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 40;
            CHANNEL_MODE_OVERRIDE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 42;
            // A value equal to neither ChannelMode.Backup nor ChannelMode.Override leaves both
            // outputs low.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OBJ.Value == ((ushort)( ChannelMode.Backup )) ))  ) ) 
                {
                __context__.SourceCodeLine = 43;
                CHANNEL_MODE_BACKUP_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 44;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OBJ.Value == ((ushort)( ChannelMode.Override )) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 45;
                    CHANNEL_MODE_OVERRIDE_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Drives the sensor and control outputs as complements: an input of 1 gives sensor 0 and control
/// 1, and an input of 0 gives sensor 1 and control 0.
/// </summary>
private void SETELEMENTTYPE ( SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 50;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 51;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// Registered for changes in both directions, so the element's DebugEnable follows the input level
/// and a falling edge clears it.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 54;
        OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Sets up the element for the channel given by the CHANNEL_NUMBER parameter and then reports
/// whether it is a control or a sensor element.
/// </summary>
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
    {   
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        CrestronString PATH;
        // The path buffer holds at most 64 characters.
        PATH  = new CrestronString( 64, this );
        __context__.SourceCodeLine = 59;
        // Formats the channel number as a decimal integer; for example, CHANNEL_NUMBER 3 gives
        // "/amp/channels/3/inputSelector/mode".
        MakeString ( PATH , "/amp/channels/{0:d}/inputSelector/mode", CHANNEL_NUMBER  .Value) ; 
        __context__.SourceCodeLine = 60;
        OBJ.Initialize( (ushort)( COMMUNICATOR_INDEX  .Value ), PATH .ToString() ) ; 
        __context__.SourceCodeLine = 61;
        // IsControlElement is read straight after Initialize returns, so the type outputs show
        // whatever value the element holds at that moment.
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Passes the request to the element; this handler sets no feedback, so outputs change only if the
/// element later raises its events.
/// </summary>
object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 64;
        OBJ.Subscribe( ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 65;
        OBJ.Unsubscribe( ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// The value is not read here; the mode outputs update only through VALUEUPDATEDHANDLER when the
/// element raises ValueUpdated.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 67;
        OBJ.GetValue( ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Writes the numeric value of ChannelMode.Backup; the backup output is not set here and waits for
/// the element's ValueUpdated event.
/// </summary>
object SET_CHANNEL_MODE_BACKUP_OnPush_5 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 69;
        OBJ.SetValue( (ushort)( ChannelMode.Backup) ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Writes the numeric value of ChannelMode.Override, with feedback arriving the same way as for the
/// backup push.
/// </summary>
object SET_CHANNEL_MODE_OVERRIDE_OnPush_6 ( Object __EventInfo__ )
    {
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        __context__.SourceCodeLine = 70;
        OBJ.SetValue( (ushort)( ChannelMode.Override) ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Subscribes to the element's events and then blocks in WaitForInitializationComplete, so both
/// handlers are attached before the wait begins.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
        
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 74;
            // Each subscription takes the class-wide lock, which serialises handler attachment
            // across all instances of this module.
            try { g_criticalSection.Enter();
            OBJ . Initialized += new EventHandler( INITIALIZEDHANDLER ) ; } finally { g_criticalSection.Leave(); } 
            __context__.SourceCodeLine = 75;
            try { g_criticalSection.Enter();
            OBJ . ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER ) ; } finally { g_criticalSection.Leave(); } 
            __context__.SourceCodeLine = 76;
            WaitForInitializationComplete ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
        }
        
        /// <summary>
        /// Creates every signal with its numeric constant, adds it to the matching list under that
        /// same key, and then attaches the input handlers.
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
            
            SET_CHANNEL_MODE_BACKUP = new DigitalInput( SET_CHANNEL_MODE_BACKUP__DigitalInput__, this );
            m_DigitalInputList.Add( SET_CHANNEL_MODE_BACKUP__DigitalInput__, SET_CHANNEL_MODE_BACKUP );
            
            SET_CHANNEL_MODE_OVERRIDE = new DigitalInput( SET_CHANNEL_MODE_OVERRIDE__DigitalInput__, this );
            m_DigitalInputList.Add( SET_CHANNEL_MODE_OVERRIDE__DigitalInput__, SET_CHANNEL_MODE_OVERRIDE );
            
            INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
            
            IS_SENSOR_ELEMENT_FB = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
            
            IS_CONTROL_ELEMENT_FB = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
            
            CHANNEL_MODE_BACKUP_FB = new DigitalOutput( CHANNEL_MODE_BACKUP_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CHANNEL_MODE_BACKUP_FB__DigitalOutput__, CHANNEL_MODE_BACKUP_FB );
            
            CHANNEL_MODE_OVERRIDE_FB = new DigitalOutput( CHANNEL_MODE_OVERRIDE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CHANNEL_MODE_OVERRIDE_FB__DigitalOutput__, CHANNEL_MODE_OVERRIDE_FB );
            
            COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
            m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
            
            CHANNEL_NUMBER = new UShortParameter( CHANNEL_NUMBER__Parameter__, this );
            m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
            
            
            // DEBUG_ENABLE is the only input that reacts to every change; the remaining inputs
            // react only to a push, which is a rising edge.
            DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
            INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
            SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
            UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
            GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
            SET_CHANNEL_MODE_BACKUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_MODE_BACKUP_OnPush_5, false ) );
            SET_CHANNEL_MODE_OVERRIDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_CHANNEL_MODE_OVERRIDE_OnPush_6, false ) );
            
            // Called after all signals are registered, followed by publishing the empty structure
            // through NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            // This is the only place the element is created; every handler in this class uses this
            // instance.
            OBJ = new LeaChannelModeEnumElement();
            
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and string encoding to SplusObject; signals and
        /// the element are set up in the two initialize overrides.
        /// </summary>
        public UserModuleClass_LEA_CHANNELMODE_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
    }
    
    
}
