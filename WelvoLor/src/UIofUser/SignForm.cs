using System;
using System.Windows.Forms;

using NanoradarLib;

namespace WelvoLor.UIofUser
{
    /// <summary>
    /// The login. Each account is a settings key "Password_&lt;user&gt;" that holds the user's
    /// password; the user name is also the user part of the menu configuration keys.
    /// </summary>
    public partial class SignForm : Form
    {
        public SignForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void SignForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();  //窗体事件
            LoadLanguage();  //语言切换
        }
        #endregion

        #region --窗体方法--
        void CarriagEvent()
        {
            PubClass.SetLogo(this);  //Logo
            PubClass.SetPanelColor(this.Controls);  //Panel
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            this.panel1.MouseMove += _MouseMove;
        }
        #endregion

        #region --窗体移动--
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }
        #endregion

        #region --语言切换--
        void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("SignForm", "ts_Main");
            lb_User.Text = MultiLanguage.LanguageText("SignForm", "lb_User");
            lb_Pass.Text = MultiLanguage.LanguageText("SignForm", "lb_Pass");
            but_Sign.Text = MultiLanguage.LanguageText("SignForm", "but_Sign");
        }
        #endregion

        #region --登录--
        private void but_Sign_Click(object sender, EventArgs e)
        {
            string user = txt_User.Text.Trim();
            string pass = txt_Pass.Text;
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(pass))
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A user without an account reads the empty default, which no entered password equals.
            if (!pass.Equals(ConfigXML.GetKeyString("Password_" + user, string.Empty)))
            {
                MessageBox.Show(MultiLanguage.LanguageText("SignForm", "Error_Pass"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            UserInfo.GetInstance().UserName_Info = user;
            // Program opens the main window only when this is set; it holds the login time.
            UserInfo.GetInstance().UserWork_Info = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.Close();
        }
        #endregion

        #region --关闭窗体--
        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
