/*
 * Links a control-system logic module to a LeaPrimaryInputEnumElement, which picks one of 24
 * primary input choices (single analog and Dante inputs and their pairs) for a channel named in a
 * path. LogosSplusInitialize builds 29 digital inputs, 27 digital outputs and two ushort
 * parameters, and attaches a handler to each input. LogosSimplSharpInitialize creates the element
 * in OBJ, and FunctionMain hooks the element's Initialized and ValueUpdated events. Pushing
 * INITIALIZE builds the channel path and initializes the element. Each SET_ input sends a value
 * from 0 to 23. Feedback changes only when the element raises ValueUpdated, which lights the one
 * output that matches. OBJ is the only state that all the handlers share.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Amib.Threading;
using RaltaTra.Core.Enumeration;
using RaltaTra.Simpl;
using RaltaTra.Core.Elements.Types;
namespace UserModule_LEA_PRIMARYINPUT_ENUM_VALUE_3_0
{
    /// <summary>
    /// One instance of this module class owns one element and a fixed set of signals. The framework
    /// overrides build the signals, create OBJ and hook the element's events. The remaining methods
    /// are callbacks, entered from signal edges or element events. Within this class only
    /// INITIALIZE_OnPush_1 calls another member directly, SETELEMENTTYPE. No handler stores
    /// anything of its own between calls: everything that persists lives in OBJ or in the output
    /// levels.
    /// </summary>
    public class UserModuleClass_LEA_PRIMARYINPUT_ENUM_VALUE_3_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module class in the program shares one lock. Here it
        /// surrounds only the two event subscriptions in FunctionMain, so instances that start at
        /// the same time attach their handlers one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Thin wrapper over CEvent that turns each boolean result into 1 or 0 for integer-style
        /// callers. Close passes straight through to the base.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            /// <summary>
            /// Takes no arguments and leaves all setup to the CEvent base constructor.
            /// </summary>
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            /// <summary>
            /// Returns 1 when the base Reset reports success and 0 otherwise.
            /// </summary>
            public int Reset() { return base.Reset() ? 1 : 0; }
            /// <summary>
            /// Returns 1 when the base Set reports success and 0 otherwise, the same mapping as
            /// Reset.
            /// </summary>
            public int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Waits up to timeOutInMs milliseconds and returns 1 if the event was signalled within
            /// that time, or 0 if the wait ended without it.
            /// </summary>
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Same pattern as __CEvent__, applied to CMutex: the wait result becomes 1 or 0, and
        /// release and close pass straight through.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            /// <summary>
            /// Returns 1 when the base WaitForMutex reports that the mutex was acquired and 0
            /// otherwise. A caller that gets 1 must pair it with ReleaseMutex.
            /// </summary>
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
         /// <summary>
         /// Integer form of a null test: returns 1 for a null reference and 0 for any other object.
         /// </summary>
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        /// <summary>
        /// Persistent-storage structure that declares no fields of its own. LogosSplusInitialize
        /// still creates it, populates its attribute list and assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            /// <summary>
            /// Passes the owning module to SplusStructureBase and does nothing else.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        };
        /// <summary>
        /// Stays null until LogosSplusInitialize creates the structure and copies the reference
        /// into NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Index constants for the 29 digital inputs, 0 to 28. Each one is both the constructor
        /// argument of its DigitalInput and its key in m_DigitalInputList, so the constant is the
        /// only link between a signal and its slot. The SET_PRIMARY_INPUT_ indices run from 5 to
        /// 28, and each sits 5 above the value its handler sends. For example, ANALOG1 is 5 and
        /// sends 0, and DANTE7AND8 is 28 and sends 23.
        /// </summary>
        private const uint DEBUG_ENABLE__DigitalInput__ = 0;
        private const uint INITIALIZE__DigitalInput__ = 1;
        private const uint SUBSCRIBE__DigitalInput__ = 2;
        private const uint UNSUBSCRIBE__DigitalInput__ = 3;
        private const uint GET_VALUE__DigitalInput__ = 4;
        /// <summary>
        /// First of the 24 selection inputs. They come in groups of three: first single, second
        /// single, then the pair. The four analog groups come first, then the four Dante groups.
        /// </summary>
        private const uint SET_PRIMARY_INPUT_ANALOG1__DigitalInput__ = 5;
        private const uint SET_PRIMARY_INPUT_ANALOG2__DigitalInput__ = 6;
        private const uint SET_PRIMARY_INPUT_ANALOG1AND2__DigitalInput__ = 7;
        private const uint SET_PRIMARY_INPUT_ANALOG3__DigitalInput__ = 8;
        private const uint SET_PRIMARY_INPUT_ANALOG4__DigitalInput__ = 9;
        private const uint SET_PRIMARY_INPUT_ANALOG3AND4__DigitalInput__ = 10;
        private const uint SET_PRIMARY_INPUT_ANALOG5__DigitalInput__ = 11;
        private const uint SET_PRIMARY_INPUT_ANALOG6__DigitalInput__ = 12;
        private const uint SET_PRIMARY_INPUT_ANALOG5AND6__DigitalInput__ = 13;
        private const uint SET_PRIMARY_INPUT_ANALOG7__DigitalInput__ = 14;
        private const uint SET_PRIMARY_INPUT_ANALOG8__DigitalInput__ = 15;
        private const uint SET_PRIMARY_INPUT_ANALOG7AND8__DigitalInput__ = 16;
        /// <summary>
        /// The Dante selections start at index 17, which sends value 12, the first value above the
        /// analog range of 0 to 11.
        /// </summary>
        private const uint SET_PRIMARY_INPUT_DANTE1__DigitalInput__ = 17;
        private const uint SET_PRIMARY_INPUT_DANTE2__DigitalInput__ = 18;
        private const uint SET_PRIMARY_INPUT_DANTE1AND2__DigitalInput__ = 19;
        private const uint SET_PRIMARY_INPUT_DANTE3__DigitalInput__ = 20;
        private const uint SET_PRIMARY_INPUT_DANTE4__DigitalInput__ = 21;
        private const uint SET_PRIMARY_INPUT_DANTE3AND4__DigitalInput__ = 22;
        private const uint SET_PRIMARY_INPUT_DANTE5__DigitalInput__ = 23;
        private const uint SET_PRIMARY_INPUT_DANTE6__DigitalInput__ = 24;
        private const uint SET_PRIMARY_INPUT_DANTE5AND6__DigitalInput__ = 25;
        private const uint SET_PRIMARY_INPUT_DANTE7__DigitalInput__ = 26;
        private const uint SET_PRIMARY_INPUT_DANTE8__DigitalInput__ = 27;
        private const uint SET_PRIMARY_INPUT_DANTE7AND8__DigitalInput__ = 28;
        /// <summary>
        /// Index constants for the 27 digital outputs, 0 to 26, used as keys in
        /// m_DigitalOutputList. The three status outputs take 0 to 2, so each PRIMARY_INPUT_
        /// feedback output sits 3 above the element value that lights it: value 0 lights index 3,
        /// and value 23 lights index 26.
        /// </summary>
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
        private const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
        /// <summary>
        /// The feedback outputs follow the same order as the SET_ inputs. Input index minus 5 and
        /// output index minus 3 give the same element value. For the analog 3 and 4 pair that is 10
        /// minus 5 and 8 minus 3, both value 5.
        /// </summary>
        private const uint PRIMARY_INPUT_ANALOG1_FB__DigitalOutput__ = 3;
        private const uint PRIMARY_INPUT_ANALOG2_FB__DigitalOutput__ = 4;
        private const uint PRIMARY_INPUT_ANALOG1AND2_FB__DigitalOutput__ = 5;
        private const uint PRIMARY_INPUT_ANALOG3_FB__DigitalOutput__ = 6;
        private const uint PRIMARY_INPUT_ANALOG4_FB__DigitalOutput__ = 7;
        private const uint PRIMARY_INPUT_ANALOG3AND4_FB__DigitalOutput__ = 8;
        private const uint PRIMARY_INPUT_ANALOG5_FB__DigitalOutput__ = 9;
        private const uint PRIMARY_INPUT_ANALOG6_FB__DigitalOutput__ = 10;
        private const uint PRIMARY_INPUT_ANALOG5AND6_FB__DigitalOutput__ = 11;
        private const uint PRIMARY_INPUT_ANALOG7_FB__DigitalOutput__ = 12;
        private const uint PRIMARY_INPUT_ANALOG8_FB__DigitalOutput__ = 13;
        private const uint PRIMARY_INPUT_ANALOG7AND8_FB__DigitalOutput__ = 14;
        /// <summary>
        /// The Dante feedback begins at output 15, which VALUEUPDATEDHANDLER drives for element
        /// value 12.
        /// </summary>
        private const uint PRIMARY_INPUT_DANTE1_FB__DigitalOutput__ = 15;
        private const uint PRIMARY_INPUT_DANTE2_FB__DigitalOutput__ = 16;
        private const uint PRIMARY_INPUT_DANTE1AND2_FB__DigitalOutput__ = 17;
        private const uint PRIMARY_INPUT_DANTE3_FB__DigitalOutput__ = 18;
        private const uint PRIMARY_INPUT_DANTE4_FB__DigitalOutput__ = 19;
        private const uint PRIMARY_INPUT_DANTE3AND4_FB__DigitalOutput__ = 20;
        private const uint PRIMARY_INPUT_DANTE5_FB__DigitalOutput__ = 21;
        private const uint PRIMARY_INPUT_DANTE6_FB__DigitalOutput__ = 22;
        private const uint PRIMARY_INPUT_DANTE5AND6_FB__DigitalOutput__ = 23;
        private const uint PRIMARY_INPUT_DANTE7_FB__DigitalOutput__ = 24;
        private const uint PRIMARY_INPUT_DANTE8_FB__DigitalOutput__ = 25;
        private const uint PRIMARY_INPUT_DANTE7AND8_FB__DigitalOutput__ = 26;
        /// <summary>
        /// Keys into m_ParameterList. That list is separate from the digital lists, so these keys
        /// do not clash with digital inputs 10 and 11. COMMUNICATOR_INDEX is passed to Initialize,
        /// and INPUT_NUMBER fills in the channel path.
        /// </summary>
        private const uint COMMUNICATOR_INDEX__Parameter__ = 10;
        private const uint INPUT_NUMBER__Parameter__ = 11;
        /// <summary>
        /// Level input. Its handler runs on both edges and copies the current level into
        /// OBJ.DebugEnable.
        /// </summary>
        private DigitalInput DEBUG_ENABLE;
        /// <summary>
        /// A rising edge builds the channel path and initializes OBJ. INPUT_NUMBER and
        /// COMMUNICATOR_INDEX are read only at that moment, so the element sees new values only
        /// after another push.
        /// </summary>
        private DigitalInput INITIALIZE;
        /// <summary>
        /// Rising edges on SUBSCRIBE, UNSUBSCRIBE and GET_VALUE each make one call on OBJ and write
        /// no outputs themselves.
        /// </summary>
        private DigitalInput SUBSCRIBE;
        private DigitalInput UNSUBSCRIBE;
        private DigitalInput GET_VALUE;
        /// <summary>
        /// Each SET_ input sends one fixed value on its rising edge. The release is ignored,
        /// because only OnDigitalPush handlers are attached to these inputs.
        /// </summary>
        private DigitalInput SET_PRIMARY_INPUT_ANALOG1;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG2;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG1AND2;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG3;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG4;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG3AND4;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG5;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG6;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG5AND6;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG7;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG8;
        private DigitalInput SET_PRIMARY_INPUT_ANALOG7AND8;
        private DigitalInput SET_PRIMARY_INPUT_DANTE1;
        private DigitalInput SET_PRIMARY_INPUT_DANTE2;
        private DigitalInput SET_PRIMARY_INPUT_DANTE1AND2;
        private DigitalInput SET_PRIMARY_INPUT_DANTE3;
        private DigitalInput SET_PRIMARY_INPUT_DANTE4;
        private DigitalInput SET_PRIMARY_INPUT_DANTE3AND4;
        private DigitalInput SET_PRIMARY_INPUT_DANTE5;
        private DigitalInput SET_PRIMARY_INPUT_DANTE6;
        private DigitalInput SET_PRIMARY_INPUT_DANTE5AND6;
        private DigitalInput SET_PRIMARY_INPUT_DANTE7;
        private DigitalInput SET_PRIMARY_INPUT_DANTE8;
        private DigitalInput SET_PRIMARY_INPUT_DANTE7AND8;
        /// <summary>
        /// Goes to 1 on the element's Initialized event. Nothing in this class ever sets it back to
        /// 0.
        /// </summary>
        private DigitalOutput INITIALIZED_FB;
        /// <summary>
        /// IS_SENSOR_ELEMENT_FB and IS_CONTROL_ELEMENT_FB are written together by SETELEMENTTYPE as
        /// opposites, and only during an INITIALIZE push.
        /// </summary>
        private DigitalOutput IS_SENSOR_ELEMENT_FB;
        private DigitalOutput IS_CONTROL_ELEMENT_FB;
        /// <summary>
        /// Feedback outputs. After VALUEUPDATEDHANDLER finishes, at most one of them is high, and a
        /// value outside 0 to 23 leaves all of them low.
        /// </summary>
        private DigitalOutput PRIMARY_INPUT_ANALOG1_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG2_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG1AND2_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG3_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG4_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG3AND4_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG5_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG6_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG5AND6_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG7_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG8_FB;
        private DigitalOutput PRIMARY_INPUT_ANALOG7AND8_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE1_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE2_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE1AND2_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE3_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE4_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE3AND4_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE5_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE6_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE5AND6_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE7_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE8_FB;
        private DigitalOutput PRIMARY_INPUT_DANTE7AND8_FB;
        /// <summary>
        /// Per-instance settings that are read only in INITIALIZE_OnPush_1.
        /// </summary>
        private UShortParameter COMMUNICATOR_INDEX;
        private UShortParameter INPUT_NUMBER;
        /// <summary>
        /// The only element this instance controls, created in LogosSimplSharpInitialize.
        /// FunctionMain and every handler dereference it directly. It must therefore exist before
        /// FunctionMain subscribes to its events and before any input edge arrives.
        /// </summary>
        private LeaPrimaryInputEnumElement OBJ;
        /// <summary>
        /// Runs when the element raises Initialized, and latches INITIALIZED_FB high. It opens its
        /// context with the delegate form of the thread-start call instead of SplusThreadStartCode,
        /// because it is entered from an element event with no signal arguments. For the same
        /// reason its ObjectFinallyHandler call takes no argument. The method has no catch block,
        /// so an exception here leaves through the code that raised the event, after the finally
        /// step has run.
        /// </summary>
        public void INITIALIZEDHANDLER (  Object __sender__ , EventArgs E )
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 101;
                // Writing 1 again on a later Initialized event leaves the output at the same
                // level.
                INITIALIZED_FB  .Value = (ushort) ( 1 ) ; 
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Rebuilds the 24 feedback outputs from OBJ.Value each time the element raises
        /// ValueUpdated. It first drives every feedback output low, then walks a chain of equality
        /// tests from 0 to 23 and raises only the first match. Exactly one output is high for a
        /// value in range, and none for any other value. Example: a value of 7 clears all 24
        /// outputs, fails the tests for 0 to 6 and sets PRIMARY_INPUT_ANALOG6_FB, output index 10.
        /// </summary>
        public void VALUEUPDATEDHANDLER (  Object __sender__ , EventArgs E )
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 106;
                // Clearing everything first keeps the outputs one-hot. Without it, the output for
                // the previous value would stay high next to the new one. As a result, the outputs
                // pass briefly through an all-low state on every update, even when the value has
                // not changed.
                PRIMARY_INPUT_ANALOG1_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 107;
                PRIMARY_INPUT_ANALOG2_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 108;
                PRIMARY_INPUT_ANALOG1AND2_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 109;
                PRIMARY_INPUT_ANALOG3_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 110;
                PRIMARY_INPUT_ANALOG4_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 111;
                PRIMARY_INPUT_ANALOG3AND4_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 112;
                PRIMARY_INPUT_ANALOG5_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 113;
                PRIMARY_INPUT_ANALOG6_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 114;
                PRIMARY_INPUT_ANALOG5AND6_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 115;
                PRIMARY_INPUT_ANALOG7_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 116;
                PRIMARY_INPUT_ANALOG8_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 117;
                PRIMARY_INPUT_ANALOG7AND8_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 118;
                PRIMARY_INPUT_DANTE1_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 119;
                PRIMARY_INPUT_DANTE2_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 120;
                PRIMARY_INPUT_DANTE1AND2_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 121;
                PRIMARY_INPUT_DANTE3_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 122;
                PRIMARY_INPUT_DANTE4_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 123;
                PRIMARY_INPUT_DANTE3AND4_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 124;
                PRIMARY_INPUT_DANTE5_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 125;
                PRIMARY_INPUT_DANTE6_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 126;
                PRIMARY_INPUT_DANTE5AND6_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 127;
                PRIMARY_INPUT_DANTE7_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 128;
                PRIMARY_INPUT_DANTE8_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 129;
                PRIMARY_INPUT_DANTE7AND8_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 131;
                // Each test reads OBJ.Value again instead of a stored copy. The chain order
                // follows the output order: value n lights output index n plus 3.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 132;
                    // Value 0 selects the first analog input, output index 3.
                    PRIMARY_INPUT_ANALOG1_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 133;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 1))  ) ) 
                        {
                        __context__.SourceCodeLine = 134;
                        PRIMARY_INPUT_ANALOG2_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 135;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 2))  ) ) 
                            {
                            __context__.SourceCodeLine = 136;
                            // Value 2 is the first combined pair, analog 1 and 2, output index 5.
                            // Within each group of three values the order is single, single, pair.
                            PRIMARY_INPUT_ANALOG1AND2_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 137;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 3))  ) ) 
                                {
                                __context__.SourceCodeLine = 138;
                                PRIMARY_INPUT_ANALOG3_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 139;
                                // Value 4 selects analog 4, output index 7; it is the middle
                                // member of the second group.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 4))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 140;
                                    PRIMARY_INPUT_ANALOG4_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 141;
                                    // Value 5 is the analog 3 and 4 pair, output index 8.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 5))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 142;
                                        PRIMARY_INPUT_ANALOG3AND4_FB  .Value = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 143;
                                        // Value 6 opens the third analog group, analog 5, output
                                        // index 9.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 6))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 144;
                                            PRIMARY_INPUT_ANALOG5_FB  .Value = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 145;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 7))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 146;
                                                PRIMARY_INPUT_ANALOG6_FB  .Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 147;
                                                // Value 8 is the analog 5 and 6 pair, output index
                                                // 11.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 8))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 148;
                                                    PRIMARY_INPUT_ANALOG5AND6_FB  .Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 149;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 9))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 150;
                                                        PRIMARY_INPUT_ANALOG7_FB  .Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 151;
                                                        // Value 10 selects analog 8, output index 13. The
                                                        // value after it, 11, is the last analog choice.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 10))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 152;
                                                            PRIMARY_INPUT_ANALOG8_FB  .Value = (ushort) ( 1 ) ; 
                                                            }
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 153;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 11))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 154;
                                                                PRIMARY_INPUT_ANALOG7AND8_FB  .Value = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 155;
                                                                // Value 12 is where the Dante choices begin, output
                                                                // index 15. From here the same single, single, pair
                                                                // pattern repeats for four more groups.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 12))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 156;
                                                                    PRIMARY_INPUT_DANTE1_FB  .Value = (ushort) ( 1 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 157;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 13))  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 158;
                                                                        PRIMARY_INPUT_DANTE2_FB  .Value = (ushort) ( 1 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 159;
                                                                        // Value 14 is the Dante 1 and 2 pair, output index
                                                                        // 17.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 14))  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 160;
                                                                            PRIMARY_INPUT_DANTE1AND2_FB  .Value = (ushort) ( 1 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 161;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 15))  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 162;
                                                                                PRIMARY_INPUT_DANTE3_FB  .Value = (ushort) ( 1 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 163;
                                                                                // Value 16 selects Dante 4, output index 19.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 16))  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 164;
                                                                                    PRIMARY_INPUT_DANTE4_FB  .Value = (ushort) ( 1 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 165;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 17))  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 166;
                                                                                        PRIMARY_INPUT_DANTE3AND4_FB  .Value = (ushort) ( 1 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 167;
                                                                                        // Value 18 selects Dante 5, output index 21.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 18))  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 168;
                                                                                            PRIMARY_INPUT_DANTE5_FB  .Value = (ushort) ( 1 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 169;
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 19))  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 170;
                                                                                                PRIMARY_INPUT_DANTE6_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 171;
                                                                                                // Value 20 is the Dante 5 and 6 pair, output index
                                                                                                // 23.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 20))  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 172;
                                                                                                    PRIMARY_INPUT_DANTE5AND6_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 173;
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 21))  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 174;
                                                                                                        PRIMARY_INPUT_DANTE7_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 175;
                                                                                                        // Value 22 selects Dante 8, output index 25.
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 22))  ) ) 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 176;
                                                                                                            PRIMARY_INPUT_DANTE8_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                            }
                                                                                                        
                                                                                                        else 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 177;
                                                                                                            // Value 23 is the last test. Any value the element
                                                                                                            // reports outside 0 to 23 falls through here, and
                                                                                                            // every feedback output stays low from the clearing
                                                                                                            // step.
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OBJ.Value == 23))  ) ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 178;
                                                                                                                PRIMARY_INPUT_DANTE7AND8_FB  .Value = (ushort) ( 1 ) ; 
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
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Sets the two element-type outputs as complements of one flag. A flag of 1 drives control
        /// high and sensor low, and 0 drives sensor high and control low. Its only caller,
        /// INITIALIZE_OnPush_1, passes the element's IsControlElement, read after Initialize has
        /// returned.
        /// </summary>
        void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT )
            { 
            __context__.SourceCodeLine = 183;
            // Functions.Not gives 1 for 0 and 0 for any nonzero value, so the sensor output is low
            // whenever the flag is set.
            IS_SENSOR_ELEMENT_FB  .Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
            __context__.SourceCodeLine = 184;
            IS_CONTROL_ELEMENT_FB  .Value = (ushort) ( ISCONTROLELEMENT ) ; 
            
            }
            
        /// <summary>
        /// Forwards the DEBUG_ENABLE level to OBJ.DebugEnable on every change: pressing the input
        /// writes 1 and releasing it writes 0. Like the other signal handlers, it passes any
        /// exception to ObjectCatchHandler, so a failing element call does not escape the handler.
        /// It always returns this.
        /// </summary>
        object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                // SplusThreadStartCode takes the signal's event arguments, and
                // ObjectFinallyHandler later receives the same object. Each signal handler
                // therefore opens and closes its context with a single __eInfo__.
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 187;
                OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            // The returned object carries no result; every signal handler in this class returns
            // this.
            return this;
            
            }
            
        /// <summary>
        /// Builds the channel path from INPUT_NUMBER, initializes OBJ with that path and
        /// COMMUNICATOR_INDEX, then sets the element-type outputs. Example: INPUT_NUMBER 3 gives
        /// /amp/channels/3/inputSelector/primary. SETELEMENTTYPE reads OBJ.IsControlElement only
        /// after Initialize returns, so the type outputs show what the element reports at that
        /// point. If Initialize throws, the catch skips SETELEMENTTYPE, and both type outputs keep
        /// their previous levels.
        /// </summary>
        object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                CrestronString PATH;
                // ASCII string with room for 256 characters. The formatted path is far shorter,
                // since INPUT_NUMBER is a ushort of at most five digits.
                PATH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this ) ;
                __context__.SourceCodeLine = 192;
                // The {0:d} format writes INPUT_NUMBER into PATH as a plain decimal integer with
                // no padding, so input 12 appears as 12.
                MakeString ( PATH , "/amp/channels/{0:d}/inputSelector/primary", INPUT_NUMBER.Value) ; 
                __context__.SourceCodeLine = 193;
                // PATH is converted to a .NET string for the element. The communicator index is
                // cast to ushort from the parameter value.
                OBJ . Initialize ( (ushort)( COMMUNICATOR_INDEX .Value), PATH .ToString() ) ; 
                __context__.SourceCodeLine = 194;
                SETELEMENTTYPE (  __context__ , (ushort)( OBJ.IsControlElement )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Asks OBJ to subscribe when SUBSCRIBE is pushed. This handler does not look at
        /// INITIALIZED_FB, so whatever ordering the element needs is handled inside OBJ.
        /// </summary>
        object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 197;
                // Called on every push, so repeated pushes make repeated Subscribe calls.
                OBJ . Subscribe ( ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Counterpart to SUBSCRIBE_OnPush_2. It calls Unsubscribe on every push and keeps no
        /// record of whether a subscription is active.
        /// </summary>
        object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 198;
                OBJ . Unsubscribe ( ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Asks OBJ for its current value. It writes no outputs itself: the feedback changes only
        /// if the element raises ValueUpdated and VALUEUPDATEDHANDLER runs.
        /// </summary>
        object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 200;
                OBJ . GetValue ( ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends value 0, which VALUEUPDATEDHANDLER maps to PRIMARY_INPUT_ANALOG1_FB. Like all 24
        /// SET_ handlers, it does not touch the feedback. The matching output rises only once the
        /// element reports the change through ValueUpdated.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG1_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 202;
                // The value is sent even if OBJ.Value is already 0. No SET_ handler compares the
                // new value with the current one first.
                OBJ . SetValue ( (ushort)( 0 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 1, which is input index 6 minus 5. When the element reports 1,
        /// PRIMARY_INPUT_ANALOG2_FB at output index 4 lights.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG2_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 203;
                OBJ . SetValue ( (ushort)( 1 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 2 for the analog 1 and 2 pair: input index 7, feedback output 5.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG1AND2_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 204;
                OBJ . SetValue ( (ushort)( 2 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 3 for analog 3. Input index 8 gives the value, and a reported 3 lights output
        /// index 6.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG3_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 205;
                OBJ . SetValue ( (ushort)( 3 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 4 for analog 4. Input index 9 minus 5 gives the value, and output index 7 minus 3
        /// maps it back.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG4_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 206;
                OBJ . SetValue ( (ushort)( 4 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 5 for the analog 3 and 4 pair, which lights output index 8 when reported back.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG3AND4_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 207;
                OBJ . SetValue ( (ushort)( 5 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 6 for analog 5: input index 11, feedback output index 9.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG5_OnPush_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 208;
                OBJ . SetValue ( (ushort)( 6 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 7 for analog 6. The reported value lights PRIMARY_INPUT_ANALOG6_FB, output index
        /// 10.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG6_OnPush_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 209;
                OBJ . SetValue ( (ushort)( 7 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 8 for the analog 5 and 6 pair: input index 13, output index 11.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG5AND6_OnPush_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 210;
                OBJ . SetValue ( (ushort)( 8 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 9 for analog 7: input index 14, output index 12.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG7_OnPush_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 211;
                OBJ . SetValue ( (ushort)( 9 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 10 for analog 8: input index 15, output index 13.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG8_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 212;
                OBJ . SetValue ( (ushort)( 10 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 11 for the analog 7 and 8 pair, the last analog choice: input index 16, output
        /// index 14.
        /// </summary>
        object SET_PRIMARY_INPUT_ANALOG7AND8_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 213;
                OBJ . SetValue ( (ushort)( 11 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 12, the first Dante choice. Input index 17 minus 5 gives 12, and output index 15
        /// lights when it is reported back.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE1_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 214;
                OBJ . SetValue ( (ushort)( 12 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 13 for Dante 2: input 18, output 16.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE2_OnPush_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 215;
                OBJ . SetValue ( (ushort)( 13 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 14 for the Dante 1 and 2 pair: input 19, output 17.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE1AND2_OnPush_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 216;
                OBJ . SetValue ( (ushort)( 14 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 15 for Dante 3: input 20, output 18.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE3_OnPush_20 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 217;
                OBJ . SetValue ( (ushort)( 15 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 16 for Dante 4: input 21, output 19.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE4_OnPush_21 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 218;
                OBJ . SetValue ( (ushort)( 16 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 17 for the Dante 3 and 4 pair: input 22, output 20.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE3AND4_OnPush_22 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 219;
                OBJ . SetValue ( (ushort)( 17 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 18 for Dante 5: input 23, output 21.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE5_OnPush_23 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 220;
                OBJ . SetValue ( (ushort)( 18 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 19 for Dante 6: input 24, output 22.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE6_OnPush_24 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 221;
                OBJ . SetValue ( (ushort)( 19 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 20 for the Dante 5 and 6 pair: input 25, output 23.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE5AND6_OnPush_25 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 222;
                OBJ . SetValue ( (ushort)( 20 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 21 for Dante 7: input 26, output 24.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE7_OnPush_26 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 223;
                OBJ . SetValue ( (ushort)( 21 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 22 for Dante 8: input 27, output 25.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE8_OnPush_27 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 224;
                OBJ . SetValue ( (ushort)( 22 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Sends 23, the highest value any SET_ handler uses and the last one VALUEUPDATEDHANDLER
        /// tests: input 28, output 26.
        /// </summary>
        object SET_PRIMARY_INPUT_DANTE7AND8_OnPush_28 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                __context__.SourceCodeLine = 225;
                OBJ . SetValue ( (ushort)( 23 )) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Start-up body for the instance. It hooks INITIALIZEDHANDLER and VALUEUPDATEDHANDLER to
        /// OBJ's events, each inside the shared static lock, then calls
        /// WaitForInitializationComplete. Because the hookups come first, both handlers are
        /// attached before that call. Any exception goes to ObjectCatchHandler, and the method
        /// still returns the object it was given.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                // Enter and Leave are paired through try and finally, so the lock is released even
                // if adding the handler throws.
                __context__.SourceCodeLine = 229;
                // Register Event Handlers 
                
                try { g_criticalSection.Enter(); OBJ.Initialized += new EventHandler( INITIALIZEDHANDLER )
                    ; } finally { g_criticalSection.Leave(); }
                    
                // Second subscription, taken under the same lock in its own Enter and Leave pair,
                // so the lock is released between the two.
                __context__.SourceCodeLine = 230;
                // Register Event Handlers 
                
                try { g_criticalSection.Enter(); OBJ.ValueUpdated += new EventHandler( VALUEUPDATEDHANDLER )
                    ; } finally { g_criticalSection.Leave(); }
                    
                __context__.SourceCodeLine = 231;
                // Holds FunctionMain at this point until the framework reports that initialization
                // is complete.
                WaitForInitializationComplete ( ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(); }
                // Returns the argument unchanged, whether or not the body threw.
                return __obj__;
                
                }
                
            /// <summary>
            /// Creates every signal object and registers it under its index constant, attaches the
            /// input handlers, then populates the NVRAM structure and assigns it to NVRAM. The
            /// handlers are attached only after every input and output exists. So all outputs that
            /// VALUEUPDATEDHANDLER and SETELEMENTTYPE write are already constructed by then.
            /// </summary>
            public override void LogosSplusInitialize()
            {
                // Created first, so the reference exists before the last two statements use it.
                _SplusNVRAM = new SplusNVRAM( this );
                
                // Each signal is constructed with its index and this module, then added to its
                // list under the same index.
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
                
                // The 24 SET_ inputs are registered in ascending index order, 5 to 28, matching
                // the values 0 to 23 their handlers send.
                SET_PRIMARY_INPUT_ANALOG1 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG1__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG1__DigitalInput__, SET_PRIMARY_INPUT_ANALOG1 );
                
                SET_PRIMARY_INPUT_ANALOG2 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG2__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG2__DigitalInput__, SET_PRIMARY_INPUT_ANALOG2 );
                
                SET_PRIMARY_INPUT_ANALOG1AND2 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG1AND2__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG1AND2__DigitalInput__, SET_PRIMARY_INPUT_ANALOG1AND2 );
                
                SET_PRIMARY_INPUT_ANALOG3 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG3__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG3__DigitalInput__, SET_PRIMARY_INPUT_ANALOG3 );
                
                SET_PRIMARY_INPUT_ANALOG4 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG4__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG4__DigitalInput__, SET_PRIMARY_INPUT_ANALOG4 );
                
                SET_PRIMARY_INPUT_ANALOG3AND4 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG3AND4__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG3AND4__DigitalInput__, SET_PRIMARY_INPUT_ANALOG3AND4 );
                
                SET_PRIMARY_INPUT_ANALOG5 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG5__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG5__DigitalInput__, SET_PRIMARY_INPUT_ANALOG5 );
                
                SET_PRIMARY_INPUT_ANALOG6 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG6__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG6__DigitalInput__, SET_PRIMARY_INPUT_ANALOG6 );
                
                SET_PRIMARY_INPUT_ANALOG5AND6 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG5AND6__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG5AND6__DigitalInput__, SET_PRIMARY_INPUT_ANALOG5AND6 );
                
                SET_PRIMARY_INPUT_ANALOG7 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG7__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG7__DigitalInput__, SET_PRIMARY_INPUT_ANALOG7 );
                
                SET_PRIMARY_INPUT_ANALOG8 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG8__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG8__DigitalInput__, SET_PRIMARY_INPUT_ANALOG8 );
                
                SET_PRIMARY_INPUT_ANALOG7AND8 = new DigitalInput( SET_PRIMARY_INPUT_ANALOG7AND8__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_ANALOG7AND8__DigitalInput__, SET_PRIMARY_INPUT_ANALOG7AND8 );
                
                // The Dante selection inputs are registered from index 17 onward.
                SET_PRIMARY_INPUT_DANTE1 = new DigitalInput( SET_PRIMARY_INPUT_DANTE1__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE1__DigitalInput__, SET_PRIMARY_INPUT_DANTE1 );
                
                SET_PRIMARY_INPUT_DANTE2 = new DigitalInput( SET_PRIMARY_INPUT_DANTE2__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE2__DigitalInput__, SET_PRIMARY_INPUT_DANTE2 );
                
                SET_PRIMARY_INPUT_DANTE1AND2 = new DigitalInput( SET_PRIMARY_INPUT_DANTE1AND2__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE1AND2__DigitalInput__, SET_PRIMARY_INPUT_DANTE1AND2 );
                
                SET_PRIMARY_INPUT_DANTE3 = new DigitalInput( SET_PRIMARY_INPUT_DANTE3__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE3__DigitalInput__, SET_PRIMARY_INPUT_DANTE3 );
                
                SET_PRIMARY_INPUT_DANTE4 = new DigitalInput( SET_PRIMARY_INPUT_DANTE4__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE4__DigitalInput__, SET_PRIMARY_INPUT_DANTE4 );
                
                SET_PRIMARY_INPUT_DANTE3AND4 = new DigitalInput( SET_PRIMARY_INPUT_DANTE3AND4__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE3AND4__DigitalInput__, SET_PRIMARY_INPUT_DANTE3AND4 );
                
                SET_PRIMARY_INPUT_DANTE5 = new DigitalInput( SET_PRIMARY_INPUT_DANTE5__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE5__DigitalInput__, SET_PRIMARY_INPUT_DANTE5 );
                
                SET_PRIMARY_INPUT_DANTE6 = new DigitalInput( SET_PRIMARY_INPUT_DANTE6__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE6__DigitalInput__, SET_PRIMARY_INPUT_DANTE6 );
                
                SET_PRIMARY_INPUT_DANTE5AND6 = new DigitalInput( SET_PRIMARY_INPUT_DANTE5AND6__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE5AND6__DigitalInput__, SET_PRIMARY_INPUT_DANTE5AND6 );
                
                SET_PRIMARY_INPUT_DANTE7 = new DigitalInput( SET_PRIMARY_INPUT_DANTE7__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE7__DigitalInput__, SET_PRIMARY_INPUT_DANTE7 );
                
                SET_PRIMARY_INPUT_DANTE8 = new DigitalInput( SET_PRIMARY_INPUT_DANTE8__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE8__DigitalInput__, SET_PRIMARY_INPUT_DANTE8 );
                
                SET_PRIMARY_INPUT_DANTE7AND8 = new DigitalInput( SET_PRIMARY_INPUT_DANTE7AND8__DigitalInput__, this );
                m_DigitalInputList.Add( SET_PRIMARY_INPUT_DANTE7AND8__DigitalInput__, SET_PRIMARY_INPUT_DANTE7AND8 );
                
                // Outputs go into m_DigitalOutputList, a separate list, so output index 0 and
                // input index 0 do not collide.
                INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
                
                IS_SENSOR_ELEMENT_FB = new DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
                
                IS_CONTROL_ELEMENT_FB = new DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
                
                // Feedback outputs are registered from index 3 to 26, the order in which
                // VALUEUPDATEDHANDLER maps values 0 to 23.
                PRIMARY_INPUT_ANALOG1_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG1_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG1_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG1_FB );
                
                PRIMARY_INPUT_ANALOG2_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG2_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG2_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG2_FB );
                
                PRIMARY_INPUT_ANALOG1AND2_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG1AND2_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG1AND2_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG1AND2_FB );
                
                PRIMARY_INPUT_ANALOG3_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG3_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG3_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG3_FB );
                
                PRIMARY_INPUT_ANALOG4_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG4_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG4_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG4_FB );
                
                PRIMARY_INPUT_ANALOG3AND4_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG3AND4_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG3AND4_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG3AND4_FB );
                
                PRIMARY_INPUT_ANALOG5_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG5_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG5_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG5_FB );
                
                PRIMARY_INPUT_ANALOG6_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG6_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG6_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG6_FB );
                
                PRIMARY_INPUT_ANALOG5AND6_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG5AND6_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG5AND6_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG5AND6_FB );
                
                PRIMARY_INPUT_ANALOG7_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG7_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG7_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG7_FB );
                
                PRIMARY_INPUT_ANALOG8_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG8_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG8_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG8_FB );
                
                PRIMARY_INPUT_ANALOG7AND8_FB = new DigitalOutput( PRIMARY_INPUT_ANALOG7AND8_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_ANALOG7AND8_FB__DigitalOutput__, PRIMARY_INPUT_ANALOG7AND8_FB );
                
                PRIMARY_INPUT_DANTE1_FB = new DigitalOutput( PRIMARY_INPUT_DANTE1_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE1_FB__DigitalOutput__, PRIMARY_INPUT_DANTE1_FB );
                
                PRIMARY_INPUT_DANTE2_FB = new DigitalOutput( PRIMARY_INPUT_DANTE2_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE2_FB__DigitalOutput__, PRIMARY_INPUT_DANTE2_FB );
                
                PRIMARY_INPUT_DANTE1AND2_FB = new DigitalOutput( PRIMARY_INPUT_DANTE1AND2_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE1AND2_FB__DigitalOutput__, PRIMARY_INPUT_DANTE1AND2_FB );
                
                PRIMARY_INPUT_DANTE3_FB = new DigitalOutput( PRIMARY_INPUT_DANTE3_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE3_FB__DigitalOutput__, PRIMARY_INPUT_DANTE3_FB );
                
                PRIMARY_INPUT_DANTE4_FB = new DigitalOutput( PRIMARY_INPUT_DANTE4_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE4_FB__DigitalOutput__, PRIMARY_INPUT_DANTE4_FB );
                
                PRIMARY_INPUT_DANTE3AND4_FB = new DigitalOutput( PRIMARY_INPUT_DANTE3AND4_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE3AND4_FB__DigitalOutput__, PRIMARY_INPUT_DANTE3AND4_FB );
                
                PRIMARY_INPUT_DANTE5_FB = new DigitalOutput( PRIMARY_INPUT_DANTE5_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE5_FB__DigitalOutput__, PRIMARY_INPUT_DANTE5_FB );
                
                PRIMARY_INPUT_DANTE6_FB = new DigitalOutput( PRIMARY_INPUT_DANTE6_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE6_FB__DigitalOutput__, PRIMARY_INPUT_DANTE6_FB );
                
                PRIMARY_INPUT_DANTE5AND6_FB = new DigitalOutput( PRIMARY_INPUT_DANTE5AND6_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE5AND6_FB__DigitalOutput__, PRIMARY_INPUT_DANTE5AND6_FB );
                
                PRIMARY_INPUT_DANTE7_FB = new DigitalOutput( PRIMARY_INPUT_DANTE7_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE7_FB__DigitalOutput__, PRIMARY_INPUT_DANTE7_FB );
                
                PRIMARY_INPUT_DANTE8_FB = new DigitalOutput( PRIMARY_INPUT_DANTE8_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE8_FB__DigitalOutput__, PRIMARY_INPUT_DANTE8_FB );
                
                PRIMARY_INPUT_DANTE7AND8_FB = new DigitalOutput( PRIMARY_INPUT_DANTE7AND8_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( PRIMARY_INPUT_DANTE7AND8_FB__DigitalOutput__, PRIMARY_INPUT_DANTE7AND8_FB );
                
                // Both parameters are ushort values, read later in INITIALIZE_OnPush_1.
                COMMUNICATOR_INDEX = new UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
                m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
                
                INPUT_NUMBER = new UShortParameter( INPUT_NUMBER__Parameter__, this );
                m_ParameterList.Add( INPUT_NUMBER__Parameter__, INPUT_NUMBER );
                
                
                // DEBUG_ENABLE is the only input with an OnDigitalChange handler, so it sees both
                // edges. Every other input uses OnDigitalPush and reacts only to the rising edge.
                DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
                // Each input's list receives exactly one wrapper here, so an edge on an input runs
                // only the handler added here.
                INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
                SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
                UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
                GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
                // Each SET_ handler's numeric suffix equals its input's index constant, from 5 to
                // 28. The suffix, the index and the value sent (index minus 5) therefore line up.
                SET_PRIMARY_INPUT_ANALOG1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG1_OnPush_5, false ) );
                SET_PRIMARY_INPUT_ANALOG2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG2_OnPush_6, false ) );
                SET_PRIMARY_INPUT_ANALOG1AND2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG1AND2_OnPush_7, false ) );
                SET_PRIMARY_INPUT_ANALOG3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG3_OnPush_8, false ) );
                SET_PRIMARY_INPUT_ANALOG4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG4_OnPush_9, false ) );
                SET_PRIMARY_INPUT_ANALOG3AND4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG3AND4_OnPush_10, false ) );
                SET_PRIMARY_INPUT_ANALOG5.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG5_OnPush_11, false ) );
                SET_PRIMARY_INPUT_ANALOG6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG6_OnPush_12, false ) );
                SET_PRIMARY_INPUT_ANALOG5AND6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG5AND6_OnPush_13, false ) );
                SET_PRIMARY_INPUT_ANALOG7.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG7_OnPush_14, false ) );
                SET_PRIMARY_INPUT_ANALOG8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG8_OnPush_15, false ) );
                SET_PRIMARY_INPUT_ANALOG7AND8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_ANALOG7AND8_OnPush_16, false ) );
                SET_PRIMARY_INPUT_DANTE1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE1_OnPush_17, false ) );
                SET_PRIMARY_INPUT_DANTE2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE2_OnPush_18, false ) );
                SET_PRIMARY_INPUT_DANTE1AND2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE1AND2_OnPush_19, false ) );
                SET_PRIMARY_INPUT_DANTE3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE3_OnPush_20, false ) );
                SET_PRIMARY_INPUT_DANTE4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE4_OnPush_21, false ) );
                SET_PRIMARY_INPUT_DANTE3AND4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE3AND4_OnPush_22, false ) );
                SET_PRIMARY_INPUT_DANTE5.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE5_OnPush_23, false ) );
                SET_PRIMARY_INPUT_DANTE6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE6_OnPush_24, false ) );
                SET_PRIMARY_INPUT_DANTE5AND6.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE5AND6_OnPush_25, false ) );
                SET_PRIMARY_INPUT_DANTE7.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE7_OnPush_26, false ) );
                SET_PRIMARY_INPUT_DANTE8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE8_OnPush_27, false ) );
                SET_PRIMARY_INPUT_DANTE7AND8.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PRIMARY_INPUT_DANTE7AND8_OnPush_28, false ) );
                
                // Fills the attribute list of the NVRAM structure before it is assigned. The
                // structure itself declares no fields.
                _SplusNVRAM.PopulateCustomAttributeList( true );
                
                NVRAM = _SplusNVRAM;
                
            }
            /// <summary>
            /// Creates the single element this instance talks to. FunctionMain and every handler
            /// reach it through OBJ, so it must be assigned before FunctionMain subscribes to its
            /// events. Each new instance of the module class gets its own element.
            /// </summary>
            public override void LogosSimplSharpInitialize()
            {
                OBJ  = new LeaPrimaryInputEnumElement();
                
            }
            
            /// <summary>
            /// Passes the instance name, reference ID and string encoding straight to SplusObject.
            /// It creates no signals and no element; that is left to the two initialize overrides.
            /// </summary>
            public UserModuleClass_LEA_PRIMARYINPUT_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
            
            
        }
    }
