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
        /// Opens the serial port and writes the frame, if any, wrapped as AA AA 00 05 frame 55 55;
        /// null after Error68.
        /// </summary>
        private COMForUpgrade OpenCom(byte[] data)
        {
            COMForUpgrade comUp = new COMForUpgrade();
            if (!comUp.OpenDevice(com, int.Parse(baud), "None", "8", "One"))
            {
                ShowError("ErrorInfo", "Error68");
                return null;
            }
            if (data == null) return comUp;
            List<byte> usart_send = new List<byte>() { 0xAA, 0xAA, 0x00, 0x05 };
            usart_send.AddRange(data);
            usart_send.Add(0x55);
            usart_send.Add(0x55);
            comUp.Write(usart_send, 0, usart_send.Count);
            return comUp;
        }

        // The code has no RF request or write frame: both use the layout of the state report that
        // Can_Instruction.ReadRFOnOff decodes (the state in data byte 0), the read only waits for it.
        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                ShowError("ErrorInfo", "Error43");
                return;
            }
            int state = -1;
            if ("CAN".Equals(typeStr))
            {
                if (CanRadarNo() == -1) return;
                // The reply ID is not in the code: 0x501 + (n << 4), as the serial reply ID 0x0501.
                Can_Instruction.ReadRFOnOff(2000, 0x501, ref state);
                Can_Functionl.Close();
            }
            else if ("COM".Equals(typeStr))
            {
                COMForUpgrade comUp = OpenCom(null);
                if (comUp == null) return;
                List<byte> buff = new List<byte>(), read = null;
                for (DateTime start = DateTime.Now; state == -1 && (DateTime.Now - start).TotalMilliseconds < 2000; Thread.Sleep(10))
                {
                    int count = comUp.GetBufferCount();
                    if (count > 0) count = comUp.Receiv(ref read, 0, count);
                    if (count > 0) buff.AddRange(read.Take(count));
                    while (state == -1 && buff.Count >= 14)
                    {
                        if (buff[0] == 0xAA && buff[1] == 0xAA && buff[2] == 0x01 && buff[3] == 0x05 && buff[12] == 0x55 && buff[13] == 0x55)
                            state = buff[4];
                        else buff.RemoveAt(0);
                    }
                }
                comUp.CloseDevice();
            }
            cbb_State.SelectedIndex = state == 0 || state == 1 ? state : -1;
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                ShowError("ErrorInfo", "Error43");
                return;
            }
            if (cbb_State.SelectedIndex < 0)
            {
                ShowError("RFOnOrOffForm", "Error_State");
                return;
            }
            byte[] data = new byte[] { (byte)cbb_State.SelectedIndex, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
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
