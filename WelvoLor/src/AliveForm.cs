using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Connection;

namespace WelvoLor
{
    /// <summary>
    /// Alive上报: asks the radar for its 16-byte hardware ID (Ins_Hard_ID) and shows the answer.
    /// Over CAN the request goes to 0x100 + n&lt;&lt;4 and AnswerWait gathers the reply from 0x101 (the
    /// same IDs as FirmwareForm's); over serial the request is sent with the bare ID and the
    /// port runs in Serial_PortUtil's alive mode (isConfirmH 2, GETID), whose AliveEvent brings the
    /// two 14-byte reply frames.
    /// </summary>
    public partial class AliveForm : Form
    {
        public AliveForm()
        {
            InitializeComponent();
        }

        private void AliveForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);
            Serial_PortUtil.SetPortNameValues(cbb_Port);
            Serial_PortUtil.SetBauRateValues(cbb_Baud);
            if (cbb_Port.Items.Count > 0) cbb_Port.SelectedIndex = 0;
            cbb_Baud.Text = PubClass.COM_BAUD;
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("AliveForm", "ts_Main");
            rb_COM.Text = MultiLanguage.LanguageText("AliveForm", "rb_COM");
            lb_Baud.Text = MultiLanguage.LanguageText("AliveForm", "lb_Baud");
            but_Check.Text = MultiLanguage.LanguageText("AliveForm", "but_Check");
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

        private void but_Check_Click(object sender, EventArgs e)
        {
            lb_Answer.Text = string.Empty;
            List<byte> id = rb_CAN.Checked ? ReadCan() : ReadSerial();
            if (id == null) return;
            lb_Answer.Text = id.Count == Can_Instruction.HARDWARE_ID_LENTH
                ? MultiLanguage.LanguageText("AliveForm", "lb_Id") + " " + string.Join(" ", id.Select(b => b.ToString("X2")))
                : MultiLanguage.LanguageText("FirmwareForm", "Error_Answer");
        }

        /// <summary>
        /// The hardware ID over CAN at the main window's baud rate; null when the adapter fails.
        /// </summary>
        private List<byte> ReadCan()
        {
            List<byte> id = new List<byte>();
            if (!Can_Functionl.Connect(int.Parse(ConfigXML.GetKeyString("BaudIndex_CAN", "0"))))
            {
                Can_Functionl.Close();
                PubClass.ShowError("Error22");
                return null;
            }
            int n = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
            if (n != -1)
            {
                Can_Functionl.SendInstruction(Can_Instruction.Ins_Hard_ID, (uint)(0x100 + (n << 4)), false);
                Can_Instruction.AnswerWait(0x101, ref id, 2000);
            }
            Can_Functionl.Close();
            return id;
        }

        /// <summary>
        /// The hardware ID over the chosen serial port: the data bytes (4..11) of both reply frames;
        /// null when the port cannot be opened.
        /// </summary>
        private List<byte> ReadSerial()
        {
            List<byte> id = new List<byte>();
            Serial_PortUtil port = null;
            try
            {
                ManualResetEvent answered = new ManualResetEvent(false);
                port = new Serial_PortUtil(cbb_Port.Text, cbb_Baud.Text, "None", "8", "One");
                port.isConfirmH = 2;
                port.curState = "GETID";
                port.AliveEvent += reply =>
                {
                    if (id.Count == 0) id.AddRange(reply.byteList.Skip(4).Take(8).Concat(reply.byteList.Skip(18).Take(8)));
                    answered.Set();
                };
                port.OpenPort();
                port.SendInstruction(Can_Instruction.Ins_Hard_ID, 0x100);
                answered.WaitOne(2000);
            }
            catch (Exception)
            {
                PubClass.ShowError("Error68");
                return null;
            }
            finally
            {
                if (port != null) port.ClosePort();
            }
            return id;
        }
    }
}
