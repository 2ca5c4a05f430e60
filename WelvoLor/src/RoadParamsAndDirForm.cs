using System;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Interface;
using WelvoLor.Tools;

namespace WelvoLor
{
    /// <summary>
    /// 车道设置: the lanes MainForm draws (number, width and direction of each, and the shift
    /// marked by the flag). Apply sends the shift to the radar as ParamsForSR71Form does (0x9A)
    /// and hands the lanes back in roadParams; closing without Apply hands back the last lanes.
    /// </summary>
    public partial class RoadParamsAndDirForm : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;
        public WelvoLor.Tools.RoadParams roadParams = last;

        /// <summary>
        /// The lanes of the last Apply, which the next dialog starts from.
        /// </summary>
        private static RoadParams last;

        private const int RoadMax = 8;
        private readonly Label[] lb_Road;
        private readonly TextBox[] tb_Width;
        /// <summary>The lanes' directions (item index = RoadDirList code).</summary>
        private readonly ComboBox[] cbb_Dir;

        public RoadParamsAndDirForm()
        {
            InitializeComponent();
            lb_Road = new Label[] { lb_Road1, lb_Road2, lb_Road3, lb_Road4, lb_Road5, lb_Road6, lb_Road7, lb_Road8 };
            tb_Width = new TextBox[] { tb_Width1, tb_Width2, tb_Width3, tb_Width4, tb_Width5, tb_Width6, tb_Width7, tb_Width8 };
            cbb_Dir = new ComboBox[] { cbb_Dir1, cbb_Dir2, cbb_Dir3, cbb_Dir4, cbb_Dir5, cbb_Dir6, cbb_Dir7, cbb_Dir8 };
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

        private void RoadParamsAndDirForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            tb_ShiftH.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._RoadShiftH);
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RoadParamsForm", "ts_Main");
            lb_ShiftH.Text = MultiLanguage.LanguageText("RoadParamsForm", "lb_ShiftH");
            but_Clear.Text = MultiLanguage.LanguageText("RoadParamsForm", "but_Clear");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
            foreach (Label label in new[] { lb_RoadNum, lb_Width, lb_Dir })
                label.Text = MultiLanguage.LanguageText("RoadParamsAndDirForm", label.Name);
            for (int i = 0; i < RoadMax; i++)
            {
                lb_Road[i].Text = string.Format(MultiLanguage.LanguageText("RoadParamsAndDirForm", "lb_Road"), i + 1);
                cbb_Dir[i].Items.AddRange(new object[] { MultiLanguage.LanguageText("RoadParamsAndDirForm", "Dir_None"),
                    MultiLanguage.LanguageText("RoadParamsAndDirForm", "Dir_Up"), MultiLanguage.LanguageText("RoadParamsAndDirForm", "Dir_Down") });
                cbb_Dir[i].SelectedIndex = 0;
            }
            cbb_RoadNum.SelectedIndex = 0;
            if (roadParams != null)
            {
                cbb_RoadNum.SelectedIndex = roadParams.RoadNum;
                for (int i = 0; i < roadParams.RoadNum; i++)
                {
                    tb_Width[i].Text = roadParams.RoadWidthList[i].ToString();
                    cbb_Dir[i].SelectedIndex = roadParams.RoadDirList[i] == 1 || roadParams.RoadDirList[i] == 2 ? roadParams.RoadDirList[i] : 0;
                }
                tb_ShiftH.Text = roadParams.ShiftH.ToString();
            }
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
        /// Shows the rows of the chosen number of lanes.
        /// </summary>
        private void cbb_RoadNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < RoadMax; i++)
                lb_Road[i].Visible = tb_Width[i].Visible = cbb_Dir[i].Visible = i < cbb_RoadNum.SelectedIndex;
        }

        private void but_Clear_Click(object sender, EventArgs e)
        {
            cbb_RoadNum.SelectedIndex = 0;
            for (int i = 0; i < RoadMax; i++)
            {
                tb_Width[i].Text = string.Empty;
                cbb_Dir[i].SelectedIndex = 0;
            }
            tb_ShiftH.Text = string.Empty;
        }

        /// <summary>
        /// 应用: the shift must be in [-25, 25] m (Error92) and each shown lane needs a width above
        /// 0 (Error7). Over CAN the frame goes to 0x500 + n&lt;&lt;4, over serial as AA AA 00 05 .. 55 55.
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            double shift;
            if (!double.TryParse(tb_ShiftH.Text, out shift) || Math.Abs(shift) > 25)
            {
                PubClass.ShowError("Error92");
                return;
            }
            int roadNum = cbb_RoadNum.SelectedIndex;
            RoadParams road = new RoadParams { RoadNum = roadNum, RoadWidthList = new double[roadNum], RoadDirList = new int[roadNum], ShiftH = shift };
            for (int i = 0; i < roadNum; i++)
            {
                if (!double.TryParse(tb_Width[i].Text, out road.RoadWidthList[i]) || road.RoadWidthList[i] <= 0)
                {
                    PubClass.ShowError("Error7");
                    return;
                }
                road.RoadDirList[i] = cbb_Dir[i].SelectedIndex;
            }
            // Signed hundredths, high byte first: -2 m is FF 38.
            short value = (short)(shift * 100);
            byte[] data = { 0x9A, (byte)(value >> 8), (byte)value, 0, 0, 0, 0, 0 };
            // Sent as ParamsForSR71Form sends its ShiftH: 0x500 + (n << 4) on CAN, AA AA 00 05 on serial.
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            link.Write(data);
            link.Close();
            roadParams = last = road;
            this.Close();
        }
    }
}
