/*
 * Links a control system's analog signals to a matrix switcher's CEC text protocol, in both
 * directions. Each of the 31 analog inputs carries a port number. When one changes, its handler
 * calls MAKECECCMD with that number, a port-type code (0 for inputs, 1 for HDMI outputs, 2 for
 * HDBT outputs) and a fixed command word, and the built line goes out on TO_DEVICE. Replies build
 * up on FROM_DEVICE; FROM_DEVICE_OnChange_31 cuts them at CRLF, lowercases each line and hands it
 * to ANALYSISRECEIVEDATA, which picks one feedback output by keyword and writes the line's number
 * to it. LogosSplusInitialize must run before any of this, because it creates every signal and
 * attaches every handler.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MATRIXCECCONTROL
{
    /// <summary>
    /// One module instance. It holds the signal objects, the three parameters and the handlers. It
    /// keeps no state between events beyond what the signals and the FROM_DEVICE buffer hold.
    /// </summary>
    public class UserModuleClass_MATRIXCECCONTROL : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Keys of the analog inputs in m_AnalogInputList. The values run 0 to 18 for the
        /// source-side commands, 19 to 24 for HDMI outputs and 25 to 30 for HDBT outputs. Each key
        /// must stay paired with the field of the same name in LogosSplusInitialize, or a handler
        /// would be attached to the wrong signal.
        /// </summary>
        const uint CEC_IN_ON__AnalogSerialInput__ = 0;
        const uint CEC_IN_OFF__AnalogSerialInput__ = 1;
        const uint CEC_IN_MENU__AnalogSerialInput__ = 2;
        const uint CEC_IN_BACK__AnalogSerialInput__ = 3;
        const uint CEC_IN_UP__AnalogSerialInput__ = 4;
        const uint CEC_IN_DOWN__AnalogSerialInput__ = 5;
        const uint CEC_IN_LEFT__AnalogSerialInput__ = 6;
        const uint CEC_IN_RIGHT__AnalogSerialInput__ = 7;
        const uint CEC_IN_ENTER__AnalogSerialInput__ = 8;
        const uint CEC_IN_PLAY__AnalogSerialInput__ = 9;
        const uint CEC_IN_PAUSE__AnalogSerialInput__ = 10;
        const uint CEC_IN_STOP__AnalogSerialInput__ = 11;
        const uint CEC_IN_REW__AnalogSerialInput__ = 12;
        const uint CEC_IN_MUTE__AnalogSerialInput__ = 13;
        const uint CEC_IN_VOL_DOWN__AnalogSerialInput__ = 14;
        const uint CEC_IN_VOL_UP__AnalogSerialInput__ = 15;
        const uint CEC_IN_FF__AnalogSerialInput__ = 16;
        const uint CEC_IN_PREVIOUS__AnalogSerialInput__ = 17;
        const uint CEC_IN_NEXT__AnalogSerialInput__ = 18;
        /// <summary>
        /// HDMI-output group of input keys. The handlers for these pass port type 1 to MAKECECCMD.
        /// </summary>
        const uint CEC_HDMI_OUT_ON__AnalogSerialInput__ = 19;
        const uint CEC_HDMI_OUT_OFF__AnalogSerialInput__ = 20;
        const uint CEC_HDMI_OUT_MUTE__AnalogSerialInput__ = 21;
        const uint CEC_HDMI_OUT_VOL_DOWN__AnalogSerialInput__ = 22;
        const uint CEC_HDMI_OUT_VOL_UP__AnalogSerialInput__ = 23;
        const uint CEC_HDMI_OUT_ACTIVE__AnalogSerialInput__ = 24;
        /// <summary>
        /// HDBT-output group of input keys. The handlers for these pass port type 2, so MAKECECCMD
        /// bounds their port numbers by OUTPUT_MAX_NUM, the same limit the HDMI group uses.
        /// </summary>
        const uint CEC_HDBT_OUT_ON__AnalogSerialInput__ = 25;
        const uint CEC_HDBT_OUT_OFF__AnalogSerialInput__ = 26;
        const uint CEC_HDBT_OUT_MUTE__AnalogSerialInput__ = 27;
        const uint CEC_HDBT_OUT_VOL_DOWN__AnalogSerialInput__ = 28;
        const uint CEC_HDBT_OUT_VOL_UP__AnalogSerialInput__ = 29;
        const uint CEC_HDBT_OUT_ACTIVE__AnalogSerialInput__ = 30;
        /// <summary>
        /// Key of the one serial input. It continues the numbering after the last analog input but
        /// is stored in m_StringInputList, not the analog list.
        /// </summary>
        const uint FROM_DEVICE__AnalogSerialInput__ = 31;
        /// <summary>
        /// Keys of the feedback analog outputs. They mirror the input keys value for value, so FB_X
        /// sits at the same index as X. ANALYSISRECEIVEDATA is the only code shown that writes
        /// them.
        /// </summary>
        const uint FB_CEC_IN_ON__AnalogSerialOutput__ = 0;
        const uint FB_CEC_IN_OFF__AnalogSerialOutput__ = 1;
        const uint FB_CEC_IN_MENU__AnalogSerialOutput__ = 2;
        const uint FB_CEC_IN_BACK__AnalogSerialOutput__ = 3;
        const uint FB_CEC_IN_UP__AnalogSerialOutput__ = 4;
        const uint FB_CEC_IN_DOWN__AnalogSerialOutput__ = 5;
        const uint FB_CEC_IN_LEFT__AnalogSerialOutput__ = 6;
        const uint FB_CEC_IN_RIGHT__AnalogSerialOutput__ = 7;
        const uint FB_CEC_IN_ENTER__AnalogSerialOutput__ = 8;
        const uint FB_CEC_IN_PLAY__AnalogSerialOutput__ = 9;
        const uint FB_CEC_IN_PAUSE__AnalogSerialOutput__ = 10;
        const uint FB_CEC_IN_STOP__AnalogSerialOutput__ = 11;
        const uint FB_CEC_IN_REW__AnalogSerialOutput__ = 12;
        const uint FB_CEC_IN_MUTE__AnalogSerialOutput__ = 13;
        const uint FB_CEC_IN_VOL_DOWN__AnalogSerialOutput__ = 14;
        const uint FB_CEC_IN_VOL_UP__AnalogSerialOutput__ = 15;
        const uint FB_CEC_IN_FF__AnalogSerialOutput__ = 16;
        const uint FB_CEC_IN_PREVIOUS__AnalogSerialOutput__ = 17;
        const uint FB_CEC_IN_NEXT__AnalogSerialOutput__ = 18;
        const uint FB_CEC_HDMI_OUT_ON__AnalogSerialOutput__ = 19;
        const uint FB_CEC_HDMI_OUT_OFF__AnalogSerialOutput__ = 20;
        const uint FB_CEC_HDMI_OUT_MUTE__AnalogSerialOutput__ = 21;
        const uint FB_CEC_HDMI_OUT_VOL_DOWN__AnalogSerialOutput__ = 22;
        const uint FB_CEC_HDMI_OUT_VOL_UP__AnalogSerialOutput__ = 23;
        const uint FB_CEC_HDMI_OUT_ACTIVE__AnalogSerialOutput__ = 24;
        const uint FB_CEC_HDBT_OUT_ON__AnalogSerialOutput__ = 25;
        const uint FB_CEC_HDBT_OUT_OFF__AnalogSerialOutput__ = 26;
        const uint FB_CEC_HDBT_OUT_MUTE__AnalogSerialOutput__ = 27;
        const uint FB_CEC_HDBT_OUT_VOL_DOWN__AnalogSerialOutput__ = 28;
        const uint FB_CEC_HDBT_OUT_VOL_UP__AnalogSerialOutput__ = 29;
        const uint FB_CEC_HDBT_OUT_ACTIVE__AnalogSerialOutput__ = 30;
        /// <summary>
        /// Key of the serial output that carries every command string MAKECECCMD builds.
        /// </summary>
        const uint TO_DEVICE__AnalogSerialOutput__ = 31;
        /// <summary>
        /// Keys of the three parameters in m_ParameterList. That map is separate from the input
        /// maps, so sharing the numbers 10 to 12 with analog input keys causes no clash there.
        /// </summary>
        const uint INPUT_MAX_NUM__Parameter__ = 10;
        const uint OUTPUT_MAX_NUM__Parameter__ = 11;
        const uint DEBUGMODE__Parameter__ = 12;
        
        /// <summary>
        /// Source-side command triggers. The value on each is read as an input port number when it
        /// changes. The matching handler sends one fixed command word for that port.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_ON;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_OFF;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_MENU;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_BACK;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_UP;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_DOWN;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_LEFT;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_RIGHT;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_ENTER;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_PLAY;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_PAUSE;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_STOP;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_REW;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_MUTE;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_FF;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_PREVIOUS;
        Crestron.Logos.SplusObjects.AnalogInput CEC_IN_NEXT;
        /// <summary>
        /// HDMI-output command triggers. Each value names an HDMI output port and is checked
        /// against OUTPUT_MAX_NUM before a command is sent.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_ON;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_OFF;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_MUTE;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDMI_OUT_ACTIVE;
        /// <summary>
        /// HDBT-output command triggers. Each value names an HDBT output port and is checked
        /// against OUTPUT_MAX_NUM before a command is sent.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_ON;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_OFF;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_MUTE;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogInput CEC_HDBT_OUT_ACTIVE;
        /// <summary>
        /// Receive buffer for device replies, created with room for 256 characters.
        /// FROM_DEVICE_OnChange_31 takes whole lines off its front and clears any leftover text.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput FROM_DEVICE;
        /// <summary>
        /// Source-side feedback. Each receives the number parsed from a reply line whose text
        /// matches its keyword inside the "input" branch of ANALYSISRECEIVEDATA.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_ON;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_OFF;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_MENU;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_BACK;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_UP;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_DOWN;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_LEFT;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_RIGHT;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_ENTER;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_PLAY;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_PAUSE;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_STOP;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_REW;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_MUTE;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_FF;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_PREVIOUS;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_IN_NEXT;
        /// <summary>
        /// HDMI-output feedback. These are set only from lines that contain "hdmi output" and not
        /// "input".
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_ON;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_OFF;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_MUTE;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDMI_OUT_ACTIVE;
        /// <summary>
        /// HDBT-output feedback. These are set only from lines that contain "hdbt output" and
        /// neither "input" nor "hdmi output".
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_ON;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_OFF;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_MUTE;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_VOL_DOWN;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_VOL_UP;
        Crestron.Logos.SplusObjects.AnalogOutput FB_CEC_HDBT_OUT_ACTIVE;
        /// <summary>
        /// Command output. MakeString in MAKECECCMD sets it to one full command line each time a
        /// port number passes the range check.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DEVICE;
        /// <summary>
        /// Inclusive upper limit on input port numbers for port type 0. A value above it makes
        /// MAKECECCMD send nothing.
        /// </summary>
        UShortParameter INPUT_MAX_NUM;
        /// <summary>
        /// Inclusive upper limit shared by HDMI and HDBT output port numbers (port types 1 and 2).
        /// </summary>
        UShortParameter OUTPUT_MAX_NUM;
        /// <summary>
        /// Any nonzero value makes ANALYSISRECEIVEDATA print a fixed marker to the console for
        /// every reply line it handles.
        /// </summary>
        UShortParameter DEBUGMODE;
        /// <summary>
        /// Persistent-storage structure. It is created and handed to the base class in
        /// LogosSplusInitialize; no handler reads or writes it.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Persistent-storage type with no fields of its own. Only the base constructor and the
        /// attribute registration act on it.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        };
        
    /// <summary>
    /// Wrapper over CEvent that turns the boolean results of Reset, Set and Wait into 1 or 0 ints.
    /// Nothing in the methods shown creates one.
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
     /// Wrapper over CMutex that returns 1 or 0 from WaitForMutex in place of a boolean. Nothing in
     /// the methods shown creates one.
     /// </summary>
     public class __CMutex__ : CMutex
     {
         public __CMutex__() {}
         public void Close() { base.Close(); }
         public void ReleaseMutex() { base.ReleaseMutex(); }
         public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }
        /// <summary>
        /// Builds and sends one CEC command line. PORTTYPE picks the prefix: 0 gives "s cec in", 1
        /// gives "s cec hdmi out", 2 gives "s cec hdbt out". PORT goes in as decimal text, then a
        /// space, CMD, and "!" plus CRLF. Any other PORTTYPE, or a PORT above the limit for its
        /// type, sends nothing and reports nothing. Every analog handler calls this, and it is the
        /// only code shown that writes TO_DEVICE.
        /// </summary>
        private void MAKECECCMD (  SplusExecutionContext __context__, ushort PORT , ushort PORTTYPE , CrestronString CMD )
            { 
            __context__.SourceCodeLine = 111;
            // Port type 0 is the source-side form. Its limit is INPUT_MAX_NUM, not OUTPUT_MAX_NUM.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PORTTYPE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 113;
                // PORT is an unsigned short, so the first test is true for every value and port 0
                // passes. The upper test is the one that filters. With INPUT_MAX_NUM = 8, ports 0
                // to 8 go out and 9 is dropped.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( PORT >= 0 ) ) &&  Functions.TestForTrue( Functions.BoolToInt( PORT <= INPUT_MAX_NUM.Value ) ) )) ) ) 
                    { 
                    __context__.SourceCodeLine = 115;
                    // Example: PORT 3 and CMD "on" give "s cec in 3 on!\r\n". ItoA writes the
                    // number in decimal with no padding, so port 12 appears as "12".
                    MakeString ( TO_DEVICE , "s cec in {0} {1}{2}", Functions.ItoA (  (int) ( PORT ) ) , CMD , "!\r\n" ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 117;
                // Reached only when PORTTYPE is not 0. Type 1 sends to an HDMI output.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PORTTYPE == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 119;
                    // HDMI outputs are bounded by OUTPUT_MAX_NUM. With a limit of 4, port 4 is
                    // sent and port 5 is silently dropped.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( PORT >= 0 ) ) &&  Functions.TestForTrue( Functions.BoolToInt( PORT <= OUTPUT_MAX_NUM.Value ) ) )) ) ) 
                        { 
                        __context__.SourceCodeLine = 121;
                        // Example: PORT 2 and CMD "vol+" give "s cec hdmi out 2 vol+!\r\n".
                        MakeString ( TO_DEVICE , "s cec hdmi out {0} {1}{2}", Functions.ItoA (  (int) ( PORT ) ) , CMD , "!\r\n" ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 126;
                    // Type 2 sends to an HDBT output. Any code from 3 upward falls through every
                    // branch and sends nothing.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PORTTYPE == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 128;
                        // HDBT shares OUTPUT_MAX_NUM with HDMI, so both output families have the
                        // same upper bound.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( PORT >= 0 ) ) &&  Functions.TestForTrue( Functions.BoolToInt( PORT <= OUTPUT_MAX_NUM.Value ) ) )) ) ) 
                            {
                            __context__.SourceCodeLine = 130;
                            // Example: PORT 1 and CMD "active" give "s cec hdbt out 1
                            // active!\r\n".
                            MakeString ( TO_DEVICE , "s cec hdbt out {0} {1}{2}", Functions.ItoA (  (int) ( PORT ) ) , CMD , "!\r\n" ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            
            }
            
        /// <summary>
        /// Turns one lowercased reply line into a feedback value. It first picks a port family by
        /// substring, in this order: "input", then "hdmi output", then "hdbt output". Inside that
        /// family it tests keywords in a fixed order, and the first match wins. The chosen output
        /// gets Atoi of the whole line, the first run of digits in it, or 0 if it has none.
        /// Example: "input 4 power on" sets FB_CEC_IN_ON to 4. A line that matches no family or no
        /// keyword changes nothing.
        /// </summary>
        private void ANALYSISRECEIVEDATA (  SplusExecutionContext __context__, CrestronString DATA )
            { 
            __context__.SourceCodeLine = 143;
            // DEBUGMODE is tested as a truth value, so any nonzero setting enables the trace. The
            // printed text is fixed and does not include DATA.
            if ( Functions.TestForTrue  ( ( DEBUGMODE.Value)  ) ) 
                {
                __context__.SourceCodeLine = 143;
                Print( " CEC FeedBack !\r\n " ) ; 
                }
            
            __context__.SourceCodeLine = 144;
            // Find returns a 1-based position and 0 when the text is absent, so "> 0" means
            // "contains". "input" is tested before the output families, so any line containing it
            // is handled only as source-side feedback.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "input" , DATA ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 146;
                // " power on" is not a substring of " power off", so the two power keywords cannot
                // be confused. The leading space keeps them from matching inside a longer word.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power on" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 148;
                    // Atoi reads the first number anywhere in the line, not the number after
                    // "input". A reply that put some other figure first would write that figure
                    // instead.
                    FB_CEC_IN_ON  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 149;
                    // Reached only when " power on" is absent. "input 2 power off" sets
                    // FB_CEC_IN_OFF to 2.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power off" , DATA ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 151;
                        FB_CEC_IN_OFF  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 152;
                        // This keyword and most later ones need a space on both sides. A line that
                        // ends right after the word, with no trailing space, does not match here.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " menu " , DATA ) > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 154;
                            FB_CEC_IN_MENU  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 155;
                            // " back " is tested after " menu ", so a line containing both updates
                            // only the menu feedback.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " back " , DATA ) > 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 157;
                                FB_CEC_IN_BACK  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 158;
                                // Navigation keywords are tested before the volume keywords. A
                                // line with both " up " and " volume up" therefore lands here, not
                                // on FB_CEC_IN_VOL_UP.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " up " , DATA ) > 0 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 160;
                                    FB_CEC_IN_UP  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 161;
                                    // " down " must be bounded by spaces, so it does not match the
                                    // end of " volume down" unless a space follows it.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " down " , DATA ) > 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 163;
                                        FB_CEC_IN_DOWN  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 164;
                                        // Left navigation. The same rules apply: first match in
                                        // this chain wins, and the value written is the first
                                        // number in the line.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " left " , DATA ) > 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 166;
                                            FB_CEC_IN_LEFT  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 167;
                                            // Right navigation. It is tested after left, so a line
                                            // naming both directions sets only FB_CEC_IN_LEFT.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " right " , DATA ) > 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 169;
                                                FB_CEC_IN_RIGHT  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 170;
                                                // Enter. "input 5 enter " sets FB_CEC_IN_ENTER to 5.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " enter " , DATA ) > 0 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 172;
                                                    FB_CEC_IN_ENTER  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 173;
                                                    // Transport keywords start here. Play is tested
                                                    // before pause and stop, so a line naming several of
                                                    // them updates only the first one in this order.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " play " , DATA ) > 0 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 175;
                                                        FB_CEC_IN_PLAY  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 176;
                                                        // Pause. It is reached only when no earlier
                                                        // source-side keyword matched.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " pause " , DATA ) > 0 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 178;
                                                            FB_CEC_IN_PAUSE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 179;
                                                            // Stop. It is reached only after play and pause have
                                                            // both failed to match.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " stop " , DATA ) > 0 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 181;
                                                                FB_CEC_IN_STOP  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 182;
                                                                // The reply word is " rewind ", but the command word
                                                                // MAKECECCMD sends for this function is "rew". The
                                                                // send and receive vocabularies differ here.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " rewind " , DATA ) > 0 ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 184;
                                                                    FB_CEC_IN_REW  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 185;
                                                                    // " volume mute" is tested before down and up. The
                                                                    // command word for this function is "mute", but
                                                                    // feedback is recognised only with the "volume"
                                                                    // prefix.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume mute" , DATA ) > 0 ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 187;
                                                                        FB_CEC_IN_MUTE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 188;
                                                                        // Volume down feedback. The command sent for it is
                                                                        // "vol-", but the reply is matched on " volume
                                                                        // down".
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume down" , DATA ) > 0 ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 190;
                                                                            FB_CEC_IN_VOL_DOWN  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 191;
                                                                            // Volume up feedback. The command sent for it is
                                                                            // "vol+", but the reply is matched on " volume up".
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume up" , DATA ) > 0 ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 193;
                                                                                FB_CEC_IN_VOL_UP  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 194;
                                                                                // The reply phrase is " fast forward ", two words
                                                                                // bounded by spaces, while the command word sent is
                                                                                // "ff".
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " fast forward " , DATA ) > 0 ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 196;
                                                                                    FB_CEC_IN_FF  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 197;
                                                                                    // Previous track. It is tested before next, so a
                                                                                    // line naming both sets only FB_CEC_IN_PREVIOUS.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " previous " , DATA ) > 0 ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 199;
                                                                                        FB_CEC_IN_PREVIOUS  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 200;
                                                                                        // Last source-side keyword. An "input" line that
                                                                                        // matches none of the keywords above leaves every
                                                                                        // feedback output unchanged.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " next " , DATA ) > 0 ))  ) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 202;
                                                                                            FB_CEC_IN_NEXT  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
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
            
            else 
                {
                __context__.SourceCodeLine = 205;
                // Reached only for lines without "input". HDMI output feedback recognises six
                // keywords, the same set as the six HDMI command handlers.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "hdmi output" , DATA ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 207;
                    // Power on for an HDMI output. "hdmi output 2 power on" sets
                    // FB_CEC_HDMI_OUT_ON to 2.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power on" , DATA ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 209;
                        FB_CEC_HDMI_OUT_ON  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 210;
                        // Power off for an HDMI output, tested only once " power on" is known to
                        // be absent.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power off" , DATA ) > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 212;
                            FB_CEC_HDMI_OUT_OFF  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 213;
                            // Mute is tested before the other volume keywords, the same order the
                            // input branch uses.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume mute" , DATA ) > 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 215;
                                FB_CEC_HDMI_OUT_MUTE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 216;
                                // HDMI volume down. The value written is the first number in the
                                // line.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume down" , DATA ) > 0 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 218;
                                    FB_CEC_HDMI_OUT_VOL_DOWN  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 219;
                                    // HDMI volume up. The value written is the first number in the
                                    // line.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume up" , DATA ) > 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 221;
                                        FB_CEC_HDMI_OUT_VOL_UP  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 222;
                                        // " active source" is the reply form of the "active"
                                        // command. If it is absent as well, the HDMI line changes
                                        // nothing.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " active source" , DATA ) > 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 224;
                                            FB_CEC_HDMI_OUT_ACTIVE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 227;
                    // Reached only when neither "input" nor "hdmi output" is present. Its keywords
                    // and order match the HDMI branch.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "hdbt output" , DATA ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        // HDBT power on. "hdbt output 1 power on" sets FB_CEC_HDBT_OUT_ON to 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power on" , DATA ) > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 231;
                            FB_CEC_HDBT_OUT_ON  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 232;
                            // HDBT power off, tested after power on.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " power off" , DATA ) > 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 234;
                                FB_CEC_HDBT_OUT_OFF  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 235;
                                // HDBT mute, tested before the volume steps.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume mute" , DATA ) > 0 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 237;
                                    FB_CEC_HDBT_OUT_MUTE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 238;
                                    // HDBT volume down. The value written is the first number in
                                    // the line.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume down" , DATA ) > 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 240;
                                        FB_CEC_HDBT_OUT_VOL_DOWN  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 241;
                                        // HDBT volume up. The value written is the first number in
                                        // the line.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " volume up" , DATA ) > 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 243;
                                            FB_CEC_HDBT_OUT_VOL_UP  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 244;
                                            // Last test in the whole chain. A line with "hdbt
                                            // output" and none of these keywords changes nothing.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( " active source" , DATA ) > 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 246;
                                                FB_CEC_HDBT_OUT_ACTIVE  .Value = (ushort) ( Functions.Atoi( DATA ) ) ; 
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
            
        /// <summary>
        /// Change handler for CEC_IN_ON. Every analog handler below has this same shape. The event
        /// object is cast to SignalEventArgs, SplusThreadStartCode supplies the execution context,
        /// and any exception goes to ObjectCatchHandler. ObjectFinallyHandler runs in every case,
        /// including after an exception. The handler returns the module itself. Here, value 1 sends
        /// "s cec in 1 on!\r\n" if 1 is within INPUT_MAX_NUM.
        /// </summary>
        object CEC_IN_ON_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 253;
                MAKECECCMD (  __context__ , (ushort)( CEC_IN_ON  .UshortValue ), (ushort)( 0 ), "on" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the "off" word for the source port named by CEC_IN_OFF. Value 2 gives "s cec in 2
    /// off!\r\n".
    /// </summary>
    object CEC_IN_OFF_OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 257;
            MAKECECCMD (  __context__ , (ushort)( CEC_IN_OFF  .UshortValue ), (ushort)( 0 ), "off" ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends "menu" to the source port given by CEC_IN_MENU's new value. The value is checked against
/// INPUT_MAX_NUM.
/// </summary>
object CEC_IN_MENU_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 262;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_MENU  .UshortValue ), (ushort)( 0 ), "menu" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "back" to the source port given by CEC_IN_BACK. A value above INPUT_MAX_NUM sends nothing.
/// </summary>
object CEC_IN_BACK_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 268;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_BACK  .UshortValue ), (ushort)( 0 ), "back" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "up" to the source port given by CEC_IN_UP. Value 4 gives "s cec in 4 up!\r\n".
/// </summary>
object CEC_IN_UP_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 272;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_UP  .UshortValue ), (ushort)( 0 ), "up" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "down" to the source port given by CEC_IN_DOWN, with port type 0.
/// </summary>
object CEC_IN_DOWN_OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 276;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_DOWN  .UshortValue ), (ushort)( 0 ), "down" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "left" to the source port given by CEC_IN_LEFT, with port type 0.
/// </summary>
object CEC_IN_LEFT_OnChange_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 280;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_LEFT  .UshortValue ), (ushort)( 0 ), "left" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "right" to the source port given by CEC_IN_RIGHT, with port type 0.
/// </summary>
object CEC_IN_RIGHT_OnChange_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 284;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_RIGHT  .UshortValue ), (ushort)( 0 ), "right" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "enter" to the source port given by CEC_IN_ENTER. Value 5 gives "s cec in 5 enter!\r\n".
/// </summary>
object CEC_IN_ENTER_OnChange_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 288;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_ENTER  .UshortValue ), (ushort)( 0 ), "enter" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "play" to the source port given by CEC_IN_PLAY, with port type 0.
/// </summary>
object CEC_IN_PLAY_OnChange_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 293;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_PLAY  .UshortValue ), (ushort)( 0 ), "play" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "pause" to the source port given by CEC_IN_PAUSE, with port type 0.
/// </summary>
object CEC_IN_PAUSE_OnChange_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 297;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_PAUSE  .UshortValue ), (ushort)( 0 ), "pause" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "stop" to the source port given by CEC_IN_STOP, with port type 0.
/// </summary>
object CEC_IN_STOP_OnChange_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 301;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_STOP  .UshortValue ), (ushort)( 0 ), "stop" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the short word "rew" to the source port given by CEC_IN_REW. Value 1 gives "s cec in 1
/// rew!\r\n".
/// </summary>
object CEC_IN_REW_OnChange_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 306;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_REW  .UshortValue ), (ushort)( 0 ), "rew" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "mute" to the source port given by CEC_IN_MUTE. Its feedback is matched on " volume mute".
/// </summary>
object CEC_IN_MUTE_OnChange_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 311;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_MUTE  .UshortValue ), (ushort)( 0 ), "mute" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol-" to the source port given by CEC_IN_VOL_DOWN. Value 3 gives "s cec in 3 vol-!\r\n".
/// </summary>
object CEC_IN_VOL_DOWN_OnChange_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 317;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_VOL_DOWN  .UshortValue ), (ushort)( 0 ), "vol-" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol+" to the source port given by CEC_IN_VOL_UP, with port type 0.
/// </summary>
object CEC_IN_VOL_UP_OnChange_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 323;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_VOL_UP  .UshortValue ), (ushort)( 0 ), "vol+" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "ff" to the source port given by CEC_IN_FF. Its feedback is matched on " fast forward ".
/// </summary>
object CEC_IN_FF_OnChange_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 329;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_FF  .UshortValue ), (ushort)( 0 ), "ff" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "previous" to the source port given by CEC_IN_PREVIOUS, with port type 0.
/// </summary>
object CEC_IN_PREVIOUS_OnChange_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 335;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_PREVIOUS  .UshortValue ), (ushort)( 0 ), "previous" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "next" to the source port given by CEC_IN_NEXT. This is the last of the 19 source-side
/// handlers.
/// </summary>
object CEC_IN_NEXT_OnChange_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 341;
        MAKECECCMD (  __context__ , (ushort)( CEC_IN_NEXT  .UshortValue ), (ushort)( 0 ), "next" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// First HDMI-output handler. Port type 1 makes MAKECECCMD use the "s cec hdmi out" prefix and the
/// OUTPUT_MAX_NUM limit, so value 2 gives "s cec hdmi out 2 on!\r\n".
/// </summary>
object CEC_HDMI_OUT_ON_OnChange_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 346;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_ON  .UshortValue ), (ushort)( 1 ), "on" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "off" to the HDMI output given by CEC_HDMI_OUT_OFF, with port type 1.
/// </summary>
object CEC_HDMI_OUT_OFF_OnChange_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 351;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_OFF  .UshortValue ), (ushort)( 1 ), "off" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "mute" to the HDMI output given by CEC_HDMI_OUT_MUTE, with port type 1.
/// </summary>
object CEC_HDMI_OUT_MUTE_OnChange_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 356;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_MUTE  .UshortValue ), (ushort)( 1 ), "mute" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol-" to the HDMI output given by CEC_HDMI_OUT_VOL_DOWN, with port type 1.
/// </summary>
object CEC_HDMI_OUT_VOL_DOWN_OnChange_22 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 361;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_VOL_DOWN  .UshortValue ), (ushort)( 1 ), "vol-" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol+" to the HDMI output given by CEC_HDMI_OUT_VOL_UP, with port type 1.
/// </summary>
object CEC_HDMI_OUT_VOL_UP_OnChange_23 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 366;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_VOL_UP  .UshortValue ), (ushort)( 1 ), "vol+" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "active" to the HDMI output given by CEC_HDMI_OUT_ACTIVE. Value 1 gives "s cec hdmi out 1
/// active!\r\n".
/// </summary>
object CEC_HDMI_OUT_ACTIVE_OnChange_24 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 371;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDMI_OUT_ACTIVE  .UshortValue ), (ushort)( 1 ), "active" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// First HDBT-output handler. Port type 2 selects "s cec hdbt out", with the same OUTPUT_MAX_NUM
/// limit as HDMI, so value 1 gives "s cec hdbt out 1 on!\r\n".
/// </summary>
object CEC_HDBT_OUT_ON_OnChange_25 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 377;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_ON  .UshortValue ), (ushort)( 2 ), "on" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "off" to the HDBT output given by CEC_HDBT_OUT_OFF, with port type 2.
/// </summary>
object CEC_HDBT_OUT_OFF_OnChange_26 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 382;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_OFF  .UshortValue ), (ushort)( 2 ), "off" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "mute" to the HDBT output given by CEC_HDBT_OUT_MUTE, with port type 2.
/// </summary>
object CEC_HDBT_OUT_MUTE_OnChange_27 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 387;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_MUTE  .UshortValue ), (ushort)( 2 ), "mute" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol-" to the HDBT output given by CEC_HDBT_OUT_VOL_DOWN, with port type 2.
/// </summary>
object CEC_HDBT_OUT_VOL_DOWN_OnChange_28 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 392;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_VOL_DOWN  .UshortValue ), (ushort)( 2 ), "vol-" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "vol+" to the HDBT output given by CEC_HDBT_OUT_VOL_UP, with port type 2.
/// </summary>
object CEC_HDBT_OUT_VOL_UP_OnChange_29 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 397;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_VOL_UP  .UshortValue ), (ushort)( 2 ), "vol+" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends "active" to the HDBT output given by CEC_HDBT_OUT_ACTIVE. This is the last of the 31
/// analog handlers.
/// </summary>
object CEC_HDBT_OUT_ACTIVE_OnChange_30 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 402;
        MAKECECCMD (  __context__ , (ushort)( CEC_HDBT_OUT_ACTIVE  .UshortValue ), (ushort)( 2 ), "active" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Consumes FROM_DEVICE each time new serial data arrives. While the buffer holds a CRLF, it takes
/// the text up to that point off the front, lowercases it and passes it to ANALYSISRECEIVEDATA.
/// Whatever remains after the last CRLF is then discarded. So a reply split across two arrivals
/// loses its first part, and only lines that end inside one event are parsed.
/// </summary>
object FROM_DEVICE_OnChange_31 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // Per-line work string with room for 100 ASCII characters. It is created fresh on each
        // event, so nothing carries over from one event to the next.
        CrestronString REPLY_LINE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        ushort CRLF_POSITION = 0;
        
        __context__.SourceCodeLine = 411;
        // Find gives the 1-based position of the first CRLF, or 0 when there is none. That 0 skips
        // the loop entirely.
        CRLF_POSITION = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
        __context__.SourceCodeLine = 412;
        // Loops once per complete line. With "input 1 power on\r\ninput 2 power off\r\n" in the
        // buffer, ANALYSISRECEIVEDATA runs twice, in arrival order.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt( CRLF_POSITION > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 414;
            // Removing the line shortens FROM_DEVICE, which is what lets the next Find move on.
            // Lowercasing lets ANALYSISRECEIVEDATA match its all-lowercase keywords whatever case
            // the device uses.
            REPLY_LINE  .UpdateValue ( Functions.Lower (  Functions.Remove( CRLF_POSITION , FROM_DEVICE ) )  ) ; 
            __context__.SourceCodeLine = 415;
            // The next CRLF is found before the current line is analysed. This only sets up the
            // loop test and does not change which text REPLY_LINE holds.
            CRLF_POSITION = (ushort) ( Functions.Find( "\r\n" , FROM_DEVICE ) ) ; 
            __context__.SourceCodeLine = 417;
            // Each line goes to the keyword chain, which may write one feedback output.
            ANALYSISRECEIVEDATA (  __context__ , REPLY_LINE) ; 
            __context__.SourceCodeLine = 412;
            } 
        
        __context__.SourceCodeLine = 419;
        // A leftover with no CRLF, such as "input 3 po", is cleared here rather than kept to be
        // joined with the next arrival.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( FROM_DEVICE ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 421;
            Functions.ClearBuffer ( FROM_DEVICE ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs once before any event. It creates every signal object, registers each under its key in the
/// base-class lists and attaches the handlers. It then registers the empty persistent structure.
/// The keys used here must match the constants above.
/// </summary>
public override void LogosSplusInitialize()
{
    // Socket info is built only to copy its ResolveHostName into InitialParametersClass.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    // The structure is created before the signals but is published to the base class only at the
    // end of this method.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Analog inputs are registered in key order, 0 to 30, each under the constant of the same
    // name.
    CEC_IN_ON = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_ON__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_ON__AnalogSerialInput__, CEC_IN_ON );
    
    CEC_IN_OFF = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_OFF__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_OFF__AnalogSerialInput__, CEC_IN_OFF );
    
    CEC_IN_MENU = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_MENU__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_MENU__AnalogSerialInput__, CEC_IN_MENU );
    
    CEC_IN_BACK = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_BACK__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_BACK__AnalogSerialInput__, CEC_IN_BACK );
    
    CEC_IN_UP = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_UP__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_UP__AnalogSerialInput__, CEC_IN_UP );
    
    CEC_IN_DOWN = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_DOWN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_DOWN__AnalogSerialInput__, CEC_IN_DOWN );
    
    CEC_IN_LEFT = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_LEFT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_LEFT__AnalogSerialInput__, CEC_IN_LEFT );
    
    CEC_IN_RIGHT = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_RIGHT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_RIGHT__AnalogSerialInput__, CEC_IN_RIGHT );
    
    CEC_IN_ENTER = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_ENTER__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_ENTER__AnalogSerialInput__, CEC_IN_ENTER );
    
    CEC_IN_PLAY = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_PLAY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_PLAY__AnalogSerialInput__, CEC_IN_PLAY );
    
    CEC_IN_PAUSE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_PAUSE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_PAUSE__AnalogSerialInput__, CEC_IN_PAUSE );
    
    CEC_IN_STOP = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_STOP__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_STOP__AnalogSerialInput__, CEC_IN_STOP );
    
    CEC_IN_REW = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_REW__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_REW__AnalogSerialInput__, CEC_IN_REW );
    
    CEC_IN_MUTE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_MUTE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_MUTE__AnalogSerialInput__, CEC_IN_MUTE );
    
    CEC_IN_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_VOL_DOWN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_VOL_DOWN__AnalogSerialInput__, CEC_IN_VOL_DOWN );
    
    CEC_IN_VOL_UP = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_VOL_UP__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_VOL_UP__AnalogSerialInput__, CEC_IN_VOL_UP );
    
    CEC_IN_FF = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_FF__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_FF__AnalogSerialInput__, CEC_IN_FF );
    
    CEC_IN_PREVIOUS = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_PREVIOUS__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_PREVIOUS__AnalogSerialInput__, CEC_IN_PREVIOUS );
    
    CEC_IN_NEXT = new Crestron.Logos.SplusObjects.AnalogInput( CEC_IN_NEXT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_IN_NEXT__AnalogSerialInput__, CEC_IN_NEXT );
    
    CEC_HDMI_OUT_ON = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_ON__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_ON__AnalogSerialInput__, CEC_HDMI_OUT_ON );
    
    CEC_HDMI_OUT_OFF = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_OFF__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_OFF__AnalogSerialInput__, CEC_HDMI_OUT_OFF );
    
    CEC_HDMI_OUT_MUTE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_MUTE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_MUTE__AnalogSerialInput__, CEC_HDMI_OUT_MUTE );
    
    CEC_HDMI_OUT_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_VOL_DOWN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_VOL_DOWN__AnalogSerialInput__, CEC_HDMI_OUT_VOL_DOWN );
    
    CEC_HDMI_OUT_VOL_UP = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_VOL_UP__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_VOL_UP__AnalogSerialInput__, CEC_HDMI_OUT_VOL_UP );
    
    CEC_HDMI_OUT_ACTIVE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDMI_OUT_ACTIVE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDMI_OUT_ACTIVE__AnalogSerialInput__, CEC_HDMI_OUT_ACTIVE );
    
    CEC_HDBT_OUT_ON = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_ON__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_ON__AnalogSerialInput__, CEC_HDBT_OUT_ON );
    
    CEC_HDBT_OUT_OFF = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_OFF__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_OFF__AnalogSerialInput__, CEC_HDBT_OUT_OFF );
    
    CEC_HDBT_OUT_MUTE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_MUTE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_MUTE__AnalogSerialInput__, CEC_HDBT_OUT_MUTE );
    
    CEC_HDBT_OUT_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_VOL_DOWN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_VOL_DOWN__AnalogSerialInput__, CEC_HDBT_OUT_VOL_DOWN );
    
    CEC_HDBT_OUT_VOL_UP = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_VOL_UP__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_VOL_UP__AnalogSerialInput__, CEC_HDBT_OUT_VOL_UP );
    
    CEC_HDBT_OUT_ACTIVE = new Crestron.Logos.SplusObjects.AnalogInput( CEC_HDBT_OUT_ACTIVE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( CEC_HDBT_OUT_ACTIVE__AnalogSerialInput__, CEC_HDBT_OUT_ACTIVE );
    
    // Feedback outputs are registered in key order, 0 to 30, in the analog output list.
    FB_CEC_IN_ON = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_ON__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_ON__AnalogSerialOutput__, FB_CEC_IN_ON );
    
    FB_CEC_IN_OFF = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_OFF__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_OFF__AnalogSerialOutput__, FB_CEC_IN_OFF );
    
    FB_CEC_IN_MENU = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_MENU__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_MENU__AnalogSerialOutput__, FB_CEC_IN_MENU );
    
    FB_CEC_IN_BACK = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_BACK__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_BACK__AnalogSerialOutput__, FB_CEC_IN_BACK );
    
    FB_CEC_IN_UP = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_UP__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_UP__AnalogSerialOutput__, FB_CEC_IN_UP );
    
    FB_CEC_IN_DOWN = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_DOWN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_DOWN__AnalogSerialOutput__, FB_CEC_IN_DOWN );
    
    FB_CEC_IN_LEFT = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_LEFT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_LEFT__AnalogSerialOutput__, FB_CEC_IN_LEFT );
    
    FB_CEC_IN_RIGHT = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_RIGHT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_RIGHT__AnalogSerialOutput__, FB_CEC_IN_RIGHT );
    
    FB_CEC_IN_ENTER = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_ENTER__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_ENTER__AnalogSerialOutput__, FB_CEC_IN_ENTER );
    
    FB_CEC_IN_PLAY = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_PLAY__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_PLAY__AnalogSerialOutput__, FB_CEC_IN_PLAY );
    
    FB_CEC_IN_PAUSE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_PAUSE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_PAUSE__AnalogSerialOutput__, FB_CEC_IN_PAUSE );
    
    FB_CEC_IN_STOP = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_STOP__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_STOP__AnalogSerialOutput__, FB_CEC_IN_STOP );
    
    FB_CEC_IN_REW = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_REW__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_REW__AnalogSerialOutput__, FB_CEC_IN_REW );
    
    FB_CEC_IN_MUTE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_MUTE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_MUTE__AnalogSerialOutput__, FB_CEC_IN_MUTE );
    
    FB_CEC_IN_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_VOL_DOWN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_VOL_DOWN__AnalogSerialOutput__, FB_CEC_IN_VOL_DOWN );
    
    FB_CEC_IN_VOL_UP = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_VOL_UP__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_VOL_UP__AnalogSerialOutput__, FB_CEC_IN_VOL_UP );
    
    FB_CEC_IN_FF = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_FF__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_FF__AnalogSerialOutput__, FB_CEC_IN_FF );
    
    FB_CEC_IN_PREVIOUS = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_PREVIOUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_PREVIOUS__AnalogSerialOutput__, FB_CEC_IN_PREVIOUS );
    
    FB_CEC_IN_NEXT = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_IN_NEXT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_IN_NEXT__AnalogSerialOutput__, FB_CEC_IN_NEXT );
    
    FB_CEC_HDMI_OUT_ON = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_ON__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_ON__AnalogSerialOutput__, FB_CEC_HDMI_OUT_ON );
    
    FB_CEC_HDMI_OUT_OFF = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_OFF__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_OFF__AnalogSerialOutput__, FB_CEC_HDMI_OUT_OFF );
    
    FB_CEC_HDMI_OUT_MUTE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_MUTE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_MUTE__AnalogSerialOutput__, FB_CEC_HDMI_OUT_MUTE );
    
    FB_CEC_HDMI_OUT_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_VOL_DOWN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_VOL_DOWN__AnalogSerialOutput__, FB_CEC_HDMI_OUT_VOL_DOWN );
    
    FB_CEC_HDMI_OUT_VOL_UP = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_VOL_UP__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_VOL_UP__AnalogSerialOutput__, FB_CEC_HDMI_OUT_VOL_UP );
    
    FB_CEC_HDMI_OUT_ACTIVE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDMI_OUT_ACTIVE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDMI_OUT_ACTIVE__AnalogSerialOutput__, FB_CEC_HDMI_OUT_ACTIVE );
    
    FB_CEC_HDBT_OUT_ON = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_ON__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_ON__AnalogSerialOutput__, FB_CEC_HDBT_OUT_ON );
    
    FB_CEC_HDBT_OUT_OFF = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_OFF__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_OFF__AnalogSerialOutput__, FB_CEC_HDBT_OUT_OFF );
    
    FB_CEC_HDBT_OUT_MUTE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_MUTE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_MUTE__AnalogSerialOutput__, FB_CEC_HDBT_OUT_MUTE );
    
    FB_CEC_HDBT_OUT_VOL_DOWN = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_VOL_DOWN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_VOL_DOWN__AnalogSerialOutput__, FB_CEC_HDBT_OUT_VOL_DOWN );
    
    FB_CEC_HDBT_OUT_VOL_UP = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_VOL_UP__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_VOL_UP__AnalogSerialOutput__, FB_CEC_HDBT_OUT_VOL_UP );
    
    FB_CEC_HDBT_OUT_ACTIVE = new Crestron.Logos.SplusObjects.AnalogOutput( FB_CEC_HDBT_OUT_ACTIVE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( FB_CEC_HDBT_OUT_ACTIVE__AnalogSerialOutput__, FB_CEC_HDBT_OUT_ACTIVE );
    
    // The serial input is given a 256-character buffer. Replies queue here until
    // FROM_DEVICE_OnChange_31 removes them.
    FROM_DEVICE = new Crestron.Logos.SplusObjects.StringInput( FROM_DEVICE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( FROM_DEVICE__AnalogSerialInput__, FROM_DEVICE );
    
    // Command output for MAKECECCMD, registered under key 31 in the string output list.
    TO_DEVICE = new Crestron.Logos.SplusObjects.StringOutput( TO_DEVICE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DEVICE__AnalogSerialOutput__, TO_DEVICE );
    
    // Parameters are registered last among the signals. Their values are read only inside
    // handlers, through .Value.
    INPUT_MAX_NUM = new Crestron.Logos.SplusObjects.UShortParameter( INPUT_MAX_NUM__Parameter__, this );
    m_ParameterList.Add( INPUT_MAX_NUM__Parameter__, INPUT_MAX_NUM );
    
    OUTPUT_MAX_NUM = new Crestron.Logos.SplusObjects.UShortParameter( OUTPUT_MAX_NUM__Parameter__, this );
    m_ParameterList.Add( OUTPUT_MAX_NUM__Parameter__, OUTPUT_MAX_NUM );
    
    DEBUGMODE = new Crestron.Logos.SplusObjects.UShortParameter( DEBUGMODE__Parameter__, this );
    m_ParameterList.Add( DEBUGMODE__Parameter__, DEBUGMODE );
    
    
    // Every analog input gets its own handler, which calls MAKECECCMD with one port type and one
    // command word. Attaching a handler to the wrong input would send the wrong command with no
    // error.
    CEC_IN_ON.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_ON_OnChange_0, false ) );
    CEC_IN_OFF.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_OFF_OnChange_1, false ) );
    CEC_IN_MENU.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_MENU_OnChange_2, false ) );
    CEC_IN_BACK.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_BACK_OnChange_3, false ) );
    CEC_IN_UP.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_UP_OnChange_4, false ) );
    CEC_IN_DOWN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_DOWN_OnChange_5, false ) );
    CEC_IN_LEFT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_LEFT_OnChange_6, false ) );
    CEC_IN_RIGHT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_RIGHT_OnChange_7, false ) );
    CEC_IN_ENTER.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_ENTER_OnChange_8, false ) );
    CEC_IN_PLAY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_PLAY_OnChange_9, false ) );
    CEC_IN_PAUSE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_PAUSE_OnChange_10, false ) );
    CEC_IN_STOP.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_STOP_OnChange_11, false ) );
    CEC_IN_REW.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_REW_OnChange_12, false ) );
    CEC_IN_MUTE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_MUTE_OnChange_13, false ) );
    CEC_IN_VOL_DOWN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_VOL_DOWN_OnChange_14, false ) );
    CEC_IN_VOL_UP.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_VOL_UP_OnChange_15, false ) );
    CEC_IN_FF.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_FF_OnChange_16, false ) );
    CEC_IN_PREVIOUS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_PREVIOUS_OnChange_17, false ) );
    CEC_IN_NEXT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_IN_NEXT_OnChange_18, false ) );
    CEC_HDMI_OUT_ON.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_ON_OnChange_19, false ) );
    CEC_HDMI_OUT_OFF.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_OFF_OnChange_20, false ) );
    CEC_HDMI_OUT_MUTE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_MUTE_OnChange_21, false ) );
    CEC_HDMI_OUT_VOL_DOWN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_VOL_DOWN_OnChange_22, false ) );
    CEC_HDMI_OUT_VOL_UP.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_VOL_UP_OnChange_23, false ) );
    CEC_HDMI_OUT_ACTIVE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDMI_OUT_ACTIVE_OnChange_24, false ) );
    CEC_HDBT_OUT_ON.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_ON_OnChange_25, false ) );
    CEC_HDBT_OUT_OFF.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_OFF_OnChange_26, false ) );
    CEC_HDBT_OUT_MUTE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_MUTE_OnChange_27, false ) );
    CEC_HDBT_OUT_VOL_DOWN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_VOL_DOWN_OnChange_28, false ) );
    CEC_HDBT_OUT_VOL_UP.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_VOL_UP_OnChange_29, false ) );
    CEC_HDBT_OUT_ACTIVE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CEC_HDBT_OUT_ACTIVE_OnChange_30, false ) );
    // The serial input's handler is attached with true, where every analog handler uses false.
    FROM_DEVICE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FROM_DEVICE_OnChange_31, true ) );
    
    // Registers the custom attributes of the persistent structure, which has no fields of its own.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the structure to the base class as its NVRAM. This is the last step of initialisation.
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// No extra setup is done at this stage. All wiring happens in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the base class. Signals
/// are created later, in LogosSplusInitialize, not here.
/// </summary>
public UserModuleClass_MATRIXCECCONTROL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for a null reference and 0 for anything else, using an int in place of a boolean. No
/// method shown calls it.
/// </summary>
public int IsNull ( object obj )
        {
        
        if (obj == null)
            return 1;
        else
            return 0;
        
        }
        


}


}
