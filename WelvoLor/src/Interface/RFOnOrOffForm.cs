using NanoradarLib;
using System;
using System.Windows.Forms;
using WelvoLor.Connection;

namespace WelvoLor.Interface
{
    /// <summary>
    /// RF on/off (射频开关), linked as ParamsForSR71Form: CAN frames to 0x500 + (radar number &lt;&lt; 4),
    /// serial frames AA AA 00 05 d0..d7 55 55 with replies AA AA 01 05 d0..d7 55 55.
    /// </summary>
    public partial class RFOnOrOffForm : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public RFOnOrOffForm()
        {
            InitializeComponent();
        }

        private void RFOnOrOffForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "RFOnOffSet");
            lb_State.Text = MultiLanguage.LanguageText("RFOnOrOffForm", "lb_State");
            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
            // The item index is the state sent and read: 0 off, 1 on.
            cbb_State.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Close"));
            cbb_State.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Open"));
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

        // Read and write use the layout of the state report that Can_Instruction.ReadRFOnOff
        // decodes (the state in data byte 0). The read sends no request and only waits for it.
        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            int state = -1;
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            // The reply is taken on 0x501 (+ n << 4 on CAN), over serial on ID 0x0501.
            if (link.IsCan) Can_Instruction.ReadRFOnOff(2000, 0x501, ref state);
            else
            {
                byte[] d = link.Next(0x0501, -1);
                if (d != null) state = d[0];
            }
            link.Close();
            cbb_State.SelectedIndex = state == 0 || state == 1 ? state : -1;
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            if (cbb_State.SelectedIndex < 0)
            {
                PubClass.ShowError("Error_State", "RFOnOrOffForm");
                return;
            }
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            link.Write(new byte[] { (byte)cbb_State.SelectedIndex, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            link.Close();
            this.Close();
        }
    }
}
