/*
 * Connects a Crestron SIMPL+ module's digital signals and two ushort parameters to a
 * RaltaTra.Simpl.LeaHiZLowZEnumElement held in OBJ, which carries a three-way HiZ/LoZ value.
 * LogosSplusInitialize creates and registers the inputs, outputs and parameters and attaches the
 * input handlers. LogosSimplSharpInitialize creates OBJ, and FunctionMain subscribes to OBJ's
 * Initialized and ValueUpdated events. Pushing INITIALIZE builds a channel path, initializes OBJ
 * and reports whether it is a sensor or control element. The three set inputs send 0, 1 or 2 to
 * OBJ, and ValueUpdated turns OBJ.Value back into exactly one high feedback output.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_LEA_HIZLOWZ_ENUM_VALUE_3_0
{
	public class UserModuleClass_LEA_HIZLOWZ_ENUM_VALUE_3_0 : SplusObject
	{
		/// <summary>
		/// Static, so a single lock is shared by every instance of this module class; the shown
		/// code takes it only around the two event subscriptions in FunctionMain.
		/// </summary>
		static CCriticalSection g_criticalSection = new CCriticalSection();
		/// <summary>
		/// An NVRAM structure with no fields; LogosSplusInitialize creates it and hands it to the
		/// base NVRAM property.
		/// </summary>
		[SplusStructAttribute(-1, true, false)]
		public class SplusNVRAM : SplusStructureBase
		{
		
			public SplusNVRAM( SplusObject __caller__) : base(__caller__){}
		}

		/// <summary>
		/// Digital input keys 0 to 7 index m_DigitalInputList and must stay distinct from each
		/// other; the output keys below reuse 0 to 5 because they go into a separate list.
		/// </summary>
		const uint DEBUG_ENABLE__DigitalInput__ = 0;
		const uint INITIALIZE__DigitalInput__ = 1;
		const uint SUBSCRIBE__DigitalInput__ = 2;
		const uint UNSUBSCRIBE__DigitalInput__ = 3;
		const uint GET_VALUE__DigitalInput__ = 4;
		const uint SET_HIZLOWZ_HIZ_70V__DigitalInput__ = 5;
		const uint SET_HIZLOWZ_HIZ_100V__DigitalInput__ = 6;
		const uint SET_HIZLOWZ_LOZ__DigitalInput__ = 7;
		const uint INITIALIZED_FB__DigitalOutput__ = 0;
		const uint IS_SENSOR_ELEMENT_FB__DigitalOutput__ = 1;
		const uint IS_CONTROL_ELEMENT_FB__DigitalOutput__ = 2;
		const uint HIZLOWZ_HIZ_70V_FB__DigitalOutput__ = 3;
		const uint HIZLOWZ_HIZ_100V_FB__DigitalOutput__ = 4;
		const uint HIZLOWZ_LOZ_FB__DigitalOutput__ = 5;
		/// <summary>
		/// Parameter keys for m_ParameterList; their values are read only when INITIALIZE is
		/// pushed.
		/// </summary>
		const uint COMMUNICATOR_INDEX__Parameter__ = 10;
		const uint CHANNEL_NUMBER__Parameter__ = 11;

		Crestron.Logos.SplusObjects.DigitalInput DEBUG_ENABLE;
		Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
		Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
		Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
		Crestron.Logos.SplusObjects.DigitalInput GET_VALUE;
		Crestron.Logos.SplusObjects.DigitalInput SET_HIZLOWZ_HIZ_70V;
		Crestron.Logos.SplusObjects.DigitalInput SET_HIZLOWZ_HIZ_100V;
		Crestron.Logos.SplusObjects.DigitalInput SET_HIZLOWZ_LOZ;
		Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
		Crestron.Logos.SplusObjects.DigitalOutput IS_SENSOR_ELEMENT_FB;
		Crestron.Logos.SplusObjects.DigitalOutput IS_CONTROL_ELEMENT_FB;
		Crestron.Logos.SplusObjects.DigitalOutput HIZLOWZ_HIZ_70V_FB;
		Crestron.Logos.SplusObjects.DigitalOutput HIZLOWZ_HIZ_100V_FB;
		Crestron.Logos.SplusObjects.DigitalOutput HIZLOWZ_LOZ_FB;
		Crestron.Logos.SplusObjects.UShortParameter COMMUNICATOR_INDEX;
		Crestron.Logos.SplusObjects.UShortParameter CHANNEL_NUMBER;
		/// <summary>
		/// Created in LogosSimplSharpInitialize; FunctionMain and every input handler dereference
		/// it, so it must exist before any of them run.
		/// </summary>
		RaltaTra.Simpl.LeaHiZLowZEnumElement OBJ;
		SplusNVRAM _SplusNVRAM = null;

		//***********************************************************************************************
		public void INITIALIZEDHANDLER ( object __sender__, EventArgs E )
		{
			try
			{
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
				
				__context__.SourceCodeLine = 37;
				INITIALIZED_FB.Value = (ushort)( 1  ) ; 
				
			}
			
			
			finally
			{
				ObjectFinallyHandler( );
			}
			
		}
		
		//***********************************************************************************************
		public void VALUEUPDATEDHANDLER ( object __sender__, EventArgs E )
		{
			try
			{
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
				
				__context__.SourceCodeLine = 42;
				// All three outputs are cleared first so that at most one ends up high; a value
				// outside 0 to 2, for example 3, leaves all three low.
				HIZLOWZ_HIZ_70V_FB.Value = (ushort)( 0 ) ; 
				__context__.SourceCodeLine = 43;
				HIZLOWZ_HIZ_100V_FB.Value = (ushort)( 0 ) ; 
				__context__.SourceCodeLine = 44;
				HIZLOWZ_LOZ_FB.Value = (ushort)( 0 ) ; 
				__context__.SourceCodeLine = 46;
				// The mapping 0 to 70V, 1 to 100V and 2 to LoZ matches the arguments the three set
				// handlers pass to OBJ.SetValue, so a set push and its feedback line up.
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OBJ . Value == 0 ))  ) ) 
					{ 
					__context__.SourceCodeLine = 47;
					HIZLOWZ_HIZ_70V_FB.Value = (ushort)( 1 ) ; 
					} 
				
				else 
					{
					__context__.SourceCodeLine = 48;
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OBJ . Value == 1 ))  ) ) 
						{ 
						__context__.SourceCodeLine = 49;
						HIZLOWZ_HIZ_100V_FB.Value = (ushort)( 1 ) ; 
						} 
					
					else 
						{
						__context__.SourceCodeLine = 50;
						if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OBJ . Value == 2 ))  ) ) 
							{ 
							__context__.SourceCodeLine = 51;
							HIZLOWZ_LOZ_FB.Value = (ushort)( 1 ) ; 
							} 
						}
					}
				
				
			}
			
			
			finally
			{
				ObjectFinallyHandler( );
			}
			
		}
		
		//***********************************************************************************************
		private void SETELEMENTTYPE (  SplusExecutionContext __context__, ushort ISCONTROLELEMENT ) 
			{ 
			__context__.SourceCodeLine = 56;
			IS_SENSOR_ELEMENT_FB.Value = (ushort) ( Functions.Not( ISCONTROLELEMENT ) ) ; 
			__context__.SourceCodeLine = 57;
			IS_CONTROL_ELEMENT_FB.Value = (ushort) ( ISCONTROLELEMENT ) ; 
			} 
		
		//***********************************************************************************************
		object DEBUG_ENABLE_OnChange_0 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 60;
				OBJ . DebugEnable = (ushort) ( DEBUG_ENABLE  .Value ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object INITIALIZE_OnPush_1 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				CrestronString PATH;
				// ASCII buffer with room for 64 characters; the longest possible path, with
				// channel 65535, is 33 characters, so it always fits.
				PATH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
				
				
				__context__.SourceCodeLine = 65;
				// The channel parameter is formatted as a decimal number, so CHANNEL_NUMBER 3
				// gives "/amp/channels/3/output/hiZLoZ".
				MakeString ( PATH , "/amp/channels/{0:d}/output/hiZLoZ", CHANNEL_NUMBER  .Value) ; 
				__context__.SourceCodeLine = 66;
				// OBJ.IsControlElement is read on the next line, only after Initialize has been
				// called with this communicator and path.
				OBJ . Initialize (  (ushort)( COMMUNICATOR_INDEX  .Value ) , PATH .ToString() ) ; 
				__context__.SourceCodeLine = 67;
				SETELEMENTTYPE (  __context__ , (ushort)( OBJ . IsControlElement )) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object SUBSCRIBE_OnPush_2 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 70;
				OBJ . Subscribe (  ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object UNSUBSCRIBE_OnPush_3 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 71;
				OBJ . Unsubscribe (  ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object GET_VALUE_OnPush_4 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 73;
				OBJ . GetValue (  ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object SET_HIZLOWZ_HIZ_70V_OnPush_5 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 75;
				OBJ . SetValue (  (ushort) 0 ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object SET_HIZLOWZ_HIZ_100V_OnPush_6 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 76;
				OBJ . SetValue (  (ushort) 1 ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		object SET_HIZLOWZ_LOZ_OnPush_7 ( Object __EventInfo__ )
		{
		    SignalEventArgs eventInfo = (SignalEventArgs)__EventInfo__;
		    try
		    {
				SplusExecutionContext __context__ = SplusThreadStartCode( eventInfo );
				
				
				__context__.SourceCodeLine = 77;
				OBJ . SetValue (  (ushort) 2 ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( eventInfo ); }
		return this;
		}
		
		//***********************************************************************************************
		public override object FunctionMain (  object __obj__ ) 
		    { 
		    try
		    {
				SplusExecutionContext __context__ = SplusFunctionMainStartCode();
				
				
				__context__.SourceCodeLine = 81;
				// Each += is wrapped in Enter/Leave with Leave in finally, so the shared lock is
				// released even if the subscription throws.
				try { g_criticalSection.Enter(); OBJ . Initialized  += new EventHandler( INITIALIZEDHANDLER ); } finally { g_criticalSection.Leave(); }
				__context__.SourceCodeLine = 82;
				try { g_criticalSection.Enter(); OBJ . ValueUpdated  += new EventHandler( VALUEUPDATEDHANDLER ); } finally { g_criticalSection.Leave(); }
				__context__.SourceCodeLine = 83;
				// Called last, after both event handlers are attached.
				WaitForInitializationComplete ( ) ; 
				
				
			}
			catch (Exception e)
			{ ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler( ); }
		    return __obj__;
		    }
		    
		    
		
		//***********************************************************************************************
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
			
			SET_HIZLOWZ_HIZ_70V = new Crestron.Logos.SplusObjects.DigitalInput( SET_HIZLOWZ_HIZ_70V__DigitalInput__, this );
			m_DigitalInputList.Add( SET_HIZLOWZ_HIZ_70V__DigitalInput__, SET_HIZLOWZ_HIZ_70V );
			
			SET_HIZLOWZ_HIZ_100V = new Crestron.Logos.SplusObjects.DigitalInput( SET_HIZLOWZ_HIZ_100V__DigitalInput__, this );
			m_DigitalInputList.Add( SET_HIZLOWZ_HIZ_100V__DigitalInput__, SET_HIZLOWZ_HIZ_100V );
			
			SET_HIZLOWZ_LOZ = new Crestron.Logos.SplusObjects.DigitalInput( SET_HIZLOWZ_LOZ__DigitalInput__, this );
			m_DigitalInputList.Add( SET_HIZLOWZ_LOZ__DigitalInput__, SET_HIZLOWZ_LOZ );
			
			INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
			
			IS_SENSOR_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_SENSOR_ELEMENT_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( IS_SENSOR_ELEMENT_FB__DigitalOutput__, IS_SENSOR_ELEMENT_FB );
			
			IS_CONTROL_ELEMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IS_CONTROL_ELEMENT_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( IS_CONTROL_ELEMENT_FB__DigitalOutput__, IS_CONTROL_ELEMENT_FB );
			
			HIZLOWZ_HIZ_70V_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HIZLOWZ_HIZ_70V_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( HIZLOWZ_HIZ_70V_FB__DigitalOutput__, HIZLOWZ_HIZ_70V_FB );
			
			HIZLOWZ_HIZ_100V_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HIZLOWZ_HIZ_100V_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( HIZLOWZ_HIZ_100V_FB__DigitalOutput__, HIZLOWZ_HIZ_100V_FB );
			
			HIZLOWZ_LOZ_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HIZLOWZ_LOZ_FB__DigitalOutput__, this );
			m_DigitalOutputList.Add( HIZLOWZ_LOZ_FB__DigitalOutput__, HIZLOWZ_LOZ_FB );
			
			COMMUNICATOR_INDEX = new Crestron.Logos.SplusObjects.UShortParameter( COMMUNICATOR_INDEX__Parameter__, this );
			m_ParameterList.Add( COMMUNICATOR_INDEX__Parameter__, COMMUNICATOR_INDEX );
			
			CHANNEL_NUMBER = new Crestron.Logos.SplusObjects.UShortParameter( CHANNEL_NUMBER__Parameter__, this );
			m_ParameterList.Add( CHANNEL_NUMBER__Parameter__, CHANNEL_NUMBER );
			
			
			// DEBUG_ENABLE reacts to any change, while the other seven inputs react only to a
			// push, so releasing them does nothing.
			DEBUG_ENABLE.OnDigitalChange.Add( new InputChangeHandlerWrapper( DEBUG_ENABLE_OnChange_0, false ) );
			INITIALIZE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_OnPush_1, false ) );
			SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_2, false ) );
			UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_3, false ) );
			GET_VALUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_VALUE_OnPush_4, false ) );
			SET_HIZLOWZ_HIZ_70V.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_HIZLOWZ_HIZ_70V_OnPush_5, false ) );
			SET_HIZLOWZ_HIZ_100V.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_HIZLOWZ_HIZ_100V_OnPush_6, false ) );
			SET_HIZLOWZ_LOZ.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_HIZLOWZ_LOZ_OnPush_7, false ) );
			
			// The NVRAM attribute list is filled before the structure is assigned to NVRAM.
			_SplusNVRAM.PopulateCustomAttributeList( true );
			
			NVRAM = _SplusNVRAM;
			
		}
		
		//***********************************************************************************************
		public override void LogosSimplSharpInitialize()
			{
			OBJ = new RaltaTra.Simpl.LeaHiZLowZEnumElement();
			
		}
		/// <summary>
		/// Passes the instance name, reference ID and string encoding to SplusObject unchanged.
		/// </summary>
		public UserModuleClass_LEA_HIZLOWZ_ENUM_VALUE_3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
		
		/// <summary>
		/// Returns 1 for null and 0 otherwise, an integer result in place of a bool.
		/// </summary>
		public int IsNull (  object obj ) 
			{ 
			if (obj == null) 
				{ 
				return 1;
				} 
			return 0;
			}
			
		/// <summary>
		/// Replaces CEvent's bool results with 1 or 0 through new methods; a caller holding a plain
		/// CEvent reference still gets the base bool versions.
		/// </summary>
		public class __CEvent__ : CEvent
		{
			public __CEvent__() {}
			public new void Close() { base.Close(); }
			
			public new int Reset() { if (base.Reset()) return 1; else return 0; }
			
			public new int Set() { if (base.Set()) return 1; else return 0; }
			
			/// <summary>
			/// Returns 1 when the wait succeeds within timeOutInMs and 0 when base.Wait returns
			/// false.
			/// </summary>
			public new int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs )) return 1; else return 0; }
			
			
		}
		
		/// <summary>
		/// Replaces CMutex's WaitForMutex result with 1 or 0 in the same way; Close and
		/// ReleaseMutex only pass through to the base methods.
		/// </summary>
		public class __CMutex__ : CMutex
		{
			public __CMutex__() {}
			public new void Close() { base.Close(); }
			
			public new void ReleaseMutex() { base.ReleaseMutex();  }
			
			public new int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0;}
			
			
		}
		
    }
}
