/*
 * Feeds ARS408, SR71 and MR72 frames into MainForm and checks the plot text, arcs, status labels
 * and recorded files. The frames arrive either through a connect click on a replayed CAN bus or
 * serial device, or through the form's private handlers called by reflection. Open writes
 * RadarName, FileRoute and CsvOrtxt into Config.xml before MainForm is created. Each test records
 * into its own temp directory, which Dispose removes. Recorded puts a QueueSaveData into the form
 * so that the decode writes one file, which is read after the queue is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Connection;
using WelvoLor.Tools;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// Live radar data through MainForm's own receive, decoding and recording (frames as in
    /// stubs/controlcan/objects.txt and stubs/serial/mr72.hex). Config.xml is put back after each test.
    /// </summary>
    public class LiveTests : IDisposable
    {
        /// <summary>
        /// Car decodes to object ID 1 at X -2.00 m, Y 20.00 m, -4.98 m/s and RCS 10, as the
        /// assertions below check.
        /// </summary>
        private const string Status = "60A 03 00 00 00 4A 00 00 00", Car = "60B 01 51 43 F5 7B 20 0A 94";
        private const string Distances = "54 48 03 20 FF FF 00 00 00 00 00 00 00 00 00 00 01 F4 00";
        /// <summary>
        /// A 19-byte MR72 serial frame; its bytes 0-5 and 16-17 are the ones the txt test passes in
        /// already parsed.
        /// </summary>
        private readonly ConfigBackup backup = new ConfigBackup();
        /// <summary>
        /// A unique folder per test, so Directory.GetFiles(dir).Single() only ever sees this test's
        /// recording.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            backup.Dispose();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private MainForm Open(string type, bool csv)
        {
            Directory.CreateDirectory(dir);
            ConfigXML.SetKeyValue("RadarName", type);
            ConfigXML.SetKeyValue("FileRoute", dir);
            // bool.ToString writes "True" or "False".
            ConfigXML.SetKeyValue("CsvOrtxt", csv.ToString());
            return Support.OpenMain();
        }

        /// <summary>A packet from "ID b0 .. b7" in hex.</summary>
        private static TargetInfo.RadarPktValid_T Pkt(string frame)
        {
            // Each field is parsed as hex into a ushort, so the ID (for example 0x60A) fits, and
            // the data bytes are then narrowed to byte.
            ushort[] v = frame.Split(' ').Select(b => Convert.ToUInt16(b, 16)).ToArray();
            return new TargetInfo.RadarPktValid_T { ID = v[0], Param = v.Skip(1).Select(b => (byte)b).ToArray() };
        }

        private static object Call(MainForm main, string method, object arg)
        {
            // The handlers are private instance methods that take one argument; any exception they
            // throw comes back wrapped in a TargetInvocationException.
            return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new[] { arg });
        }

        /// <summary>Records into dir through the form's own save queue, as a connect with TarteData on does.</summary>
        private string[] Recorded(MainForm main, bool csv, Action decode)
        {
            QueueSaveData save = new QueueSaveData(dir, 0, csv ? "csv" : "txt", 16, "");
            // Both fields are set, so the queue's file extension and the line format agree: commas
            // for csv, semicolon-separated fields for txt.
            typeof(MainForm).GetField("saveData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, save);
            typeof(MainForm).GetField("csvOrtxt", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, csv);
            decode();
            // The queue is disposed before the file is read, and Single() requires that exactly
            // one file was written.
            save.Dispose();
            return File.ReadAllLines(Directory.GetFiles(dir).Single());
        }

        private static void Wait(Func<bool> done)
        {
            // Polls up to 500 times at 10 ms, about five seconds, pumping messages so the form's
            // UI updates run. On timeout it returns quietly and leaves the failure to the
            // assertions that follow.
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [Fact]
        public void CanLinkPlotsTargetsCountsFramesLightsAlarmsAndDisconnectClears()
        {
            // From these three replayed frames the form shows pic_Ar2 and not pic_Ar1.
            using (new CanBus(Status, Car, "60E 00 04 00 00 00 00 00 00"))
            using (MainForm main = Open("ARS408", false))
            {
                TargetInfo tar = Support.Get<TargetInfo>(main, "str_Tar");
                Control hz = Support.Get<Control>(main, "lbFrameNum"), alarm = Support.Get<Control>(main, "pic_Ar2");
                // The first click connects; the second, further down, disconnects.
                Support.Get<Button>(main, "but_OPEN").PerformClick();
                Wait(() => tar._PlotText.Count > 0 && hz.Text != "0Hz" && alarm.Visible);
                Assert.StartsWith("ID=1 A=-5.71° R= 20.10m", tar._PlotText.FirstOrDefault());
                // The frame-rate label must show a two-digit rate from 10 to 99 Hz.
                Assert.Matches("^[1-9][0-9]Hz$", hz.Text);
                Assert.True(alarm.Visible);
                Assert.False(Support.Get<Control>(main, "pic_Ar1").Visible);

                // Disconnecting clears the plotted points and the packet list, hides the alarm and
                // resets the rate to 0Hz.
                Support.Get<Button>(main, "but_OPEN").PerformClick();
                Assert.Empty(tar._X);
                Assert.Empty(Support.Get<System.Collections.IList>(main, "str_RadarPktValid_List"));
                Assert.False(alarm.Visible);
                Assert.Equal("0Hz", hz.Text);
            }
        }

        [Fact]
        public void ObjectFramesDecodeToPositionSpeedLabelAndCsvLine()
        {
            using (MainForm main = Open("ARS408", true))
            {
                // The status frame after the object ends the radar's cycle: the object is plotted and recorded.
                string[] lines = Recorded(main, true, () => { foreach (string f in new[] { Status, Car, Status }) Call(main, "handleData", Pkt(f)); });
                TargetInfo tar = Support.Get<TargetInfo>(main, "str_Tar");
                // X -2 and Y 20 give R = √(4 + 400) ≈ 20.10 m and A = atan(-2 / 20) ≈ -5.71°,
                // which match the label.
                Assert.Equal(new[] { -2.0, 20.0 }, new[] { tar._X.Single(), tar._Y.Single() }.Select(d => Math.Round(d, 2)));
                Assert.Equal("ID=1 A=-5.71° R= 20.10m V= -4.98m/s RCS= 10.00 State= 2 Class= 1", tar._PlotText.Single());
                // The csv columns are time, radar type, RCS 10, X, Y, V, A, R and ID 1.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3},ARS408,10,-2.00,20.00,-4.98,-5.71,20.10,1$", lines.Single());
            }
        }

        [Fact]
        public void Sr71StatusFrameShowsTheSpeedAndTheSceneMode()
        {
            // Set before the form opens, so the scene label is shown.
            ConfigXML.SetKeyValue("ShowIndoorLabel", "true");
            using (MainForm main = Open("SR71", false))
            {
                // Byte 7 of 0x60A is the scene: 1 indoor, else outdoor.
                Call(main, "handleData", Pkt("60A 00 00 00 00 40 00 00 01"));
                Assert.Equal(MultiLanguage.LanguageText("MainForm", "Indoor"), Support.Get<Control>(main, "lb_SenceMode").Text);
                Assert.EndsWith("km/h", Support.Get<Control>(main, "lb_SpeedValue").Text);
            }
        }

        [Fact]
        public void ClusterVelocitiesAreLongitudinalThenLateralAsForObjects()
        {
            using (MainForm main = Open("ARS408", false))
            {
                // A 0x701 cluster frame, decoded directly by RadarClsParse.
                TargetInfo.RadarPktValid_T frame = Pkt("701 00 50 01 F8 7D 20 60 8A");
                TargetInfo.RadarTargetInfoStruct cluster = new TargetInfo.RadarTargetInfoStruct();
                main.RadarClsParse(ref frame, ref cluster);
                // XAxis -1.5, YAxis 12, then Vx 0.75 and Vy -3.0.
                Assert.Equal(new[] { -1.5, 12.0, 0.75, -3.0 }, new[] { cluster.XAxis, cluster.YAxis, cluster.Vx, cluster.Vy }.Select(d => Math.Round(d, 2)));
            }
        }

        [Fact]
        public void DistanceFrameMovesTheArcsAndRecordsTxtLines()
        {
            using (MainForm main = Open("MR72", false))
            {
                // 19-byte frame as Serial_PortUtil hands it on: bytes 0-5 and 16-17.
                string[] lines = Recorded(main, false, () => Call(main, "SerialDataReceived", new Serial_DataProces(Pkt("1 54 48 03 20 FF FF 01 F4"))));
                // After this frame the first arc spans -5 to 5, the second -8 to 8, and the third
                // stays at zeros.
                Assert.Equal(new[] { -5.0, 5.0, 5.0 }, (double[])Support.Get<ArcClass>(main, "arcFir").AbscissaData);
                Assert.Equal(new[] { -8.0, 8.0, 8.0 }, (double[])Support.Get<ArcClass>(main, "arcSec").AbscissaData);
                Assert.Equal(new double[3], (double[])Support.Get<ArcClass>(main, "arcThr").AbscissaData);
                // The file holds a header line and one data line.
                Assert.Equal(2, lines.Length);
                // The txt line has empty type, zero position, speed and angle, and R 8.00 m.
                Assert.Matches(@"^Time:[-\d :.]+;Type:;RCS:0;X:0.00;Y:0.00;V:0.00 m/s;A:0.00 °;R:8.00 m;ID:0;$", lines[1]);
            }
        }

        [Fact]
        public void SerialLinkRecordsCsvWhenTheSettingSaysSo()
        {
            using (SerialRadar radar = new SerialRadar(80, Distances))
            using (MainForm main = Open("MR72", true))
            {
                Support.Get<RadioButton>(main, "rb_COM").Checked = true;
                ComboBox port = Support.Get<ComboBox>(main, "cb_SerialNum");
                // The device's port may be missing from the enumerated list, so it is added before
                // being selected.
                if (!port.Items.Contains(radar.Port)) port.Items.Add(radar.Port);
                port.SelectedItem = radar.Port;
                Support.Get<Button>(main, "but_OPEN").PerformClick();
                // Over 100 bytes means at least one data line follows the csv header.
                Wait(() => Directory.GetFiles(dir).Any(f => new FileInfo(f).Length > 100));
                // Disconnecting before the read ends the recording.
                Support.Get<Button>(main, "but_OPEN").PerformClick();
                string[] lines = File.ReadAllLines(Directory.GetFiles(dir, "*.csv").Single());
                Assert.Equal("Time,Type,RCS,X(m),Y(m),V(m/s),A(°),R(m),ID", lines[0]);
                // The serial distance frame records R 5.00 with everything else zero.
                Assert.Matches(@"^[-\d :.]+,,0,0.00,0.00,0.00,0.00,5.00,0$", lines[1]);
            }
        }
    }
}
