/*
 * Drives the RF on/off dialog and the SR75 area-filter dialog over CAN with a replayed bus,
 * checking both what a read puts into their combo boxes and the exact frames a write sends. Each
 * test creates the form with typeStr "CAN" and baudIndexForm 2, shows it, and then clicks in a
 * fixed order: a click that shows one message box, then a read, then a write whose frames are
 * compared with bus.Sent.
 */
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Interface;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The SR75 filter mode and RF on/off dialogs over the CAN stand-in, opened with the fields
    /// MainForm sets: radar 1 (its 0x61A status frame), requests and writes on 0x510, replies on 0x511.
    /// </summary>
    public class FilterAndRFDialogTests
    {
        [Fact]
        public void RFDialogReadsTheReportedStateAndWritesTheChosenOne()
        {
            // The 0x61A frame lets radar 1 be found, and the 0x511 reply carries 01 in byte 0,
            // which the read below turns into index 1.
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00", "511 01 00 00 00 00 00 00 00"))
            using (RFOnOrOffForm form = new RFOnOrOffForm { typeStr = "CAN", baudIndexForm = 2 })
            {
                form.Show();
                ComboBox state = Support.Get<ComboBox>(form, "cbb_State");
                // Applying before any read shows one message box.
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick));

                Support.Get<Button>(form, "but_Read").PerformClick();
                Assert.Equal(1, state.SelectedIndex);

                // Choosing index 0 and applying shows no box and writes one frame on 0x510 with
                // byte 0 set to 00.
                state.SelectedIndex = 0;
                Assert.Equal(0, Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick));
                Assert.Equal(new[] { "510 00 00 00 00 00 00 00 00" }, bus.Sent);
            }
        }

        [Fact]
        public void SR75FilterDialogReadsTheModeAndWritesTheAreaFilterCommand()
        {
            // Here the 0x511 reply has 0x93 in byte 0, which the read turns into mode index 0.
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00", "511 93 00 00 00 00 00 00 00"))
            using (FilterForSR75Form form = new FilterForSR75Form { typeStr = "CAN", baudIndexForm = 2, con_Sign = true })
            {
                form.Show();
                Assert.Equal(MultiLanguage.LanguageText("FilterForSR75Form", "ModeSetConf"), Support.Get<Label>(form, "ts_Main").Text);
                ComboBox mode = Support.Get<ComboBox>(form, "cbb_AreaFilterMode");
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(form, "but_Read").PerformClick));

                // Once con_Sign is cleared, the same read button goes through to the bus.
                form.con_Sign = false;
                Support.Get<Button>(form, "but_Read").PerformClick();
                Assert.Equal(0, mode.SelectedIndex);

                // "None" (1) is the worked value.
                mode.SelectedIndex = 1;
                Support.Get<Button>(form, "but_Application").PerformClick();
                // The write sends two 0x510 frames: first one with 0x13 in byte 0, then one with
                // 0x93 in byte 0 and 01, the chosen index, in byte 1.
                Assert.Equal(new[] { "510 13 00 00 00 00 00 00 00", "510 93 01 00 00 00 00 00 00" }, bus.Sent);
            }
        }
    }
}
