using System;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Connection;
using WelvoLor.Tools;

namespace WelvoLor
{
    /// <summary>
    /// 检测区域配置: reads the radar's detection area (the area report 0x402, or over serial the
    /// reply to MainForm.ReadAreaConfig's query) and writes it back in the report's layout to
    /// ARS_Instruction.str_AreaNum, the ID below the report's as the SR75 area request 0x405 is
    /// below its report 0x406.
    /// </summary>
    public partial class RadarAreaSetForm : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public RadarAreaSetForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED 双缓冲
                return cp;
            }
        }

        private void RadarAreaSetForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            tb_MaxOut.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "ts_Main");
            foreach (Label label in new[] { lb_AreaId, lb_MaxOut, lb_Long1, lb_Lat1, lb_Long2, lb_Lat2 })
                label.Text = MultiLanguage.LanguageText("RadarAreaSetForm", label.Name);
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

        /// <summary>
        /// The serial port in the 14-byte AA AA frame mode MainForm uses for these radars, or null
        /// (Error68) when it does not open.
        /// </summary>
        private Serial_PortUtil OpenPort()
        {
            try
            {
                Serial_PortUtil port = new Serial_PortUtil(com, baud, "None", "8", "One");
                port.isConfirmH = -1;
                port.OpenPort();
                return port;
            }
            catch (Exception)
            {
                PubClass.ShowError("Error68");
                return null;
            }
        }

        /// <summary>
        /// 读取: the boxes are emptied, then filled from the first area report within 2 s.
        /// </summary>
        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            foreach (Control box in new Control[] { tb_MaxOut, tb_Long1, tb_Lat1, tb_Long2, tb_Lat2 })
                box.Text = string.Empty;
            cbb_AreaId.SelectedIndex = -1;
            AreaInfo info = new AreaInfo();
            if ("CAN".Equals(typeStr))
            {
                if (!Can_Functionl.Connect(baudIndexForm))
                {
                    PubClass.ShowError("Error22");
                    Can_Functionl.Close();
                    return;
                }
                Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                Can_Instruction.ReadAreaSR73F(2000, 0x402, ref info);
                Can_Functionl.Close();
            }
            else if ("COM".Equals(typeStr))
            {
                Serial_PortUtil port = OpenPort();
                if (port == null) return;
                byte[] reply = null;
                int replyId = 0;
                port.DataReceived += d =>
                {
                    int id = d.DataReceived.ID & 0xF0F;
                    if (reply == null && (id == 0x402 || id == 0x400))
                    {
                        replyId = id;
                        reply = (byte[])d.DataReceived.Param.Clone();
                    }
                };
                // The query MainForm.ReadAreaConfig builds: AA AA 00 02 07 00 .. 00 55 55.
                port.SendInstruction(new byte[] { 0x07 }, ARS_Instruction.str_RadarNum);
                for (int i = 0; i < 200 && reply == null; i++) Thread.Sleep(10);
                port.ClosePort();
                if (replyId == 0x402)
                    info = MainForm.AreaStatusFor71(new TargetInfo.RadarPktValid_T { Param = reply });
                else if (replyId == 0x400 && (reply[0] & 0xC0) == 0xC0)
                {
                    // The SR60 report, decoded as MainForm's handleOtherData does: activation and
                    // valid bits, the output limit, then the corners from Param[2].
                    info.b_Activation = info.b_CoordinatesValid = 1;
                    info.maxOutNum = reply[0] & 0x3F;
                    info.p_LongOne = ((reply[2] << 5) + (reply[3] >> 3)) * 0.2m - 500;
                    info.p_LatOne = (((reply[3] & 0x07) << 8) + reply[4]) * 0.2m - 204.6m;
                    info.p_LongTwo = ((reply[5] << 5) + ((reply[6] >> 3) & 0x1F)) * 0.2m - 500;
                    info.p_LatTwo = (((reply[6] & 0x07) << 8) + reply[7]) * 0.2m - 204.6m;
                }
            }
            if (info.b_Activation == 1)
            {
                cbb_AreaId.SelectedIndex = info.areaId;
                tb_MaxOut.Text = info.maxOutNum.ToString();
                tb_Long1.Text = info.p_LongOne.ToString("0.0");
                tb_Lat1.Text = info.p_LatOne.ToString("0.0");
                tb_Long2.Text = info.p_LongTwo.ToString("0.0");
                tb_Lat2.Text = info.p_LatTwo.ToString("0.0");
            }
        }

        /// <summary>
        /// The boxes as AreaFrame's frame; null when a box is empty or out of its field.
        /// </summary>
        private byte[] AreaFrame()
        {
            int maxOut;
            decimal long1, lat1, long2, lat2;
            if (cbb_AreaId.SelectedIndex < 0 || !int.TryParse(tb_MaxOut.Text, out maxOut) ||
                !decimal.TryParse(tb_Long1.Text, out long1) || !decimal.TryParse(tb_Lat1.Text, out lat1) ||
                !decimal.TryParse(tb_Long2.Text, out long2) || !decimal.TryParse(tb_Lat2.Text, out lat2))
                return null;
            return AreaFrame(cbb_AreaId.SelectedIndex, maxOut, long1, lat1, long2, lat2);
        }

        /// <summary>
        /// An area in the layout of the area report (MainForm.AreaStatus), the frame this dialog and
        /// RadarAreaSetSR71Form write: byte 0 the area ID (2 bits) and the output limit (6 bits),
        /// then per corner 13 bits longitudinal ((m + 500) / 0.2) and 11 bits lateral
        /// ((m + 204.6) / 0.2); byte 7 stays 0. Null when a value is out of its field.
        /// </summary>
        internal static byte[] AreaFrame(int areaId, int maxOut, decimal long1, decimal lat1, decimal long2, decimal lat2)
        {
            int x1 = (int)Math.Round((long1 + 500) / 0.2m), y1 = (int)Math.Round((lat1 + 204.6m) / 0.2m);
            int x2 = (int)Math.Round((long2 + 500) / 0.2m), y2 = (int)Math.Round((lat2 + 204.6m) / 0.2m);
            if (maxOut < 0 || maxOut > 0x3F || Math.Min(Math.Min(x1, x2), Math.Min(y1, y2)) < 0 || Math.Max(x1, x2) > 0x1FFF || Math.Max(y1, y2) > 0x7FF)
                return null;
            return new byte[] { (byte)(areaId << 6 | maxOut),
                                (byte)(x1 >> 5), (byte)((x1 & 0x1F) << 3 | y1 >> 8), (byte)y1,
                                (byte)(x2 >> 5), (byte)((x2 & 0x1F) << 3 | y2 >> 8), (byte)y2, 0 };
        }

        /// <summary>
        /// 应用: sends the area and closes; MainForm then forgets the old area, which comes back
        /// with the radar's report after the next connect.
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            byte[] frame = AreaFrame();
            if (frame == null)
            {
                PubClass.ShowError("Error7");
                return;
            }
            if ("CAN".Equals(typeStr))
            {
                if (!Can_Functionl.Connect(baudIndexForm))
                {
                    PubClass.ShowError("Error22");
                    Can_Functionl.Close();
                    return;
                }
                int radarNo = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
                if (radarNo == -1)
                {
                    Can_Functionl.Close();
                    return;
                }
                Can_Functionl.str_RadarNo = radarNo;
                Can_Functionl.SendInstruction(frame, ARS_Instruction.str_AreaNum + (uint)(radarNo << 4), false);
                Can_Functionl.Close();
            }
            else if ("COM".Equals(typeStr))
            {
                Serial_PortUtil port = OpenPort();
                if (port == null) return;
                port.SendInstruction(frame, ARS_Instruction.str_AreaNum);
                Thread.Sleep(100);
                port.ClosePort();
            }
            this.Close();
        }
    }
}
