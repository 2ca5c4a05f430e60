using NanoradarLib;
using System;
using System.Windows.Forms;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The SR71 radar log settings. No frame is sent or report read for the radar log, so the
    /// dialog only says the radar offers no log settings; the link fields are kept as MainForm sets them.
    /// </summary>
    public partial class LogForSR71Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public LogForSR71Form()
        {
            InitializeComponent();
        }

        private void LogForSR71Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_RadarLogConfig");
            lb_Info.Text = MultiLanguage.LanguageText("LogForSR71Form", "lb_Info");
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
