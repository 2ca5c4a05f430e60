using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using WelvoLor.Interface;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The SR71 settings dialogs over CAN, against the adapter stand-in: radar 1 (its 0x61A frame)
    /// takes requests on 0x510 and answers on 0x511 with the command | 0x80 in byte 0.
    /// </summary>
    public class SR71Tests
    {
        /// <summary>
        /// Every CanBus here replays this frame first, so the dialogs find radar 1 before their
        /// requests.
        /// </summary>
        private const string Radar = "61A 00 00 00 00 00 00 00 00";

        private static void Click(Form form, string button)
        {
            Support.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// The same seven payloads are served over both links. Over COM each is wrapped as "AA AA
        /// 01 05 … 55 55", so the boxes must come out identical either way.
        /// </summary>
        [Theory]
        [InlineData("CAN")]
        [InlineData("COM")]
        public void ReadFillsTheBoxesFromTheRepliesOfItsSevenRequests(string link)
        {
            // The distance correction comes back where Apply writes it: 1.25 as 00 7D in data bytes 5 and 6.
            string[] replies = { "84 03 01 00 00 00 00 00", "9A FF 38 00 00 00 00 00", "9E 01 00 00 00 05 01 00",
                "96 00 07 03 00 00 00 00", "92 01 5E FF 6A 00 00 00", "93 01 00 00 00 00 00 00", "94 00 00 00 00 00 7D 00" };
            // On CAN the radar is null; using accepts a null resource and simply skips disposing
            // it.
            using (CanBus bus = new CanBus(new[] { Radar }.Concat(replies.Select(r => "511 " + r)).ToArray()))
            using (SerialRadar radar = link == "COM" ? new SerialRadar(76, replies.Select(r => "AA AA 01 05 " + r + " 55 55").ToArray()) : null)
            using (ParamsForSR71Form form = new ParamsForSR71Form { typeStr = link, baudIndexForm = 2, radar_type = "SR71",
                com = radar?.Port, baud = NanoradarLib.PubClass.COM_BAUD })
            {
                form.Show();
                Click(form, "but_Read");
                // Sent frames are checked only on CAN: seven requests, each with zeroed data, in
                // this order.
                if (link == "CAN")
                    Assert.Equal(new[] { "04", "1A", "1E", "16", "12", "13", "14" }.Select(c => "510 " + c + " 00 00 00 00 00 00 00"), bus.Sent);
                Assert.Equal(new[] { 3, 1, 1, 5, 1, 0, 2, 1 }, new[] { "cbb_RadarId", "cbb_FreqId", "cbb_Mutilpath",
                    "cbb_ClusterAbility", "cbb_AlarmRain", "cbb_AlarmCloud", "cbb_SceneMode", "cbb_AreaFilterMode" }
                    .Select(n => Support.Get<ComboBox>(form, n).SelectedIndex));
                Assert.Equal(new[] { "-2", "7", "-1.5", "3.5", "1.25" }, new[] { "tb_ShiftH", "tb_Linmindu",
                    "tb_AngleCorrect", "tb_InstallHeight", "tb_DistanceCorrect" }.Select(n => Support.Get<Control>(form, n).Text));
                // After a read, Apply is enabled.
                Assert.True(Support.Get<Button>(form, "but_Application").Enabled);
            }
        }

        [Fact]
        public void AreasAreReadFromTheReportsAndACheckedRowIsWrittenInTheirLayout()
        {
            // Areas 0 to 2 in one pass: (-6.4, -0.8)-(20, 2) with 10 targets, (0, -2)-(20, 2) with 10, (6.4, -2)-(32.8, 2) with 5.
            using (CanBus bus = new CanBus(Radar,
                "414 0A 4D 23 FB 51 44 09 00", "414 4A 4E 23 F5 51 44 09 00", "414 85 4F 23 F5 53 44 09 00"))
            using (RadarAreaSetSR71Form form = new RadarAreaSetSR71Form { typeStr = "CAN", baudIndexForm = 2 })
            {
                form.Show();
                Click(form, "but_Read");
                // boxes holds one row per area and five boxes per row, the target count followed
                // by the four coordinates, as the joined texts below show.
                SkinTextBox[][] rows = Support.Get<SkinTextBox[][]>(form, "boxes");
                Assert.Equal(new[] { "10 -6.4 -0.8 20 2", "10 0 -2 20 2", "5 6.4 -2 32.8 2" },
                    rows.Select(row => string.Join(" ", row.Select(box => box.Text))));

                Support.Get<CheckBox>(form, "cb_B").Checked = true;
                // 2000 is refused with one message box. The later check of bus.Sent shows nothing
                // went out for it.
                rows[1][1].Text = "2000";
                Assert.Equal(1, Support.Boxes(() => Click(form, "but_Application")));
                rows[1][1].Text = "-5";
                Click(form, "but_Application");
                // Only the checked row is written, as a single frame on 0x411 laid out like the
                // 0x414 reports.
                Assert.Equal(new[] { "411 4A 4D 5B F5 51 44 09 00" }, bus.Sent);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void SensitivityIsWrittenOnlyWhenDisconnectedAndGiven()
        {
            // The form starts in the connected state, which Apply must refuse.
            using (CanBus bus = new CanBus(Radar))
            using (SensivityAreaForSR71Form form = new SensivityAreaForSR71Form { typeStr = "CAN", baudIndexForm = 2, con_Sign = true })
            {
                form.Show();
                Support.Get<Control>(form, "tb_Linmindu").Text = "9";
                // While connected, Apply refuses even a given value.
                Assert.Equal(1, Support.Boxes(() => Click(form, "but_Application")));
                form.con_Sign = false;
                Support.Get<Control>(form, "tb_Linmindu").Text = string.Empty;
                // Disconnected but with an empty box, Apply still refuses.
                Assert.Equal(1, Support.Boxes(() => Click(form, "but_Application")));
                Assert.Empty(bus.Sent);

                Support.Get<Control>(form, "tb_Linmindu").Text = "9";
                Click(form, "but_Application");
                // With both conditions met, one frame goes out with the value 9 in data byte 2.
                Assert.Equal(new[] { "510 96 01 09 00 00 00 00 00" }, bus.Sent);
            }
        }
    }
}
