/*
 * Loads the recording settings from the XML config into the dialog when it opens, then checks and
 * saves them when Apply is pressed. Apply reports the first failed check in a message box and
 * writes nothing; it writes the config keys only once the checks pass, updates the UserInfo
 * singleton and closes. Dragging is shared with other forms through the static
 * PubClass.str_Coordinate.
 */
using System;
using System.Windows.Forms;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 存储设置：the recording settings read at the next connect: the folder (FileRoute), the
    /// format (CsvOrtxt, csv or txt), the file size in MB (FileSize) and whether targets are
    /// recorded (TargetData, also UserInfo.TarteData).
    /// </summary>
    public partial class SaveSettingsForm : Form
    {
        public SaveSettingsForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void SaveSettingsForm_Load(object sender, EventArgs e)
        {
            ReadType();  //读取配置
            CarriagEvent();  //窗体事件
            LoadLanguage();  //语言切换
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers the form together with its child controls,
                // which reduces flicker when it is redrawn or dragged.
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region --读取配置--
        void ReadType()
        {
            // The same defaults as the connect code that reads these keys.
            txt_FileRoute.Text = ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\");
            // bool.Parse accepts only "True" or "False" (any case), so any other stored text
            // throws here. A missing key gives txt.
            rb_Csv.Checked = bool.Parse(ConfigXML.GetKeyString("CsvOrtxt", "False"));
            // Exactly one format button is checked, whatever the stored value.
            rb_Txt.Checked = !rb_Csv.Checked;
            txt_FileSize.Text = ConfigXML.GetKeyString("FileSize", "16");
            chb_TargetData.Checked = bool.Parse(ConfigXML.GetKeyString("TargetData", "true"));
        }
        #endregion

        #region --窗体方法--
        void CarriagEvent()
        {
            PubClass.SetLogo(this);  //Logo
            PubClass.SetPanelColor(this.Controls);  //Panel
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            // _MouseMove copies this shared point into Location, so it is seeded with the form's
            // own position first. Without this, the first mouse move over panel1 would jump the
            // form to a point another form left there.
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
            ts_Main.Text = MultiLanguage.LanguageText("SaveSettingsForm", "ts_Main");
            lb_FileRoute.Text = MultiLanguage.LanguageText("SaveSettingsForm", "lb_FileRoute");
            lb_Format.Text = MultiLanguage.LanguageText("SaveSettingsForm", "lb_Format");
            lb_FileSize.Text = MultiLanguage.LanguageText("SaveSettingsForm", "lb_FileSize");
            chb_TargetData.Text = MultiLanguage.LanguageText("SaveSettingsForm", "chb_TargetData");
            but_Application.Text = MultiLanguage.LanguageText("SaveSettingsForm", "but_Application");
        }
        #endregion

        #region --应用--
        private void but_Application_Click(object sender, EventArgs e)
        {
            string route = txt_FileRoute.Text.Trim();
            int size;
            // The size must be a whole number of at least 1 and the folder must not be blank. For
            // example, "0", "1.5" or an empty folder shows Error7.
            if (!int.TryParse(txt_FileSize.Text.Trim(), out size) || size < 1 || route.Length == 0)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The connect button checks the drive of the folder the same way (its first three
            // characters) and refuses to connect with the same message.
            if (route.Length < 3 || !PubClass.DriverExists(route.Substring(0, 3)))
            {
                // For "D:\Rec" the drive checked is "D:\". A route as short as "D:" fails the
                // length test and gets this message too.
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error26") + "【" + route + "】，" + MultiLanguage.LanguageText("ErrorInfo", "Error27"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ConfigXML.SetKeyValue("FileRoute", route);
            ConfigXML.SetKeyValue("CsvOrtxt", rb_Csv.Checked.ToString());
            // The parsed number is saved, not the typed text, so " 016 " is stored as "16".
            ConfigXML.SetKeyValue("FileSize", size.ToString());
            ConfigXML.SetKeyValue("TargetData", chb_TargetData.Checked.ToString());
            // Keeps the live singleton in step with the saved TargetData key, using its
            // "Checked"/"UnChecked" form.
            UserInfo.GetInstance().TarteData = chb_TargetData.Checked ? "Checked" : "UnChecked";
            this.Close();
        }
        #endregion
    }
}
