/*
 * Connects a module's digital inputs, digital outputs and parameters to a LeaFilterTypeEnumElement
 * held in OBJ, which reads and writes a filter-type code. LogosSplusInitialize creates and
 * registers every signal and binds each input to its handler. LogosSimplSharpInitialize creates
 * OBJ, and FunctionMain then attaches OBJ's Initialized and ValueUpdated events before calling
 * WaitForInitializationComplete. A push on INITIALIZE builds a per-channel path from the
 * parameters and passes it, with the communicator index, to OBJ. Each of the twelve set inputs
 * pushes one fixed code from 0 to 11 to OBJ. When OBJ raises ValueUpdated, the handler clears all
 * twelve type feedback outputs and raises only the one matching OBJ.Value, so at most one is high.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using RaltaTra.Core.Enumeration;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Simpl;

namespace UserModule_LEA_FILTERTYPE_ENUM_VALUE_3_0
{
    /// <summary>
    /// Holds the signal objects and the element OBJ. Each input handler opens an execution context
    /// with SplusThreadStartCode, sends exceptions to ObjectCatchHandler and closes with
    /// ObjectFinallyHandler in a finally block. The two event handlers for OBJ use
    /// SplusSimplSharpDelegateThreadStartCode and have no catch block.
    /// </summary>
    public class UserModuleClass_LEA_FILTERTYPE_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class in the process rather than
        /// one per instance. FunctionMain enters it around each event subscription on OBJ, which
        /// serializes those subscriptions across all instances.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// The level of this input is copied into OBJ.DebugEnable on every change, rising and
        /// falling alike, so releasing it turns the flag back to 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
        /// <summary>
        /// Only the rising edge is handled. It configures OBJ from the three parameters and then
        /// sets the sensor and control feedback outputs. A release does nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        /// <summary>
        /// The push forwards to OBJ.Subscribe. No output in this class changes as a direct result.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        /// <summary>
        /// The push forwards to OBJ.Unsubscribe. The type feedback outputs keep their last state.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        /// <summary>
        /// The push calls OBJ.GetValue, and the handler reads nothing back. The feedback outputs
        /// change only when OBJ raises ValueUpdated.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
        /// <summary>
        /// The twelve set inputs each send a fixed code on push. The Butterworth inputs in this
        /// order send 0 to 4, the two Linkwitz-Riley inputs send 5 and 6, and the Bessel inputs
        /// send 7 to 11. Pressing one does not touch any feedback output directly.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE;
        Crestron.Logos.SplusObjects.DigitalInput SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE;
        /// <summary>
        /// Raised to 1 by INITIALIZEDHANDLER. Nothing in this class ever sets it back to 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        /// <summary>
        /// Always written together with IS_CONTROL_ELEMENT_FB in SETELEMENTTYPE, as the logical
        /// opposite of it.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
        /// <summary>
        /// The twelve type feedback outputs follow the same order and codes as the set inputs, from
        /// code 0 here to code 11 for the Bessel 48 output. VALUEUPDATEDHANDLER keeps at most one
        /// of them high.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB;
        /// <summary>
        /// Passed unchanged as the first argument of OBJ.Initialize on each INITIALIZE push.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
        /// <summary>
        /// Formatted in decimal into the first placeholder of the element path.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter CHANNEL_NUMBER;
        /// <summary>
        /// Inserted as the second placeholder of the path. For example, channel 2 with the string
        /// "A" gives "/amp/channels/2/crossover/A/type".
        /// </summary>
        Crestron.Logos.SplusObjects.StringParameter FILTER_TYPE__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize, not in the constructor. Every handler and
        /// FunctionMain dereference it without a null check, so it must exist before any of them
        /// runs.
        /// </summary>
        RaltaTra.Simpl.LeaFilterTypeEnumElement OBJ;
        /// <summary>
        /// Wraps a structure with no fields. LogosSplusInitialize assigns it to the base NVRAM
        /// property.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        #region FUNCTIONS
        
        /// <summary>
        /// Attached to OBJ.Initialized in FunctionMain. It ignores the sender and arguments and
        /// sets INITIALIZED_FB to 1. There is no catch here, so an exception leaves this method
        /// after ObjectFinallyHandler runs and reaches whatever raised the event.
        /// </summary>
        public void INITIALIZEDHANDLER (object __sender__, EventArgs E)
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 66;
            INITIALIZED_FB  .Value = (ushort) (1) ; 
            
        }
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Attached to OBJ.ValueUpdated in FunctionMain. It turns OBJ.Value into a one-of-twelve
    /// pattern. All outputs are cleared first, then the nested if-else chain raises the single
    /// output whose code matches. For example, Value 5 clears all twelve and then raises only
    /// FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB.
    /// </summary>
    public void VALUEUPDATEDHANDLER (object __sender__, EventArgs E)
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 71;
            // Clearing every output before testing makes sure the previously raised output drops,
            // even when the new value matches none of the codes.
            FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 72;
            FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 73;
            FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 74;
            FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 75;
            FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 76;
            FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 77;
            FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 78;
            FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 79;
            FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 80;
            FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 81;
            FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 82;
            FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB  .Value = (ushort) (0) ; 
            __context__.SourceCodeLine = 84;
            // Each test wraps the comparison in BoolToInt and TestForTrue, turning it into 1 or 0
            // and back into a condition. The chain behaves like a switch on OBJ.Value with cases 0
            // through 11. Code 0 raises the first Butterworth output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 85;
                FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 86;
                // Code 1 matches SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE, which sends 1.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 87;
                    FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 88;
                    // Code 2 matches the Butterworth 18 set input.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 2))  ) ) 
                        { 
                        __context__.SourceCodeLine = 89;
                        FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 90;
                        // Code 3 matches the Butterworth 24 set input.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 3))  ) ) 
                            { 
                            __context__.SourceCodeLine = 91;
                            FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 92;
                            // Code 4 is the last Butterworth code. Linkwitz-Riley begins at 5.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 93;
                                FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 94;
                                // Code 5 matches SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE,
                                // which sends 5.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 5))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 95;
                                    FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 96;
                                    // Code 6 matches the Linkwitz-Riley 48 set input.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 6))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 97;
                                        FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 98;
                                        // Code 7 is the first Bessel code, matching the Bessel 6
                                        // set input.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 7))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 99;
                                            FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 100;
                                            // Code 8 matches the Bessel 12 set input.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 8))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 101;
                                                FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 102;
                                                // Code 9 matches the Bessel 18 set input.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 9))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 103;
                                                    FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 104;
                                                    // Code 10 matches the Bessel 24 set input.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 10))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 105;
                                                        FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 106;
                                                        // Code 11 is the last case and has no else. Any
                                                        // value of 12 or above leaves all twelve outputs at
                                                        // 0 after the clearing step.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 11))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 107;
                                                            FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB  .Value = (ushort) (1) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
        }
        

/// <summary>
/// Publishes the element kind as two complementary outputs. Functions.Not gives 1 for 0 and 0 for a
/// nonzero value. So an argument of 1 sets the sensor output to 0 and the control output to 1, and
/// an argument of 0 does the reverse. It runs on the caller's context and opens none of its own.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    __context__.SourceCodeLine = 112;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 113;
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) (ISCONTROLELEMENT) ; 
    
    }
    
        #endregion
        
/// <summary>
/// Registered on OnDigitalChange rather than OnDigitalPush, so it runs on both edges and copies the
/// current input level into OBJ.DebugEnable. It returns this because the wrapper's delegate returns
/// an object.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        // Opens the execution context for this signal event. ObjectFinallyHandler in the finally
        // block receives the same event arguments.
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 116;
        OBJ.DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Configures OBJ for one channel and filter stage, then reports whether it is a control or sensor
/// element. IsControlElement is read only after Initialize returns. Pushing again rebuilds the path
/// from the current parameter values and calls Initialize again.
/// </summary>
object INITIALIZE_OnPush_1 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        // Local ASCII string with room for 256 characters, built fresh on every push.
        CrestronString PATH;
        PATH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this ); 
        
        
        __context__.SourceCodeLine = 121;
        // Uses .NET composite-format placeholders. {0:d} writes CHANNEL_NUMBER as a decimal
        // integer and {1} writes the string parameter. For example, 12 and "B" give
        // "/amp/channels/12/crossover/B/type".
        MakeString ( PATH , "/amp/channels/{0:d}/crossover/{1}/type", CHANNEL_NUMBER  .Value, FILTER_TYPE__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 122;
        // Passes a .NET string copy of the path, along with the communicator index cast to ushort.
        OBJ.Initialize( (ushort)( COMMUNICATOR_INDEX  .Value ), PATH.ToString() ) ; 
        __context__.SourceCodeLine = 123;
        // The cast turns the element's IsControlElement value into the 1 or 0 that SETELEMENTTYPE
        // expects.
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Forwards a push to OBJ.Subscribe. Whether values then arrive through ValueUpdated depends on
/// OBJ.
/// </summary>
object SUBSCRIBE_OnPush_2 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 126;
        OBJ.Subscribe ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Forwards a push to OBJ.Unsubscribe. The feedback outputs are left as they are.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 127;
        OBJ.Unsubscribe ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Forwards a push to OBJ.GetValue and reads no result. Any change to the outputs comes through
/// VALUEUPDATEDHANDLER.
/// </summary>
object GET_VALUE_OnPush_4 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 129;
        OBJ.GetValue ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 0. Each set handler's code must match the comparison in VALUEUPDATEDHANDLER for the
/// same filter, or the raised feedback output will not match the button pressed.
/// </summary>
object SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_OnPush_5 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 131;
        OBJ.SetValue( (ushort)( 0 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 1, which VALUEUPDATEDHANDLER shows on the Butterworth 12 output.
/// </summary>
object SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_OnPush_6 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 132;
        OBJ.SetValue( (ushort)( 1 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 2, which is shown on the Butterworth 18 output.
/// </summary>
object SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_OnPush_7 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 133;
        OBJ.SetValue( (ushort)( 2 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 3, which is shown on the Butterworth 24 output.
/// </summary>
object SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_OnPush_8 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 134;
        OBJ.SetValue( (ushort)( 3 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 4, the highest Butterworth code, which is shown on the Butterworth 48 output.
/// </summary>
object SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_OnPush_9 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 135;
        OBJ.SetValue( (ushort)( 4 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 5, the first Linkwitz-Riley code, which is shown on the Linkwitz-Riley 24 output.
/// </summary>
object SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_OnPush_10 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 136;
        OBJ.SetValue( (ushort)( 5 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 6, which is shown on the Linkwitz-Riley 48 output.
/// </summary>
object SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_OnPush_11 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 137;
        OBJ.SetValue( (ushort)( 6 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 7, the first Bessel code, which is shown on the Bessel 6 output.
/// </summary>
object SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_OnPush_12 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 138;
        OBJ.SetValue( (ushort)( 7 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 8, which is shown on the Bessel 12 output.
/// </summary>
object SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_OnPush_13 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 139;
        OBJ.SetValue( (ushort)( 8 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 9, which is shown on the Bessel 18 output.
/// </summary>
object SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_OnPush_14 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 140;
        OBJ.SetValue( (ushort)( 9 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 10, which is shown on the Bessel 24 output.
/// </summary>
object SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_OnPush_15 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 141;
        OBJ.SetValue( (ushort)( 10 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends code 11, the highest code that VALUEUPDATEDHANDLER recognizes, shown on the Bessel 48
/// output.
/// </summary>
object SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_OnPush_16 ( object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 142;
        OBJ.SetValue( (ushort)( 11 ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Attaches the two OBJ event handlers, each inside its own enter and leave of the shared static
/// lock, then calls WaitForInitializationComplete. OBJ must already exist here, which
/// LogosSimplSharpInitialize ensures by creating it. The incoming object is returned unchanged.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 146;
        try
        {
            // Enter is inside the try, so Leave in the finally runs even if the subscription
            // throws.
            g_criticalSection.Enter();
            // Until this runs, an Initialized event from OBJ would leave INITIALIZED_FB at 0.
            OBJ.Initialized  += new EventHandler ( INITIALIZEDHANDLER ) ; 
        }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 147;
        try
        {
            g_criticalSection.Enter();
            // Until this runs, value changes from OBJ would not reach the twelve feedback outputs.
            OBJ.ValueUpdated  += new EventHandler ( VALUEUPDATEDHANDLER ) ; 
        }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 148;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates every signal object with its index constant and adds it to the matching base list
    /// under that same index. Input and output constants are looked up again under the same key, so
    /// a constant and its list entry must not drift apart. Handlers are attached only after all
    /// signals exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Created first so it can be handed to NVRAM at the end.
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
        
        SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE );
        
        SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE  = new Crestron.Logos.SplusObjects.DigitalInput( SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE__DigitalInput__, this );
        m_DigitalInputList.Add( SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE__DigitalInput__, SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE );
        
        // Outputs are created after all inputs. Their indices restart at 0 in a separate list.
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
        
        IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
        
        FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB );
        
        FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB__DigitalOutput__, FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB );
        
        // Parameters go into a third list keyed by their own constants.
        COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
        m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
        
        CHANNEL_NUMBER = new Crestron.Logos.SplusObjects.UShortParameter( CHANNEL_NUMBER__Parameter__, this );
        m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
        
        FILTER_TYPE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( FILTER_TYPE__DOLLAR____Parameter__, this );
        m_ParameterList.Add( FILTER_TYPE__DOLLAR____Parameter__, FILTER_TYPE__DOLLAR__ );
        
        
        // DEBUG_ENABLE alone listens for changes, so it sees releases too. All sixteen other
        // inputs listen for pushes only.
        DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
        INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
        GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
        SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_OnPush_5, false ) );
        SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_OnPush_6, false ) );
        SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_OnPush_7, false ) );
        SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_OnPush_8, false ) );
        SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_OnPush_9, false ) );
        SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_OnPush_10, false ) );
        SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_OnPush_11, false ) );
        SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_OnPush_12, false ) );
        SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_OnPush_13, false ) );
        SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_OnPush_14, false ) );
        SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_OnPush_15, false ) );
        SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_OnPush_16, false ) );
        // Fills the structure's attribute list before the structure is assigned to the base NVRAM
        // property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the element before FunctionMain attaches handlers to its events.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        OBJ  = new RaltaTra.Simpl.LeaFilterTypeEnumElement();
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and string encoding straight to SplusObject and does
    /// nothing else.
    /// </summary>
    public UserModuleClass_LEA_FILTERTYPE_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Input indices 0 to 16, in declaration order. Each one keys one DigitalInput in
    /// m_DigitalInputList.
    /// </summary>
    const uint DEBUG_ENABLE__DigitalInput__ = 0;
    const uint INITIALIZE__DigitalInput__ = 1;
    const uint SUBSCRIBE__DigitalInput__ = 2;
    const uint UNSUBSCRIBE__DigitalInput__ = 3;
    const uint GET_VALUE__DigitalInput__ = 4;
    const uint SET_FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE__DigitalInput__ = 5;
    const uint SET_FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE__DigitalInput__ = 6;
    const uint SET_FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE__DigitalInput__ = 7;
    const uint SET_FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE__DigitalInput__ = 8;
    const uint SET_FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE__DigitalInput__ = 9;
    const uint SET_FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE__DigitalInput__ = 10;
    const uint SET_FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE__DigitalInput__ = 11;
    const uint SET_FILTER_TYPE_BESSEL_6DB_PER_OCTIVE__DigitalInput__ = 12;
    const uint SET_FILTER_TYPE_BESSEL_12DB_PER_OCTIVE__DigitalInput__ = 13;
    const uint SET_FILTER_TYPE_BESSEL_18DB_PER_OCTIVE__DigitalInput__ = 14;
    const uint SET_FILTER_TYPE_BESSEL_24DB_PER_OCTIVE__DigitalInput__ = 15;
    const uint SET_FILTER_TYPE_BESSEL_48DB_PER_OCTIVE__DigitalInput__ = 16;
    /// <summary>
    /// Output indices 0 to 14 in their own range. They key m_DigitalOutputList, so they may repeat
    /// input index values.
    /// </summary>
    const uint INITIALIZED_FB__DigitalOutput__ = 0;
    const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
    const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
    const uint FILTER_TYPE_BUTTERWORTH_6DB_PER_OCTIVE_FB__DigitalOutput__ = 3;
    const uint FILTER_TYPE_BUTTERWORTH_12DB_PER_OCTIVE_FB__DigitalOutput__ = 4;
    const uint FILTER_TYPE_BUTTERWORTH_18DB_PER_OCTIVE_FB__DigitalOutput__ = 5;
    const uint FILTER_TYPE_BUTTERWORTH_24DB_PER_OCTIVE_FB__DigitalOutput__ = 6;
    const uint FILTER_TYPE_BUTTERWORTH_48DB_PER_OCTIVE_FB__DigitalOutput__ = 7;
    const uint FILTER_TYPE_LINKWITZRILEY_24DB_PER_OCTIVE_FB__DigitalOutput__ = 8;
    const uint FILTER_TYPE_LINKWITZRILEY_48DB_PER_OCTIVE_FB__DigitalOutput__ = 9;
    const uint FILTER_TYPE_BESSEL_6DB_PER_OCTIVE_FB__DigitalOutput__ = 10;
    const uint FILTER_TYPE_BESSEL_12DB_PER_OCTIVE_FB__DigitalOutput__ = 11;
    const uint FILTER_TYPE_BESSEL_18DB_PER_OCTIVE_FB__DigitalOutput__ = 12;
    const uint FILTER_TYPE_BESSEL_24DB_PER_OCTIVE_FB__DigitalOutput__ = 13;
    const uint FILTER_TYPE_BESSEL_48DB_PER_OCTIVE_FB__DigitalOutput__ = 14;
    /// <summary>
    /// Parameter keys for m_ParameterList. These three values are used only as keys in that list.
    /// </summary>
    const uint COMMUNICATOR_INDEX__Parameter__ = 10;
    const uint CHANNEL_NUMBER__Parameter__ = 11;
    const uint FILTER_TYPE__DOLLAR____Parameter__ = 12;
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    /// <summary>
    /// Structure with no members whose only constructor passes the owning module to
    /// SplusStructureBase.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    }
    
    
    /// <summary>
    /// Thin CEvent wrapper that turns the base class's boolean results into 1 or 0. Wait returns 1
    /// when the base Wait reports true within the given timeout.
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
     /// Thin CMutex wrapper. WaitForMutex returns 1 or 0 from the base boolean result, and
     /// ReleaseMutex and Close forward straight to the base.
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
