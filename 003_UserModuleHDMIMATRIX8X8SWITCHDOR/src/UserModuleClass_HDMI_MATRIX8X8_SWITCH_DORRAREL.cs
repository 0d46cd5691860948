/*
 * Drives an 8x8 HDMI matrix over a text link: push and analog-change handlers build commands such
 * as "s power 1" or "s in 3 av out 5" and pass them to SENDCMD, which appends "!\r\n", writes them
 * to TO_DEVICE and pauses. Device text collects in FROM_DEVICE, where FROM_DEVICE_OnChange_25 cuts
 * it into CR LF terminated lines, lowercases each and hands it to ANALYSISDATA. ANALYSISDATA sets
 * feedback outputs by matching substrings. The feedback outputs are the only state the two
 * directions share: the toggle handlers read them to choose their argument. LogosSplusInitialize
 * builds every signal and attaches the handlers, so it runs before any event can be served.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_HDMI_MATRIX8X8_SWITCH_DORRAREL
{
    /// <summary>
    /// The class is a SIMPL+ module: the runtime constructs it, calls LogosSplusInitialize to build
    /// its signals, and then calls the registered handler methods on each push, analog change or
    /// serial change. Each handler returns this after its finally block hands the event back
    /// through ObjectFinallyHandler.
    /// </summary>
    public class UserModuleClass_HDMI_MATRIX8X8_SWITCH_DORRAREL : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one instance is shared by every instance of this class in the program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Each single digital input fires a push handler. It sends one fixed command or, for the
        /// three toggle inputs, a command whose argument is read from the matching feedback output.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput POWER_ON;
        Crestron.Logos.SplusObjects.DigitalInput POWER_OFF;
        Crestron.Logos.SplusObjects.DigitalInput POWER_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput BEEP_ON;
        Crestron.Logos.SplusObjects.DigitalInput BEEP_OFF;
        Crestron.Logos.SplusObjects.DigitalInput BEEP_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput PANEL_LOCK_ON;
        Crestron.Logos.SplusObjects.DigitalInput PANEL_LOCK_OFF;
        Crestron.Logos.SplusObjects.DigitalInput PANEL_LOCK_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput DEVICE_REBOOT;
        Crestron.Logos.SplusObjects.DigitalInput GET_DEVICE_STATUS;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_STREAM_ALL_ON;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_STREAM_ALL_OFF;
        Crestron.Logos.SplusObjects.DigitalInput CAT_STREAM_ALL_ON;
        Crestron.Logos.SplusObjects.DigitalInput CAT_STREAM_ALL_OFF;
        /// <summary>
        /// The three "all" analog inputs send their value with port 0 in the command. For example,
        /// a value of 4 on VIDEOSWITCH_ALL_OUTPUT_SELECT sends "s in 4 av out 0". Values outside
        /// the accepted range send nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput VIDEOSWITCH_ALL_OUTPUT_SELECT;
        Crestron.Logos.SplusObjects.AnalogInput HDMI_SCALER_ALL_SELECT;
        Crestron.Logos.SplusObjects.AnalogInput CAT_DSC_MODE_ALL_SELECT;
        /// <summary>
        /// Serial data from the device accumulates here, with a capacity of 4096 set during
        /// initialization, until FROM_DEVICE_OnChange_25 removes complete CR LF terminated lines
        /// from it.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput FROM_DEVICE;
        /// <summary>
        /// These eight-element arrays are indexed 1 to 8. The handlers turn the element that fired
        /// into the port number in the command through GetLastModifiedArrayIndex, so element 3
        /// addresses port 3.
        /// </summary>
        InOutArray<DigitalInput> HDMI_STREAM_ON;
        InOutArray<DigitalInput> HDMI_STREAM_OFF;
        InOutArray<DigitalInput> CAT_STREAM_ON;
        InOutArray<DigitalInput> CAT_STREAM_OFF;
        /// <summary>
        /// Per-port analog selectors. VIDEOSWITCH_OUTPUT_SELECT element n picks the input routed to
        /// output n and accepts 1 to 8. The scaler and DSC selectors accept 1 to 3.
        /// </summary>
        InOutArray<AnalogInput> VIDEOSWITCH_OUTPUT_SELECT;
        InOutArray<AnalogInput> HDMI_SCALER_SELECT;
        InOutArray<AnalogInput> CAT_DSC_MODE_SELECT;
        /// <summary>
        /// Each ON/OFF feedback pair is written together by ANALYSISDATA, with the OFF output set
        /// to the logical NOT of the ON output. After the first matching reply exactly one of the
        /// pair is high; before any reply both are 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput POWER_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BEEP_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BEEP_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PANEL_LOCK_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PANEL_LOCK_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DEVICE_REBOOTING_FB;
        /// <summary>
        /// Every command goes out through this one string output, always via SENDCMD, which adds
        /// the terminator.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DEVICE;
        /// <summary>
        /// These analog feedback arrays are indexed by the port number parsed from a device reply.
        /// VIDEOSWITCH_OUTPUT_FB gets the routed input number, HDMI_SCALER_SELECT_FB a scaler code
        /// from 0 to 3, and CAT_DSC_MODE_SELECT_FB the parsed DSC number.
        /// </summary>
        InOutArray<AnalogOutput> VIDEOSWITCH_OUTPUT_FB;
        InOutArray<AnalogOutput> HDMI_SCALER_SELECT_FB;
        InOutArray<AnalogOutput> CAT_DSC_MODE_SELECT_FB;
        /// <summary>
        /// The connect/disconnect pair for each port is set from device lines containing ":
        /// connect" or ": disconnect". The port is the first number in the line.
        /// </summary>
        InOutArray<DigitalOutput> HDMI_INPUT_CONNECT_FB;
        InOutArray<DigitalOutput> HDMI_INPUT_DISCONNECT_FB;
        InOutArray<DigitalOutput> HDMI_OUTPUT_CONNECT_FB;
        InOutArray<DigitalOutput> HDMI_OUTPUT_DISCONNECT_FB;
        InOutArray<DigitalOutput> HDMI_STREAM_ON_FB;
        InOutArray<DigitalOutput> HDMI_STREAM_OFF_FB;
        InOutArray<DigitalOutput> CAT_STREAM_ON_FB;
        InOutArray<DigitalOutput> CAT_STREAM_OFF_FB;
        InOutArray<DigitalOutput> CAT_OUTPUT_CONNECT_FB;
        InOutArray<DigitalOutput> CAT_OUTPUT_DISCONNECT_FB;
        /// <summary>
        /// When nonzero, DEBUGMODE turns on the Print traces in ISVALID, SENDCMD and ANALYSISDATA;
        /// it has no other effect in this class.
        /// </summary>
        UShortParameter DEBUGMODE;
        /// <summary>
        /// Checks a port number against a port type and returns 1 or 0. The type "input" accepts 1
        /// to 8 and "output" accepts 0 to 8, so 0 is allowed only for outputs. Any other type
        /// string returns 0 after an optional debug trace.
        /// </summary>
        private ushort ISVALID (  SplusExecutionContext __context__, ushort PORT , CrestronString PORTTYPE ) 
            { 
            
            __context__.SourceCodeLine = 120;
            // Port 0 fails the input test, so for inputs only 1 to 8 pass. For example, PORT 8
            // returns 1 and PORT 9 returns 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PORTTYPE == "input"))  ) ) 
                { 
                __context__.SourceCodeLine = 122;
                return (ushort)( Functions.BoolToInt( (Functions.TestForTrue ( Functions.BoolToInt ( PORT > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( PORT <= 8 ) )) ) ) ; 
                } 
            
            __context__.SourceCodeLine = 124;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PORTTYPE == "output"))  ) ) 
                { 
                __context__.SourceCodeLine = 126;
                // For outputs 0 also passes, the same output number 0 that the "all" routing
                // handler puts in its command.
                return (ushort)( Functions.BoolToInt( (Functions.TestForTrue ( Functions.BoolToInt ( PORT >= 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( PORT <= 8 ) )) ) ) ; 
                } 
            
            // This point is only reached when PORTTYPE matched neither literal, since both
            // branches above return.
            __context__.SourceCodeLine = 130;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 130;
                Print( " The portType is in valid param ! \r\n" ) ; 
                }
            
            __context__.SourceCodeLine = 131;
            return 0 ; 
            
            }
            
        /// <summary>
        /// Both bounds are inclusive: ISINRANGE(x, 1, 8) accepts 1 and 8 and rejects 0 and 9.
        /// </summary>
        private ushort ISINRANGE (  SplusExecutionContext __context__, ushort PORT , ushort MIN_START , ushort MAX_END ) 
            { 
            
            // Called by the six analog-change handlers before they build a command. A value of 0
            // is rejected for every range used there, because each caller passes a minimum of 1.
            __context__.SourceCodeLine = 138;
            return (ushort)( Functions.BoolToInt( (Functions.TestForTrue ( Functions.BoolToInt ( PORT >= MIN_START ) ) && Functions.TestForTrue ( Functions.BoolToInt ( PORT <= MAX_END ) )) ) ) ; 
            
            }
            
        /// <summary>
        /// Sends one command. A nonempty CMD goes out on TO_DEVICE with "!\r\n" appended, so "s
        /// beep 1" becomes "s beep 1!\r\n". An empty CMD sends nothing and only prints a debug
        /// note.
        /// </summary>
        private void SENDCMD (  SplusExecutionContext __context__, CrestronString CMD ) 
            { 
            
            __context__.SourceCodeLine = 141;
            // A length above 0 is the only check made on the command text here.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( CMD ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 142;
                // MakeString writes the formatted text to the output in one step, so the command
                // and its terminator leave as a single string.
                MakeString ( TO_DEVICE , "{0}{1}", CMD , "!\r\n" ) ; 
                __context__.SourceCodeLine = 143;
                if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 143;
                    Print( " [SendCmd] cmd = {0} \r\n", CMD ) ; 
                    }
                
                __context__.SourceCodeLine = 144;
                // SIMPL+ Delay counts hundredths of a second, so the calling handler holds for 150
                // ms after every command before it returns.
                Functions.Delay (  (int) ( 15 ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 146;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 146;
                Print( " [SendCmd] The cmd is null!! \r\n" ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Maps one lowercased reply line to feedback outputs. Tests run in a fixed order and the
        /// first match returns, so a line that fits two patterns only updates the earlier one;
        /// reordering tests changes which outputs a line can reach. Port numbers come from Atoi,
        /// which takes the first run of digits in the text, so the port has to be the first number
        /// in the line. A line matching nothing leaves every output unchanged.
        /// </summary>
        private void ANALYSISDATA (  SplusExecutionContext __context__, CrestronString DATA ) 
            { 
            // INDEX holds a 1-based Find position. It is set only in the routing and DSC branches,
            // where it marks the point at which the line is split.
            ushort INDEX = 0;
            
            ushort I = 0;
            
            // STATE carries the value decoded from the line in the stream and scaler branches: 0
            // or 1 for streams, 0 to 3 for the scaler mode. It starts at 0 on each call.
            ushort STATE = 0;
            
            
            __context__.SourceCodeLine = 154;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 154;
                Print( "[Data] {0} \r\n", DATA ) ; 
                }
            
            __context__.SourceCodeLine = 155;
            // Find returns a 1-based position, or 0 when the text is absent, so "> 0" means
            // "contains". "power on" is tested before "power off", so a line holding both is read
            // as on.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "power on" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 157;
                POWER_ON_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 158;
                // POWER_OFF_FB is derived from the POWER_ON_FB value just set, which keeps the
                // pair opposite. The beep and panel-lock branches follow the same pattern.
                POWER_OFF_FB  .Value = (ushort) ( Functions.Not( POWER_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 160;
            // Only a line containing "power off" and not "power on" reaches this test.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "power off" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 162;
                POWER_ON_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 163;
                POWER_OFF_FB  .Value = (ushort) ( Functions.Not( POWER_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 165;
            // Beep tests follow power, and "beep on" is checked before "beep off".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "beep on" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 167;
                BEEP_ON_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 168;
                BEEP_OFF_FB  .Value = (ushort) ( Functions.Not( BEEP_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 170;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "beep off" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 172;
                BEEP_ON_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 173;
                BEEP_OFF_FB  .Value = (ushort) ( Functions.Not( BEEP_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 174;
            // Either "lock on", or "panel lock" without "lock off", counts as locked. This test
            // runs before the lock-off test.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "lock on" , DATA ) > 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "panel lock" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "lock off" , DATA ) == 0 ) )) ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 176;
                PANEL_LOCK_ON_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 177;
                PANEL_LOCK_OFF_FB  .Value = (ushort) ( Functions.Not( PANEL_LOCK_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 179;
            // Either "lock off" or "panel unlock" clears the lock. This test is reached only when
            // the lock-on test failed, so a line with both "lock on" and "lock off" counts as
            // locked.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "lock off" , DATA ) > 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "panel unlock" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 181;
                PANEL_LOCK_ON_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 182;
                PANEL_LOCK_OFF_FB  .Value = (ushort) ( Functions.Not( PANEL_LOCK_ON_FB  .Value ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 184;
            // Matched before the "system initializing" test, so a line with both texts ends the
            // rebooting state.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "initialization finished!" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 186;
                // Delay(1000) is ten seconds in SIMPL+ hundredths, so DEVICE_REBOOTING_FB stays
                // high for ten seconds after the report. The wait runs inside the serial change
                // handler's loop, so later lines already in the buffer are parsed only after it
                // ends.
                Functions.Delay (  (int) ( 1000 ) ) ; 
                __context__.SourceCodeLine = 188;
                DEVICE_REBOOTING_FB  .Value = (ushort) ( 0 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 189;
            // "system initializing" raises DEVICE_REBOOTING_FB. It is lowered only by the
            // "initialization finished!" branch above. DEVICE_REBOOT_OnPush_9 does not touch this
            // output, so the flag follows the device's own reports.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "system initializing" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 192;
                DEVICE_REBOOTING_FB  .Value = (ushort) ( 1 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 193;
            // Any line containing both "input" and ": connect" lands here. The port is the first
            // number in the line: for "input 2: connect", Atoi gives 2, so
            // HDMI_INPUT_CONNECT_FB[2] goes high and HDMI_INPUT_DISCONNECT_FB[2] goes low. These
            // input tests run before the output tests below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "input" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": connect" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 195;
                // The element index is the line's first number, read once for each of the two
                // outputs.
                HDMI_INPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 196;
                HDMI_INPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 197;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "input" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": disconnect" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 199;
                HDMI_INPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 200;
                HDMI_INPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 201;
            // An output connection line needs "output", the state text and "hdmi". A line that
            // also contains "input" was already taken by the input branches above.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "output" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": connect" , DATA ) > 0 ) )) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "hdmi" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 203;
                HDMI_OUTPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 204;
                HDMI_OUTPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 205;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "output" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": disconnect" , DATA ) > 0 ) )) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "hdmi" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 207;
                HDMI_OUTPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 208;
                HDMI_OUTPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 209;
            // The CAT output tests mirror the HDMI ones with "cat" in place of "hdmi". Because the
            // HDMI tests come first, a line containing both "hdmi" and "cat" updates the HDMI
            // arrays.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "output" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": connect" , DATA ) > 0 ) )) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "cat" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 211;
                CAT_OUTPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 212;
                CAT_OUTPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 213;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "output" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( ": disconnect" , DATA ) > 0 ) )) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "cat" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 215;
                CAT_OUTPUT_CONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 216;
                CAT_OUTPUT_DISCONNECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( 1 ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 217;
            // Routing reports are detected by " -> output" with its leading space. INDEX is taken
            // from "-> output" without the space, so it points at the "-" and the line can be
            // split around the arrow.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( " -> output" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 219;
                INDEX = (ushort) ( Functions.Find( "-> output" , DATA ) ) ; 
                __context__.SourceCodeLine = 220;
                // "all" anywhere in the line sets every output's feedback to the first number in
                // the line. For "input 4 -> output all", Atoi gives 4, so VIDEOSWITCH_OUTPUT_FB[1]
                // to [8] all become 4.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "all" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 222;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)8; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 224;
                        VIDEOSWITCH_OUTPUT_FB [ (int)I ]  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                        __context__.SourceCodeLine = 222;
                        } 
                    
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 229;
                // The debug trace prints INDEX, the split position, not a port number.
                if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 229;
                    Print( "[index] {0:d} AV Switch FeedBack ! \r\n", (short)INDEX ) ; 
                    }
                
                __context__.SourceCodeLine = 230;
                // Worked trace for "input 3 -> output 5" (19 characters). INDEX is 9; Left(DATA,
                // 9) is "input 3 -", giving input 3; Right(DATA, 10) is "> output 5", giving
                // output 5. So VIDEOSWITCH_OUTPUT_FB[5] becomes 3.
                VIDEOSWITCH_OUTPUT_FB [ (int)Functions.Atoi( Functions.Right( DATA , (int) ( (Functions.Length( DATA ) - INDEX) ) ) ) ]  .Value = (ushort) ( Functions.Atoi( Functions.Left( DATA , (int) ( INDEX ) ) ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 232;
            // The pattern requires a space after "hdmi". Any matching line without "enable" counts
            // as off, so STATE is 1 only when the line contains "enable".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "stream" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "hdmi " , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 234;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "enable" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 236;
                    STATE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 239;
                    STATE = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 241;
                // With "all", every port's stream pair is set. Otherwise the port is the first
                // number in the line: "hdmi 6 stream enable" sets HDMI_STREAM_ON_FB[6] to 1 and
                // HDMI_STREAM_OFF_FB[6] to 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "all" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 243;
                    ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__2 = (ushort)8; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 245;
                        // STATE and its NOT keep each port's ON and OFF stream flags opposite.
                        HDMI_STREAM_ON_FB [ (int)I ]  .Value = (ushort) ( STATE ) ; 
                        __context__.SourceCodeLine = 246;
                        HDMI_STREAM_OFF_FB [ (int)I ]  .Value = (ushort) ( Functions.Not( STATE ) ) ; 
                        __context__.SourceCodeLine = 243;
                        } 
                    
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 251;
                HDMI_STREAM_ON_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( STATE ) ; 
                __context__.SourceCodeLine = 252;
                HDMI_STREAM_OFF_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( Functions.Not( STATE ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 255;
            // Same decoding as the HDMI stream branch, keyed on "cat " and writing the CAT stream
            // arrays. It runs second, so a line containing "stream", "hdmi " and "cat " updates
            // only the HDMI arrays.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "stream" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "cat " , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 257;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "enable" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 259;
                    STATE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 262;
                    STATE = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 264;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "all" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 266;
                    ushort __FN_FORSTART_VAL__3 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__3 = (ushort)8; 
                    int __FN_FORSTEP_VAL__3 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (I  >= __FN_FORSTART_VAL__3) && (I  <= __FN_FOREND_VAL__3) ) : ( (I  <= __FN_FORSTART_VAL__3) && (I  >= __FN_FOREND_VAL__3) ) ; I  += (ushort)__FN_FORSTEP_VAL__3) 
                        { 
                        __context__.SourceCodeLine = 268;
                        CAT_STREAM_ON_FB [ (int)I ]  .Value = (ushort) ( STATE ) ; 
                        __context__.SourceCodeLine = 269;
                        CAT_STREAM_OFF_FB [ (int)I ]  .Value = (ushort) ( Functions.Not( STATE ) ) ; 
                        __context__.SourceCodeLine = 266;
                        } 
                    
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 274;
                CAT_STREAM_ON_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( STATE ) ; 
                __context__.SourceCodeLine = 275;
                CAT_STREAM_OFF_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( Functions.Not( STATE ) ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 278;
            // The scaler mode is decoded as bypass 1, "4k->1080p" 2 and auto 3, tested in that
            // order. If none of the three is present, STATE keeps its initial 0 and the selected
            // feedback is set to 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "hdmi" , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "set to " , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 280;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "bypass" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 282;
                    STATE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 283;
                    // "4k->1080p" contains an arrow but not " -> output", so such a line cannot
                    // have been taken by the routing branch above.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "4k->1080p" , DATA ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 285;
                        STATE = (ushort) ( 2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 286;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "auto" , DATA ) > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 288;
                            STATE = (ushort) ( 3 ) ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 290;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "all" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 292;
                    ushort __FN_FORSTART_VAL__4 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__4 = (ushort)8; 
                    int __FN_FORSTEP_VAL__4 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__4) && (I  <= __FN_FOREND_VAL__4) ) : ( (I  <= __FN_FORSTART_VAL__4) && (I  >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4) 
                        { 
                        __context__.SourceCodeLine = 294;
                        // All eight scaler feedbacks receive the same code.
                        HDMI_SCALER_SELECT_FB [ (int)I ]  .Value = (ushort) ( STATE ) ; 
                        __context__.SourceCodeLine = 292;
                        } 
                    
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 299;
                HDMI_SCALER_SELECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( STATE ) ; 
                return ; 
                } 
            
            __context__.SourceCodeLine = 302;
            // A DSC reply needs "cat " and "dsc mode". INDEX marks where "dsc mode" starts, so the
            // mode value can be read from the text after it.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "cat " , DATA ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "dsc mode" , DATA ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 304;
                INDEX = (ushort) ( Functions.Find( "dsc mode" , DATA ) ) ; 
                __context__.SourceCodeLine = 305;
                // The "all" form writes the first number in the line to every port. For a line
                // such as "cat all dsc mode 2", that number is 2.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "all" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 307;
                    ushort __FN_FORSTART_VAL__5 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__5 = (ushort)8; 
                    int __FN_FORSTEP_VAL__5 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__5; (__FN_FORSTEP_VAL__5 > 0)  ? ( (I  >= __FN_FORSTART_VAL__5) && (I  <= __FN_FOREND_VAL__5) ) : ( (I  <= __FN_FORSTART_VAL__5) && (I  >= __FN_FOREND_VAL__5) ) ; I  += (ushort)__FN_FORSTEP_VAL__5) 
                        { 
                        __context__.SourceCodeLine = 309;
                        CAT_DSC_MODE_SELECT_FB [ (int)I ]  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                        __context__.SourceCodeLine = 307;
                        } 
                    
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 314;
                // Trace for "cat 4 dsc mode 2": INDEX is 7 and the length is 16, so Right keeps
                // the last 9 characters, "sc mode 2", and the value is 2. Atoi(DATA) gives port 4,
                // so CAT_DSC_MODE_SELECT_FB[4] becomes 2.
                CAT_DSC_MODE_SELECT_FB [ (int)Functions.Atoi( DATA ) ]  .Value = (ushort) ( Functions.Atoi( Functions.Right( DATA , (int) ( (Functions.Length( DATA ) - INDEX) ) ) ) ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Every push handler has this shape. SplusThreadStartCode sets up the execution context
        /// from the event, the body sends one command, exceptions go to ObjectCatchHandler, and
        /// ObjectFinallyHandler runs in every case. Sending "s power 1" does not change the
        /// feedback; only a device reply does.
        /// </summary>
        object POWER_ON_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 324;
                SENDCMD (  __context__ , "s power 1") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the power-on handler, with argument 0.
    /// </summary>
    object POWER_OFF_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 329;
            SENDCMD (  __context__ , "s power 0") ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// The toggle uses POWER_OFF_FB as the new power value. If the last reply said off (POWER_OFF_FB is
/// 1) it sends "s power 1"; if on, it sends "s power 0". Before any power reply both feedbacks are
/// 0, so the first toggle sends "s power 0".
/// </summary>
object POWER_TOGGLE_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        // CMD is a 100-character ASCII string created afresh for each event.
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 336;
        // ItoA of a digital output gives "0" or "1", so the command is always "s power 0" or "s
        // power 1".
        CMD  .UpdateValue ( "s power " + Functions.ItoA (  (int) ( POWER_OFF_FB  .Value ) )  ) ; 
        __context__.SourceCodeLine = 337;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Beep commands use argument 1 for on and 0 for off. The beep feedback changes only when the
/// device replies.
/// </summary>
object BEEP_ON_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 342;
        SENDCMD (  __context__ , "s beep 1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object BEEP_OFF_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 347;
        SENDCMD (  __context__ , "s beep 0") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// As with the power toggle, the argument is BEEP_OFF_FB. Off gives "s beep 1"; on, or no reply
/// yet, gives "s beep 0".
/// </summary>
object BEEP_TOGGLE_OnPush_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 354;
        // The same 0-or-1 conversion as the power toggle.
        CMD  .UpdateValue ( "s beep " + Functions.ItoA (  (int) ( BEEP_OFF_FB  .Value ) )  ) ; 
        __context__.SourceCodeLine = 355;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Lock commands are "s lock" with 1 or 0. The device's reply, not this push, moves
/// PANEL_LOCK_ON_FB and PANEL_LOCK_OFF_FB.
/// </summary>
object PANEL_LOCK_ON_OnPush_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 361;
        SENDCMD (  __context__ , "s lock 1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object PANEL_LOCK_OFF_OnPush_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 367;
        SENDCMD (  __context__ , "s lock 0") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The toggle argument comes from PANEL_LOCK_OFF_FB, so an unlocked panel gets "s lock 1" and a
/// locked or unknown one gets "s lock 0".
/// </summary>
object PANEL_LOCK_TOGGLE_OnPush_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 373;
        CMD  .UpdateValue ( "s lock " + Functions.ItoA (  (int) ( PANEL_LOCK_OFF_FB  .Value ) )  ) ; 
        __context__.SourceCodeLine = 374;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "s reboot" only. DEVICE_REBOOTING_FB is raised later, by the device's "system
/// initializing" line.
/// </summary>
object DEVICE_REBOOT_OnPush_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 379;
        SENDCMD (  __context__ , "s reboot") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "r status", the only read command in this class. The lines the device answers with are
/// parsed by ANALYSISDATA like any other reply.
/// </summary>
object GET_DEVICE_STATUS_OnPush_10 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 385;
        SENDCMD (  __context__ , "r status") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// These "all" inputs send port 0 in the place where the per-port handlers send 1 to 8; the CAT
/// versions below do the same.
/// </summary>
object HDMI_STREAM_ALL_ON_OnPush_11 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 394;
        SENDCMD (  __context__ , "s hdmi 0 stream 1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object HDMI_STREAM_ALL_OFF_OnPush_12 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 400;
        SENDCMD (  __context__ , "s hdmi 0 stream 0") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object CAT_STREAM_ALL_ON_OnPush_13 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 406;
        SENDCMD (  __context__ , "s cat 0 stream 1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object CAT_STREAM_ALL_OFF_OnPush_14 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 412;
        SENDCMD (  __context__ , "s cat 0 stream 0") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// GetLastModifiedArrayIndex gives the 1-based element that was pushed, and it becomes the port:
/// pushing HDMI_STREAM_ON[3] sends "s hdmi 3 stream 1". One handler serves all eight elements.
/// </summary>
object HDMI_STREAM_ON_OnPush_15 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 419;
        // Index n corresponds to digital input join 15 + n - 1, in the order set up in
        // LogosSplusInitialize.
        CMD  .UpdateValue ( "s hdmi " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " stream 1"  ) ; 
        __context__.SourceCodeLine = 420;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same as the handler above, with stream 0.
/// </summary>
object HDMI_STREAM_OFF_OnPush_16 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 426;
        CMD  .UpdateValue ( "s hdmi " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " stream 0"  ) ; 
        __context__.SourceCodeLine = 427;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// CAT counterpart: pushing CAT_STREAM_ON[2] sends "s cat 2 stream 1".
/// </summary>
object CAT_STREAM_ON_OnPush_17 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 433;
        CMD  .UpdateValue ( "s cat " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " stream 1"  ) ; 
        __context__.SourceCodeLine = 434;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object CAT_STREAM_OFF_OnPush_18 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 440;
        CMD  .UpdateValue ( "s cat " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " stream 0"  ) ; 
        __context__.SourceCodeLine = 441;
        SENDCMD (  __context__ , CMD) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The value is an input number, checked against 1 to 8; a value of 5 sends "s in 5 av out 0".
/// Out-of-range values, including 0, send nothing and leave the feedback as it was.
/// </summary>
object VIDEOSWITCH_ALL_OUTPUT_SELECT_OnChange_19 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 447;
        // The range check comes first, so the command is built only for values from 1 to 8.
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( VIDEOSWITCH_ALL_OUTPUT_SELECT  .UshortValue ) , (ushort)( 1 ) , (ushort)( 8 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 448;
            CMD  .UpdateValue ( "s in " + Functions.ItoA (  (int) ( VIDEOSWITCH_ALL_OUTPUT_SELECT  .UshortValue ) ) + " av out 0"  ) ; 
            __context__.SourceCodeLine = 449;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Scaler codes 1 to 3 go out as "s hdmi 0 scaler n"; 0, or anything above 3, is ignored.
/// </summary>
object HDMI_SCALER_ALL_SELECT_OnChange_20 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 457;
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( HDMI_SCALER_ALL_SELECT  .UshortValue ) , (ushort)( 1 ) , (ushort)( 3 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 458;
            CMD  .UpdateValue ( "s hdmi 0 scaler " + Functions.ItoA (  (int) ( HDMI_SCALER_ALL_SELECT  .UshortValue ) )  ) ; 
            __context__.SourceCodeLine = 459;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern for DSC mode: "s cat 0 dsc mode n" for n from 1 to 3.
/// </summary>
object CAT_DSC_MODE_ALL_SELECT_OnChange_21 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 467;
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( CAT_DSC_MODE_ALL_SELECT  .UshortValue ) , (ushort)( 1 ) , (ushort)( 3 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 468;
            CMD  .UpdateValue ( "s cat 0 dsc mode " + Functions.ItoA (  (int) ( CAT_DSC_MODE_ALL_SELECT  .UshortValue ) )  ) ; 
            __context__.SourceCodeLine = 469;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The changed element's index is the output and its value is the input. Setting
/// VIDEOSWITCH_OUTPUT_SELECT[6] to 2 sends "s in 2 av out 6".
/// </summary>
object VIDEOSWITCH_OUTPUT_SELECT_OnChange_22 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 478;
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( VIDEOSWITCH_OUTPUT_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) , (ushort)( 1 ) , (ushort)( 8 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 479;
            // The value is read again here, after the range check, to build the string.
            CMD  .UpdateValue ( "s in " + Functions.ItoA (  (int) ( VIDEOSWITCH_OUTPUT_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) ) + " av out " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) )  ) ; 
            __context__.SourceCodeLine = 480;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The element index is the CAT port and the value is the mode: CAT_DSC_MODE_SELECT[3] at 1 sends
/// "s cat 3 dsc mode 1".
/// </summary>
object CAT_DSC_MODE_SELECT_OnChange_23 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 489;
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( CAT_DSC_MODE_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) , (ushort)( 1 ) , (ushort)( 3 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 490;
            CMD  .UpdateValue ( "s cat " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " dsc mode " + Functions.ItoA (  (int) ( CAT_DSC_MODE_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) )  ) ; 
            __context__.SourceCodeLine = 491;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The element index is the HDMI port and the value is the scaler code: HDMI_SCALER_SELECT[8] at 3
/// sends "s hdmi 8 scaler 3".
/// </summary>
object HDMI_SCALER_SELECT_OnChange_24 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 500;
        if ( Functions.TestForTrue  ( ( ISINRANGE( __context__ , (ushort)( HDMI_SCALER_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) , (ushort)( 1 ) , (ushort)( 3 ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 501;
            CMD  .UpdateValue ( "s hdmi " + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + " scaler " + Functions.ItoA (  (int) ( HDMI_SCALER_SELECT[ (int)Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .UshortValue ) )  ) ; 
            __context__.SourceCodeLine = 502;
            SENDCMD (  __context__ , CMD) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Reassembles device lines from the buffer. Each loop pass moves the text up to the next CR LF out
/// of FROM_DEVICE into TEMP, lowercases it and hands it to ANALYSISDATA, so one serial change can
/// yield several parsed lines. Lowercasing lets the all-lowercase patterns in ANALYSISDATA match
/// whatever letter case the device uses.
/// </summary>
object FROM_DEVICE_OnChange_25 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString TEMP;
        TEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 512;
        // Find scans the buffer's current contents; 0 means no complete line is waiting.
        POS = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
        __context__.SourceCodeLine = 513;
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( POS > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 515;
            TEMP  .UpdateValue ( Functions.Remove ( (int) ( POS ) , FROM_DEVICE )  ) ; 
            __context__.SourceCodeLine = 516;
            // Lower produces a lowercase copy for parsing; TEMP is overwritten on the next pass.
            ANALYSISDATA (  __context__ , Functions.Lower( TEMP )) ; 
            __context__.SourceCodeLine = 517;
            // Searching again after each removal picks up the next line already buffered. The loop
            // ends when only a partial line, or nothing, is left.
            POS = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
            __context__.SourceCodeLine = 513;
            } 
        
        __context__.SourceCodeLine = 519;
        // Text still in the buffer at this point has no CR LF. It is kept for the next change
        // event, so a reply whose terminator arrives later is parsed then; only text longer than
        // TEMP's 100 characters, which cannot be one reply, is discarded.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( FROM_DEVICE ) > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 521;
            Functions.ClearBuffer ( FROM_DEVICE ) ; 
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Builds every signal object before any handler is attached. Each join number comes from the
/// constants below, and array element i+1 gets join base + i, so HDMI_STREAM_ON[1] to [8] occupy
/// digital inputs 15 to 22. The handler wrappers are added last, once all objects exist.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    // The NVRAM object is created here and assigned to the base class's NVRAM at the end of this
    // method.
    _SplusNVRAM = new SplusNVRAM( this );
    
    POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( POWER_ON__DigitalInput__, this );
    m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
    
    POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( POWER_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
    
    POWER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( POWER_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( POWER_TOGGLE__DigitalInput__, POWER_TOGGLE );
    
    BEEP_ON = new Crestron.Logos.SplusObjects.DigitalInput( BEEP_ON__DigitalInput__, this );
    m_DigitalInputList.Add( BEEP_ON__DigitalInput__, BEEP_ON );
    
    BEEP_OFF = new Crestron.Logos.SplusObjects.DigitalInput( BEEP_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( BEEP_OFF__DigitalInput__, BEEP_OFF );
    
    BEEP_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( BEEP_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( BEEP_TOGGLE__DigitalInput__, BEEP_TOGGLE );
    
    PANEL_LOCK_ON = new Crestron.Logos.SplusObjects.DigitalInput( PANEL_LOCK_ON__DigitalInput__, this );
    m_DigitalInputList.Add( PANEL_LOCK_ON__DigitalInput__, PANEL_LOCK_ON );
    
    PANEL_LOCK_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PANEL_LOCK_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( PANEL_LOCK_OFF__DigitalInput__, PANEL_LOCK_OFF );
    
    PANEL_LOCK_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( PANEL_LOCK_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( PANEL_LOCK_TOGGLE__DigitalInput__, PANEL_LOCK_TOGGLE );
    
    DEVICE_REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( DEVICE_REBOOT__DigitalInput__, this );
    m_DigitalInputList.Add( DEVICE_REBOOT__DigitalInput__, DEVICE_REBOOT );
    
    GET_DEVICE_STATUS = new Crestron.Logos.SplusObjects.DigitalInput( GET_DEVICE_STATUS__DigitalInput__, this );
    m_DigitalInputList.Add( GET_DEVICE_STATUS__DigitalInput__, GET_DEVICE_STATUS );
    
    HDMI_STREAM_ALL_ON = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_STREAM_ALL_ON__DigitalInput__, this );
    m_DigitalInputList.Add( HDMI_STREAM_ALL_ON__DigitalInput__, HDMI_STREAM_ALL_ON );
    
    HDMI_STREAM_ALL_OFF = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_STREAM_ALL_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( HDMI_STREAM_ALL_OFF__DigitalInput__, HDMI_STREAM_ALL_OFF );
    
    CAT_STREAM_ALL_ON = new Crestron.Logos.SplusObjects.DigitalInput( CAT_STREAM_ALL_ON__DigitalInput__, this );
    m_DigitalInputList.Add( CAT_STREAM_ALL_ON__DigitalInput__, CAT_STREAM_ALL_ON );
    
    CAT_STREAM_ALL_OFF = new Crestron.Logos.SplusObjects.DigitalInput( CAT_STREAM_ALL_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( CAT_STREAM_ALL_OFF__DigitalInput__, CAT_STREAM_ALL_OFF );
    
    // Digital and analog input arrays pass their base join as a second argument alongside each
    // element's own join; the output arrays below pass only the element's join.
    HDMI_STREAM_ON = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Elements are stored at i + 1, so the array is used 1-based everywhere. This matches
        // GetLastModifiedArrayIndex and the 1 to 8 loops in ANALYSISDATA.
        HDMI_STREAM_ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_STREAM_ON__DigitalInput__ + i, HDMI_STREAM_ON__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_STREAM_ON__DigitalInput__ + i, HDMI_STREAM_ON[i+1] );
    }
    
    HDMI_STREAM_OFF = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_STREAM_OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_STREAM_OFF__DigitalInput__ + i, HDMI_STREAM_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_STREAM_OFF__DigitalInput__ + i, HDMI_STREAM_OFF[i+1] );
    }
    
    CAT_STREAM_ON = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_STREAM_ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CAT_STREAM_ON__DigitalInput__ + i, CAT_STREAM_ON__DigitalInput__, this );
        m_DigitalInputList.Add( CAT_STREAM_ON__DigitalInput__ + i, CAT_STREAM_ON[i+1] );
    }
    
    CAT_STREAM_OFF = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_STREAM_OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CAT_STREAM_OFF__DigitalInput__ + i, CAT_STREAM_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( CAT_STREAM_OFF__DigitalInput__ + i, CAT_STREAM_OFF[i+1] );
    }
    
    POWER_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWER_ON_FB__DigitalOutput__, POWER_ON_FB );
    
    POWER_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWER_OFF_FB__DigitalOutput__, POWER_OFF_FB );
    
    BEEP_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BEEP_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BEEP_ON_FB__DigitalOutput__, BEEP_ON_FB );
    
    BEEP_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BEEP_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BEEP_OFF_FB__DigitalOutput__, BEEP_OFF_FB );
    
    PANEL_LOCK_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PANEL_LOCK_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PANEL_LOCK_ON_FB__DigitalOutput__, PANEL_LOCK_ON_FB );
    
    PANEL_LOCK_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PANEL_LOCK_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PANEL_LOCK_OFF_FB__DigitalOutput__, PANEL_LOCK_OFF_FB );
    
    DEVICE_REBOOTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DEVICE_REBOOTING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DEVICE_REBOOTING_FB__DigitalOutput__, DEVICE_REBOOTING_FB );
    
    // The ten digital feedback arrays fill joins 7 to 86, eight per array, in the order of their
    // constants.
    HDMI_INPUT_CONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_INPUT_CONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_INPUT_CONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_INPUT_CONNECT_FB__DigitalOutput__ + i, HDMI_INPUT_CONNECT_FB[i+1] );
    }
    
    HDMI_INPUT_DISCONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_INPUT_DISCONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_INPUT_DISCONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_INPUT_DISCONNECT_FB__DigitalOutput__ + i, HDMI_INPUT_DISCONNECT_FB[i+1] );
    }
    
    HDMI_OUTPUT_CONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_OUTPUT_CONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_OUTPUT_CONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_OUTPUT_CONNECT_FB__DigitalOutput__ + i, HDMI_OUTPUT_CONNECT_FB[i+1] );
    }
    
    HDMI_OUTPUT_DISCONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_OUTPUT_DISCONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_OUTPUT_DISCONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_OUTPUT_DISCONNECT_FB__DigitalOutput__ + i, HDMI_OUTPUT_DISCONNECT_FB[i+1] );
    }
    
    HDMI_STREAM_ON_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_STREAM_ON_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_STREAM_ON_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_STREAM_ON_FB__DigitalOutput__ + i, HDMI_STREAM_ON_FB[i+1] );
    }
    
    HDMI_STREAM_OFF_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_STREAM_OFF_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_STREAM_OFF_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( HDMI_STREAM_OFF_FB__DigitalOutput__ + i, HDMI_STREAM_OFF_FB[i+1] );
    }
    
    CAT_STREAM_ON_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_STREAM_ON_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CAT_STREAM_ON_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( CAT_STREAM_ON_FB__DigitalOutput__ + i, CAT_STREAM_ON_FB[i+1] );
    }
    
    CAT_STREAM_OFF_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_STREAM_OFF_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CAT_STREAM_OFF_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( CAT_STREAM_OFF_FB__DigitalOutput__ + i, CAT_STREAM_OFF_FB[i+1] );
    }
    
    CAT_OUTPUT_CONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_OUTPUT_CONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CAT_OUTPUT_CONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( CAT_OUTPUT_CONNECT_FB__DigitalOutput__ + i, CAT_OUTPUT_CONNECT_FB[i+1] );
    }
    
    CAT_OUTPUT_DISCONNECT_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_OUTPUT_DISCONNECT_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CAT_OUTPUT_DISCONNECT_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( CAT_OUTPUT_DISCONNECT_FB__DigitalOutput__ + i, CAT_OUTPUT_DISCONNECT_FB[i+1] );
    }
    
    // The "all" analog inputs and FROM_DEVICE take analog/serial input joins 0 to 3 before the
    // per-port arrays.
    VIDEOSWITCH_ALL_OUTPUT_SELECT = new Crestron.Logos.SplusObjects.AnalogInput( VIDEOSWITCH_ALL_OUTPUT_SELECT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEOSWITCH_ALL_OUTPUT_SELECT__AnalogSerialInput__, VIDEOSWITCH_ALL_OUTPUT_SELECT );
    
    HDMI_SCALER_ALL_SELECT = new Crestron.Logos.SplusObjects.AnalogInput( HDMI_SCALER_ALL_SELECT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( HDMI_SCALER_ALL_SELECT__AnalogSerialInput__, HDMI_SCALER_ALL_SELECT );
    
    CAT_DSC_MODE_ALL_SELECT = new Crestron.Logos.SplusObjects.AnalogInput( CAT_DSC_MODE_ALL_SELECT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CAT_DSC_MODE_ALL_SELECT__AnalogSerialInput__, CAT_DSC_MODE_ALL_SELECT );
    
    VIDEOSWITCH_OUTPUT_SELECT = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VIDEOSWITCH_OUTPUT_SELECT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( VIDEOSWITCH_OUTPUT_SELECT__AnalogSerialInput__ + i, VIDEOSWITCH_OUTPUT_SELECT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VIDEOSWITCH_OUTPUT_SELECT__AnalogSerialInput__ + i, VIDEOSWITCH_OUTPUT_SELECT[i+1] );
    }
    
    HDMI_SCALER_SELECT = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_SCALER_SELECT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( HDMI_SCALER_SELECT__AnalogSerialInput__ + i, HDMI_SCALER_SELECT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( HDMI_SCALER_SELECT__AnalogSerialInput__ + i, HDMI_SCALER_SELECT[i+1] );
    }
    
    CAT_DSC_MODE_SELECT = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_DSC_MODE_SELECT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CAT_DSC_MODE_SELECT__AnalogSerialInput__ + i, CAT_DSC_MODE_SELECT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( CAT_DSC_MODE_SELECT__AnalogSerialInput__ + i, CAT_DSC_MODE_SELECT[i+1] );
    }
    
    // The analog feedback arrays take analog/serial output joins 1 to 24; join 0 is TO_DEVICE.
    VIDEOSWITCH_OUTPUT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        VIDEOSWITCH_OUTPUT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEOSWITCH_OUTPUT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( VIDEOSWITCH_OUTPUT_FB__AnalogSerialOutput__ + i, VIDEOSWITCH_OUTPUT_FB[i+1] );
    }
    
    HDMI_SCALER_SELECT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        HDMI_SCALER_SELECT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( HDMI_SCALER_SELECT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( HDMI_SCALER_SELECT_FB__AnalogSerialOutput__ + i, HDMI_SCALER_SELECT_FB[i+1] );
    }
    
    CAT_DSC_MODE_SELECT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        CAT_DSC_MODE_SELECT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CAT_DSC_MODE_SELECT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( CAT_DSC_MODE_SELECT_FB__AnalogSerialOutput__ + i, CAT_DSC_MODE_SELECT_FB[i+1] );
    }
    
    TO_DEVICE = new Crestron.Logos.SplusObjects.StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
    
    // The receive buffer holds up to 4096 characters. The change handler clears it once more than
    // 100 characters remain without a CR LF.
    FROM_DEVICE = new Crestron.Logos.SplusObjects.BufferInput( FROM_DEVICE__AnalogSerialInput__, 4096, this );
    m_StringInputList.Add( FROM_DEVICE__AnalogSerialInput__, FROM_DEVICE );
    
    // DEBUGMODE is read through .Value at each use, so its value is taken when each trace is
    // reached.
    DEBUGMODE = new UShortParameter( DEBUGMODE__Parameter__, this );
    m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
    
    
    // These handlers are attached to OnDigitalPush, so a release does not call them.
    POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_0, false ) );
    POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_1, false ) );
    POWER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_TOGGLE_OnPush_2, false ) );
    BEEP_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( BEEP_ON_OnPush_3, false ) );
    BEEP_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( BEEP_OFF_OnPush_4, false ) );
    BEEP_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( BEEP_TOGGLE_OnPush_5, false ) );
    PANEL_LOCK_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PANEL_LOCK_ON_OnPush_6, false ) );
    PANEL_LOCK_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PANEL_LOCK_OFF_OnPush_7, false ) );
    PANEL_LOCK_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PANEL_LOCK_TOGGLE_OnPush_8, false ) );
    DEVICE_REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEVICE_REBOOT_OnPush_9, false ) );
    GET_DEVICE_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_DEVICE_STATUS_OnPush_10, false ) );
    HDMI_STREAM_ALL_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_STREAM_ALL_ON_OnPush_11, false ) );
    HDMI_STREAM_ALL_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_STREAM_ALL_OFF_OnPush_12, false ) );
    CAT_STREAM_ALL_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CAT_STREAM_ALL_ON_OnPush_13, false ) );
    CAT_STREAM_ALL_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CAT_STREAM_ALL_OFF_OnPush_14, false ) );
    
    // Each of the eight elements gets its own wrapper around the same method, which tells the
    // elements apart through GetLastModifiedArrayIndex.
    for( uint i = 0; i < 8; i++ )
        HDMI_STREAM_ON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_STREAM_ON_OnPush_15, false ) );
        
    for( uint i = 0; i < 8; i++ )
        HDMI_STREAM_OFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_STREAM_OFF_OnPush_16, false ) );
        
    for( uint i = 0; i < 8; i++ )
        CAT_STREAM_ON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CAT_STREAM_ON_OnPush_17, false ) );
        
    for( uint i = 0; i < 8; i++ )
        CAT_STREAM_OFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CAT_STREAM_OFF_OnPush_18, false ) );
        
    // Analog handlers run on every change of value, including changes to out-of-range values,
    // which they then ignore.
    VIDEOSWITCH_ALL_OUTPUT_SELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEOSWITCH_ALL_OUTPUT_SELECT_OnChange_19, false ) );
    HDMI_SCALER_ALL_SELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( HDMI_SCALER_ALL_SELECT_OnChange_20, false ) );
    CAT_DSC_MODE_ALL_SELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( CAT_DSC_MODE_ALL_SELECT_OnChange_21, false ) );
    
    for( uint i = 0; i < 8; i++ )
        VIDEOSWITCH_OUTPUT_SELECT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEOSWITCH_OUTPUT_SELECT_OnChange_22, false ) );
        
    for( uint i = 0; i < 8; i++ )
        CAT_DSC_MODE_SELECT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CAT_DSC_MODE_SELECT_OnChange_23, false ) );
        
    for( uint i = 0; i < 8; i++ )
        HDMI_SCALER_SELECT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( HDMI_SCALER_SELECT_OnChange_24, false ) );
        
    // FROM_DEVICE is the only handler registered with true as the wrapper's second argument; every
    // other handler passes false.
    FROM_DEVICE.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_OnChange_25, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Nothing runs at SIMPL# initialization; all setup is in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// The constructor only forwards the instance name, reference ID and encoding to SplusObject. The
/// signal fields stay null until LogosSplusInitialize runs.
/// </summary>
public UserModuleClass_HDMI_MATRIX8X8_SWITCH_DORRAREL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


        /// <summary>
        /// Join numbers, counted from 0 separately for each signal kind. Single digital inputs take
        /// 0 to 14, and each 8-wide array follows in steps of 8 (15, 23, 31, 39). Analog and serial
        /// inputs share one numbering, so FROM_DEVICE's 3 sits between the "all" selectors and the
        /// arrays that start at 4. Adding a signal or changing an array size means shifting every
        /// later base.
        /// </summary>
        const uint POWER_ON__DigitalInput__ = 0;
        const uint POWER_OFF__DigitalInput__ = 1;
        const uint POWER_TOGGLE__DigitalInput__ = 2;
        const uint BEEP_ON__DigitalInput__ = 3;
        const uint BEEP_OFF__DigitalInput__ = 4;
        const uint BEEP_TOGGLE__DigitalInput__ = 5;
        const uint PANEL_LOCK_ON__DigitalInput__ = 6;
        const uint PANEL_LOCK_OFF__DigitalInput__ = 7;
        const uint PANEL_LOCK_TOGGLE__DigitalInput__ = 8;
        const uint DEVICE_REBOOT__DigitalInput__ = 9;
        const uint GET_DEVICE_STATUS__DigitalInput__ = 10;
        const uint HDMI_STREAM_ALL_ON__DigitalInput__ = 11;
        const uint HDMI_STREAM_ALL_OFF__DigitalInput__ = 12;
        const uint CAT_STREAM_ALL_ON__DigitalInput__ = 13;
        const uint CAT_STREAM_ALL_OFF__DigitalInput__ = 14;
        const uint VIDEOSWITCH_ALL_OUTPUT_SELECT__AnalogSerialInput__ = 0;
        const uint HDMI_SCALER_ALL_SELECT__AnalogSerialInput__ = 1;
        const uint CAT_DSC_MODE_ALL_SELECT__AnalogSerialInput__ = 2;
        const uint FROM_DEVICE__AnalogSerialInput__ = 3;
        const uint HDMI_STREAM_ON__DigitalInput__ = 15;
        const uint HDMI_STREAM_OFF__DigitalInput__ = 23;
        const uint CAT_STREAM_ON__DigitalInput__ = 31;
        const uint CAT_STREAM_OFF__DigitalInput__ = 39;
        const uint VIDEOSWITCH_OUTPUT_SELECT__AnalogSerialInput__ = 4;
        const uint HDMI_SCALER_SELECT__AnalogSerialInput__ = 12;
        const uint CAT_DSC_MODE_SELECT__AnalogSerialInput__ = 20;
        /// <summary>
        /// Digital outputs run 0 to 6 for the single feedbacks, then ten arrays from 7 to 79 in
        /// steps of 8, ending at join 86. TO_DEVICE takes analog/serial output 0, and the three
        /// analog feedback arrays start at 1, 9 and 17.
        /// </summary>
        const uint POWER_ON_FB__DigitalOutput__ = 0;
        const uint POWER_OFF_FB__DigitalOutput__ = 1;
        const uint BEEP_ON_FB__DigitalOutput__ = 2;
        const uint BEEP_OFF_FB__DigitalOutput__ = 3;
        const uint PANEL_LOCK_ON_FB__DigitalOutput__ = 4;
        const uint PANEL_LOCK_OFF_FB__DigitalOutput__ = 5;
        const uint DEVICE_REBOOTING_FB__DigitalOutput__ = 6;
        const uint TO_DEVICE__AnalogSerialOutput__ = 0;
        const uint VIDEOSWITCH_OUTPUT_FB__AnalogSerialOutput__ = 1;
        const uint HDMI_SCALER_SELECT_FB__AnalogSerialOutput__ = 9;
        const uint CAT_DSC_MODE_SELECT_FB__AnalogSerialOutput__ = 17;
        const uint HDMI_INPUT_CONNECT_FB__DigitalOutput__ = 7;
        const uint HDMI_INPUT_DISCONNECT_FB__DigitalOutput__ = 15;
        const uint HDMI_OUTPUT_CONNECT_FB__DigitalOutput__ = 23;
        const uint HDMI_OUTPUT_DISCONNECT_FB__DigitalOutput__ = 31;
        const uint HDMI_STREAM_ON_FB__DigitalOutput__ = 39;
        const uint HDMI_STREAM_OFF_FB__DigitalOutput__ = 47;
        const uint CAT_STREAM_ON_FB__DigitalOutput__ = 55;
        const uint CAT_STREAM_OFF_FB__DigitalOutput__ = 63;
        const uint CAT_OUTPUT_CONNECT_FB__DigitalOutput__ = 71;
        const uint CAT_OUTPUT_DISCONNECT_FB__DigitalOutput__ = 79;
        const uint DEBUGMODE__Parameter__ = 10;
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, the integer form that SIMPL+ code tests as a
        /// boolean.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// SplusNVRAM declares no members of its own; it only passes the owning module to its base.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// A thin wrapper over CEvent that turns each bool result into 1 or 0, so it can be tested
        /// as an integer.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// The same bool-to-integer wrapping, applied to CMutex's wait; the release and close calls
        /// pass straight through.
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
