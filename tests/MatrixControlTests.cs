/*
 * Drives the matrix module through Drive.Module and checks every printed output in order, with
 * commands going in on digital and analog inputs and replies on FROM_DEVICE. Array outputs print
 * as NAME[i] value, and Drive.All builds the eight lines that a reply for all ports prints. A
 * digital output prints 0 or 1 each time it is set, so a reply that sets an on and off feedback
 * pair always adds two lines.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MatrixControlTests
    {
        /// <summary>
        /// TOGGLE 0 between the pushes is needed because DigitalInput fires only on a change from
        /// low to high. Without it, the next TOGGLE 1 would send nothing.
        /// </summary>
        [Theory]
        [InlineData( "POWER", "power", "power on", "power off" )]
        [InlineData( "BEEP", "beep", "beep on", "beep off" )]
        [InlineData( "PANEL_LOCK", "lock", "panel lock", "lock off" )]
        public void OnOffAndToggleSendTheirStateAndRepliesSetTheOnAndOffFeedback( string name, string word, string onReply, string offReply )
        {
            // The toggle sends what the OFF feedback shows: 0 before any reply.
            Assert.Equal( new[] {
                    $@"TO_DEVICE s {word} 1!\r\n", $@"TO_DEVICE s {word} 0!\r\n", $@"TO_DEVICE s {word} 0!\r\n",
                    $"{name}_ON_FB 0", $"{name}_OFF_FB 1", $@"TO_DEVICE s {word} 1!\r\n",
                    $"{name}_ON_FB 1", $"{name}_OFF_FB 0", $@"TO_DEVICE s {word} 0!\r\n" },
                Drive.Module( "matrix", $"{name}_ON 1", $"{name}_OFF 1", $"{name}_TOGGLE 1",
                    $@"FROM_DEVICE {offReply}\r\n", $"{name}_TOGGLE 0", $"{name}_TOGGLE 1",
                    $@"FROM_DEVICE {onReply}\r\n", $"{name}_TOGGLE 0", $"{name}_TOGGLE 1" ) );
        }

        [Fact]
        public void LockOnAndPanelUnlockAndPanelLockOffAlsoSetThePanelLockFeedback()
        {
            // The reply lines "lock on", "panel unlock", "lock on" and the mixed-case "Panel Lock
            // Off" set on, off, on and off in turn, each printing both panel lock feedbacks.
            Assert.Equal( new[] { "PANEL_LOCK_ON_FB 1", "PANEL_LOCK_OFF_FB 0", "PANEL_LOCK_ON_FB 0", "PANEL_LOCK_OFF_FB 1",
                    "PANEL_LOCK_ON_FB 1", "PANEL_LOCK_OFF_FB 0", "PANEL_LOCK_ON_FB 0", "PANEL_LOCK_OFF_FB 1" },
                Drive.Module( "matrix", @"FROM_DEVICE lock on\r\npanel unlock\r\nlock on\r\nPanel Lock Off\r\n" ) );
        }

        [Fact]
        public void StreamCommandsForAllPortsAndOnePortAndRepliesForOnePortAndForAll()
        {
            // ALL_ON and ALL_OFF send port 0, and single-port commands send their element number,
            // 4 or 2. A reply for one port sets only that element's pair, while an "all" reply
            // sets the pair on every element from 1 to 8.
            Assert.Equal( new[] {
                    @"TO_DEVICE s hdmi 0 stream 1!\r\n", @"TO_DEVICE s hdmi 0 stream 0!\r\n",
                    @"TO_DEVICE s cat 0 stream 1!\r\n", @"TO_DEVICE s cat 0 stream 0!\r\n",
                    @"TO_DEVICE s hdmi 4 stream 1!\r\n", @"TO_DEVICE s hdmi 4 stream 0!\r\n",
                    @"TO_DEVICE s cat 2 stream 1!\r\n", @"TO_DEVICE s cat 2 stream 0!\r\n",
                    "HDMI_STREAM_ON_FB[4] 1", "HDMI_STREAM_OFF_FB[4] 0", "CAT_STREAM_ON_FB[3] 0", "CAT_STREAM_OFF_FB[3] 1" }
                    .Concat( Enumerable.Range( 1, 8 ).SelectMany( i => new[] { $"HDMI_STREAM_ON_FB[{i}] 0", $"HDMI_STREAM_OFF_FB[{i}] 1" } ) )
                    .Concat( Enumerable.Range( 1, 8 ).SelectMany( i => new[] { $"CAT_STREAM_ON_FB[{i}] 1", $"CAT_STREAM_OFF_FB[{i}] 0" } ) ),
                Drive.Module( "matrix", "HDMI_STREAM_ALL_ON 1", "HDMI_STREAM_ALL_OFF 1", "CAT_STREAM_ALL_ON 1", "CAT_STREAM_ALL_OFF 1",
                    "HDMI_STREAM_ON[4] 1", "HDMI_STREAM_OFF[4] 1", "CAT_STREAM_ON[2] 1", "CAT_STREAM_OFF[2] 1",
                    @"FROM_DEVICE hdmi 4 stream enable\r\ncat 3 stream disable\r\nhdmi all stream disable\r\ncat all stream enable\r\n" ) );
        }

        [Fact]
        public void RoutingSendsOnlyInputsOneToEightAndRepliesSetTheRoutedOutputs()
        {
            // ALL_OUTPUT_SELECT 5 sends "in 5 av out 0", and 9 sends nothing. SELECT[3] 8 sends
            // "in 8 av out 3", and 0 sends nothing. The reply "input 3 -> output 5" gives element
            // 5 the value 3, and "output all" gives every element 2.
            Assert.Equal( new[] { @"TO_DEVICE s in 5 av out 0!\r\n", @"TO_DEVICE s in 8 av out 3!\r\n", "VIDEOSWITCH_OUTPUT_FB[5] 3" }
                    .Concat( Drive.All( "VIDEOSWITCH_OUTPUT_FB", 2 ) ),
                Drive.Module( "matrix", "VIDEOSWITCH_ALL_OUTPUT_SELECT 5", "VIDEOSWITCH_ALL_OUTPUT_SELECT 9",
                    "VIDEOSWITCH_OUTPUT_SELECT[3] 8", "VIDEOSWITCH_OUTPUT_SELECT[3] 0",
                    @"FROM_DEVICE input 3 -> output 5\r\ninput 2 -> output all\r\n" ) );
        }

        /// <summary>
        /// The replies bypass, 4k-&gt;1080p and auto set 1, 2 and 3. ALL_SELECT 4 and SELECT[2] 0
        /// are outside 1 to 3 and send nothing.
        /// </summary>
        [Fact]
        public void ScalerSendsOnlyModesOneToThreeAndSetToRepliesSetTheMode()
        {
            // A "set to" reply with none of the three words sets 0.
            Assert.Equal( new[] { @"TO_DEVICE s hdmi 0 scaler 2!\r\n", @"TO_DEVICE s hdmi 2 scaler 3!\r\n",
                    "HDMI_SCALER_SELECT_FB[2] 1", "HDMI_SCALER_SELECT_FB[3] 2", "HDMI_SCALER_SELECT_FB[4] 3", "HDMI_SCALER_SELECT_FB[5] 0" }
                    .Concat( Drive.All( "HDMI_SCALER_SELECT_FB", 3 ) ),
                Drive.Module( "matrix", "HDMI_SCALER_ALL_SELECT 2", "HDMI_SCALER_ALL_SELECT 4",
                    "HDMI_SCALER_SELECT[2] 3", "HDMI_SCALER_SELECT[2] 0",
                    @"FROM_DEVICE hdmi 2 set to bypass\r\nhdmi 3 set to 4k->1080p\r\nhdmi 4 set to auto\r\nhdmi 5 set to 720p\r\nhdmi all set to auto\r\n" ) );
        }

        [Fact]
        public void DscModeSendsOnlyModesOneToThreeAndRepliesSetTheMode()
        {
            // Mode 0 for all ports and mode 4 for port 2 send nothing. The reply for cat 2 sets
            // element 2 to 3, and the "all" reply sets all eight elements to 2.
            Assert.Equal( new[] { @"TO_DEVICE s cat 0 dsc mode 1!\r\n", @"TO_DEVICE s cat 2 dsc mode 3!\r\n", "CAT_DSC_MODE_SELECT_FB[2] 3" }
                    .Concat( Drive.All( "CAT_DSC_MODE_SELECT_FB", 2 ) ),
                Drive.Module( "matrix", "CAT_DSC_MODE_ALL_SELECT 1", "CAT_DSC_MODE_ALL_SELECT 0",
                    "CAT_DSC_MODE_SELECT[2] 3", "CAT_DSC_MODE_SELECT[2] 4",
                    @"FROM_DEVICE cat 2 dsc mode 3\r\ncat all dsc mode 2\r\n" ) );
        }

        [Fact]
        public void ConnectionReportsSetTheConnectAndDisconnectFeedback()
        {
            // A connect report prints CONNECT 1 and then DISCONNECT 0 for that element, and a
            // disconnect report prints the reverse, for hdmi inputs, hdmi outputs and cat outputs
            // alike.
            Assert.Equal( new[] {
                    "HDMI_INPUT_CONNECT_FB[4] 1", "HDMI_INPUT_DISCONNECT_FB[4] 0", "HDMI_INPUT_CONNECT_FB[4] 0", "HDMI_INPUT_DISCONNECT_FB[4] 1",
                    "HDMI_OUTPUT_CONNECT_FB[2] 1", "HDMI_OUTPUT_DISCONNECT_FB[2] 0", "HDMI_OUTPUT_CONNECT_FB[3] 0", "HDMI_OUTPUT_DISCONNECT_FB[3] 1",
                    "CAT_OUTPUT_CONNECT_FB[6] 1", "CAT_OUTPUT_DISCONNECT_FB[6] 0", "CAT_OUTPUT_CONNECT_FB[7] 0", "CAT_OUTPUT_DISCONNECT_FB[7] 1" },
                Drive.Module( "matrix", @"FROM_DEVICE hdmi input 4: connect\r\nhdmi input 4: disconnect\r\nhdmi output 2: connect\r\n"
                    + @"hdmi output 3: disconnect\r\ncat output 6: connect\r\ncat output 7: disconnect\r\n" ) );
        }

        [Fact]
        public void RepliesAreReadLineByLineInAnyCaseAndAReplySplitOverTwoEventsIsJoined()
        {
            // The first event ends with "panel" and no line end. The second event's value starts
            // with a space, because Apply splits only at the first space, so the two parts join
            // into "panel lock".
            Assert.Equal( new[] { "POWER_ON_FB 1", "POWER_OFF_FB 0", "BEEP_ON_FB 0", "BEEP_OFF_FB 1", "PANEL_LOCK_ON_FB 1", "PANEL_LOCK_OFF_FB 0" },
                Drive.Module( "matrix", @"FROM_DEVICE POWER ON\r\nBeep Off\r\npanel", @"FROM_DEVICE  lock\r\n" ) );
        }

        [Fact]
        public void AReplyForAPortOutsideOneToEightFailsOnlyItsOwnEvent()
        {
            // The expected list holds nothing for port 9, and the power reply in the next event
            // still sets its feedback.
            Assert.Equal( new[] { "POWER_ON_FB 1", "POWER_OFF_FB 0" },
                Drive.Module( "matrix", @"FROM_DEVICE hdmi input 9: connect\r\n", @"FROM_DEVICE power on\r\n" ) );
        }
    }

    /// <summary>Apart from the other matrix tests, so that its ten-second wait runs beside them.</summary>
    public class MatrixRebootTests
    {
        /// <summary>
        /// The reboot and status commands send their lines at once: reboot with s and status with
        /// r. The two replies then set the rebooting feedback to 1 and back to 0.
        /// </summary>
        [Fact]
        public void RebootAndStatusSendTheirLinesAndRebootingFollowsTheRepliesAfterItsDelay()
        {
            Stopwatch clock = Stopwatch.StartNew();
            Assert.Equal( new[] { @"TO_DEVICE s reboot!\r\n", @"TO_DEVICE r status!\r\n", "DEVICE_REBOOTING_FB 1", "DEVICE_REBOOTING_FB 0" },
                Drive.Module( "matrix", "DEVICE_REBOOT 1", "GET_DEVICE_STATUS 1", @"FROM_DEVICE System Initializing\r\n",
                    @"FROM_DEVICE initialization finished!\r\n" ) );
            // Handlers run on the caller's thread, as InputSignal.Fire does, so any wait inside
            // them falls within the measured span. The whole run must therefore take at least
            // 10000 ms.
            Assert.True( clock.ElapsedMilliseconds >= 10000 );
        }
    }
}
