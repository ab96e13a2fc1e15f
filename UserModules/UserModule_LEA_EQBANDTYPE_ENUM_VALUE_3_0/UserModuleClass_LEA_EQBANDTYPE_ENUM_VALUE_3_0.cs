/*
 * Connects SIMPL digital inputs and parameters to a RaltaTra.Simpl.LeaEqBandTypeEnumElement held
 * in OBJ, and reflects its state on digital feedback outputs. The framework calls
 * LogosSplusInitialize first to build and register every signal and its handler, then
 * LogosSimplSharpInitialize creates OBJ, and FunctionMain attaches the element's Initialized and
 * ValueUpdated events before waiting for initialization to complete. A rising edge on INITIALIZE
 * builds a path string from CHANNEL_NUMBER and OUTPUT_NUMBER and passes it, with
 * COMMUNICATOR_INDEX, to OBJ.Initialize. Other inputs forward to Subscribe, Unsubscribe, GetValue,
 * or SetValue with a fixed number from 0 to 4. The same numbers come back through ValueUpdated and
 * select which one of five band-type outputs is driven high.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LEA_EQBANDTYPE_ENUM_VALUE_3_0
{
    public class UserModuleClass_LEA_EQBANDTYPE_ENUM_VALUE_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class in the program;
        /// FunctionMain holds it only while attaching each event handler to OBJ.
        /// </summary>
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        
        /// <summary>
        /// Signal indices for the ten digital inputs, numbered 0 to 9. LogosSplusInitialize passes
        /// each one to the DigitalInput constructor and also uses it as the key in
        /// m_DigitalInputList, so the two must stay the same.
        /// </summary>
        const uint DEBUG_ENABLE__DigitalInput__ = 0;
        const uint INITIALIZE__DigitalInput__ = 1;
        const uint SUBSCRIBE__DigitalInput__ = 2;
        const uint UNSUBSCRIBE__DigitalInput__ = 3;
        const uint GET_VALUE__DigitalInput__ = 4;
        const uint SET_EQ_BAND_TYPE_PARAMETRIC__DigitalInput__ = 5;
        const uint SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE__DigitalInput__ = 6;
        const uint SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE__DigitalInput__ = 7;
        const uint SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE__DigitalInput__ = 8;
        const uint SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE__DigitalInput__ = 9;
        /// <summary>
        /// Digital outputs are numbered separately from the inputs, starting again at 0 and running
        /// to 7, and they are keyed the same way in m_DigitalOutputList.
        /// </summary>
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        const uint EQ_BAND_TYPE_PARAMETRIC_FB__DigitalOutput__ = 3;
        const uint EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__ = 4;
        const uint EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__ = 5;
        const uint EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__ = 6;
        const uint EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__ = 7;
        /// <summary>
        /// The three parameter indices start at 10, directly after the last digital input index.
        /// They key m_ParameterList in LogosSplusInitialize.
        /// </summary>
        const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        const uint CHANNEL_NUMBER__Parameter__ = 11;
        const uint OUTPUT_NUMBER__Parameter__ = 12;
        
        Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        Crestron.Logos.SplusObjects.DigitalInput SET_EQ_BAND_TYPE_PARAMETRIC;
        Crestron.Logos.SplusObjects.DigitalInput SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE;
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput EQ_BAND_TYPE_PARAMETRIC_FB;
        Crestron.Logos.SplusObjects.DigitalOutput EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB;
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        Crestron.Logos.SplusObjects.UShortParameter CHANNEL_NUMBER;
        Crestron.Logos.SplusObjects.UShortParameter OUTPUT_NUMBER;
        /// <summary>
        /// Created in LogosSimplSharpInitialize, not in the constructor. Every input handler,
        /// FunctionMain, and VALUEUPDATEDHANDLER dereference it, and its Value is compared against
        /// 0 to 4.
        /// </summary>
        RaltaTra.Simpl.LeaEqBandTypeEnumElement OBJ;
        /// <summary>
        /// Holds no fields of its own; it is only built and handed to the base NVRAM property at
        /// the end of LogosSplusInitialize.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Runs when OBJ raises Initialized, once FunctionMain has attached it. It latches
        /// INITIALIZED_FB high, and nothing in this class ever drives that output back to 0. It
        /// starts with the delegate-thread entry call because it is reached from a .NET event
        /// rather than from a signal. Its try has no catch, so an exception here reaches whatever
        /// raised the event, after ObjectFinallyHandler runs.
        /// </summary>
        public void INITIALIZEDHANDLER(object __sender__, System.EventArgs E)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 44;
                INITIALIZED_FB.Value = (ushort)(1);
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
        /// <summary>
        /// Runs when OBJ raises ValueUpdated and turns OBJ.Value into a one-hot pattern across the
        /// five band-type outputs. It first drives all five low and then raises at most one. For
        /// example, if Value is 3, the four earlier tests fail and only
        /// EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB ends high. If Value is 7, no branch matches
        /// and all five stay low.
        /// </summary>
        public void VALUEUPDATEDHANDLER(object __sender__, System.EventArgs E)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 49;
                // Clearing every output before testing means the output for the previous band type
                // drops when the value changes. Without this, two outputs could be high at once.
                EQ_BAND_TYPE_PARAMETRIC_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 50;
                EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 51;
                EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 52;
                EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 53;
                EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 55;
                // The chain tests Value against 0, 1, 2, 3, and 4 in that order. These are the
                // same numbers the five SET_EQ_BAND_TYPE push handlers pass to OBJ.SetValue, so
                // each set input pairs with the feedback output of the same name.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OBJ.Value == 0) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 56;
                    EQ_BAND_TYPE_PARAMETRIC_FB.Value = (ushort)(1);
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 57;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OBJ.Value == 1) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 58;
                        EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB.Value = (ushort)(1);
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 59;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OBJ.Value == 2) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 60;
                            EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB.Value = (ushort)(1);
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 61;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OBJ.Value == 3) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 62;
                                EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB.Value = (ushort)(1);
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 63;
                                // There is no final else, so any value above 4 leaves every
                                // band-type output low after the clears above.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OBJ.Value == 4) ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 64;
                                    EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB.Value = (ushort)(1);
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Drives the sensor and control outputs from one flag. The control output gets the flag as
    /// given, and the sensor output gets Functions.Not of it, so a flag of 1 gives control 1 and
    /// sensor 0, and a flag of 0 gives the reverse.
    /// </summary>
    private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
        { 
        __context__.SourceCodeLine = 69;
        IS_SENSOR_ELEMENT_FB.Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
        __context__.SourceCodeLine = 70;
        IS_CONTROL_ELEMENT_FB.Value = (ushort) ( ISCONTROLELEMENT ) ; 
        
        }
        
    /// <summary>
    /// Registered on OnDigitalChange rather than OnDigitalPush, so it runs on both edges and
    /// OBJ.DebugEnable follows the input level, 1 while high and 0 while low. Exceptions go to
    /// ObjectCatchHandler and are not rethrown.
    /// </summary>
    object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 73;
            OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE.Value ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Runs on a rising edge of INITIALIZE. It reads the three parameters at the moment of the
    /// push, so later parameter values only take effect on another push. For example,
    /// CHANNEL_NUMBER 2 and OUTPUT_NUMBER 5 produce the path
    /// "/amp/channels/2/outputEqFilters/5/type".
    /// </summary>
    object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            CrestronString PATH;
            // Local ASCII string with room for 256 characters, created fresh on each push, so no
            // path is carried over from an earlier initialize.
            PATH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this ) ;
            
            
            __context__.SourceCodeLine = 78;
            // Each {n:d} placeholder formats the matching ushort as a plain decimal integer. The
            // first placeholder takes CHANNEL_NUMBER and the second takes OUTPUT_NUMBER.
            MakeString ( PATH , "/amp/channels/{0:d}/outputEqFilters/{1:d}/type", CHANNEL_NUMBER.Value, OUTPUT_NUMBER.Value) ; 
            __context__.SourceCodeLine = 79;
            OBJ.Initialize( (ushort)( COMMUNICATOR_INDEX.Value ), PATH .ToString()) ; 
            __context__.SourceCodeLine = 80;
            // IsControlElement is read only after Initialize has returned, so the sensor and
            // control outputs show whatever state Initialize left it in.
            SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Forwards a rising edge of SUBSCRIBE to OBJ.Subscribe. No output is touched here; band-type
    /// feedback changes only through VALUEUPDATEDHANDLER.
    /// </summary>
    object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 83;
            OBJ.Subscribe() ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Forwards a rising edge of UNSUBSCRIBE to OBJ.Unsubscribe and leaves every output as it was.
    /// </summary>
    object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 84;
            OBJ.Unsubscribe() ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Asks OBJ for its current value. The outputs change only if OBJ then raises ValueUpdated, not
    /// from this handler directly.
    /// </summary>
    object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 86;
            OBJ.GetValue() ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends 0, which VALUEUPDATEDHANDLER maps to EQ_BAND_TYPE_PARAMETRIC_FB. The feedback output
    /// is not set here; it changes only when ValueUpdated is raised.
    /// </summary>
    object SET_EQ_BAND_TYPE_PARAMETRIC_OnPush_5 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 88;
            OBJ.SetValue( (ushort)( 0 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends 1, which maps to EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB on the next ValueUpdated.
    /// </summary>
    object SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_OnPush_6 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 89;
            OBJ.SetValue( (ushort)( 1 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends 2, which maps to EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB on the next ValueUpdated.
    /// </summary>
    object SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_OnPush_7 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 90;
            OBJ.SetValue( (ushort)( 2 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends 3, which maps to EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB on the next ValueUpdated.
    /// </summary>
    object SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_OnPush_8 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 91;
            OBJ.SetValue( (ushort)( 3 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Sends 4, the highest value VALUEUPDATEDHANDLER recognises, which maps to
    /// EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB.
    /// </summary>
    object SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_OnPush_9 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 92;
            OBJ.SetValue( (ushort)( 4 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// Attaches both OBJ event handlers and then blocks in WaitForInitializationComplete. It relies
    /// on OBJ already existing from LogosSimplSharpInitialize. An exception here goes to
    /// ObjectCatchHandler, and the passed-in object is returned unchanged.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
            
            __context__.SourceCodeLine = 96;
            // Each subscription takes and releases g_criticalSection on its own. Leave sits in
            // finally, so the lock is released even if attaching throws.
            try { g_criticalSection.Enter () ;OBJ.Initialized += new EventHandler( INITIALIZEDHANDLER ) ; }
            finally { g_criticalSection.Leave () ;}
            
            __context__.SourceCodeLine = 97;
            try { g_criticalSection.Enter () ;OBJ.ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER ) ; }
            finally { g_criticalSection.Leave () ;}
            
            __context__.SourceCodeLine = 98;
            
            // Both handlers are attached before this wait, so Initialized and ValueUpdated events
            // raised while the wait is in progress still update the outputs.
            WaitForInitializationComplete();
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
            
        }
        
    /// <summary>
    /// Builds every signal object and registers it under its index constant, then attaches the
    /// input handlers. It must run before any handler can fire, because the handlers read these
    /// fields.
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
        
        SET_EQ_BAND_TYPE_PARAMETRIC  = new Crestron.Logos.SplusObjects.DigitalInput( SET_EQ_BAND_TYPE_PARAMETRIC__DigitalInput__, this );
        m_DigitalInputList.Add( SET_EQ_BAND_TYPE_PARAMETRIC__DigitalInput__, SET_EQ_BAND_TYPE_PARAMETRIC );
        
        SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE__DigitalInput__, SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE );
        
        SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE__DigitalInput__, SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE );
        
        SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE__DigitalInput__, SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE );
        
        SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE__DigitalInput__, SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        EQ_BAND_TYPE_PARAMETRIC_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EQ_BAND_TYPE_PARAMETRIC_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EQ_BAND_TYPE_PARAMETRIC_FB__DigitalOutput__, EQ_BAND_TYPE_PARAMETRIC_FB );
        
        EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__, EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_FB );
        
        EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB__DigitalOutput__, EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_FB );
        
        EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__, EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_FB );
        
        EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB__DigitalOutput__, EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_FB );
        
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        CHANNEL_NUMBER = new Crestron.Logos.SplusObjects.UShortParameter( CHANNEL_NUMBER__Parameter__, this );
        m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
        
        OUTPUT_NUMBER = new Crestron.Logos.SplusObjects.UShortParameter( OUTPUT_NUMBER__Parameter__, this );
        m_ParameterList.Add( OUTPUT_NUMBER__Parameter__, OUTPUT_NUMBER );
        
        
        // DEBUG_ENABLE is the only input wired to OnDigitalChange. All nine others use
        // OnDigitalPush, so they act on the rising edge only and ignore the release.
        DEBUG_ENABLE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_EQ_BAND_TYPE_PARAMETRIC.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_EQ_BAND_TYPE_PARAMETRIC_OnPush_5, false ) );
        SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_EQ_BAND_TYPE_LOWPASSSHELF6DBPEROCTIVE_OnPush_6, false ) );
        SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_EQ_BAND_TYPE_HIGHPASSSHELF6DBPEROCTIVE_OnPush_7, false ) );
        SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_EQ_BAND_TYPE_LOWPASSSHELF12DBPEROCTIVE_OnPush_8, false ) );
        SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_EQ_BAND_TYPE_HIGHPASSSHELF12DBPEROCTIVE_OnPush_9, false ) );
        
        // Fills the NVRAM structure's attribute list and only then publishes it through the base
        // NVRAM property, so the base never sees a structure that has not been populated.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the single element instance that the whole module works through. Calling Initialize
    /// on it is left to the INITIALIZE push handler.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ = new RaltaTra.Simpl.LeaEqBandTypeEnumElement();
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID, and string encoding straight to the SplusObject base
    /// and does no work of its own.
    /// </summary>
    public UserModuleClass_LEA_EQBANDTYPE_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns an int rather than a bool: 1 when obj is null and 0 otherwise.
    /// </summary>
    public int IsNull(object obj)
    {
        if ( obj == null )
            return 1;
        else
            return 0;
    }
    
    
    /// <summary>
    /// Structure for nonvolatile storage that declares no members, so it stores nothing beyond what
    /// the base class holds.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        
        
        
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that its bool results come back as int. Reset, Set, and Wait return 1 when
    /// the base call returns true and 0 when it returns false. Wait passes its timeout in
    /// milliseconds through unchanged.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex in the same way. WaitForMutex returns 1 when the base call returns true and 0
    /// otherwise, while Close and ReleaseMutex pass straight through to the base.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    }
}
