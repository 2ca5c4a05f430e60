using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Tools;
using Xunit;

namespace WelvoLor.Tests
{
    public class PubClassTests
    {
        [Fact]
        public void ChecksumsMatchHandWorkedValues()
        {
            // Modbus "read one register of device 1": 01 03 00 00 00 01, CRC 84 0A sent low byte first.
            Assert.Equal(new byte[] { 0x84, 0x0A }, PubClass.CRC16_Modbus(new List<byte> { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 }));
            // 0xFF + 0x02 + 0x03 = 0x104, of which the low byte is kept; offset and length pick bytes.
            byte[] frame = { 0x09, 0xFF, 0x02, 0x03 };
            Assert.Equal(0x04, PubClass.GetCheckSum(frame, 1, 3));
            Assert.Equal(0x0A, PubClass.GetCheckSum(frame, 0, 3));
        }

        [Fact]
        public void HexRecordBecomesItsBytes()
        {
            Assert.Equal(new byte[] { 0x03, 0x00, 0x30, 0x00, 0x02, 0x33, 0x7A, 0x1E }, PubClass.HexToByte(":0300300002337A1E".Replace(":", "")));
        }

        [Fact]
        public void AzimuthIpAndDriveChecks()
        {
            Assert.True(PubClass.CheckPlotAzimuth(-15f, 15f));
            Assert.True(PubClass.CheckPlotAzimuth(10f, 15f));
            Assert.False(PubClass.CheckPlotAzimuth(15.5f, 15f));
            Assert.False(PubClass.CheckPlotAzimuth(-20f, 15f));

            Assert.True(PubClass.IsIP("192.168.1.10"));
            Assert.False(PubClass.IsIP("192.168.1.256"));
            Assert.False(PubClass.IsIP("192.168.1"));

            // The connect button checks the drive of the shipped recording folder first.
            Assert.True(PubClass.DriverExists(ConfigXML.GetKeyString("FileRoute", "").Substring(0, 3)));
        }

        [Fact]
        public void SavedDataStartsEachFileWithTheHeaderAndRollsPastTheSize()
        {
            string folder = Path.Combine(Path.GetTempPath(), "queuesave-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string line = new string('x', 1000) + "\r\n";
            using (QueueSaveData save = new QueueSaveData(folder, 0, "csv", 1, "Time,Type\r\n"))
                for (int i = 0; i < 1100; i++) save.AddQueue(line);

            string[] files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            Assert.EndsWith("_0.csv", files[0]);
            Assert.True(new FileInfo(files[0]).Length >= 1024 * 1024);
            string[][] lines = files.Select(File.ReadAllLines).ToArray();
            Assert.All(lines, l => Assert.Equal("Time,Type", l[0]));
            Assert.Equal(1100, lines.Sum(l => l.Length - 1));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void KeyFiltersRefuseKeysThatLeaveTheRange()
        {
            TextBox box = new TextBox { Text = "4" };
            box.SelectionStart = 1;
            Assert.True(Press(TextLimit._AngleFloat, box, '9'));      // 49 > 5
            Assert.False(Press(TextLimit._AngleFloat, box, '.'));     // 4.
            Assert.True(Press(TextLimit._IDFilter, box, '.'));        // whole numbers only
            box.Text = "";
            Assert.False(Press(TextLimit._RoadShiftH, box, '-'));
            Assert.True(Press(TextLimit._Sensitivity, box, '-'));     // [0, 10]
            Assert.True(Press(PubClass._KeyPress, box, 'a'));
            Assert.False(Press(PubClass._KeyPress, box, '-'));
        }

        private static bool Press(KeyPressEventHandler filter, TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filter(box, e);
            return e.Handled;
        }
    }
}
