/*
 * Turns changes on four analog inputs into preset command strings on one string output. Each
 * change handler passes its fixed command word and the new input value to MAKEPRESETCMD.
 * MAKEPRESETCMD checks the value against the PRESET_MAX_NUM parameter and writes either a
 * formatted command or "error!" to TO_DEVICE. LogosSplusInitialize must run first: it creates and
 * registers every input, output and parameter, then attaches the handlers that read and write
 * them.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MATRIXPRESETCONTROL
{
    public class UserModuleClass_MATRIXPRESETCONTROL : SplusObject
    {
        /// <summary>
        /// Static, so a single critical section is shared by every instance of this module in the
        /// process.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Structure with no members; it is created during initialization and assigned to NVRAM.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)] public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
        }
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report success as 1 and failure as 0 instead of
        /// a bool.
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
        /// Wraps CMutex the same way, with WaitForMutex returning 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex()  ? 1 : 0; }
        }
        /// <summary>
        /// Accepts PRESETID only in the inclusive range 1 to PRESET_MAX_NUM. For example, with
        /// PRESET_MAX_NUM = 16, CMD "s recall" and PRESETID 5, TO_DEVICE receives "s recall preset
        /// 5!\r\n". PRESETID 0 or 17 sends "error!" with no line ending. If PRESET_MAX_NUM is 0,
        /// every ID is rejected.
        /// </summary>
        private void MAKEPRESETCMD (  SplusExecutionContext __context__, CrestronString CMD , ushort PRESETID ) 
            { 
            
            __context__.SourceCodeLine = 87;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( PRESETID > PRESET_MAX_NUM.Value ) ) || Functions.TestForTrue ( Functions.BoolToInt ( PRESETID < 1 ) )) ) ) ) 
                { 
                __context__.SourceCodeLine = 89;
                TO_DEVICE  .UpdateValue ( "error!"  ) ; 
                __context__.SourceCodeLine = 90;
                // Debug text is printed only when the DEBUGMODE parameter is nonzero. The cast to
                // short means a maximum above 32767 prints as a negative number.
                if ( Functions.TestForTrue  ( ( DEBUGMODE.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 90;
                    Print ( " error! preset_max_num = {0:d}\r\n " , (short)PRESET_MAX_NUM.Value) ;
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 94;
                // ItoA renders the ID as decimal text. MakeString then composes the whole command
                // directly into TO_DEVICE.
                MakeString ( TO_DEVICE , "{0} preset {1}!{2}", CMD , Functions.ItoA( (int)( PRESETID ) ) , "\r\n") ; 
                __context__.SourceCodeLine = 95;
                if ( Functions.TestForTrue  ( ( DEBUGMODE.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 95;
                    Print ( " right! preset_max_num = {0:d}\r\n " , (short)PRESET_MAX_NUM.Value) ;
                    }
                
                } 
            
            
            }
            
        /// <summary>
        /// Runs on every change of PRESET_SAVE. This includes a change back to 0, which falls below
        /// the valid range and so sends "error!".
        /// </summary>
        object PRESET_SAVE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode sets up the execution context for this event. Any exception
                // goes to ObjectCatchHandler, and ObjectFinallyHandler runs whether or not the
                // call succeeds.
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 103;
                MAKEPRESETCMD (  __context__ , "s save", (ushort)( PRESET_SAVE  .UshortValue )) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same pattern as the save handler, with the command word "s recall" and the value from
    /// PRESET_RECALL.
    /// </summary>
    object PRESET_RECALL_OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
            
            
            __context__.SourceCodeLine = 107;
            MAKEPRESETCMD (  __context__ , "s recall", (ushort)( PRESET_RECALL  .UshortValue )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __args__ ); }
        return this;
        
    }
    
/// <summary>
/// Same pattern, with the command word "s clear" and the value from PRESET_CLEAR.
/// </summary>
object PRESET_CLEAR_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        
        
        __context__.SourceCodeLine = 112;
        MAKEPRESETCMD (  __context__ , "s clear", (ushort)( PRESET_CLEAR  .UshortValue )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// The query uses the single word "r". Preset 3 therefore produces "r preset 3!\r\n".
/// </summary>
object PRESET_QUERY_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        
        
        __context__.SourceCodeLine = 117;
        MAKEPRESETCMD (  __context__ , "r", (ushort)( PRESET_QUERY  .UshortValue )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Creates each signal and parameter and registers it in its list under the index constants below.
/// The change handlers are attached only after all of these exist, because the handlers read
/// PRESET_MAX_NUM and DEBUGMODE and write TO_DEVICE.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    PRESET_SAVE = new Crestron.Logos.SplusObjects.AnalogInput( PRESET_SAVE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET_SAVE__AnalogSerialInput__, PRESET_SAVE );
    
    PRESET_RECALL = new Crestron.Logos.SplusObjects.AnalogInput( PRESET_RECALL__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET_RECALL__AnalogSerialInput__, PRESET_RECALL );
    
    PRESET_CLEAR = new Crestron.Logos.SplusObjects.AnalogInput( PRESET_CLEAR__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET_CLEAR__AnalogSerialInput__, PRESET_CLEAR );
    
    PRESET_QUERY = new Crestron.Logos.SplusObjects.AnalogInput( PRESET_QUERY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRESET_QUERY__AnalogSerialInput__, PRESET_QUERY );
    
    TO_DEVICE = new Crestron.Logos.SplusObjects.StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
    
    PRESET_MAX_NUM = new Crestron.Logos.SplusObjects.UShortParameter( PRESET_MAX_NUM__Parameter__, this );
    m_ParameterList.Add( PRESET_MAX_NUM__Parameter__, PRESET_MAX_NUM );
    
    DEBUGMODE = new Crestron.Logos.SplusObjects.UShortParameter( DEBUGMODE__Parameter__, this );
    m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
    
    
    // Each input gets its own handler. A change on any one of them sends at most one string.
    PRESET_SAVE.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_SAVE_OnChange_0, false ) );
    PRESET_RECALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_RECALL_OnChange_1, false ) );
    PRESET_CLEAR.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_CLEAR_OnChange_2, false ) );
    PRESET_QUERY.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_QUERY_OnChange_3, false ) );
    
    // The attribute list is populated before the structure is exposed through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// No SIMPL# initialization is needed here.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the base class.
/// </summary>
public UserModuleClass_MATRIXPRESETCONTROL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Index keys for the registration lists: inputs 0 to 3, output 0, and parameters 10 and 11.
/// </summary>
const uint PRESET_SAVE__AnalogSerialInput__ = 0;
const uint PRESET_RECALL__AnalogSerialInput__ = 1;
const uint PRESET_CLEAR__AnalogSerialInput__ = 2;
const uint PRESET_QUERY__AnalogSerialInput__ = 3;
const uint TO_DEVICE__AnalogSerialOutput__ = 0;
const uint PRESET_MAX_NUM__Parameter__ = 10;
const uint DEBUGMODE__Parameter__ = 11;

private Crestron.Logos.SplusObjects.AnalogInput PRESET_SAVE;
private Crestron.Logos.SplusObjects.AnalogInput PRESET_RECALL;
private Crestron.Logos.SplusObjects.AnalogInput PRESET_CLEAR;
private Crestron.Logos.SplusObjects.AnalogInput PRESET_QUERY;
private Crestron.Logos.SplusObjects.StringOutput TO_DEVICE;
private UShortParameter PRESET_MAX_NUM;
private UShortParameter DEBUGMODE;
SplusNVRAM _SplusNVRAM = null;

/// <summary>
/// Returns 1 when obj is null and 0 otherwise.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
}
}
