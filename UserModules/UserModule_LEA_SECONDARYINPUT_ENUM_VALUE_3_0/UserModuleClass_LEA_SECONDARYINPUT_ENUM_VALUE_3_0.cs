/*
 * Connects SIMPL digital signals to one LeaSecondaryInputEnumElement held in OBJ, and OBJ is the
 * only state the handlers share. Pushes on the command inputs become calls on OBJ: INITIALIZE
 * binds it to a communicator index and a path built from INPUT_NUMBER and then publishes the
 * element type, SUBSCRIBE, UNSUBSCRIBE and GET_VALUE each forward one call, and each of the 25
 * SET_ inputs sends a fixed number from 0 to 24. Results flow back the other way: OBJ's
 * Initialized event raises INITIALIZED_FB, and its ValueUpdated event clears the 25 feedback
 * outputs and raises the one that matches OBJ.Value. LogosSplusInitialize creates and wires the
 * signals, LogosSimplSharpInitialize creates OBJ, and FunctionMain attaches the two OBJ events, so
 * OBJ must already exist when FunctionMain runs. The numbers sent by the SET_ handlers and the
 * numbers tested in VALUEUPDATEDHANDLER form one table, and the two must be changed together.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using RaltaTra.Simpl;

namespace UserModule_LEA_SECONDARYINPUT_ENUM_VALUE_3_0
{
    /// <summary>
    /// Each instance holds its own signals and its own OBJ. The signal handlers turn pushes into
    /// calls on OBJ, and OBJ's two events turn back into output levels. Every instance field is
    /// still null when the constructor returns and is filled in only by the two initialize
    /// overrides, so nothing in the constructor can touch a signal or OBJ.
    /// </summary>
    public class UserModuleClass_LEA_SECONDARYINPUT_ENUM_VALUE_3_0 : SplusObject
    {
        /// <summary>
        /// This is entered only inside FunctionMain, once around each of the two event attachments.
        /// No signal handler and no OBJ event handler takes it, so it does not serialise the calls
        /// that pushes make into OBJ, nor the output writes that OBJ's events cause.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// The digital input indices are 0-based and contiguous. Each one must equal the signal's
        /// position in the module's input list, and it is also the key used in m_DigitalInputList.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        /// <summary>
        /// Indices 1 to 4 are the command inputs. Each one is wired to a push handler that makes a
        /// single call on OBJ. INITIALIZE is the only one of them that passes arguments, the two
        /// parameters; SUBSCRIBE, UNSUBSCRIBE and GET_VALUE pass nothing.
        /// </summary>
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        /// <summary>
        /// The SET_ inputs run from 5 to 29 in the same order as the values they send, so an
        /// input's index minus 5 is its value. SET_SECONDARY_INPUT_NONE is 5 and sends 0,
        /// SET_SECONDARY_INPUT_ANALOG5AND6 is 14 and sends 9, and SET_SECONDARY_INPUT_DANTE7AND8 is
        /// 29 and sends 24. Inserting an input in the middle would shift every later index away
        /// from its value.
        /// </summary>
        private const uint SET_SECONDARY_INPUT_NONE__DigitalInput__ = 5;
        private const uint SET_SECONDARY_INPUT_ANALOG1__DigitalInput__ = 6;
        private const uint SET_SECONDARY_INPUT_ANALOG2__DigitalInput__ = 7;
        private const uint SET_SECONDARY_INPUT_ANALOG1AND2__DigitalInput__ = 8;
        private const uint SET_SECONDARY_INPUT_ANALOG3__DigitalInput__ = 9;
        private const uint SET_SECONDARY_INPUT_ANALOG4__DigitalInput__ = 10;
        private const uint SET_SECONDARY_INPUT_ANALOG3AND4__DigitalInput__ = 11;
        private const uint SET_SECONDARY_INPUT_ANALOG5__DigitalInput__ = 12;
        private const uint SET_SECONDARY_INPUT_ANALOG6__DigitalInput__ = 13;
        private const uint SET_SECONDARY_INPUT_ANALOG5AND6__DigitalInput__ = 14;
        private const uint SET_SECONDARY_INPUT_ANALOG7__DigitalInput__ = 15;
        private const uint SET_SECONDARY_INPUT_ANALOG8__DigitalInput__ = 16;
        private const uint SET_SECONDARY_INPUT_ANALOG7AND8__DigitalInput__ = 17;
        /// <summary>
        /// The Dante inputs, 18 to 29, mirror the analog inputs, 6 to 17, shifted by 12, just as
        /// their values are. For example, SET_SECONDARY_INPUT_DANTE3 is 21 and
        /// SET_SECONDARY_INPUT_ANALOG3 is 9.
        /// </summary>
        private const uint SET_SECONDARY_INPUT_DANTE1__DigitalInput__ = 18;
        private const uint SET_SECONDARY_INPUT_DANTE2__DigitalInput__ = 19;
        private const uint SET_SECONDARY_INPUT_DANTE1AND2__DigitalInput__ = 20;
        private const uint SET_SECONDARY_INPUT_DANTE3__DigitalInput__ = 21;
        private const uint SET_SECONDARY_INPUT_DANTE4__DigitalInput__ = 22;
        private const uint SET_SECONDARY_INPUT_DANTE3AND4__DigitalInput__ = 23;
        private const uint SET_SECONDARY_INPUT_DANTE5__DigitalInput__ = 24;
        private const uint SET_SECONDARY_INPUT_DANTE6__DigitalInput__ = 25;
        private const uint SET_SECONDARY_INPUT_DANTE5AND6__DigitalInput__ = 26;
        private const uint SET_SECONDARY_INPUT_DANTE7__DigitalInput__ = 27;
        private const uint SET_SECONDARY_INPUT_DANTE8__DigitalInput__ = 28;
        private const uint SET_SECONDARY_INPUT_DANTE7AND8__DigitalInput__ = 29;
        /// <summary>
        /// The digital output indices are also 0-based and are kept separately from the input
        /// indices, so the same number can appear in both lists.
        /// </summary>
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        /// <summary>
        /// Indices 0 to 2 are the status outputs, driven by INITIALIZEDHANDLER and SETELEMENTTYPE.
        /// The per-source feedback starts at 3, so the two groups never share an index.
        /// </summary>
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        /// <summary>
        /// From here on, an output's index minus 3 is the OBJ.Value that raises it.
        /// SECONDARY_INPUT_NONE_FB is 3 for value 0, SECONDARY_INPUT_ANALOG7_FB is 13 for value 10,
        /// and SECONDARY_INPUT_DANTE7AND8_FB is 27 for value 24. The same value sits at input index
        /// minus 5, so SET_ input n and feedback output n − 2 describe one source; for example,
        /// input 14 and output 12 both belong to analog 5+6.
        /// </summary>
        private const uint SECONDARY_INPUT_NONE_FB__DigitalOutput__ = 3;
        private const uint SECONDARY_INPUT_ANALOG1_FB__DigitalOutput__ = 4;
        private const uint SECONDARY_INPUT_ANALOG2_FB__DigitalOutput__ = 5;
        private const uint SECONDARY_INPUT_ANALOG1AND2_FB__DigitalOutput__ = 6;
        private const uint SECONDARY_INPUT_ANALOG3_FB__DigitalOutput__ = 7;
        private const uint SECONDARY_INPUT_ANALOG4_FB__DigitalOutput__ = 8;
        private const uint SECONDARY_INPUT_ANALOG3AND4_FB__DigitalOutput__ = 9;
        private const uint SECONDARY_INPUT_ANALOG5_FB__DigitalOutput__ = 10;
        private const uint SECONDARY_INPUT_ANALOG6_FB__DigitalOutput__ = 11;
        private const uint SECONDARY_INPUT_ANALOG5AND6_FB__DigitalOutput__ = 12;
        private const uint SECONDARY_INPUT_ANALOG7_FB__DigitalOutput__ = 13;
        private const uint SECONDARY_INPUT_ANALOG8_FB__DigitalOutput__ = 14;
        private const uint SECONDARY_INPUT_ANALOG7AND8_FB__DigitalOutput__ = 15;
        /// <summary>
        /// The Dante feedback outputs, 16 to 27, sit exactly 12 above their analog counterparts, 4
        /// to 15. For example, SECONDARY_INPUT_DANTE1_FB is 16 and SECONDARY_INPUT_ANALOG1_FB is 4.
        /// </summary>
        private const uint SECONDARY_INPUT_DANTE1_FB__DigitalOutput__ = 16;
        private const uint SECONDARY_INPUT_DANTE2_FB__DigitalOutput__ = 17;
        private const uint SECONDARY_INPUT_DANTE1AND2_FB__DigitalOutput__ = 18;
        private const uint SECONDARY_INPUT_DANTE3_FB__DigitalOutput__ = 19;
        private const uint SECONDARY_INPUT_DANTE4_FB__DigitalOutput__ = 20;
        private const uint SECONDARY_INPUT_DANTE3AND4_FB__DigitalOutput__ = 21;
        private const uint SECONDARY_INPUT_DANTE5_FB__DigitalOutput__ = 22;
        private const uint SECONDARY_INPUT_DANTE6_FB__DigitalOutput__ = 23;
        private const uint SECONDARY_INPUT_DANTE5AND6_FB__DigitalOutput__ = 24;
        private const uint SECONDARY_INPUT_DANTE7_FB__DigitalOutput__ = 25;
        private const uint SECONDARY_INPUT_DANTE8_FB__DigitalOutput__ = 26;
        private const uint SECONDARY_INPUT_DANTE7AND8_FB__DigitalOutput__ = 27;
        /// <summary>
        /// Parameter keys for m_ParameterList. These values must match the parameter positions the
        /// module exposes.
        /// </summary>
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        /// <summary>
        /// INPUT_NUMBER is read only in INITIALIZE_OnPush_1, where it becomes the channel number
        /// inside the element path. Its value takes effect only at the moment INITIALIZE is pushed.
        /// </summary>
        private const uint INPUT_NUMBER__Parameter__ = 11;
        /// <summary>
        /// The input fields are assigned once in LogosSplusInitialize. Of all of them, only
        /// DEBUG_ENABLE has its level read; every other input serves only as a source of pushes.
        /// </summary>
        private DigitalInput DEBUG_ENABLE;
        private DigitalInput INITIALIZE;
        private DigitalInput SUBSCRIBE;
        private DigitalInput UNSUBSCRIBE;
        private DigitalInput GET_VALUE;
        private DigitalInput SET_SECONDARY_INPUT_NONE;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG1;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG2;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG1AND2;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG3;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG4;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG3AND4;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG5;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG6;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG5AND6;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG7;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG8;
        private DigitalInput SET_SECONDARY_INPUT_ANALOG7AND8;
        private DigitalInput SET_SECONDARY_INPUT_DANTE1;
        private DigitalInput SET_SECONDARY_INPUT_DANTE2;
        private DigitalInput SET_SECONDARY_INPUT_DANTE1AND2;
        private DigitalInput SET_SECONDARY_INPUT_DANTE3;
        private DigitalInput SET_SECONDARY_INPUT_DANTE4;
        private DigitalInput SET_SECONDARY_INPUT_DANTE3AND4;
        private DigitalInput SET_SECONDARY_INPUT_DANTE5;
        private DigitalInput SET_SECONDARY_INPUT_DANTE6;
        private DigitalInput SET_SECONDARY_INPUT_DANTE5AND6;
        private DigitalInput SET_SECONDARY_INPUT_DANTE7;
        private DigitalInput SET_SECONDARY_INPUT_DANTE8;
        private DigitalInput SET_SECONDARY_INPUT_DANTE7AND8;
        /// <summary>
        /// The output fields are written only by INITIALIZEDHANDLER, VALUEUPDATEDHANDLER and
        /// SETELEMENTTYPE. No push handler sets an output directly, though INITIALIZE reaches the
        /// two element-type outputs through SETELEMENTTYPE.
        /// </summary>
        private DigitalOutput INITIALIZED_FB;
        private DigitalOutput IS_SENSOR_ELEMENT_FB;
        private DigitalOutput IS_CONTROL_ELEMENT_FB;
        /// <summary>
        /// These 25 feedback outputs form a one-of-25 group that is written only in
        /// VALUEUPDATEDHANDLER. Each output is first cleared and then possibly raised on every
        /// ValueUpdated event.
        /// </summary>
        private DigitalOutput SECONDARY_INPUT_NONE_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG1_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG2_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG1AND2_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG3_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG4_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG3AND4_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG5_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG6_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG5AND6_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG7_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG8_FB;
        private DigitalOutput SECONDARY_INPUT_ANALOG7AND8_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE1_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE2_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE1AND2_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE3_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE4_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE3AND4_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE5_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE6_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE5AND6_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE7_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE8_FB;
        private DigitalOutput SECONDARY_INPUT_DANTE7AND8_FB;
        /// <summary>
        /// COMMUNICATOR_INDEX is passed unchanged as the first argument of OBJ.Initialize. This
        /// module reads it nowhere else.
        /// </summary>
        private UShortParameter COMMUNICATOR_INDEX;
        private UShortParameter INPUT_NUMBER;
        /// <summary>
        /// OBJ is created in LogosSimplSharpInitialize. Every handler here dereferences it without
        /// a null check.
        /// </summary>
        LeaSecondaryInputEnumElement OBJ;
        /// <summary>
        /// This is created first in LogosSplusInitialize and handed to the base class's NVRAM
        /// member at the end of that method.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Raised by OBJ when it reports initialization. Nothing shown in this module ever drives
        /// INITIALIZED_FB low again, so once set it stays high, even across repeated INITIALIZE
        /// pushes.
        /// </summary>
        public void INITIALIZEDHANDLER( Object __sender__ , EventArgs E )
        {
            // There is a try/finally here but no catch. An exception from the output write
            // therefore passes back out to whatever raised OBJ.Initialized, after
            // ObjectFinallyHandler has run.
            try
            {
            // This method runs from OBJ's Initialized event rather than from a signal. It uses the
            // delegate-thread start code and the argument-free ObjectFinallyHandler, whereas the
            // signal handlers use SplusThreadStartCode and ObjectFinallyHandler(__EventInfo__).
            var __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 104;
            // The sender and E arguments are ignored. Any raise of Initialized, whatever it
            // carries, drives the output to 1.
            INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
            
            
            }
            finally
            { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Raised by OBJ whenever the secondary-input value changes. It maps OBJ.Value onto the 25
    /// source feedback outputs so that at most one is high.
    /// </summary>
    public void VALUEUPDATEDHANDLER( Object __sender__ , EventArgs E )
    {
        try
        {
        // As in INITIALIZEDHANDLER, there is no catch. An exception from reading OBJ.Value or from
        // an output write passes out to the code that raised ValueUpdated once
        // ObjectFinallyHandler has run.
        var __context__ = SplusSimplSharpDelegateThreadStartCode();
        // Every feedback output is cleared before any is set. Without this, the previously active
        // source would stay high next to the new one. A value outside 0..24 leaves all 25 outputs
        // low.
        __context__.SourceCodeLine = 109;
        // The clear runs on every event, even a repeat of the same value. Two updates of 7 in a
        // row therefore leave SECONDARY_INPUT_ANALOG5_FB high after each event, but drive it
        // briefly to 0 between the clear and the re-raise.
        SECONDARY_INPUT_NONE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 110;
        SECONDARY_INPUT_ANALOG1_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 111;
        SECONDARY_INPUT_ANALOG2_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 112;
        SECONDARY_INPUT_ANALOG1AND2_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 113;
        SECONDARY_INPUT_ANALOG3_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 114;
        SECONDARY_INPUT_ANALOG4_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 115;
        SECONDARY_INPUT_ANALOG3AND4_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 116;
        SECONDARY_INPUT_ANALOG5_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 117;
        SECONDARY_INPUT_ANALOG6_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 118;
        SECONDARY_INPUT_ANALOG5AND6_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 119;
        SECONDARY_INPUT_ANALOG7_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 120;
        SECONDARY_INPUT_ANALOG8_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 121;
        SECONDARY_INPUT_ANALOG7AND8_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 122;
        SECONDARY_INPUT_DANTE1_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 123;
        SECONDARY_INPUT_DANTE2_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 124;
        SECONDARY_INPUT_DANTE1AND2_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 125;
        SECONDARY_INPUT_DANTE3_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 126;
        SECONDARY_INPUT_DANTE4_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 127;
        SECONDARY_INPUT_DANTE3AND4_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 128;
        SECONDARY_INPUT_DANTE5_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 129;
        SECONDARY_INPUT_DANTE6_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 130;
        SECONDARY_INPUT_DANTE5AND6_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 131;
        SECONDARY_INPUT_DANTE7_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 132;
        SECONDARY_INPUT_DANTE8_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 133;
        // After this write all 25 feedback outputs are 0, and the chain below raises at most one
        // of them again.
        SECONDARY_INPUT_DANTE7AND8_FB  .Value = (ushort) ( 0 ) ; 
        // Value-to-source table, the same numbers the SET_ push handlers send. 0 means none.
        // Analog pairs take three slots each: input 2k-1 is 3k-2, input 2k is 3k-1, and the pair
        // is 3k. For example, analog 5 is 7, analog 6 is 8 and analog 5+6 is 9. Dante follows the
        // same pattern offset by 12: dante 1 is 13, and dante 7+8 is 24.
        __context__.SourceCodeLine = 135;
        // Functions.BoolToInt turns the comparison into 1 or 0, and Functions.TestForTrue turns
        // that back into a condition, so each test is a plain equality. The tests are nested
        // else-ifs, so the first match ends the chain. A value of n is compared n + 1 times before
        // its output is set; for example, 9 takes ten comparisons.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 136;
            SECONDARY_INPUT_NONE_FB  .Value = (ushort) ( 1 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 137;
            // Values 1 through 12 are the analog block. Within each group of three, the first two
            // values are single inputs and the third is their pair, so 1, 2 and 3 are analog 1,
            // analog 2 and analog 1+2.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1))  ) ) 
                {
                __context__.SourceCodeLine = 138;
                SECONDARY_INPUT_ANALOG1_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 139;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 2))  ) ) 
                    {
                    __context__.SourceCodeLine = 140;
                    SECONDARY_INPUT_ANALOG2_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 141;
                    // 3 is the first pair value. The others are 6, 9 and 12 in the analog block
                    // and 15, 18, 21 and 24 in the Dante block, which is every multiple of 3 from
                    // 3 to 24.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 3))  ) ) 
                        {
                        __context__.SourceCodeLine = 142;
                        SECONDARY_INPUT_ANALOG1AND2_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 143;
                        // 4 opens the second analog group of three, analog 3, 4 and 3+4, taking k
                        // = 2 in the 3k − 2, 3k − 1, 3k pattern.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 4))  ) ) 
                            {
                            __context__.SourceCodeLine = 144;
                            SECONDARY_INPUT_ANALOG3_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 145;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 5))  ) ) 
                                {
                                __context__.SourceCodeLine = 146;
                                SECONDARY_INPUT_ANALOG4_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 147;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 6))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 148;
                                    SECONDARY_INPUT_ANALOG3AND4_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 149;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 7))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 150;
                                        SECONDARY_INPUT_ANALOG5_FB  .Value = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 151;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 8))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 152;
                                            SECONDARY_INPUT_ANALOG6_FB  .Value = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 153;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 9))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 154;
                                                SECONDARY_INPUT_ANALOG5AND6_FB  .Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 155;
                                                // 10 opens the last analog group, which is analog 7,
                                                // analog 8 and analog 7+8, with k = 4.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 10))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 156;
                                                    SECONDARY_INPUT_ANALOG7_FB  .Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 157;
                                                    // Value 11 is analog 8. With k = 4, input 2k = 8
                                                    // maps to 3k − 1 = 11, and the 7+8 pair that follows
                                                    // is 3k = 12.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 11))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 158;
                                                        SECONDARY_INPUT_ANALOG8_FB  .Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 159;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 12))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 160;
                                                            SECONDARY_INPUT_ANALOG7AND8_FB  .Value = (ushort) ( 1 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 161;
                                                            // 13 opens the Dante block. A Dante value is its
                                                            // analog counterpart plus 12, so Dante 3 is 4 + 12 =
                                                            // 16 and Dante 5+6 is 9 + 12 = 21.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 13))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 162;
                                                                SECONDARY_INPUT_DANTE1_FB  .Value = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 163;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 14))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 164;
                                                                    SECONDARY_INPUT_DANTE2_FB  .Value = (ushort) ( 1 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 165;
                                                                    // 15 is 3 + 12, which makes it the Dante counterpart
                                                                    // of the analog 1+2 pair.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 15))  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 166;
                                                                        SECONDARY_INPUT_DANTE1AND2_FB  .Value = (ushort) ( 1 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 167;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 16))  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 168;
                                                                            SECONDARY_INPUT_DANTE3_FB  .Value = (ushort) ( 1 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 169;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 17))  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 170;
                                                                                SECONDARY_INPUT_DANTE4_FB  .Value = (ushort) ( 1 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 171;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 18))  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 172;
                                                                                    SECONDARY_INPUT_DANTE3AND4_FB  .Value = (ushort) ( 1 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 173;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 19))  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 174;
                                                                                        SECONDARY_INPUT_DANTE5_FB  .Value = (ushort) ( 1 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 175;
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 20))  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 176;
                                                                                            SECONDARY_INPUT_DANTE6_FB  .Value = (ushort) ( 1 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 177;
                                                                                            // 21 is 9 + 12, the Dante 5+6 pair.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 21))  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 178;
                                                                                                SECONDARY_INPUT_DANTE5AND6_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 179;
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 22))  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 180;
                                                                                                    SECONDARY_INPUT_DANTE7_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 181;
                                                                                                    // 23 is Dante 8, which is analog 8's 11 plus 12.
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 23))  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 182;
                                                                                                        SECONDARY_INPUT_DANTE8_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 183;
                                                                                                        // This is the 25th and last comparison, and it runs
                                                                                                        // only when OBJ.Value has failed all 24 comparisons
                                                                                                        // before it.
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 24))  ) ) 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 184;
                                                                                                            SECONDARY_INPUT_DANTE7AND8_FB  .Value = (ushort) ( 1 ) ; 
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
        finally
        { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Drives the two element-type outputs as a complementary pair, so exactly one of them is high. A
/// nonzero ISCONTROLELEMENT gives control = that value and sensor = 0; zero gives sensor = 1 and
/// control = 0.
/// </summary>
private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
    { 
    
    // The sensor output is written before the control output. A change from control to sensor
    // therefore briefly leaves both outputs at 1, and a change the other way briefly leaves both
    // at 0.
    __context__.SourceCodeLine = 189;
    IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
    __context__.SourceCodeLine = 190;
    // The value arrives as OBJ.IsControlElement cast to ushort, from INITIALIZE_OnPush_1, which is
    // the only caller.
    IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
    
    }
    
/// <summary>
/// This is attached to OnDigitalChange rather than OnDigitalPush, so it runs on both edges. Debug
/// logging in OBJ therefore follows the input level: 1 while held high, 0 when released.
/// </summary>
object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )

    { 
    // The cast sits outside the try. An __EventInfo__ that is not a SignalEventArgs throws before
    // ObjectCatchHandler or ObjectFinallyHandler can run. Every signal handler below opens with
    // the same cast.
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        // SplusThreadStartCode(__EventInfo__) returns the execution context that the statements
        // below update. Every signal handler opens with this call and closes with
        // ObjectFinallyHandler(__EventInfo__).
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 193;
        // The value is cast to ushort to match OBJ.DebugEnable, and nothing else in this module
        // reads or writes that property.
        OBJ.DebugEnable = (ushort)( DEBUG_ENABLE  .Value ) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        // An exception from the OBJ access is passed to ObjectCatchHandler, and the finally block
        // runs in either case.
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    // Each signal handler returns the module instance as its object result, which fits the handler
    // shape passed to InputChangeHandlerWrapper in LogosSplusInitialize.
    return this;
    
}

/// <summary>
/// Builds the element path from INPUT_NUMBER and binds OBJ to it through the communicator selected
/// by COMMUNICATOR_INDEX. For example, INPUT_NUMBER = 3 gives
/// "/amp/channels/3/inputSelector/secondary". Pushing this again re-initializes OBJ with the
/// current parameter values.
/// </summary>
object INITIALIZE_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        // INITIALIZE is the only push handler that reads the parameters. It also makes the only
        // call to OBJ.Initialize in this class.
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        // PATH is local to this push, so each press builds a fresh string from the parameter
        // values as they stand at that moment.
        CrestronString PATH;
        // The string is allocated with a 256-character capacity. The path template plus a ushort
        // rendered by {0:d} (at most 5 digits) stays well under that limit.
        PATH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        __context__.SourceCodeLine = 198;
        // Decimal formatting writes INPUT_NUMBER with no padding, so 12 gives channels/12 and not
        // 012. The value is not range-checked here, and 0 would give channels/0.
        MakeString ( PATH , "/amp/channels/{0:d}/inputSelector/secondary", INPUT_NUMBER  .Value) ; 
        __context__.SourceCodeLine = 199;
        // Both arguments are read at push time. ToString converts the CrestronString into the
        // string that Initialize is called with.
        OBJ.Initialize( COMMUNICATOR_INDEX  .Value ,  PATH .ToString() ) ; 
        __context__.SourceCodeLine = 200;
        // This step must come after Initialize, because IsControlElement is read from OBJ only
        // once Initialize has been called on it. Moving it earlier would publish the element type
        // before OBJ is bound.
        SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Asks OBJ to start sending change notifications. Those notifications arrive through
/// VALUEUPDATEDHANDLER.
/// </summary>
object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 203;
        // Nothing in this module records whether a subscription is active. Pushing SUBSCRIBE twice
        // calls Subscribe twice, and pushing it before INITIALIZE still calls it; how OBJ treats
        // either case is decided inside OBJ.
        OBJ.Subscribe ( ) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Stops the change notifications requested by SUBSCRIBE. The feedback outputs keep their last
/// state.
/// </summary>
object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 204;
        // No local state is checked here either. Each push makes exactly one Unsubscribe call,
        // whether or not SUBSCRIBE was pushed earlier.
        OBJ.Unsubscribe ( ) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Requests the current value once. When the reply arrives, the feedback outputs are refreshed via
/// VALUEUPDATEDHANDLER.
/// </summary>
object GET_VALUE_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 206;
        // GetValue is called with no result used here. The outputs change only if OBJ then raises
        // ValueUpdated.
        OBJ.GetValue ( ) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Each SET_ push handler sends one fixed value. These must stay in step with the value table in
/// VALUEUPDATEDHANDLER; here 0 means none.
/// </summary>
object SET_SECONDARY_INPUT_NONE_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 208;
        // The feedback outputs are not set here. They change only when OBJ raises ValueUpdated.
        OBJ.SetValue( (ushort)( 0 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Sends 1, which is analog 1.
/// </summary>
object SET_SECONDARY_INPUT_ANALOG1_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 209;
        // Value 1 matches the second test in VALUEUPDATEDHANDLER and lights
        // SECONDARY_INPUT_ANALOG1_FB, output 4. This input is index 6, and 6 − 5 = 1.
        OBJ.SetValue( (ushort)( 1 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG2_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 210;
        // Value 2 is analog 2. The input index is 7 and 7 − 5 = 2, and the feedback is output 2 +
        // 3 = 5. Like every SET_ handler, this one sets no output itself and relies on OBJ
        // reporting the new value.
        OBJ.SetValue( (ushort)( 2 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Sends 3, which selects analog 1 and 2 together.
/// </summary>
object SET_SECONDARY_INPUT_ANALOG1AND2_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 211;
        // Value 3 is 3k with k = 1, the pair slot of the first analog group. It lights
        // SECONDARY_INPUT_ANALOG1AND2_FB, output 6.
        OBJ.SetValue( (ushort)( 3 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG3_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 212;
        // Value 4 opens the second analog group: analog 3 is 3k − 2 with k = 2. The input index is
        // 9 and the feedback output is 7.
        OBJ.SetValue( (ushort)( 4 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG4_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 213;
        // Value 5 is analog 4, which is 3k − 1 with k = 2. Input 10 and output 8 carry this same
        // source.
        OBJ.SetValue( (ushort)( 5 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG3AND4_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 214;
        // Value 6 is the analog 3+4 pair, 3k with k = 2. It is matched by the OBJ.Value == 6
        // branch, which raises SECONDARY_INPUT_ANALOG3AND4_FB.
        OBJ.SetValue( (ushort)( 6 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG5_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 215;
        // Value 7 is analog 5. The input index is 12 and 12 − 5 = 7, and the feedback output is 7
        // + 3 = 10.
        OBJ.SetValue( (ushort)( 7 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG6_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 216;
        // Value 8 is analog 6, and its input is 13 and its output is 11.
        OBJ.SetValue( (ushort)( 8 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG5AND6_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 217;
        // Value 9 is the analog 5+6 pair, the third slot of group k = 3. Its input is 14 and its
        // output is 12.
        OBJ.SetValue( (ushort)( 9 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG7_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 218;
        // Value 10 is analog 7, since k = 4 gives 3k − 2 = 10. Its input is 15 and its output is
        // 13.
        OBJ.SetValue( (ushort)( 10 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG8_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 219;
        // Value 11 is analog 8, 3k − 1 with k = 4. Its input is 16 and its output is 14.
        OBJ.SetValue( (ushort)( 11 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_ANALOG7AND8_OnPush_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 220;
        // Value 12 closes the analog block as the 7+8 pair. Its input is 17 and its output is 15.
        OBJ.SetValue( (ushort)( 12 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Dante values start at 13, right after the last analog value (12, analog 7+8).
/// </summary>
object SET_SECONDARY_INPUT_DANTE1_OnPush_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 221;
        // Value 13 is analog 1's value plus 12. Its input is 18 and its output is 16.
        OBJ.SetValue( (ushort)( 13 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE2_OnPush_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 222;
        // Value 14 is Dante 2, analog 2's 2 plus 12. Its input is 19 and its output is 17.
        OBJ.SetValue( (ushort)( 14 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE1AND2_OnPush_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 223;
        // Value 15 is the Dante 1+2 pair, 3 + 12. Its input is 20 and its output is 18.
        OBJ.SetValue( (ushort)( 15 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE3_OnPush_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 224;
        // Value 16 is Dante 3, analog 3's 4 plus 12. Its input is 21 and its output is 19.
        OBJ.SetValue( (ushort)( 16 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE4_OnPush_22 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 225;
        // Value 17 is Dante 4, analog 4's 5 plus 12. Its input is 22 and its output is 20.
        OBJ.SetValue( (ushort)( 17 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE3AND4_OnPush_23 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 226;
        // Value 18 is the Dante 3+4 pair, 6 + 12. Its input is 23 and its output is 21.
        OBJ.SetValue( (ushort)( 18 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE5_OnPush_24 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 227;
        // Value 19 is Dante 5, analog 5's 7 plus 12. Its input is 24 and its output is 22.
        OBJ.SetValue( (ushort)( 19 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE6_OnPush_25 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 228;
        // Value 20 is Dante 6, analog 6's 8 plus 12. Its input is 25 and its output is 23.
        OBJ.SetValue( (ushort)( 20 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE5AND6_OnPush_26 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 229;
        // Value 21 is the Dante 5+6 pair, 9 + 12. Its input is 26 and its output is 24.
        OBJ.SetValue( (ushort)( 21 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE7_OnPush_27 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 230;
        // Value 22 is Dante 7, 10 + 12. Its input is 27 and its output is 25.
        OBJ.SetValue( (ushort)( 22 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

object SET_SECONDARY_INPUT_DANTE8_OnPush_28 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 231;
        // Value 23 is Dante 8, 11 + 12. Its input is 28 and its output is 26.
        OBJ.SetValue( (ushort)( 23 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Sends 24, the highest value the feedback table recognises.
/// </summary>
object SET_SECONDARY_INPUT_DANTE7AND8_OnPush_29 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 232;
        // Value 24 is 3k + 12 with k = 4. Input 29 and output 27 are the last indices in their
        // lists.
        OBJ.SetValue( (ushort)( 24 )) ; 
        
        
    }
    catch(Exception __splus_exception__)
    {
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Runs after both initialize callbacks have run. The event hookups here rely on OBJ already
/// existing, which LogosSimplSharpInitialize guarantees.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    // FunctionMain uses SplusFunctionMainStartCode, the third start-code variant in this class.
    // Like the OBJ event handlers, it ends with the argument-free ObjectFinallyHandler.
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    __context__.SourceCodeLine = 236;
    // g_criticalSection is static, so every instance of this module in the program shares it.
    // Event subscription is therefore serialised across instances, not just within this one.
    try
    {
    // Because Enter is inside the try, the Leave in finally runs even if the += throws. The
    // section is held for only this one attachment.
    g_criticalSection.Enter();
    
    // Both handlers are attached before WaitForInitializationComplete. The intent is that no
    // Initialized or ValueUpdated event can fire before a handler is present to mirror it onto the
    // outputs.
    OBJ.Initialized += new EventHandler( INITIALIZEDHANDLER );
    }
    finally
    {
    // Leave sits in finally, so the section is released whether or not the attachment succeeded.
    g_criticalSection.Leave();
    }
    __context__.SourceCodeLine = 237;
    // This is a second, separate Enter/Leave pair. The section is released between the two
    // attachments, so another instance can enter it after Initialized is hooked and before
    // ValueUpdated is.
    try
    {
    g_criticalSection.Enter();
    
    // Once attached, every ValueUpdated raise rewrites all 25 feedback outputs through
    // VALUEUPDATEDHANDLER. Neither handler is detached anywhere in this class.
    OBJ.ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER );
    }
    finally
    {
    g_criticalSection.Leave();
    }
    __context__.SourceCodeLine = 238;
    // This is called only after both handlers are attached and the section has been left for the
    // second time.
    WaitForInitializationComplete();
    
    
    }
    catch(Exception __splus_exception__)
    {
        // Any exception from the attachments or from the wait is passed to ObjectCatchHandler.
        ObjectCatchHandler(__splus_exception__);
    }
    finally
    { ObjectFinallyHandler(); }
    // It returns the same object it was given.
    return __obj__;
    }
    
/// <summary>
/// Creates every signal, registers it under its index, and then attaches the push and change
/// handlers. A signal has to exist before its handler can be added.
/// </summary>
public override void LogosSplusInitialize()
{
    // NVRAM is constructed before any signal. It is assigned to the base class's NVRAM only at the
    // end, after PopulateCustomAttributeList.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Each signal uses its constant twice, as the constructor index and as the list key, so the
    // object and its registration carry the same number.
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
    
    SET_SECONDARY_INPUT_NONE  = new DigitalInput( SET_SECONDARY_INPUT_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_NONE__DigitalInput__, SET_SECONDARY_INPUT_NONE );
    
    SET_SECONDARY_INPUT_ANALOG1  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG1__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG1__DigitalInput__, SET_SECONDARY_INPUT_ANALOG1 );
    
    SET_SECONDARY_INPUT_ANALOG2  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG2__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG2__DigitalInput__, SET_SECONDARY_INPUT_ANALOG2 );
    
    SET_SECONDARY_INPUT_ANALOG1AND2  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG1AND2__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG1AND2__DigitalInput__, SET_SECONDARY_INPUT_ANALOG1AND2 );
    
    SET_SECONDARY_INPUT_ANALOG3  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG3__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG3__DigitalInput__, SET_SECONDARY_INPUT_ANALOG3 );
    
    SET_SECONDARY_INPUT_ANALOG4  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG4__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG4__DigitalInput__, SET_SECONDARY_INPUT_ANALOG4 );
    
    SET_SECONDARY_INPUT_ANALOG3AND4  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG3AND4__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG3AND4__DigitalInput__, SET_SECONDARY_INPUT_ANALOG3AND4 );
    
    SET_SECONDARY_INPUT_ANALOG5  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG5__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG5__DigitalInput__, SET_SECONDARY_INPUT_ANALOG5 );
    
    SET_SECONDARY_INPUT_ANALOG6  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG6__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG6__DigitalInput__, SET_SECONDARY_INPUT_ANALOG6 );
    
    SET_SECONDARY_INPUT_ANALOG5AND6  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG5AND6__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG5AND6__DigitalInput__, SET_SECONDARY_INPUT_ANALOG5AND6 );
    
    SET_SECONDARY_INPUT_ANALOG7  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG7__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG7__DigitalInput__, SET_SECONDARY_INPUT_ANALOG7 );
    
    SET_SECONDARY_INPUT_ANALOG8  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG8__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG8__DigitalInput__, SET_SECONDARY_INPUT_ANALOG8 );
    
    SET_SECONDARY_INPUT_ANALOG7AND8  = new DigitalInput( SET_SECONDARY_INPUT_ANALOG7AND8__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_ANALOG7AND8__DigitalInput__, SET_SECONDARY_INPUT_ANALOG7AND8 );
    
    SET_SECONDARY_INPUT_DANTE1  = new DigitalInput( SET_SECONDARY_INPUT_DANTE1__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE1__DigitalInput__, SET_SECONDARY_INPUT_DANTE1 );
    
    SET_SECONDARY_INPUT_DANTE2  = new DigitalInput( SET_SECONDARY_INPUT_DANTE2__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE2__DigitalInput__, SET_SECONDARY_INPUT_DANTE2 );
    
    SET_SECONDARY_INPUT_DANTE1AND2  = new DigitalInput( SET_SECONDARY_INPUT_DANTE1AND2__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE1AND2__DigitalInput__, SET_SECONDARY_INPUT_DANTE1AND2 );
    
    SET_SECONDARY_INPUT_DANTE3  = new DigitalInput( SET_SECONDARY_INPUT_DANTE3__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE3__DigitalInput__, SET_SECONDARY_INPUT_DANTE3 );
    
    SET_SECONDARY_INPUT_DANTE4  = new DigitalInput( SET_SECONDARY_INPUT_DANTE4__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE4__DigitalInput__, SET_SECONDARY_INPUT_DANTE4 );
    
    SET_SECONDARY_INPUT_DANTE3AND4  = new DigitalInput( SET_SECONDARY_INPUT_DANTE3AND4__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE3AND4__DigitalInput__, SET_SECONDARY_INPUT_DANTE3AND4 );
    
    SET_SECONDARY_INPUT_DANTE5  = new DigitalInput( SET_SECONDARY_INPUT_DANTE5__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE5__DigitalInput__, SET_SECONDARY_INPUT_DANTE5 );
    
    SET_SECONDARY_INPUT_DANTE6  = new DigitalInput( SET_SECONDARY_INPUT_DANTE6__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE6__DigitalInput__, SET_SECONDARY_INPUT_DANTE6 );
    
    SET_SECONDARY_INPUT_DANTE5AND6  = new DigitalInput( SET_SECONDARY_INPUT_DANTE5AND6__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE5AND6__DigitalInput__, SET_SECONDARY_INPUT_DANTE5AND6 );
    
    SET_SECONDARY_INPUT_DANTE7  = new DigitalInput( SET_SECONDARY_INPUT_DANTE7__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE7__DigitalInput__, SET_SECONDARY_INPUT_DANTE7 );
    
    SET_SECONDARY_INPUT_DANTE8  = new DigitalInput( SET_SECONDARY_INPUT_DANTE8__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE8__DigitalInput__, SET_SECONDARY_INPUT_DANTE8 );
    
    SET_SECONDARY_INPUT_DANTE7AND8  = new DigitalInput( SET_SECONDARY_INPUT_DANTE7AND8__DigitalInput__, this );
    m_DigitalInputList.Add( SET_SECONDARY_INPUT_DANTE7AND8__DigitalInput__, SET_SECONDARY_INPUT_DANTE7AND8 );
    
    // Outputs are created in the order of their indices, 0 to 27. Each is registered in
    // m_DigitalOutputList under the index it was built with.
    INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    IS_SENSOR_ELEMENT_FB = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
    
    IS_CONTROL_ELEMENT_FB = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
    
    SECONDARY_INPUT_NONE_FB = new DigitalOutput( SECONDARY_INPUT_NONE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_NONE_FB__DigitalOutput__, SECONDARY_INPUT_NONE_FB );
    
    SECONDARY_INPUT_ANALOG1_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG1_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG1_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG1_FB );
    
    SECONDARY_INPUT_ANALOG2_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG2_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG2_FB );
    
    SECONDARY_INPUT_ANALOG1AND2_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG1AND2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG1AND2_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG1AND2_FB );
    
    SECONDARY_INPUT_ANALOG3_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG3_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG3_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG3_FB );
    
    SECONDARY_INPUT_ANALOG4_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG4_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG4_FB );
    
    SECONDARY_INPUT_ANALOG3AND4_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG3AND4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG3AND4_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG3AND4_FB );
    
    SECONDARY_INPUT_ANALOG5_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG5_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG5_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG5_FB );
    
    SECONDARY_INPUT_ANALOG6_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG6_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG6_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG6_FB );
    
    SECONDARY_INPUT_ANALOG5AND6_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG5AND6_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG5AND6_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG5AND6_FB );
    
    SECONDARY_INPUT_ANALOG7_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG7_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG7_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG7_FB );
    
    SECONDARY_INPUT_ANALOG8_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG8_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG8_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG8_FB );
    
    SECONDARY_INPUT_ANALOG7AND8_FB = new DigitalOutput( SECONDARY_INPUT_ANALOG7AND8_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_ANALOG7AND8_FB__DigitalOutput__, SECONDARY_INPUT_ANALOG7AND8_FB );
    
    SECONDARY_INPUT_DANTE1_FB = new DigitalOutput( SECONDARY_INPUT_DANTE1_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE1_FB__DigitalOutput__, SECONDARY_INPUT_DANTE1_FB );
    
    SECONDARY_INPUT_DANTE2_FB = new DigitalOutput( SECONDARY_INPUT_DANTE2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE2_FB__DigitalOutput__, SECONDARY_INPUT_DANTE2_FB );
    
    SECONDARY_INPUT_DANTE1AND2_FB = new DigitalOutput( SECONDARY_INPUT_DANTE1AND2_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE1AND2_FB__DigitalOutput__, SECONDARY_INPUT_DANTE1AND2_FB );
    
    SECONDARY_INPUT_DANTE3_FB = new DigitalOutput( SECONDARY_INPUT_DANTE3_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE3_FB__DigitalOutput__, SECONDARY_INPUT_DANTE3_FB );
    
    SECONDARY_INPUT_DANTE4_FB = new DigitalOutput( SECONDARY_INPUT_DANTE4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE4_FB__DigitalOutput__, SECONDARY_INPUT_DANTE4_FB );
    
    SECONDARY_INPUT_DANTE3AND4_FB = new DigitalOutput( SECONDARY_INPUT_DANTE3AND4_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE3AND4_FB__DigitalOutput__, SECONDARY_INPUT_DANTE3AND4_FB );
    
    SECONDARY_INPUT_DANTE5_FB = new DigitalOutput( SECONDARY_INPUT_DANTE5_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE5_FB__DigitalOutput__, SECONDARY_INPUT_DANTE5_FB );
    
    SECONDARY_INPUT_DANTE6_FB = new DigitalOutput( SECONDARY_INPUT_DANTE6_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE6_FB__DigitalOutput__, SECONDARY_INPUT_DANTE6_FB );
    
    SECONDARY_INPUT_DANTE5AND6_FB = new DigitalOutput( SECONDARY_INPUT_DANTE5AND6_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE5AND6_FB__DigitalOutput__, SECONDARY_INPUT_DANTE5AND6_FB );
    
    SECONDARY_INPUT_DANTE7_FB = new DigitalOutput( SECONDARY_INPUT_DANTE7_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE7_FB__DigitalOutput__, SECONDARY_INPUT_DANTE7_FB );
    
    SECONDARY_INPUT_DANTE8_FB = new DigitalOutput( SECONDARY_INPUT_DANTE8_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE8_FB__DigitalOutput__, SECONDARY_INPUT_DANTE8_FB );
    
    SECONDARY_INPUT_DANTE7AND8_FB = new DigitalOutput( SECONDARY_INPUT_DANTE7AND8_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SECONDARY_INPUT_DANTE7AND8_FB__DigitalOutput__, SECONDARY_INPUT_DANTE7AND8_FB );
    
    // Parameters go into m_ParameterList under 10 and 11, the constants declared for them.
    COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
    m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
    
    INPUT_NUMBER = new UShortParameter( INPUT_NUMBER__Parameter__, this );
    m_ParameterList.Add( INPUT_NUMBER__Parameter__, INPUT_NUMBER );
    
    
    // DEBUG_ENABLE is the only input wired to level changes. Every other input reacts only to a
    // rising edge.
    DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
    // Each input is bound to the handler whose name ends in its own index, from
    // INITIALIZE_OnPush_1 for index 1 through SET_SECONDARY_INPUT_DANTE7AND8_OnPush_29 for index
    // 29. Keep the suffix and the constant in step when adding an input.
    INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
    // SUBSCRIBE, UNSUBSCRIBE and GET_VALUE react only to the rising edge, so holding them high
    // does not repeat the call.
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
    GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
    // The 25 SET_ inputs are attached in value order, so the handler on each line sends a value
    // equal to its input index minus 5.
    SET_SECONDARY_INPUT_NONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_NONE_OnPush_5, false ) );
    SET_SECONDARY_INPUT_ANALOG1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG1_OnPush_6, false ) );
    SET_SECONDARY_INPUT_ANALOG2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG2_OnPush_7, false ) );
    SET_SECONDARY_INPUT_ANALOG1AND2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG1AND2_OnPush_8, false ) );
    SET_SECONDARY_INPUT_ANALOG3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG3_OnPush_9, false ) );
    SET_SECONDARY_INPUT_ANALOG4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG4_OnPush_10, false ) );
    SET_SECONDARY_INPUT_ANALOG3AND4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG3AND4_OnPush_11, false ) );
    SET_SECONDARY_INPUT_ANALOG5.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG5_OnPush_12, false ) );
    SET_SECONDARY_INPUT_ANALOG6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG6_OnPush_13, false ) );
    SET_SECONDARY_INPUT_ANALOG5AND6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG5AND6_OnPush_14, false ) );
    SET_SECONDARY_INPUT_ANALOG7.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG7_OnPush_15, false ) );
    SET_SECONDARY_INPUT_ANALOG8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG8_OnPush_16, false ) );
    SET_SECONDARY_INPUT_ANALOG7AND8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_ANALOG7AND8_OnPush_17, false ) );
    SET_SECONDARY_INPUT_DANTE1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE1_OnPush_18, false ) );
    SET_SECONDARY_INPUT_DANTE2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE2_OnPush_19, false ) );
    SET_SECONDARY_INPUT_DANTE1AND2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE1AND2_OnPush_20, false ) );
    SET_SECONDARY_INPUT_DANTE3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE3_OnPush_21, false ) );
    SET_SECONDARY_INPUT_DANTE4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE4_OnPush_22, false ) );
    SET_SECONDARY_INPUT_DANTE3AND4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE3AND4_OnPush_23, false ) );
    SET_SECONDARY_INPUT_DANTE5.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE5_OnPush_24, false ) );
    SET_SECONDARY_INPUT_DANTE6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE6_OnPush_25, false ) );
    SET_SECONDARY_INPUT_DANTE5AND6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE5AND6_OnPush_26, false ) );
    SET_SECONDARY_INPUT_DANTE7.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE7_OnPush_27, false ) );
    SET_SECONDARY_INPUT_DANTE8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE8_OnPush_28, false ) );
    SET_SECONDARY_INPUT_DANTE7AND8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SECONDARY_INPUT_DANTE7AND8_OnPush_29, false ) );
    
    // This runs after every signal is registered and before NVRAM is assigned.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// OBJ is created here so that it exists before FunctionMain hooks its events.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
    // OBJ is built with no arguments. The communicator index and element path reach it only later,
    // through Initialize in INITIALIZE_OnPush_1.
    OBJ  = new LeaSecondaryInputEnumElement();
    
}

/// <summary>
/// The constructor only forwards its three arguments to SplusObject. The signals, OBJ and the event
/// hookups come from the initialize overrides and FunctionMain.
/// </summary>
public UserModuleClass_LEA_SECONDARYINPUT_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Returns 1 for null and 0 otherwise, an integer flag rather than a bool.
/// </summary>
public int IsNull ( object obj ){
    // This is a reference null test, so any non-null object, including a boxed 0, returns 0.
    if( obj != null ) 
        return 0; 
    else
        return 1; 
    }


/// <summary>
/// These wrappers turn the bool results of the base class into 1 or 0.
/// </summary>
public class __CEvent__ : CEvent
{
    /// <summary>
    /// The wrapper keeps CEvent's constructor. Close forwards unchanged, while Reset and Set map
    /// true to 1 and false to 0.
    /// </summary>
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; } 
    /// <summary>
    /// Set follows the same rule, so a caller tests for 1 rather than for true.
    /// </summary>
    public int Set() { return base.Set() ? 1 : 0; }
    /// <summary>
    /// Returns 1 if the event was signalled within timeOutInMs, and 0 otherwise.
    /// </summary>
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Like __CEvent__, this exposes its base's blocking call with an int result.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    /// <summary>
    /// ReleaseMutex and Close pass straight through, and only WaitForMutex changes the result type.
    /// </summary>
    public void ReleaseMutex() { base.ReleaseMutex(); }
    /// <summary>
    /// Returns 1 if the mutex was acquired, and 0 otherwise.
    /// </summary>
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

/// <summary>
/// The NVRAM structure declares no fields, so this module keeps no persistent values.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    /// <summary>
    /// The constructor forwards the owning module to SplusStructureBase. With no fields declared,
    /// there is nothing else to set.
    /// </summary>
    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    

    
    
};

}
}
