using NanoradarLib;
using System;
using System.Windows.Forms;
using WelvoLor.Tools;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The SR71 sensitivity, the overall one that ParamsForSR71Form also sets (one value for the
    /// radar, not one per area): written as 0x96 with 0x01 in byte 1 and the value in byte 2, read
    /// with request 0x16, whose reply carries it in data byte 2.
    /// </summary>
    public partial class SensivityAreaForSR71Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public SensivityAreaForSR71Form()
        {
            InitializeComponent();
        }

        private void SensivityAreaForSR71Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);
            tb_Linmindu.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._Sensitivity);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_SensivityConfig");
            lb_Linmindu.Text = MultiLanguage.LanguageText("ParamsFor71Form", "cb_Linmindu");
            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            Can_Functionl.Close();
            this.Close();
        }

        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            tb_Linmindu.Text = string.Empty;
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            byte[] d = link.Read(0x16);
            link.Close();
            if (d != null) tb_Linmindu.Text = d[2].ToString();
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            int linmindu;
            if (!int.TryParse(tb_Linmindu.Text, out linmindu))
            {
                PubClass.ShowError("Error88");
                return;
            }
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            link.Write(new byte[] { 0x96, 0x01, (byte)linmindu, 0x00, 0x00, 0x00, 0x00, 0x00 });
            link.Close();
            this.Close();
        }
    }
}
