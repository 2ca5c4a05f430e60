using System;
using System.Reflection;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.UIofUser;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The Cluster and Object menus: the display choices on decoded frames, and the radar's own
    /// filters over the CAN adapter stand-in. Config.xml is put back after each test.
    /// </summary>
    public class FilterTests : IDisposable
    {
        private readonly ConfigBackup backup = new ConfigBackup();
        private readonly MainForm main;

        public FilterTests()
        {
            main = Support.OpenMain();
        }

        public void Dispose()
        {
            main.Dispose();
            backup.Dispose();
        }

        /// <summary>Opens the dialog through the main window's menu handler and unticks the boxes.</summary>
        private void Untick(string handler, params string[] boxes)
        {
            Assert.Equal(1, Support.Modal(() => typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty }),
                form => { foreach (string box in boxes) Support.Get<CheckBox>(form, box).Checked = false; }));
        }

        /// <summary>The longitudinal distance a frame decodes to; 0 when the display choice drops it.</summary>
        private double Decode(bool cluster, params byte[] param)
        {
            TargetInfo.RadarPktValid_T frame = new TargetInfo.RadarPktValid_T { Param = param };
            TargetInfo.RadarTargetInfoStruct target = new TargetInfo.RadarTargetInfoStruct();
            if (cluster) main.RadarClsParse(ref frame, ref target);
            else main.RadarPktParse(ref frame, ref target);
            return Math.Round(target.YAxis, 1);
        }

        [Fact]
        public void UntickedClusterMotionIsDroppedFromTheDecodedFrameAndSaved()
        {
            // A cluster 20 m ahead, dynProp 0 (moving) or 1 (stationary).
            Assert.Equal(20, Decode(true, 1, 0x51, 0x42, 0, 0x80, 0, 0, 0));
            Untick("ts_Cluster_Click", "chb_All", "chb_Moving");

            Assert.Equal("UnChecked", ClusterSate.GetInstance().Cluster_Moving);
            Assert.Equal("Checked", ClusterSate.GetInstance().Cluster_Stationary);
            Assert.Equal("False", ConfigXML.GetKeyString("Cluster_Moving", ""));
            Assert.Equal(0, Decode(true, 1, 0x51, 0x42, 0, 0x80, 0, 0, 0));
            Assert.Equal(20, Decode(true, 1, 0x51, 0x42, 0, 0x80, 0, 1, 0));
        }

        [Fact]
        public void UntickedObjectClassIsDroppedFromTheDecodedFrame()
        {
            // An MR76 object 20 m ahead, class 1 (car) or 0 (point) in bits 3-4 of byte 6.
            Support.Get<ComboBox>(main, "cb_Type").SelectedItem = "MR76";
            Untick("ts_Object_Type_Click", "chb_All_Type", "chb_Car_Type");

            Assert.Equal("False", ConfigXML.GetKeyString("Object_Car_Type", ""));
            Assert.Equal(0, Decode(false, 1, 0x51, 0x43, 0xFF, 0x80, 0, 0x08, 0));
            Assert.Equal(20, Decode(false, 1, 0x51, 0x43, 0xFF, 0x80, 0, 0x00, 0));
        }

        [Fact]
        public void FilterFramesGoToTheFoundRadarAndBadInputOrAConnectionIsRefused()
        {
            // Radar 1 answers (0x61A), so the frames go to 0x202 + 0x10.
            using (CanBus bus = new CanBus("61A 00 00 00 00 00 00 00 00"))
            using (ObjectFilterForm objects = new ObjectFilterForm())
            using (ClusterFilterForm clusters = new ClusterFilterForm())
            {
                objects.Show();
                clusters.Show();
                // Objects (type 1), index 0x01, distance form: 10 m and 100 m are 100 and 1000
                // steps of 0.1, so byte 0 = 0x80 | 1 << 3 | 0x06 and the limits are 00 64, 03 E8.
                Support.Get<ComboBox>(objects, "cb_Index").SelectedIndex = 1;
                Support.Get<ComboBox>(objects, "cb_Form").SelectedIndex = 2;
                Support.Get<Control>(objects, "tb_Min").Text = "10";
                Support.Get<Control>(objects, "tb_Max").Text = "100";
                Assert.Equal(0, Support.Boxes(Support.Get<Button>(objects, "but_Application").PerformClick));
                // Clusters (type 0) clear index 0x01: 1 << 3 | 0x02.
                Support.Get<ComboBox>(clusters, "cb_Index").SelectedIndex = 1;
                Assert.Equal(0, Support.Boxes(Support.Get<Button>(clusters, "but_Clear").PerformClick));

                Support.Get<Control>(objects, "tb_Min").Text = "1O";
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(objects, "but_Application").PerformClick));
                clusters.con_Sign = true;
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(clusters, "but_Clear").PerformClick));

                Assert.Equal(new[] { "212 8E 00 64 03 E8 00 00 00", "212 0A 00 00 00 00 00 00 00" }, bus.Sent);
            }
        }
    }
}
