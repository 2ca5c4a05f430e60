/*
 * xUnit tests that drive the System menu dialogs by creating and showing each form, filling
 * controls looked up by name, and clicking their buttons. The count from Support.Boxes is expected
 * to be 1 when an entry is refused and 0 when it is accepted. Results are checked through the
 * values ConfigXML reads back. TargetInfo labels are checked in the _PlotText entries it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.UIofUser;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The System menu's dialogs: recording settings, password and label fields. Config.xml is put
    /// back after each test.
    /// </summary>
    public class SystemDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own backup, and
        /// Dispose below runs after that test.
        /// </summary>
        private readonly ConfigBackup backup = new ConfigBackup();

        public void Dispose()
        {
            backup.Dispose();
        }

        /// <summary>
        /// Show makes the form visible, so a test can later assert that an accepted entry hid it.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks the form's apply button and returns the count from Support.Boxes, so 1 means
        /// refused and 0 means accepted.
        /// </summary>
        private static int Apply(Form form)
        {
            return Support.Boxes(Support.Get<Button>(form, "but_Application").PerformClick);
        }

        [Fact]
        public void SystemMenuItemsOpenTheirDialogs()
        {
            using (MainForm main = Support.OpenMain())
            {
                Support.Get<ComboBox>(main, "cb_Type").SelectedItem = "SR61";
                List<string> opened = new List<string>();
                // Each menu item must open exactly one modal form, and its type name is recorded
                // so the order can be compared below.
                foreach (string item in new[] { "ts_System_Save", "ts_System_Pass", "ts_System_Txt", "ts_SR75_Txt" })
                    Assert.Equal(1, Support.Modal(Support.Get<ToolStripItem>(main, item).PerformClick, f => opened.Add(f.GetType().Name)));
                Assert.Equal(new[] { "SaveSettingsForm", "PassWordsForm", "TxtForm", "TxtForSR75Form" }, opened);
            }
        }

        [Fact]
        public void SaveSettingsRefusesAMissingDriveOrSizeAndSavesGoodValues()
        {
            using (SaveSettingsForm form = Open<SaveSettingsForm>())
            {
                Control route = Support.Get<Control>(form, "txt_FileRoute"), size = Support.Get<Control>(form, "txt_FileSize");
                Assert.Equal(ConfigXML.GetKeyString("FileRoute", ""), route.Text);
                // A drive letter expected not to exist must be refused with one box.
                route.Text = "Q:\\Data\\";
                Assert.Equal(1, Apply(form));
                route.Text = "Records/";
                // The route is now relative but the size is not a whole number, so it is refused,
                // and the next assert shows the route was not saved.
                size.Text = "1.5";
                Assert.Equal(1, Apply(form));
                Assert.NotEqual("Records/", ConfigXML.GetKeyString("FileRoute", ""));

                size.Text = "4";
                Support.Get<RadioButton>(form, "rb_Csv").Checked = true;
                Support.Get<CheckBox>(form, "chb_TargetData").Checked = false;
                // With a valid size the entry is accepted with no box, and the form hides.
                Assert.Equal(0, Apply(form));
                Assert.False(form.Visible);
            }
            // The Csv radio button is stored as CsvOrtxt "True", and the cleared target-data box
            // is stored as "False".
            Assert.Equal(new[] { "Records/", "True", "4", "False" },
                new[] { "FileRoute", "CsvOrtxt", "FileSize", "TargetData" }.Select(k => ConfigXML.GetKeyString(k, "")));
            Assert.Equal("UnChecked", UserInfo.GetInstance().TarteData);
            // UserInfo is a shared singleton that the config backup does not cover, so the test
            // sets it back to "Checked".
            UserInfo.GetInstance().TarteData = "Checked";
        }

        [Fact]
        public void PasswordChangeRefusesAWrongOldPasswordOrRepeatAndIsUsedAtTheNextLogin()
        {
            // The dialog checks the old password against the Password_<user> key for this name.
            UserInfo.GetInstance().UserName_Info = "user";
            using (PassWordsForm form = Open<PassWordsForm>())
            {
                // The entries are a wrong old password, a new password whose repeat does not
                // match, and a valid change. Each shows one box, and only the last one sets
                // str_Restart.
                foreach (string[] entry in new[] { new[] { "wrong", "new1", "new1" }, new[] { "user", "new1", "new2" }, new[] { "user", "new1", "new1" } })
                {
                    Assert.Equal(0, form.str_Restart);
                    Assert.Equal("user", ConfigXML.GetKeyString("Password_user", ""));
                    Support.Get<Control>(form, "txt_OldPass").Text = entry[0];
                    Support.Get<Control>(form, "txt_NewPass").Text = entry[1];
                    Support.Get<Control>(form, "txt_NewPass2").Text = entry[2];
                    Assert.Equal(1, Apply(form));
                }
                Assert.Equal(1, form.str_Restart);
            }
            using (SignForm sign = Open<SignForm>())
            {
                Support.Get<Control>(sign, "txt_User").Text = "user";
                Support.Get<Control>(sign, "txt_Pass").Text = "new1";
                // Signing in with the new password shows no box and hides the form, which shows
                // the change was stored.
                Assert.Equal(0, Support.Boxes(Support.Get<Button>(sign, "but_Sign").PerformClick));
                Assert.False(sign.Visible);
            }
        }

        [Fact]
        public void LabelFieldChoicesChangeTheNextTargetLabel()
        {
            TargetInfo.RadarTargetInfoStruct target = new TargetInfo.RadarTargetInfoStruct { ID = 3, Range = 10, Angle = 5, XAxis = 1, YAxis = 9, RadarType = "ARS408" };
            TargetInfo info = new TargetInfo();
            using (TxtForm form = Open<TxtForm>())
            {
                CheckBox angle = Support.Get<CheckBox>(form, "chb_Angle");
                angle.Checked = false;
                // Unchecking writes Display_Angle to the config at once, before any apply.
                Assert.Equal("False", ConfigXML.GetKeyString("Display_Angle", ""));
                // Each Set or SetSR75New call adds one _PlotText entry, so indices 0 to 3 follow
                // the four calls in order.
                info.Set(target);
                angle.Checked = true;
                info.Set(target);
            }
            Assert.DoesNotContain("A=", info._PlotText[0]);
            Assert.Contains("A=5.00°", info._PlotText[1]);

            using (TxtForSR75Form form = Open<TxtForSR75Form>())
            {
                CheckBox x = Support.Get<CheckBox>(form, "chb_X");
                x.Checked = false;
                info.SetSR75New(target);
                x.Checked = true;
                info.SetSR75New(target);
            }
            // With X cleared the SR75 label skips X. Otherwise it puts X=1.00m before Y, formatted
            // with two decimals and a unit.
            Assert.StartsWith("ID=3 Y=9.00m", info._PlotText[2]);
            Assert.StartsWith("ID=3 X=1.00m Y=9.00m", info._PlotText[3]);
        }
    }
}
