using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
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
        private static readonly string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private readonly string saved = File.ReadAllText(configFile);

        public void Dispose()
        {
            File.WriteAllText(configFile, saved);
        }

        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the action, closing every modal box it opens; returns how many opened.</summary>
        private static int Boxes(Action action)
        {
            int boxes = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        boxes++;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }

        private static MainForm Open(string user)
        {
            UserInfo.GetInstance().UserName_Info = user;
            ConfigImpl.loadConfig();
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        [Fact]
        public void LoginAcceptsAShippedAccountAndRefusesAWrongPassword()
        {
            UserInfo.GetInstance().UserWork_Info = string.Empty;
            using (SignForm sign = new SignForm())
            {
                sign.Show();
                Get<Control>(sign, "txt_User").Text = "admin";
                Get<Control>(sign, "txt_Pass").Text = "wrong";
                Assert.Equal(1, Boxes(Get<Button>(sign, "but_Sign").PerformClick));
                Assert.True(sign.Visible);
                Assert.Empty(UserInfo.GetInstance().UserWork_Info);

                Get<Control>(sign, "txt_Pass").Text = "admin";
                Assert.Equal(0, Boxes(Get<Button>(sign, "but_Sign").PerformClick));
                Assert.False(sign.Visible);
                Assert.Equal("admin", UserInfo.GetInstance().UserName_Info);
                Assert.NotEmpty(UserInfo.GetInstance().UserWork_Info);
            }
        }

        [Fact]
        public void MenusFollowTheRadarTypeLinkAndUser()
        {
            // The saved type ARS408 has only CAN; in object mode the user sees System and Object.
            using (MainForm main = Open("user"))
            {
                Assert.True(Get<ToolStripItem>(main, "ts_Object").Available);
                Assert.False(Get<ToolStripItem>(main, "ts_RadarSet").Available);
                Assert.False(Get<ToolStripItem>(main, "ts_Cluster").Available);
                Assert.False(Get<RadioButton>(main, "rb_COM").Enabled);
            }
            using (MainForm main = Open("admin"))
            {
                Get<ComboBox>(main, "cb_Type").SelectedItem = "SR71";
                Assert.True(Get<RadioButton>(main, "rb_CAN").Checked);
                Assert.True(Get<ToolStripItem>(main, "ts_RadarSet").Available);
                Assert.True(Get<ToolStripItem>(main, "ts_SimulationTarget").Available);

                Get<RadioButton>(main, "rb_COM").Checked = true;
                Assert.True(Get<ToolStripItem>(main, "ts_BaseConfig").Available);
                Assert.False(Get<ToolStripItem>(main, "ts_SimulationTarget").Available);
            }
        }

        [Fact]
        public void ChartSettingsAreSavedAndDrawn()
        {
            using (MainForm main = Open("admin"))
            {
                PlotSurface2D plot = Get<PlotSurface2D>(main, "myPlot");
                Assert.Equal(0, GridPixels(plot));

                Get<Control>(main, "txt_X").Text = "20";
                Get<Control>(main, "txt_Y").Text = "50";
                Get<Control>(main, "txt_Angle").Text = "60";
                Get<CheckBox>(main, "cb_Grid").Checked = true;
                Get<Button>(main, "but_Chart").PerformClick();

                Assert.Equal(new[] { "20", "50", "60", "True" },
                    new[] { "AreaX", "AreaY", "AzimuthAngle", "IsDisplayGrid" }.Select(k => ConfigXML.GetKeyString(k, "")));
                Assert.Equal(-20, plot.XAxis1.WorldMin);
                Assert.Equal(50, plot.YAxis1.WorldMax);
                Assert.True(GridPixels(plot) > 1000);
            }
        }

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
