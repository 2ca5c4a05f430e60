/*
 * Lets the logged-in user replace the password stored under "Password_" plus the user name. Apply
 * runs its checks in order and shows only the first error found. Otherwise it saves the new value,
 * tells the user a restart follows, sets str_Restart and closes.
 */
using System;
using System.Windows.Forms;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 修改密码：changes the logged-in user's password, the settings key "Password_&lt;user&gt;" that
    /// the login checks. On success str_Restart is 1 and the main window restarts the program, so
    /// the user logs in again with the new password.
    /// </summary>
    public partial class PassWordsForm : Form
    {
        /// <summary>
        /// Stays 0 when the dialog is closed with ts_Close or after an error, so the caller
        /// restarts only after a saved change.
        /// </summary>
        public int str_Restart;

        public PassWordsForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void PassWordsForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();  //窗体事件
            LoadLanguage();  //语言切换
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED paints the window and all its children together,
                // double-buffered, which keeps the skinned controls from flickering while they are
                // drawn.
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region --窗体方法--
        void CarriagEvent()
        {
            PubClass.SetLogo(this);  //Logo
            PubClass.SetPanelColor(this.Controls);  //Panel
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the window's position, which _MouseMove copies back
            // whenever the mouse moves over panel1.
            PubClass.str_Coordinate = this.Location;
            this.panel1.MouseMove += _MouseMove;
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region --语言切换--
        void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("PassWordsForm", "ts_Main");
            lb_OldPass.Text = MultiLanguage.LanguageText("PassWordsForm", "lb_OldPass");
            lb_NewPass.Text = MultiLanguage.LanguageText("PassWordsForm", "lb_NewPass");
            lb_NewPass2.Text = MultiLanguage.LanguageText("PassWordsForm", "lb_NewPass2");
            but_Application.Text = MultiLanguage.LanguageText("SaveSettingsForm", "but_Application");
        }
        #endregion

        #region --应用--
        private void but_Application_Click(object sender, EventArgs e)
        {
            // The settings key includes the user name, so each user's password is read and written
            // separately.
            string key = "Password_" + UserInfo.GetInstance().UserName_Info;
            string error = null;
            // The login refuses an empty password, so an empty new one is refused here too.
            if (txt_OldPass.Text.Length == 0 || txt_NewPass.Text.Length == 0)
                error = MultiLanguage.LanguageText("ErrorInfo", "Error7");
            else if (!txt_OldPass.Text.Equals(ConfigXML.GetKeyString(key, string.Empty)))
                error = MultiLanguage.LanguageText("PassWordsForm", "Error_Old");
            else if (!txt_NewPass.Text.Equals(txt_NewPass2.Text))
                error = MultiLanguage.LanguageText("PassWordsForm", "Error_Repeat");
            // error keeps only the first failed check. For example, an empty new password reports
            // Error7 even when the repeat box differs too.
            if (error != null)
            {
                MessageBox.Show(error, MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The value is saved before the message box and before str_Restart is set, so it stays
            // stored even if no restart follows.
            ConfigXML.SetKeyValue(key, txt_NewPass.Text);
            MessageBox.Show(MultiLanguage.LanguageText("PassWordsForm", "Msg_Restart"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            str_Restart = 1;
            this.Close();
        }
        #endregion
    }
}
