using System;
using System.Collections.Generic;
using System.Threading;
using NanoradarLib;
using WelvoLor.Connection;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The serial link through the serial radar stand-in (stubs/serial/radar.sh, as root, with
    /// tests/run.sh preloading libptyshim.so): each test starts it on its own /dev/ttyUSB number.
    /// </summary>
    public class SerialTests
    {
        [Theory]
        // Other radars (IsConfirmH -1): AA AA, little-endian ID, 8 data bytes, 55 55; a stray byte is skipped.
        [InlineData("-1", 71, 0.05, "00 AA AA 1A 06 01 02 03 04 05 06 07 08 55 55", 0x61A, "01 02 03 04 05 06 07 08")]
        // Mode 1 (19 bytes: 0-5 and 16-17) and mode 0 (3 bytes), one frame a second: the first is
        // dropped as the burst left from before the open, the next is parsed as soon as it is whole.
        [InlineData("1", 72, 1, "54 48 03 20 FF FF 00 00 00 00 00 00 00 00 00 00 01 F4 00", 1, "54 48 03 20 FF FF 01 F4")]
        [InlineData("0", 74, 1, "48 12 34", 0, "48 12 34 00 00 00 00 00")]
        public void PortDeliversTheFramesOfItsMode(string mode, int n, double gap, string frame, int id, string param)
        {
            string saved = ConfigXML.GetKeyString("IsConfirmH", "1");
            SerialRadar radar = new SerialRadar(n, gap, frame);
            try
            {
                // As MainForm's ComConnectWay: the mode in the settings, then open, then subscribe.
                ConfigXML.SetKeyValue("IsConfirmH", mode);
                Serial_PortUtil port = new Serial_PortUtil("/dev/ttyUSB" + n, PubClass.COM_BAUD, "None", "8", "One");
                port.OpenPort();
                string got = null;
                port.DataReceived += e => got = got ?? e.DataReceived.ID + " " + BitConverter.ToString(e.DataReceived.Param).Replace('-', ' ');
                for (int i = 0; i < 200 && got == null; i++) Thread.Sleep(10);
                port.ClosePort();
                Assert.Equal(id + " " + param, got);
            }
            finally
            {
                ConfigXML.SetKeyValue("IsConfirmH", saved);
                radar.Dispose();
            }
        }

        [Fact]
        public void UpgradePortReadsTheRadarsReply()
        {
            // The SR71 dialog's first COM read: radar ID and frequency, command 0x04, reply 0x84.
            const string reply = "AA AA 01 05 84 03 01 00 00 00 00 00 55 55";
            SerialRadar radar = new SerialRadar(73, reply);
            try
            {
                COMForUpgrade com = new COMForUpgrade();
                Assert.True(com.OpenDevice("/dev/ttyUSB73", int.Parse(PubClass.COM_BAUD), "None", "8", "One"));
                Assert.True(com.Write(new List<byte> { 0xAA, 0xAA, 0x00, 0x05, 0x04, 0, 0, 0, 0, 0, 0, 0, 0x55, 0x55 }, 0, 14));
                List<byte> got = new List<byte>();
                for (int i = 0; i < 300 && got.Count < 28; i++)
                {
                    List<byte> read = null;
                    int count = com.GetBufferCount();
                    if (count > 0 && com.Receiv(ref read, 0, count) > 0) got.AddRange(read);
                    Thread.Sleep(10);
                }
                com.CloseDevice();
                Assert.Contains(reply.Replace(' ', '-'), BitConverter.ToString(got.ToArray()));
            }
            finally
            {
                radar.Dispose();
            }
        }
    }
}
