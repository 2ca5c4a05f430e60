/*
 * Tests the start of the program through its real forms: the sign-in form, then the main window's
 * menus, language items and chart settings. A ConfigBackup per test restores Config.xml, because
 * several tests here write settings. Private fields and a private method are reached through
 * Support.Get and reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using NPlot.Windows;
using WelvoLor.UIofUser;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The start through the real forms: the login, then the main window's menus and chart.
    /// Config.xml is put back after each test.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// A new instance per test means each test restores the Config.xml it found.
        /// </summary>
        private readonly ConfigBackup backup = new ConfigBackup();

        public void Dispose()
        {
            backup.Dispose();
        }

        [Fact]
        public void LoginAcceptsAShippedAccountAndRefusesAWrongPassword()
        {
            // UserInfo is a shared instance, so the field is cleared first. Later checks then show
            // the sign-in itself set or left it.
            UserInfo.GetInstance().UserWork_Info = string.Empty;
            using (SignForm sign = new SignForm())
            {
                sign.Show();
                Support.Get<Control>(sign, "txt_User").Text = "admin";
                Support.Get<Control>(sign, "txt_Pass").Text = "wrong";
                // A wrong password gives one message box, keeps the form open and sets no work
                // info.
                Assert.Equal(1, Support.Boxes(Support.Get<Button>(sign, "but_Sign").PerformClick));
                Assert.True(sign.Visible);
                Assert.Empty(UserInfo.GetInstance().UserWork_Info);

                Support.Get<Control>(sign, "txt_Pass").Text = "admin";
                // The right password opens no box, hides the form and records the user.
                Assert.Equal(0, Support.Boxes(Support.Get<Button>(sign, "but_Sign").PerformClick));
                Assert.False(sign.Visible);
                Assert.Equal("admin", UserInfo.GetInstance().UserName_Info);
                Assert.NotEmpty(UserInfo.GetInstance().UserWork_Info);
            }
        }

        [Fact]
        public void MenusFollowTheRadarTypeLinkAndUser()
        {
            // The saved type ARS408 has only CAN; in object mode the user sees System and Object.
            using (MainForm main = Support.OpenMain("user"))
            {
                Assert.True(Support.Get<ToolStripItem>(main, "ts_Object").Available);
                Assert.False(Support.Get<ToolStripItem>(main, "ts_RadarSet").Available);
                Assert.False(Support.Get<ToolStripItem>(main, "ts_Cluster").Available);
                // CAN is the only link, so the COM choice is disabled.
                Assert.False(Support.Get<RadioButton>(main, "rb_COM").Enabled);
            }
            using (MainForm main = Support.OpenMain("admin"))
            {
                // Choosing SR71 selects CAN and shows the radar settings and simulation items to
                // admin.
                Support.Get<ComboBox>(main, "cb_Type").SelectedItem = "SR71";
                Assert.True(Support.Get<RadioButton>(main, "rb_CAN").Checked);
                Assert.True(Support.Get<ToolStripItem>(main, "ts_RadarSet").Available);
                Assert.True(Support.Get<ToolStripItem>(main, "ts_SimulationTarget").Available);

                // Switching to COM shows the base settings and hides the simulation item.
                Support.Get<RadioButton>(main, "rb_COM").Checked = true;
                Assert.True(Support.Get<ToolStripItem>(main, "ts_BaseConfig").Available);
                Assert.False(Support.Get<ToolStripItem>(main, "ts_SimulationTarget").Available);
            }
        }

        [Fact]
        public void LanguageItemsSwitchTheTextsAndKeepTheChoice()
        {
            using (MainForm main = Support.OpenMain())
            {
                Label baud = Support.Get<Label>(main, "lb_Baud");
                // Each language item changes shown texts at once and stores its choice under the
                // Language key.
                Support.Get<ToolStripItem>(main, "la_English").PerformClick();
                Assert.Equal("Baud rate:", baud.Text);
                Assert.Equal("English", ConfigXML.GetKeyString("Language", ""));

                Support.Get<ToolStripItem>(main, "la_Chinese").PerformClick();
                Assert.Equal("波特率：", baud.Text);
                Assert.Equal("ChineseSimplified", ConfigXML.GetKeyString("Language", ""));
            }
        }

        [Fact]
        public void ChartSettingsAreSavedAndDrawn()
        {
            using (MainForm main = Support.OpenMain("admin"))
            {
                PlotSurface2D plot = Support.Get<PlotSurface2D>(main, "myPlot");
                // No DimGray pixel is drawn before the grid is switched on.
                Assert.Equal(0, GridPixels(plot));

                Support.Get<Control>(main, "txt_X").Text = "20";
                Support.Get<Control>(main, "txt_Y").Text = "50";
                Support.Get<Control>(main, "txt_Angle").Text = "60";
                Support.Get<CheckBox>(main, "cb_Grid").Checked = true;
                // The chart button stores the four values under AreaX, AreaY, AzimuthAngle and
                // IsDisplayGrid and redraws the plot.
                Support.Get<Button>(main, "but_Chart").PerformClick();

                Assert.Equal(new[] { "20", "50", "60", "True" },
                    new[] { "AreaX", "AreaY", "AzimuthAngle", "IsDisplayGrid" }.Select(k => ConfigXML.GetKeyString(k, "")));
                // AreaX 20 gives an X axis starting at -20, and AreaY 50 becomes the top of the Y
                // axis.
                Assert.Equal(-20, plot.XAxis1.WorldMin);
                Assert.Equal(50, plot.YAxis1.WorldMax);
                // More than 1000 DimGray pixels shows the grid was drawn.
                Assert.True(GridPixels(plot) > 1000);
            }
        }

        [Fact]
        public void LayoutIsRecordedForControlsOfSeparateContainersSharingATabIndex()
        {
            using (MainForm main = Support.OpenMain("admin"))
            {
                // Two groups, each with its own first control (TabIndex 0), as a designer numbers them.
                Panel container = new Panel();
                // Two panels at different positions, each holding one Button. Both the panels and
                // the buttons share TabIndex 0.
                foreach (int left in new[] { 0, 100 })
                {
                    Panel group = new Panel { Left = left };
                    group.Controls.Add(new Button());
                    container.Controls.Add(group);
                }
                // GetAllInitInfo is private, so it is invoked by reflection on the hand-built
                // container.
                typeof(MainForm).GetMethod("GetAllInitInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(main, new object[] { container });
                // All four controls, both groups and both buttons, must appear as keys in
                // ControlsInfo, so none is lost to a clash over TabIndex.
                Assert.All(container.Controls.Cast<Control>().SelectMany(g => g.Controls.Cast<Control>().Concat(new[] { g })),
                    c => Assert.True(Support.Get<System.Collections.IDictionary>(main, "ControlsInfo").Contains(c)));
            }
        }

        /// <summary>
        /// Counts pixels whose ARGB equals DimGray, the grid colour these checks look for, after
        /// rendering the plot off-screen.
        /// </summary>
        private static int GridPixels(Control plot)
        {
            using (Bitmap bitmap = new Bitmap(plot.Width, plot.Height))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(Point.Empty, plot.Size));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == Color.DimGray.ToArgb())
                            count++;
                return count;
            }
        }
    }
}
