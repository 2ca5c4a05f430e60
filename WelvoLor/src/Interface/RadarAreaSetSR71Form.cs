using CCWin.SkinControl;
using NanoradarLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelvoLor.Connection;
using WelvoLor.Tools;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The three guard areas of the SR71, areas 0 to 2 in a row each: the most targets the area
    /// puts out, then its corners in m (X longitudinal, Y lateral). They are read from the
    /// radar's 0x404 area reports (serial ID 0x0404); a checked row is written back as
    /// RadarAreaSetForm writes its area, to ARS_Instruction.str_AreaNum (plus n &lt;&lt; 4 on CAN).
    /// </summary>
    public partial class RadarAreaSetSR71Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        private readonly CheckBox[] rows;
        /// <summary>The rows' five boxes: output limit, X1, Y1, X2, Y2.</summary>
        private readonly SkinTextBox[][] boxes;

        public RadarAreaSetSR71Form()
        {
            InitializeComponent();
            rows = new CheckBox[] { cb_A, cb_B, cb_C };
            boxes = new SkinTextBox[][] { new SkinTextBox[] { tb_A_Max, tb_A_X1, tb_A_Y1, tb_A_X2, tb_A_Y2 },
                new SkinTextBox[] { tb_B_Max, tb_B_X1, tb_B_Y1, tb_B_X2, tb_B_Y2 }, new SkinTextBox[] { tb_C_Max, tb_C_X1, tb_C_Y1, tb_C_X2, tb_C_Y2 } };
        }

        private void RadarAreaSetSR71Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);

            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_3AreaConfig");
            lb_Max.Text = MultiLanguage.LanguageText("RadarAreaSetSR71Form", "lb_Max");
            for (int i = 0; i < rows.Length; i++)
                rows[i].Text = MultiLanguage.LanguageText("RadarAreaSetSR71Form", "Area") + " " + i;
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
            foreach (SkinTextBox[] row in boxes)
                foreach (SkinTextBox box in row) box.Text = string.Empty;
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            // The areas come as the radar reports them, one frame each, until all three are in
            // or 2 s have passed.
            Dictionary<int, AreaInfo> areas = new Dictionary<int, AreaInfo>();
            for (DateTime start = DateTime.Now; areas.Count < 3 && (DateTime.Now - start).TotalMilliseconds < 2000; )
            {
                // Over CAN the reports of one receive pass, over serial the next report.
                List<byte[]> reports = link.IsCan ? Can_Instruction.ReceiveData(0x404) : new List<byte[]> { link.Next(0x0404, -1) };
                foreach (byte[] d in reports.Where(r => r != null))
                {
                    AreaInfo a = MainForm.AreaStatusFor71(new TargetInfo.RadarPktValid_T { Param = d });
                    if (a.areaId < 3) areas[a.areaId] = a;
                }
                if (link.IsCan) Thread.Sleep(10);
            }
            link.Close();
            foreach (AreaInfo a in areas.Values)
            {
                decimal[] v = { a.maxOutNum, a.p_LongOne, a.p_LatOne, a.p_LongTwo, a.p_LatTwo };
                for (int i = 0; i < v.Length; i++) boxes[a.areaId][i].Text = ((double)v[i]).ToString();
            }
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            List<byte[]> frames = new List<byte[]>();
            for (int i = 0; i < rows.Length; i++)
            {
                if (!rows[i].Checked) continue;
                double[] v = new double[5];
                for (int j = 0; j < v.Length; j++)
                    if (!double.TryParse(boxes[i][j].Text, out v[j]))
                    {
                        PubClass.ShowError("Error7");
                        return;
                    }
                if (v[0] < 0 || v[0] > 63 || v[0] != Math.Floor(v[0]))
                {
                    PubClass.ShowError("Error7");
                    return;
                }
                if (v[1] < -500 || v[1] > 1138 || v[3] < -500 || v[3] > 1138)
                {
                    PubClass.ShowError("Error48");
                    return;
                }
                if (v[2] < -204 || v[2] > 204 || v[4] < -204 || v[4] > 204)
                {
                    PubClass.ShowError("Error49");
                    return;
                }
                frames.Add(RadarAreaSetForm.AreaFrame(i, (int)v[0], (decimal)v[1], (decimal)v[2], (decimal)v[3], (decimal)v[4]));
            }
            SR71Link link = new SR71Link(typeStr, baudIndexForm, com, baud);
            if (!link.Open()) return;
            foreach (byte[] frame in frames) link.Write(frame, (ushort)ARS_Instruction.str_AreaNum);
            link.Close();
            this.Close();
        }
    }
}
