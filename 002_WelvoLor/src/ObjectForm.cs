using System;
using System.Linq;
using System.Windows.Forms;

using CCWin.SkinControl;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 目标显示：which objects the chart shows, by motion and by class. Each box's Tag names both
    /// its key in Config.xml and its ObjectSate property; the object parsers read the property for
    /// every frame, so the chart follows a toggle at once.
    /// </summary>
    public partial class ObjectForm : Form
    {
        public ObjectForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void ObjectForm_Load(object sender, EventArgs e)
        {
            // As in TxtForSR75Form, the boxes are restored before their handlers are attached.
            ReadType();  //读取配置
            CarriagEvent();  //窗体事件
            LoadLanguage();  //语言切换
        }
        #endregion

        #region --读取配置--
        void ReadType()
        {
            foreach (SkinCheckBox chb in skinPanel4.Controls.OfType<SkinCheckBox>())
                chb.Checked = bool.Parse(ConfigXML.GetKeyString((string)chb.Tag, "true"));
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
            foreach (SkinCheckBox chb in skinPanel4.Controls.OfType<SkinCheckBox>())
                chb.CheckedChanged += chb_CheckedChanged;
        }
        #endregion

        #region --窗体移动--
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }
        #endregion

        #region --关闭窗体--
        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region --语言切换--
        void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_Object_Type");
            but_Application.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
            foreach (SkinCheckBox chb in skinPanel4.Controls.OfType<SkinCheckBox>())
                chb.Text = MultiLanguage.LanguageText("ObjectTypeForm", chb.Name);
        }
        #endregion

        #region --应用--
        private void but_Application_Click(object sender, EventArgs e)
        {
            // Each box has already applied and saved its change.
            this.Close();
        }
        #endregion

        #region --显示配置--
        void chb_CheckedChanged(object sender, EventArgs e)
        {
            SkinCheckBox chb = (SkinCheckBox)sender;
            // "Checked"/"UnChecked" are the exact strings RadarPktParse, TarTypeForMR76 and TarType
            // compare; the key keeps "True"/"False", which MainForm reads back with bool.Parse at
            // start.
            typeof(ObjectSate).GetProperty((string)chb.Tag).SetValue(ObjectSate.GetInstance(), chb.Checked ? "Checked" : "UnChecked", null);
            ConfigXML.SetKeyValue((string)chb.Tag, chb.Checked.ToString());
        }
        #endregion
    }
}
