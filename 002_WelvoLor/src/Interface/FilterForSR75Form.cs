using NanoradarLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelvoLor.Connection;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The SR75 filter mode through the area filter mode command of ParamsForSR71Form (which also
    /// serves the SR75): write 0x93 with the mode in data byte 1 (0 show, 1 none), read request 0x13,
    /// reply 0x93 with the mode in data byte 1. Linked as ParamsForSR71Form: CAN frames to
    /// 0x500 + (radar number &lt;&lt; 4), serial frames AA AA 00 05 d0..d7 55 55 with replies
    /// AA AA 01 05 d0..d7 55 55.
    /// </summary>
    public partial class FilterForSR75Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;
        public int filterCfgType;

        public FilterForSR75Form()
        {
            InitializeComponent();
        }

        private void FilterForSR75Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            // The title names the setting filterCfgType asks for (ModeSetConf, the only one).
            ts_Main.Text = MultiLanguage.LanguageText("FilterForSR75Form", ((PubClass.FilterConfigType)filterCfgType).ToString());
            lb_Mode.Text = MultiLanguage.LanguageText("ParamsFor71Form", "cb_AreaFilterMode");
            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
            // The item index is the mode sent and read.
            cbb_Mode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Show"));
            cbb_Mode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_None"));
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

        private static void ShowError(string section, string key)
        {
            MessageBox.Show(MultiLanguage.LanguageText(section, key),
                            MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens CAN and finds the radar number as ParamsForSR71Form does; -1, with CAN closed,
        /// when either fails.
        /// </summary>
        private int CanRadarNo()
        {
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                ShowError("ErrorInfo", "Error22");
                Can_Functionl.Close();
                return -1;
            }
            int n = Can_Instruction.ReadNOMR72(2000, 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701);
            if (n == -1) Can_Functionl.Close();
            else Can_Functionl.str_RadarNo = n;
            return n;
        }

        /// <summary>
        /// Opens the serial port and writes the frame wrapped as AA AA 00 05 frame 55 55; null after
        /// Error68.
        /// </summary>
        private COMForUpgrade OpenCom(byte[] data)
        {
            COMForUpgrade comUp = new COMForUpgrade();
            if (!comUp.OpenDevice(com, int.Parse(baud), "None", "8", "One"))
            {
                ShowError("ErrorInfo", "Error68");
                return null;
            }
            List<byte> usart_send = new List<byte>() { 0xAA, 0xAA, 0x00, 0x05 };
            usart_send.AddRange(data);
            usart_send.Add(0x55);
            usart_send.Add(0x55);
            comUp.Write(usart_send, 0, usart_send.Count);
            return comUp;
        }

        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                ShowError("ErrorInfo", "Error43");
                return;
            }
            byte[] request = new byte[] { 0x13, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] reply = null;
            if ("CAN".Equals(typeStr))
            {
                int n = CanRadarNo();
                if (n == -1) return;
                Can_Functionl.SendInstruction(request, (uint)(0x500 + (n << 4)), false);
                // The reply ID is not in the code: 0x501 + (n << 4), as the serial reply ID 0x0501.
                for (DateTime start = DateTime.Now; reply == null && (DateTime.Now - start).TotalMilliseconds < 1000; Thread.Sleep(10))
                {
                    byte[] answer = Can_Instruction.GetAnswer(0x501).ToArray();
                    for (int i = 0; reply == null && i + 8 <= answer.Length; i += 8)
                        if (answer[i] == 0x93) reply = answer.Skip(i).Take(8).ToArray();
                }
                Can_Functionl.Close();
            }
            else if ("COM".Equals(typeStr))
            {
                COMForUpgrade comUp = OpenCom(request);
                if (comUp == null) return;
                List<byte> buff = new List<byte>(), read = null;
                for (DateTime start = DateTime.Now; reply == null && (DateTime.Now - start).TotalMilliseconds < 1000; Thread.Sleep(10))
                {
                    int count = comUp.GetBufferCount();
                    if (count > 0) count = comUp.Receiv(ref read, 0, count);
                    if (count > 0) buff.AddRange(read.Take(count));
                    while (reply == null && buff.Count >= 14)
                    {
                        if (buff[0] == 0xAA && buff[1] == 0xAA && buff[2] == 0x01 && buff[3] == 0x05 && buff[4] == 0x93 && buff[12] == 0x55 && buff[13] == 0x55)
                            reply = buff.Skip(4).Take(8).ToArray();
                        else buff.RemoveAt(0);
                    }
                }
                comUp.CloseDevice();
            }
            cbb_Mode.SelectedIndex = reply != null && reply[1] < cbb_Mode.Items.Count ? reply[1] : -1;
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                ShowError("ErrorInfo", "Error43");
                return;
            }
            if (cbb_Mode.SelectedIndex < 0)
            {
                ShowError("ErrorInfo", "Error78");
                return;
            }
            byte[] data = new byte[] { 0x93, (byte)cbb_Mode.SelectedIndex, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            if ("CAN".Equals(typeStr))
            {
                int n = CanRadarNo();
                if (n == -1) return;
                Can_Functionl.SendInstruction(data, (uint)(0x500 + (n << 4)), false);
                Thread.Sleep(100);
                Can_Functionl.Close();
            }
            else if ("COM".Equals(typeStr))
            {
                COMForUpgrade comUp = OpenCom(data);
                if (comUp == null) return;
                Thread.Sleep(100);
                comUp.CloseDevice();
            }
            this.Close();
        }
    }
}
