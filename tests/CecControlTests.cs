/*
 * Drives the cec module through Drive.Module, which builds a Host, applies each line in turn and
 * returns every printed output line in order for comparison. Commands go in as "NAME value" lines,
 * and device replies go in on FROM_DEVICE with CR and LF written as \r and \n, which Host.Apply
 * turns into real CR and LF. The verbatim strings keep those escapes as two characters each,
 * because Host prints string outputs with CR and LF written back out the same way.
 */
using Xunit;

namespace Tests
{
    public class CecControlTests
    {
        /// <summary>
        /// Each row pairs a command suffix with the word that the sent line carries and the reply
        /// text that sets that command's feedback.
        /// </summary>
        [Theory]
        [InlineData( "ON", "on", "power on" )]
        [InlineData( "OFF", "off", "power off" )]
        [InlineData( "MENU", "menu", "menu ok" )]
        [InlineData( "BACK", "back", "back ok" )]
        [InlineData( "UP", "up", "up ok" )]
        [InlineData( "DOWN", "down", "down ok" )]
        [InlineData( "LEFT", "left", "left ok" )]
        [InlineData( "RIGHT", "right", "right ok" )]
        [InlineData( "ENTER", "enter", "enter ok" )]
        [InlineData( "PLAY", "play", "play ok" )]
        [InlineData( "PAUSE", "pause", "pause ok" )]
        [InlineData( "STOP", "stop", "stop ok" )]
        [InlineData( "REW", "rew", "rewind ok" )]
        [InlineData( "MUTE", "mute", "volume mute" )]
        [InlineData( "VOL_DOWN", "vol-", "volume down" )]
        [InlineData( "VOL_UP", "vol+", "volume up" )]
        [InlineData( "FF", "ff", "fast forward ok" )]
        [InlineData( "PREVIOUS", "previous", "previous ok" )]
        [InlineData( "NEXT", "next", "next ok" )]
        public void InputCommandSendsItsWordUpToInputMaxNumAndItsReplySetsItsFeedback( string command, string word, string reply )
        {
            // INPUT_MAX_NUM 3 is set first. Input 3 is within it and sends one line, while input 4
            // is past it, and the expected list holds nothing for it. The reply for input 3 then
            // gives the matching feedback output the value 3.
            Assert.Equal( new[] { $@"TO_DEVICE s cec in 3 {word}!\r\n", $"FB_CEC_IN_{command} 3" },
                Drive.Module( "cec", "INPUT_MAX_NUM 3", $"CEC_IN_{command} 3", $"CEC_IN_{command} 4",
                    $@"FROM_DEVICE input 3 {reply}\r\n" ) );
        }

        /// <summary>
        /// Output commands come in two kinds, HDMI and HDBT, and each kind has its own inputs,
        /// feedbacks and word in the sent line and the reply.
        /// </summary>
        [Theory]
        [InlineData( "HDMI", "ON", "on", "power on" )]
        [InlineData( "HDMI", "OFF", "off", "power off" )]
        [InlineData( "HDMI", "MUTE", "mute", "volume mute" )]
        [InlineData( "HDMI", "VOL_DOWN", "vol-", "volume down" )]
        [InlineData( "HDMI", "VOL_UP", "vol+", "volume up" )]
        [InlineData( "HDMI", "ACTIVE", "active", "active source" )]
        [InlineData( "HDBT", "ON", "on", "power on" )]
        [InlineData( "HDBT", "OFF", "off", "power off" )]
        [InlineData( "HDBT", "MUTE", "mute", "volume mute" )]
        [InlineData( "HDBT", "VOL_DOWN", "vol-", "volume down" )]
        [InlineData( "HDBT", "VOL_UP", "vol+", "volume up" )]
        [InlineData( "HDBT", "ACTIVE", "active", "active source" )]
        public void OutputCommandSendsItsWordUpToOutputMaxNumAndItsReplySetsItsFeedback( string kind, string command, string word, string reply )
        {
            // The kind appears in lower case in both the sent line and the reply.
            string lower = kind.ToLowerInvariant();
            // OUTPUT_MAX_NUM 2 limits the outputs, so the command for output 2 sends a line and
            // the one for output 3 gives nothing. INPUT_MAX_NUM is set to 8 as well.
            Assert.Equal( new[] { $@"TO_DEVICE s cec {lower} out 2 {word}!\r\n", $"FB_CEC_{kind}_OUT_{command} 2" },
                Drive.Module( "cec", "INPUT_MAX_NUM 8", "OUTPUT_MAX_NUM 2", $"CEC_{kind}_OUT_{command} 2", $"CEC_{kind}_OUT_{command} 3",
                    $@"FROM_DEVICE {lower} output 2 {reply}\r\n" ) );
        }

        [Fact]
        public void EachCompleteReplyLineIsReadInOrderInAnyCaseAndTextAfterTheLastIsDropped()
        {
            // One event carries three lines. The first two end in \r\n and each sets one feedback,
            // the second written in capitals. The third has no line end and is expected to set
            // nothing.
            Assert.Equal( new[] { "FB_CEC_IN_ON 1", "FB_CEC_IN_OFF 2" },
                Drive.Module( "cec", @"FROM_DEVICE input 1 power on\r\nINPUT 2 POWER OFF\r\ninput 3 power on" ) );
        }

        [Fact]
        public void TheFirstMatchingKeywordSetsTheOnlyFeedback()
        {
            // " up " comes before " volume up", and "input" before "hdmi output"; an output reply
            // knows no navigation words.
            Assert.Equal( new[] { "FB_CEC_IN_UP 2", "FB_CEC_IN_ON 3" },
                Drive.Module( "cec", @"FROM_DEVICE input 2 volume up \r\nhdmi output 3 input power on\r\nhdmi output 4 menu ok\r\n" ) );
        }
    }
}
