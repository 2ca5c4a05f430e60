using System;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.UIofUser;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The collision-zone and target-simulation dialogs over the CAN adapter stand-in, opened from
    /// the main window's menus as the program opens them. Config.xml is put back after each test.
    /// </summary>
    public class CollisionTests : IDisposable
    {
        private readonly ConfigBackup backup = new ConfigBackup();

        public void Dispose()
        {
            backup.Dispose();
        }

        /// <summary>Opens the dialog of the menu item for the radar type (CAN, admin) and hands it to inside.</summary>
        private static void FromMenu(string type, string item, Action<Form> inside)
        {
            using (MainForm main = Support.OpenMain())
            {
                Support.Get<ComboBox>(main, "cb_Type").SelectedItem = type;
                Assert.Equal(1, Support.Modal(Support.Get<ToolStripItem>(main, item).PerformClick, inside));
            }
        }

        private static string Frame(string id, params int[] bytes)
        {
            return id + " " + string.Join(" ", bytes.Concat(new int[8 - bytes.Length]).Select(b => b.ToString("X2")));
        }

        [Fact]
        public void ZoneAIsAppliedWithItsFrameAndTheOtherSlotsAreCleared()
        {
            using (CanBus bus = new CanBus("60A 01 02 03 04 05 06 07 08"))
            {
                bool open = true;
                FromMenu("ARS408", "ts_Object_Collent", form =>
                {
                    Support.Get<CheckBox>(form, "cb_A").Checked = true;
                    Support.Get<Control>(form, "txt_A_X1").Text = "0";
                    Support.Get<Control>(form, "txt_A_Y1").Text = "-10";
                    Support.Get<Control>(form, "txt_A_X2").Text = "20";
                    Support.Get<Control>(form, "txt_A_Y2").Text = "10";
                    Support.Get<Button>(form, "but_Application").PerformClick();
                    open = form.Visible;
                });
                Assert.False(open);
                // Oscillator on (0x400), zone A as SendData_Collision(0, "0", "-10", "20", "10"), then slots 1 to 7 unset.
                Assert.Equal(new[] { Frame("400", 0x02), "401 06 00 4E 23 CD 51 44 31" }.Concat(Enumerable.Range(1, 7).Select(i => Frame("401", 0x04, i))), bus.Sent);
                Assert.Equal("True", ConfigXML.GetKeyString("Area_A", ""));
                Assert.Equal("-10", ConfigXML.GetKeyString("Point_A_Y1", ""));
            }
        }

        [Fact]
        public void AnXOutsideItsRangeIsRefusedBeforeAnythingIsSent()
        {
            using (CanBus bus = new CanBus("60A 01 02 03 04 05 06 07 08"))
            using (ObjectCollisionForm form = new ObjectCollisionForm())
            {
                form.Show();
                Support.Get<Control>(form, "txt_C_X2").Text = "1139";
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick));
                Assert.True(form.Visible);
                Assert.Empty(bus.Sent);
            }
        }

        [Theory]
        // Zone 2 from (-2, 0) to (2, 50) with its warning and 10 targets: Y raw 2500, 2750 in 13
        // bits, X raw 1013, 1033 in 11 bits; zones 1 and 3 are sent unset. Radar 1 adds 0x10.
        [InlineData(true, "415 41 00 00 00 00 00 00 00|415 CA 0A 4E 23 F5 55 F4 09|415 43 00 00 00 00 00 00 00", 0)]
        // No zone enabled: three unset zones, and the main window is told to refresh.
        [InlineData(false, "415 41 00 00 00 00 00 00 00|415 42 00 00 00 00 00 00 00|415 43 00 00 00 00 00 00 00", 1)]
        public void SR75ZonesAreWrittenOnTheIdTheirReportsAnswer(bool zone2, string frames, int refresh)
        {
            using (CanBus bus = new CanBus("61A 01 02 03 04 05 06 07 08"))
            {
                ObjectCollisionSR75Form dialog = null;
                FromMenu("SR75", "ts_SR75_3Area", form =>
                {
                    dialog = (ObjectCollisionSR75Form)form;
                    Support.Get<CheckBox[]>(form, "cb_Area")[1].Checked = zone2;
                    Support.Get<CheckBox[]>(form, "cb_Warning")[1].Checked = true;
                    Control[,] point = Support.Get<Control[,]>(form, "txt_Point");
                    point[1, 0].Text = "-2";
                    point[1, 1].Text = "0";
                    point[1, 2].Text = "2";
                    point[1, 3].Text = "50";
                    Support.Get<Control[]>(form, "txt_MaxNum")[1].Text = "10";
                    Support.Get<Button>(form, "but_Application").PerformClick();
                });
                Assert.Equal(frames.Split('|'), bus.Sent);
                Assert.Equal(refresh, dialog.str_Refresh);
            }
        }

        [Fact]
        public void SR75CornerOutsideItsRangeIsRefused()
        {
            using (CanBus bus = new CanBus("61A 01 02 03 04 05 06 07 08"))
            using (ObjectCollisionSR75Form form = new ObjectCollisionSR75Form())
            {
                form.Show();
                Support.Get<Control[,]>(form, "txt_Point")[2, 1].Text = "1139";
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick));
                Assert.Empty(bus.Sent);
            }
        }

        [Theory]
        // The commented example: ID 52 at 25 m, 0°, 0 km/h, RCS 10 is 52 82 11 255 128 32 8 148;
        // the radar's 0x203 answer closes the dialog, without one it stays open for another try.
        [InlineData(true)]
        [InlineData(false)]
        public void SimulatedTargetIsSentAndItsAnswerClosesTheDialog(bool answer)
        {
            using (CanBus bus = answer ? new CanBus("60A 01 02 03 04 05 06 07 08", "203 00 00 00 00 00 00 00 00") : new CanBus("60A 01 02 03 04 05 06 07 08"))
            {
                bool open = true;
                FromMenu("ARS408", "ts_SimulationTarget", form =>
                {
                    Support.Get<Control>(form, "tb_ID").Text = "52";
                    Support.Get<Button>(form, "but_Application").PerformClick();
                    open = form.Visible;
                });
                Assert.Equal(!answer, open);
                Assert.Equal(new[] { "202 34 52 0B FF 80 20 08 94" }, bus.Sent);

                // Simulate unticked with an empty ID: nothing can be built, and the user is told.
                using (TargetSimulationForm form = new TargetSimulationForm { typeStr = "CAN", baudIndexForm = 2 })
                {
                    form.Show();
                    Support.Get<CheckBox>(form, "cb_Enbale").Checked = false;
                    Support.Get<Control>(form, "tb_ID").Text = string.Empty;
                    Assert.Equal(1, Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick));
                }
                Assert.Single(bus.Sent);
            }
        }
    }
}
