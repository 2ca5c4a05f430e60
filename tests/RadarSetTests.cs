using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using NPlot.Windows;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The radar settings dialogs (base mode, detection area, lanes) against the stand-in devices;
    /// the replayed detection frame 61A makes the radar number 1.
    /// </summary>
    public class RadarSetTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test takes its own copy of
        /// Config.xml and puts it back in Dispose.
        /// </summary>
        private readonly ConfigBackup backup = new ConfigBackup();

        public void Dispose()
        {
            backup.Dispose();
        }

        /// <summary>
        /// Returns how many modal windows the click opened. Here 0 means the action went through
        /// without a message box, and 1 means a single warning.
        /// </summary>
        private static int Click(Form form, string button)
        {
            return Support.Boxes(Support.Get<Button>(form, button).PerformClick);
        }

        private static RadarModeSetForm ModeForm(bool connected)
        {
            // con_Sign marks the link as connected, and the theory below shows Apply refusing
            // while it is true. baudIndexForm is set to 2 in every CAN test here.
            RadarModeSetForm form = new RadarModeSetForm { con_Sign = connected, baudIndexForm = 2 };
            form.Show();
            return form;
        }

        [Fact]
        public void ModeReadDecodesTheStateFrame()
        {
            // 0x211: NVMSave 1; distance (0x19 << 2) * 2 = 200; power 2 << 1 | 1 = 5; B2: sort 3, ID 2;
            // 2A: extended 1, quality 0, output type 2 (cluster), relay 1; 0C: RCS 3.
            using (new CanBus("211 80 19 00 02 B2 2A 00 0C"))
            using (RadarModeSetForm form = ModeForm(false))
            {
                // A successful Read opens no message box before the boxes are checked.
                Assert.Equal(0, Click(form, "but_Read"));
                Assert.Equal(new[] { "200", "2", "0", "1" },
                    new[] { "tb_MaxDis", "tb_ID", "tb_RxState", "tb_NVMSave" }.Select(n => Support.Get<Control>(form, n).Text));
                Assert.Equal(new[] { 5, 3, 3, 1, 0, 1, 1 },
                    new[] { "cbb_Power", "cbb_Sort", "cbb_RCS", "cbb_Extended", "cbb_Quality", "cbb_Relay", "cbb_OutType" }
                        .Select(n => Support.Get<ComboBox>(form, n).SelectedIndex));
            }
        }

        private static void FillMode(Form form, string distance)
        {
            Support.Get<Control>(form, "tb_MaxDis").Text = distance;
            // These indexes, with distance "200", produce the eight frames expected in the apply
            // test. The distance is passed in so the theory can leave it empty.
            int[] values = { 5, 3, 2, 1, 0, 1, 0 };
            string[] boxes = { "cbb_Power", "cbb_Sort", "cbb_RCS", "cbb_Extended", "cbb_Quality", "cbb_Relay", "cbb_OutType" };
            for (int i = 0; i < boxes.Length; i++)
                Support.Get<ComboBox>(form, boxes[i]).SelectedIndex = values[i];
        }

        [Fact]
        public void ModeApplySendsTheBuildersFramesToTheRadarNumber()
        {
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00"))
            using (RadarModeSetForm form = ModeForm(false))
            {
                FillMode(form, "200");
                // Apply sends one frame per setting, in the order listed, and opens no message
                // box.
                Assert.Equal(0, Click(form, "but_Application"));
                Assert.Equal(new[]
                {
                    "210 01 19 00 00 00 00 00 00",   // distance 200: 100 >> 2, (100 & 3) << 6
                    "210 04 00 00 00 A0 00 00 00",   // power 5
                    "210 40 00 00 00 00 30 00 00",   // sort 3
                    "210 00 00 00 00 00 00 05 00",   // RCS 2
                    "210 20 00 00 00 00 08 00 00",   // extended on
                    "210 10 00 00 00 00 00 00 00",   // quality off
                    "210 00 00 00 00 00 03 00 00",   // relay on
                    "210 08 00 00 00 08 00 00 00",   // objects
                }, bus.Sent);
                // A successful apply hides the dialog.
                Assert.False(form.Visible);
            }
        }

        /// <summary>
        /// The two cases are an empty distance while disconnected and a valid distance while
        /// connected. Each must raise exactly one message box, send nothing and leave the dialog
        /// open.
        /// </summary>
        [Theory]
        [InlineData(false, "")]
        [InlineData(true, "200")]
        public void ModeApplyRefusesABadDistanceAndTheConnectedState(bool connected, string distance)
        {
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00"))
            using (RadarModeSetForm form = ModeForm(connected))
            {
                FillMode(form, distance);
                Assert.Equal(1, Click(form, "but_Application"));
                Assert.Empty(bus.Sent);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void AreaIsReadAndWrittenBackInTheReportLayout()
        {
            // 0x412: area 1, 10 targets, from (0 m, -5 m) to (30 m, 5 m); written back to 0x401 + 1 << 4.
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00", "412 4A 4E 23 E6 52 D4 18 00"))
            using (RadarAreaSetForm form = new RadarAreaSetForm { typeStr = "CAN", baudIndexForm = 2 })
            {
                form.Show();
                // Read and then Apply with no edits is a round trip: the data bytes from the 0x412
                // report come back unchanged on 0x411.
                Assert.Equal(0, Click(form, "but_Read"));
                Assert.Equal(new[] { "10", "0.0", "-5.0", "30.0", "5.0" },
                    new[] { "tb_MaxOut", "tb_Long1", "tb_Lat1", "tb_Long2", "tb_Lat2" }.Select(n => Support.Get<Control>(form, n).Text));
                Assert.Equal(0, Click(form, "but_Application"));
                // Only the area frame is sent, so Apply does not resend anything else.
                Assert.Equal(new[] { "411 4A 4E 23 E6 52 D4 18 00" }, bus.Sent);
            }
        }

        [Fact]
        public void AreaReadOverSerialTakesTheReplyToTheQuery()
        {
            // The SR60 report 0x400: active and valid, 8 targets, from (5 m, -3 m) to (25 m, 3 m).
            using (SerialRadar radar = new SerialRadar(85, "AA AA 00 04 C8 00 4E EB F0 52 0C 0E 55 55"))
            using (RadarAreaSetForm form = new RadarAreaSetForm { typeStr = "COM", com = radar.Port, baud = PubClass.COM_BAUD })
            {
                form.Show();
                Assert.Equal(0, Click(form, "but_Read"));
                Assert.Equal(new[] { "8", "5.0", "-3.0", "25.0", "3.0" },
                    new[] { "tb_MaxOut", "tb_Long1", "tb_Lat1", "tb_Long2", "tb_Lat2" }.Select(n => Support.Get<Control>(form, n).Text));
            }
        }

        [Fact]
        public void LanesAreDrawnByTheChartAndKeptWhenTheDialogIsClosed()
        {
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00"))
            using (MainForm main = Support.OpenMain())
            {
                // Lanes are configured for SR73F. Before the dialog opens, the chart has no brown
                // pixel.
                Support.Get<ComboBox>(main, "cb_Type").SelectedItem = "SR73F";
                ToolStripItem item = Support.Get<ToolStripItem>(main, "ts_RoadConfig");
                PlotSurface2D plot = Support.Get<PlotSurface2D>(main, "myPlot");
                Assert.Equal(0, Pixels(plot, Color.Brown));

                // Modal hands the lane dialog to the lambda and closes it afterwards if Apply did
                // not.
                Support.Modal(item.PerformClick, form =>
                {
                    Support.Get<ComboBox>(form, "cbb_RoadNum").SelectedIndex = 2;
                    // tb_Width is an array field with one box per lane. Only the first two are
                    // filled, with the lane count at index 2.
                    Support.Get<TextBox[]>(form, "tb_Width")[0].Text = "3.5";
                    Support.Get<TextBox[]>(form, "tb_Width")[1].Text = "3.5";
                    Support.Get<ComboBox[]>(form, "cbb_Dir")[0].SelectedIndex = 1;
                    Support.Get<Control>(form, "tb_ShiftH").Text = "1.5";
                    Support.Get<Button>(form, "but_Application").PerformClick();
                });
                // The whole lane setup goes out as a single frame on 0x510.
                Assert.Equal(new[] { "510 9A 00 96 00 00 00 00 00" }, bus.Sent);
                int lanes = Pixels(plot, Color.Brown);
                // More than 1000 brown pixels shows the lanes were drawn, not just a stray pixel.
                Assert.True(lanes > 1000);

                // Reopened, the dialog shows the last lanes; closed with x, they stay.
                int shown = -1;
                // This lambda only reads the lane count and never clicks Apply, so Modal's Close
                // plays the x button.
                Support.Modal(item.PerformClick, form => shown = Support.Get<ComboBox>(form, "cbb_RoadNum").SelectedIndex);
                Assert.Equal(2, shown);
                // An unchanged brown count shows that closing without Apply neither erased nor
                // redrew different lanes.
                Assert.Equal(lanes, Pixels(plot, Color.Brown));
            }
        }

        /// <summary>
        /// Renders the control off-screen and counts pixels whose ARGB equals the colour. ToArgb is
        /// compared because GetPixel returns unnamed colours, and Color equality would also compare
        /// the name.
        /// </summary>
        private static int Pixels(Control plot, Color color)
        {
            using (Bitmap bitmap = new Bitmap(plot.Width, plot.Height))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(Point.Empty, plot.Size));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                            count++;
                return count;
            }
        }
    }
}
