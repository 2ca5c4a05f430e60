using System;
using System.Linq;
using System.Windows.Forms;

using CCWin.SkinControl;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 聚类显示：which clusters the chart shows, by motion. Each box's Tag names both its key in
    /// Config.xml and its ClusterSate property; RadarClsParse reads the property for every frame,
    /// so the chart follows a toggle at once. ObjectForm is this dialog for objects.
    /// </summary>
    public partial class ClusterForm : Form
    {
        /// <summary>The state whose properties the boxes' Tags name.</summary>
        protected object state = ClusterSate.GetInstance();

        /// <summary>The MainForm key of the menu item, used as the title.</summary>
        protected string titleKey = "ts_Cluster_Type";

        /// <summary>The language section of the boxes' texts.</summary>
        protected string textSection = "ClusterTypeForm";

        public ClusterForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void ClusterForm_Load(object sender, EventArgs e)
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
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", titleKey);
            but_Application.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
            foreach (SkinCheckBox chb in skinPanel4.Controls.OfType<SkinCheckBox>())
                chb.Text = MultiLanguage.LanguageText(textSection, chb.Name);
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
            // "Checked"/"UnChecked" are the exact strings the cluster and object parsers compare;
            // the key keeps "True"/"False", which MainForm reads back with bool.Parse at start.
            state.GetType().GetProperty((string)chb.Tag).SetValue(state, chb.Checked ? "Checked" : "UnChecked", null);
            ConfigXML.SetKeyValue((string)chb.Tag, chb.Checked.ToString());
        }
        #endregion
    }
}
