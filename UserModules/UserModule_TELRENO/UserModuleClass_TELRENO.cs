/*
 * Bridges a control-program module to a LeaTcpDebugController instance held in OBJ.
 * LogosSimplSharpInitialize creates that object, and LogosSplusInitialize builds the ENABLED input
 * and the PORT and HOSTNAME parameters and attaches the change handler. FunctionMain then passes
 * the host name and port to OBJ.Initialize and applies the current ENABLED state. After that,
 * every change on ENABLED is copied into OBJ.Enabled.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace UserModule_TELRENO
{
    public class UserModuleClass_TELRENO : SplusObject
    {
        private static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Declares no fields, so the NVRAM structure assigned in LogosSplusInitialize carries no
        /// stored values.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Wraps CEvent so that each boolean result comes back as the integer 1 or 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            
            public int Reset() 
            { return base.Reset() ? 1 : 0; }
            
            public int Set() 
            { return base.Set() ? 1 : 0; }
            
            public int Wait( int timeOutInMs ) 
            { return base.Wait( timeOutInMs ) ? 1 : 0; }
            
        } 
        
        /// <summary>
        /// Wraps CMutex in the same way, with WaitForMutex returning 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            
            public void ReleaseMutex() { base.ReleaseMutex(); }
            
            public int WaitForMutex() 
            { return base.WaitForMutex() ? 1 : 0; }
            
        } 
        /// <summary>
        /// Runs on each change of the ENABLED digital input and returns this module.
        /// </summary>
        private object ENABLED_OnChange_0 ( Object __EventInfo__ )
        { SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
                
                __context__.SourceCodeLine = 21;
                // Copies the input's current value, cast to ushort, so OBJ.Enabled follows the
                // input from then on.
                OBJ . Enabled = (ushort) ( ENABLED  .Value ) ; 
                
                
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler( e ); }
            return this;
            
        }
        
        /// <summary>
        /// Calls OBJ.Initialize with the host name and port before it sets Enabled, so the
        /// connection settings are passed before the first enable state is applied.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 26;
                // Blocks until module initialization finishes, so PORT and HOSTNAME hold their
                // values before they are read.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 27;
                OBJ . Initialize (  HOSTNAME  .ToString() , PORT .Value) ; 
                __context__.SourceCodeLine = 28;
                OBJ . Enabled = (ushort) ( ENABLED  .Value ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        
        /// <summary>
        /// Creates each signal and registers it in its list under the matching index constant.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            ENABLED = new Crestron.Logos.SplusObjects.DigitalInput( ENABLED__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLED__DigitalInput__, ENABLED );
            
            PORT = new Crestron.Logos.SplusObjects.UShortParameter( PORT__Parameter__, this );
            m_ParameterList.Add( PORT__Parameter__, PORT );
            
            HOSTNAME = new Crestron.Logos.SplusObjects.StringParameter( HOSTNAME__Parameter__, this );
            m_ParameterList.Add( HOSTNAME__Parameter__, HOSTNAME );
            
            
            ENABLED.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLED_OnChange_0, false ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        /// <summary>
        /// OBJ is created here, and both FunctionMain and the ENABLED handler dereference it.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            OBJ  = new RaltaTra.Simpl.Diagnostics.LeaTcpDebugController( );
            
            
        }
        
        public UserModuleClass_TELRENO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Returns 1 for a null reference and 0 for anything else.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        
        /// <summary>
        /// These indexes are the keys used when the parameters and the input are added to their
        /// lists.
        /// </summary>
        private const uint PORT__Parameter__ = 10;
        private const uint HOSTNAME__Parameter__ = 11;
        private const uint ENABLED__DigitalInput__ = 0;
        
        private Crestron.Logos.SplusObjects.UShortParameter PORT;
        private Crestron.Logos.SplusObjects.StringParameter HOSTNAME;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLED;
        private RaltaTra.Simpl.Diagnostics.LeaTcpDebugController OBJ;
        private SplusNVRAM _SplusNVRAM = null;
        
    }
    
}
