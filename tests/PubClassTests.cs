/*
 * Exercises PubClass and TextLimit helpers and QueueSaveData directly, with no main window. The
 * key filters are called as event handlers on a bare TextBox, and the saver writes into a fresh
 * temporary folder.
 */
using System;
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
        public void AzimuthAndIpChecks()
        {
            // The second argument is the limit. At a limit of 15, both -15 and 10 pass, while 15.5
            // and -20 are refused.
            Assert.True(PubClass.CheckPlotAzimuth(-15f, 15f));
            Assert.True(PubClass.CheckPlotAzimuth(10f, 15f));
            Assert.False(PubClass.CheckPlotAzimuth(15.5f, 15f));
            Assert.False(PubClass.CheckPlotAzimuth(-20f, 15f));

            // An octet of 256 and an address with only three parts are both refused.
            Assert.True(PubClass.IsIP("192.168.1.10"));
            Assert.False(PubClass.IsIP("192.168.1.256"));
            Assert.False(PubClass.IsIP("192.168.1"));
        }

        [Fact]
        public void SavedDataStartsEachFileWithTheHeaderAndRollsPastTheSize()
        {
            // A unique folder per run means leftover files from earlier runs cannot change the
            // file count checked below.
            string folder = Path.Combine(Path.GetTempPath(), "queuesave-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Each line is 1002 bytes, so 1100 lines come to about 1.1 MB. The assertions treat
            // the limit argument 1 as 1024 * 1024 bytes, so this crosses it exactly once.
            string line = new string('x', 1000) + "\r\n";
            using (QueueSaveData save = new QueueSaveData(folder, 0, "csv", 1, "Time,Type\r\n"))
                for (int i = 0; i < 1100; i++) save.AddQueue(line);

            // Sorting by name puts the _0 file first, which is the one that must have reached the
            // limit.
            string[] files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            Assert.EndsWith("_0.csv", files[0]);
            Assert.True(new FileInfo(files[0]).Length >= 1024 * 1024);
            string[][] lines = files.Select(File.ReadAllLines).ToArray();
            Assert.All(lines, l => Assert.Equal("Time,Type", l[0]));
            // Subtracting one header line per file leaves the data lines. A total of 1100 shows
            // that no line was lost or doubled across the roll.
            Assert.Equal(1100, lines.Sum(l => l.Length - 1));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void KeyFiltersRefuseKeysThatLeaveTheRange()
        {
            // With the caret after "4", each key is tested as if appended to the text.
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

        /// <summary>
        /// Press returns e.Handled, so true means the filter swallowed the key.
        /// </summary>
        private static bool Press(KeyPressEventHandler filter, TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filter(box, e);
            return e.Handled;
        }
    }
}
