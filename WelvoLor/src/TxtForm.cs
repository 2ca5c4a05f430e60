using System;
using System.Windows.Forms;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 显示设置：the parts of a target's label on the chart for the radar types other than SR75
    /// (angle, range, speed, RCS, state and class). Each box sets its ConParam Display_* value,
    /// which the next frame's labels read, and saves its Display_* key.
    /// </summary>
    public partial class TxtForm : Form
    {
        public TxtForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void TxtForm_Load(object sender, EventArgs e)
        {
            // The boxes are restored before their handlers are attached, so restoring saves nothing.
            ReadType();  //读取配置
            CarriagEvent();  //窗体事件
            LoadLanguage();  //语言切换
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region --读取配置--
        void ReadType()
        {
            chb_Angle.Checked = bool.Parse(ConfigXML.GetKeyString("Display_Angle", "true"));
            chb_Range.Checked = bool.Parse(ConfigXML.GetKeyString("Display_Range", "true"));
            chb_Speed.Checked = bool.Parse(ConfigXML.GetKeyString("Display_Speed", "true"));
            chb_RCS.Checked = bool.Parse(ConfigXML.GetKeyString("Display_RCS", "true"));
            chb_State.Checked = bool.Parse(ConfigXML.GetKeyString("Display_State", "true"));
            chb_Type.Checked = bool.Parse(ConfigXML.GetKeyString("Display_Type", "true"));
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
            this.chb_Angle.CheckedChanged += (s, e) => ConParam.GetInstance().Display_Angle = Save("Display_Angle", chb_Angle.Checked);
            this.chb_Range.CheckedChanged += (s, e) => ConParam.GetInstance().Display_Range = Save("Display_Range", chb_Range.Checked);
            this.chb_Speed.CheckedChanged += (s, e) => ConParam.GetInstance().Display_Speed = Save("Display_Speed", chb_Speed.Checked);
            this.chb_RCS.CheckedChanged += (s, e) => ConParam.GetInstance().Display_RCS = Save("Display_RCS", chb_RCS.Checked);
            this.chb_State.CheckedChanged += (s, e) => ConParam.GetInstance().Display_State = Save("Display_State", chb_State.Checked);
            this.chb_Type.CheckedChanged += (s, e) => ConParam.GetInstance().Display_Type = Save("Display_Type", chb_Type.Checked);
        }

        /// <summary>
        /// Saves the box's state under the key and returns it as ConParam keeps it.
        /// </summary>
        static string Save(string key, bool value)
        {
            ConfigXML.SetKeyValue(key, value.ToString());
            return value ? "Checked" : "UnChecked";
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
            ts_Main.Text = MultiLanguage.LanguageText("TxtForm", "ts_Main");
            chb_Angle.Text = MultiLanguage.LanguageText("TxtForm", "chb_Angle");
            chb_Range.Text = MultiLanguage.LanguageText("TxtForm", "chb_Range");
            chb_Speed.Text = MultiLanguage.LanguageText("TxtForm", "chb_Speed");
            chb_RCS.Text = MultiLanguage.LanguageText("TxtForm", "chb_RCS");
            chb_State.Text = MultiLanguage.LanguageText("TxtForm", "chb_State");
            chb_Type.Text = MultiLanguage.LanguageText("TxtForm", "chb_Type");
            but_Application.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
        }
        #endregion

        #region --应用--
        private void but_Application_Click(object sender, EventArgs e)
        {
            // Each box has already applied and saved its change.
            this.Close();
        }
        #endregion
    }
}
