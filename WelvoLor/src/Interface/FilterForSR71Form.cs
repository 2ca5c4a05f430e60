using NanoradarLib;
using System;
using System.Windows.Forms;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The SR71 filter mode, the area filter mode that ParamsForSR71Form also sets: written as
    /// 0x93 with the mode in byte 1 (0 show, 1 none), read with request 0x13, whose reply carries
    /// it in data byte 1.
    /// </summary>
    public partial class FilterForSR71Form : Form
    {
        /// <summary>
        /// When true, Read and Apply refuse with Error43 before any link is opened.
        /// </summary>
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public FilterForSR71Form()
        {
            InitializeComponent();
        }

        private void FilterForSR71Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_FilterModeConfig");
            lb_AreaFilterMode.Text = MultiLanguage.LanguageText("ParamsFor71Form", "cb_AreaFilterMode");
            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
            // Index 0 or 1 is sent unchanged as the filter mode.
            cbb_AreaFilterMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Show"));
            cbb_AreaFilterMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_None"));
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // The CAN link is closed before the form, as on the firmware form's close button.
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
            // Cleared first so a failed open or a missing reply leaves no stale mode shown.
            cbb_AreaFilterMode.SelectedIndex = -1;
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            byte[] d = link.Read(0x13);
            link.Close();
            // A null reply, or a mode byte of 2 or more, leaves the box empty.
            if (d != null && d[1] < cbb_AreaFilterMode.Items.Count) cbb_AreaFilterMode.SelectedIndex = d[1];
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            // Also reached after a Read that found no valid mode, since that leaves the index at
            // -1.
            if (cbb_AreaFilterMode.SelectedIndex < 0)
            {
                PubClass.ShowError("Error78");
                return;
            }
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            // Eight-byte frame: 0x93, the mode, then six zero bytes.
            link.Write(new byte[] { 0x93, (byte)cbb_AreaFilterMode.SelectedIndex, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            link.Close();
            // The form closes only after a write; a failed Open leaves it open for another try.
            this.Close();
        }
    }
}
