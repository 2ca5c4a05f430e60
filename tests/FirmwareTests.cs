/*
 * Runs FirmwareForm's upgrade and AliveForm's hardware-ID check against replayed CAN frames and a
 * serial device, and compares the frames sent, the progress bar and the version labels. Each
 * download test writes its image into a temp file that Dispose deletes, and stores the radar type
 * in Config.xml, which ConfigBackup restores. The tests then go through Upgrade, which clicks
 * but_Upgrade and pumps the message loop until the button is enabled again. In both successful
 * downloads the frames sent begin with Version and Stop and end with Version.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Connection;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// FirmwareForm's download and AliveForm's hardware-ID check against the stand-in devices. The
    /// CAN replay holds radar 1 (0x61A), its version 1.2.3 (0x101) and the acknowledgements the
    /// download waits for (data[0] 0x0F on 0x103, 0x104, 0x105).
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// Shared by both download tests, so the radar is found, reports a version and returns
        /// every acknowledgement the download waits for.
        /// </summary>
        private static readonly string[] Radar = { "61A 00 00 00 00 00 00 00 00", "101 01 02 03 00 00 00 00 00",
            "103 0F 00 00 00 00 00 00 00", "104 0F 00 00 00 00 00 00 00", "105 0F 00 00 00 00 00 00 00" };
        /// <summary>
        /// The outgoing 0x110 frames expected at the start of a download and, for Version, again
        /// after it.
        /// </summary>
        private const string Version = "110 02 00 00 00 00 00 00 00", Stop = "110 83 00 00 00 00 00 00 00";

        private readonly ConfigBackup backup = new ConfigBackup();
        /// <summary>
        /// GetTempFileName creates an empty file, so the missing-file case uses file + ".none"
        /// instead.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public void Dispose()
        {
            backup.Dispose();
            File.Delete(file);
        }

        /// <summary>Opens FirmwareForm for the radar type, upgrades with the file; returns the messages shown.</summary>
        private static int Upgrade(string radar, string path, out FirmwareForm form)
        {
            // The radar type is set before the form opens, so the download uses that type's
            // format.
            ConfigXML.SetKeyValue("RadarName", radar);
            form = new FirmwareForm { baudIndexForm = 2 };
            form.Show();
            Support.Get<TextBox>(form, "tb_File").Text = path;
            Button upgrade = Support.Get<Button>(form, "but_Upgrade");
            return Support.Boxes(() =>
            {
                upgrade.PerformClick();
                // but_Upgrade stays disabled while the download runs; DoEvents lets the form
                // process its queued UI work while the loop waits.
                while (!upgrade.Enabled) { Application.DoEvents(); Thread.Sleep(10); }
            });
        }

        [Fact]
        public void Mr72ImageGoesOutInFramesWithItsCrcFrameAndProgressToTheEnd()
        {
            // Twenty bytes 1 to 20 fill two 8-byte 0x104 frames and leave 4 bytes for a third,
            // which is padded with FF.
            File.WriteAllBytes(file, Enumerable.Range(1, 20).Select(i => (byte)i).ToArray());
            using (CanBus bus = new CanBus(Radar))
            {
                FirmwareForm form;
                // One message box is shown over the whole download.
                Assert.Equal(1, Upgrade("MR72", file, out form));
                // Frame sums 24 64 46 give CRC-16/MODBUS 9A F9; the last frame is padded with FF.
                Assert.Equal(new[] { Version, Stop, "110 00 00 01 01 00 00 00 00",
                    "104 01 02 03 04 05 06 07 08", "104 09 0A 0B 0C 0D 0E 0F 10", "104 11 12 13 14 FF FF FF FF",
                    "105 00 03 00 00 00 00 9A F9", Version }, bus.Sent);
                ProgressBar bar = Support.Get<ProgressBar>(form, "pb_Progress");
                // At the end, both the maximum and the value of the progress bar equal the 20
                // image bytes.
                Assert.Equal(new[] { 20, 20 }, new[] { bar.Maximum, bar.Value });
                // The replay answers 1.2.3 both before and after the download, so both labels show
                // the same version.
                Assert.EndsWith("MR72 V1.2.3", Support.Get<Label>(form, "lb_VerBefore").Text);
                Assert.EndsWith("MR72 V1.2.3", Support.Get<Label>(form, "lb_VerAfter").Text);
                form.Close();
                // A closed form's handler left on the static event would break the next download.
                Assert.Null(typeof(Can_Instruction).GetField("ProcessDe", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            }
        }

        [Fact]
        public void HexFileIsDecryptedAndSentAsAddressAndByteSwappedDataFrames()
        {
            // Extended address 0x0800, ten bytes at 0x1234, end; encrypted with the key, as shipped files are.
            byte[] hex = Encoding.ASCII.GetBytes(":020000040800F2\r\n:0A1234000102030405060708091073\r\n:00000001FF\r\n");
            // The call runs in place over all hex.Length bytes, turning the plain text into the
            // form the download reads.
            Can_Instruction.FirDecryption(hex, hex.Length);
            File.WriteAllBytes(file, hex);
            using (CanBus bus = new CanBus(Radar))
            {
                FirmwareForm form;
                Assert.Equal(1, Upgrade("ARS408", file, out form));
                // The 0x103 frame holds the address 0x1234 as 34 12 and the extended 0x0800 as 00
                // 08. The ten data bytes 01 to 09 and 10 go out swapped in pairs (02 01 … 10 09),
                // and the leftover bytes are padded with FF.
                Assert.Equal(new[] { Version, Stop, "110 FE 08 01 02 03 04 05 06", "103 34 12 00 08 FF FF FF FF",
                    "104 02 01 04 03 06 05 08 07", "104 10 09 FF FF FF FF FF FF", Version }, bus.Sent);
                Assert.EndsWith("ARS408 V1.2.3", Support.Get<Label>(form, "lb_VerAfter").Text);
                form.Close();
            }
        }

        [Fact]
        public void MissingFileAndSilentRadarAreReportedWithoutEnteringUpgradeMode()
        {
            // The replay has no 0x61A frame, so no radar is found.
            using (CanBus bus = new CanBus("123 00 00 00 00 00 00 00 00"))
            {
                FirmwareForm form;
                // A path that does not exist shows one message box.
                Assert.Equal(1, Upgrade("MR72", file + ".none", out form));
                form.Close();
                // Eight zero bytes make a file that does exist, so the refusal here comes from the
                // silent radar, and neither attempt sends a frame.
                File.WriteAllBytes(file, new byte[8]);
                Assert.Equal(1, Upgrade("MR72", file, out form));
                Assert.Empty(bus.Sent);
                form.Close();
            }
        }

        [Fact]
        public void AliveCheckShowsTheHardwareIdOverCanAndSerial()
        {
            using (AliveForm form = new AliveForm())
            {
                form.Show();
                Label answer = Support.Get<Label>(form, "lb_Answer");
                // The two 0x101 replies are joined into one 16-byte ID, shown after the request
                // frame on 0x110.
                using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00", "101 00 11 22 33 44 55 66 77", "101 88 99 AA BB CC DD EE FF"))
                {
                    Support.Get<Button>(form, "but_Check").PerformClick();
                    Assert.EndsWith(" 00 11 22 33 44 55 66 77 88 99 AA BB CC DD EE FF", answer.Text);
                    Assert.Equal(new[] { "110 00 01 02 03 04 05 06 07" }, bus.Sent);
                }
                // Serial: the two 14-byte reply frames' data bytes, without header, ID and trailer.
                using (SerialRadar radar = new SerialRadar(105, "AA AA 00 01 01 23 45 67 89 AB CD EF 55 55"))
                {
                    // Selecting rb_COM and typing the device's port switches the check from CAN to
                    // that serial port.
                    Support.Get<RadioButton>(form, "rb_COM").Checked = true;
                    Support.Get<ComboBox>(form, "cbb_Port").Text = radar.Port;
                    Support.Get<Button>(form, "but_Check").PerformClick();
                    Assert.EndsWith(" 01 23 45 67 89 AB CD EF 01 23 45 67 89 AB CD EF", answer.Text);
                }
            }
        }
    }
}
