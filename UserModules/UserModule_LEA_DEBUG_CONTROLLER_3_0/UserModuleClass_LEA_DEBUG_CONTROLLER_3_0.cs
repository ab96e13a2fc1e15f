/*
 * A Crestron S+ user module that turns six digital inputs into logging settings on a
 * LeaDebugController object held in OBJ. LogosSplusInitialize creates and registers the inputs and
 * the change handler, and LogosSimplSharpInitialize creates OBJ. FunctionMain waits for
 * initialization and applies the inputs once. After that, each change raises EVENT_OnChange, which
 * reapplies them. Both paths call GETDEBUGCONFIGURATION, which either turns logging off or turns
 * it on and writes a level bitmask built from four of the inputs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using RaltaTra.Simpl.Diagnostics;

namespace UserModule_LEA_DEBUG_CONTROLLER_3_0
{
    public class UserModuleClass_LEA_DEBUG_CONTROLLER_3_0 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Registered at initialization as the module's change handler. It rereads every input
        /// rather than only the one that changed, so the result depends only on the current input
        /// states and not on the order of changes. Exceptions go to ObjectCatchHandler, and the
        /// finally handler runs either way.
        /// </summary>
        object EVENT_OnChange ( Object __EventInfo__ )
        {

            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {

                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 42;
                GETDEBUGCONFIGURATION  ( __context__ ) ; 
                
                
            }
            catch ( System.Exception __ExceptionObject__ ) 
                { ObjectCatchHandler ( __ExceptionObject__ ) ; }
            finally 
                { ObjectFinallyHandler ( __SignalEventArg__ ) ; }
            return this;
        } // End of EVENT_OnChange
        
        	
        
    
    /// <summary>
    /// Each index is used both to construct its input and as that input's key in
    /// m_DigitalInputList, so the six values must stay distinct.
    /// </summary>
    const uint DEBUG_ENABLE__DigitalInput__ = 0;
    const uint ENABLE_NOTICE__DigitalInput__ = 1;
    const uint ENABLE_INFO__DigitalInput__ = 2;
    const uint ENABLE_WARNING__DigitalInput__ = 3;
    const uint ENABLE_ERROR__DigitalInput__ = 4;
    const uint ENABLE_EXCEPTION__DigitalInput__ = 5;
    
	DigitalInput DEBUG_ENABLE;
	DigitalInput ENABLE_NOTICE;
	DigitalInput ENABLE_INFO;
	DigitalInput ENABLE_WARNING;
	DigitalInput ENABLE_ERROR;
	DigitalInput ENABLE_EXCEPTION;
	/// <summary>
	/// Created in LogosSimplSharpInitialize. GETDEBUGCONFIGURATION writes through it without a null
	/// check.
	/// </summary>
	LeaDebugController OBJ;
	SplusNVRAM _SplusNVRAM;
	/// <summary>
	/// Reads DEBUG_ENABLE first. If it is high, the method sets DebugLoggingEnable to 1 and ORs one
	/// bit per level input: INFO is 1, WARNING is 2, ERROR is 4 and EXCEPTION is 8. For example,
	/// with INFO and ERROR high, LEVELS becomes 1|4 = 5, and 5 is written to DebugLoggingLevel.
	/// </summary>
	private void GETDEBUGCONFIGURATION (  SplusExecutionContext __context__ ) 
        { 
        ushort LEVELS = 0;
        
        
        __context__.SourceCodeLine = 29;
        LEVELS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 30;
        if ( Functions.TestForTrue  ( ( DEBUG_ENABLE  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 31;
            OBJ . DebugLoggingEnable = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 32;
            if ( Functions.TestForTrue  ( ( ENABLE_INFO  .Value)  ) ) 
                {__context__.SourceCodeLine = 32;
                LEVELS = (ushort) ( (LEVELS | 1) ) ; }
            __context__.SourceCodeLine = 33;
            if ( Functions.TestForTrue  ( ( ENABLE_WARNING  .Value)  ) ) 
                {__context__.SourceCodeLine = 33;
                LEVELS = (ushort) ( (LEVELS | 2) ) ; }
            __context__.SourceCodeLine = 34;
            if ( Functions.TestForTrue  ( ( ENABLE_ERROR  .Value)  ) ) 
                {__context__.SourceCodeLine = 34;
                LEVELS = (ushort) ( (LEVELS | 4) ) ; }
            __context__.SourceCodeLine = 35;
            if ( Functions.TestForTrue  ( ( ENABLE_EXCEPTION  .Value)  ) ) 
                {__context__.SourceCodeLine = 35;
                LEVELS = (ushort) ( (LEVELS | 8) ) ; }
            __context__.SourceCodeLine = 36;
            // The level is written only in the enabled branch. With all four level inputs low, it
            // is set to 0 while logging stays enabled.
            OBJ . DebugLoggingLevel = (ushort) ( LEVELS ) ; 
            } 
        
        else 
            {__context__.SourceCodeLine = 38;
            // Disabling writes only the enable flag, so DebugLoggingLevel keeps whatever value it
            // was last given.
            OBJ . DebugLoggingEnable = (ushort) ( 0 ) ; }
        
        
        }
        
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 46;
            // Blocks until module initialization has completed. Without the call that follows, the
            // controller would not reflect the inputs until the first change event.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 47;
            GETDEBUGCONFIGURATION (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );

        // Each input is built with its index and then added to m_DigitalInputList under that same
        // index.
        DEBUG_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUG_ENABLE__DigitalInput__, DEBUG_ENABLE );
        
        ENABLE_NOTICE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_NOTICE__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_NOTICE__DigitalInput__, ENABLE_NOTICE );
        
        ENABLE_INFO = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_INFO__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_INFO__DigitalInput__, ENABLE_INFO );
        
        ENABLE_WARNING = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_WARNING__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_WARNING__DigitalInput__, ENABLE_WARNING );
        
        ENABLE_ERROR = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_ERROR__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_ERROR__DigitalInput__, ENABLE_ERROR );
        
        ENABLE_EXCEPTION = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_EXCEPTION__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_EXCEPTION__DigitalInput__, ENABLE_EXCEPTION );
        
        // A single handler covers the module, and EVENT_OnChange is its only entry point after
        // startup.
        OnEventStatement.Add( new InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( EVENT_OnChange ), false ) );
        
        // The NVRAM structure declares no members, so this registers an empty attribute list
        // before it is assigned to NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        OBJ  = new RaltaTra.Simpl.Diagnostics.LeaDebugController();
    }
    
    public UserModuleClass_LEA_DEBUG_CONTROLLER_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns an int, 1 for null and 0 otherwise, instead of a bool.
    /// </summary>
    public int IsNull ( object obj ){ return (obj == null) ? 1 : 0;}

        
[SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
     public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        
    }
    
    /// <summary>
    /// Wraps CEvent so Reset, Set and Wait report their bool results as 1 or 0. Wait passes its
    /// timeout through in milliseconds.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs) ? 1 : 0; }
    }
	/// <summary>
	/// Wraps CMutex in the same way, with WaitForMutex returning 1 when the underlying call
	/// succeeds and 0 otherwise.
	/// </summary>
	public class __CMutex__ : CMutex
	{
		public __CMutex__() {}	
		public void Close() { base.Close(); }
		public void ReleaseMutex() { base.ReleaseMutex(); }
		public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
	}
 }
}
