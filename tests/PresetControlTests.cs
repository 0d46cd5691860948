/*
 * Sets PRESET_MAX_NUM to 10 first, then checks the preset module's lines: save, recall and clear
 * are sent with s and a query with r. PRESET_SAVE 0 and PRESET_RECALL 11 each give a bare "error!"
 * line with no line end.
 */
using Xunit;

namespace Tests
{
    public class PresetControlTests
    {
        [Fact]
        public void SaveRecallClearAndQuerySendTheirLineAndANumberOutsideOneToPresetMaxNumSendsError()
        {
            Assert.Equal( new[] {
                    @"TO_DEVICE s save preset 5!\r\n", @"TO_DEVICE s recall preset 5!\r\n",
                    @"TO_DEVICE s clear preset 5!\r\n", @"TO_DEVICE r preset 10!\r\n",
                    "TO_DEVICE error!", "TO_DEVICE error!" },
                Drive.Module( "preset", "PRESET_MAX_NUM 10", "PRESET_SAVE 5", "PRESET_RECALL 5", "PRESET_CLEAR 5",
                    "PRESET_QUERY 10", "PRESET_SAVE 0", "PRESET_RECALL 11" ) );
        }
    }
}
