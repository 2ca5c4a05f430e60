/*
 * Reads and writes a radar's base configuration over CAN. Read empties the boxes, connects, waits
 * up to 2000 for a state frame on 0x201 and fills the boxes from it. Apply first checks every box
 * and builds one frame per setting, then connects, finds the radar number with ReadNOMR72 and
 * sends each frame to str_RadarNum plus that number shifted four bits left. Both refuse while
 * con_Sign is set, and both close CAN after use, including when a step fails after connecting.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using WelvoLor.Connection;

namespace WelvoLor
{
    /// <summary>
    /// 雷达参数配置: the radar's base configuration over CAN. Read takes the radar's state frame
    /// (0x201 + n&lt;&lt;4, decoded as MainForm.RadarStateParse); Apply sends the ARS_Instruction
    /// configuration frames to ARS_Instruction.str_RadarNum + n&lt;&lt;4.
    /// </summary>
    public partial class RadarModeSetForm : Form
    {
        /// <summary>
        /// True while the main window is connected: Read and Apply are refused then.
        /// </summary>
        public bool con_Sign;
        /// <summary>
        /// Baud index handed to Can_Functionl.Connect by both Read and Apply.
        /// </summary>
        public int baudIndexForm;

        public RadarModeSetForm()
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

        private void RadarModeSetForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeded with the current location before the handler below is attached, because
            // _MouseMove moves the form to whatever str_Coordinate holds.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            tb_MaxDis.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            LoadLanguage();
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Closes the CAN device before the form, as Read and Apply do after their own use.
            Can_Functionl.Close();
            this.Close();
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RadarModeSetForm", "ts_Main");
            // Each label's text key is its control name, so renaming a label needs a matching key
            // in the RadarModeSetForm language section.
            foreach (Label label in new[] { lb_MaxDis, lb_Power, lb_Sort, lb_RCS, lb_Extended, lb_Quality, lb_Relay, lb_OutType, lb_ID, lb_RxState, lb_NVMSave })
                label.Text = MultiLanguage.LanguageText("RadarModeSetForm", label.Name);
            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm", "but_Application");
            // Item order is the wire value: off 0, on 1.
            foreach (ComboBox cbb in new[] { cbb_Extended, cbb_Quality, cbb_Relay })
            {
                cbb.Items.Clear();
                cbb.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Close"));
                cbb.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form", "Item_Open"));
            }
            // In PubClass.str_Mode order: Object sends Ins_Object, Cluster Ins_Cluster.
            cbb_OutType.Items.Clear();
            cbb_OutType.Items.Add(MultiLanguage.LanguageText("MainForm", "ts_Object"));
            cbb_OutType.Items.Add(MultiLanguage.LanguageText("MainForm", "ts_Cluster"));
        }

        /// <summary>
        /// 读取: the boxes are emptied, then filled from the first state frame within 2 s; without
        /// one they stay empty.
        /// </summary>
        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            foreach (Control box in new Control[] { tb_MaxDis, tb_ID, tb_RxState, tb_NVMSave })
                box.Text = string.Empty;
            foreach (ComboBox cbb in new[] { cbb_Power, cbb_Sort, cbb_RCS, cbb_Extended, cbb_Quality, cbb_Relay, cbb_OutType })
                cbb.SelectedIndex = -1;
            // On a failed connect, Error22 is shown and the device is closed so a later attempt
            // starts fresh.
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                PubClass.ShowError("Error22");
                Can_Functionl.Close();
                return;
            }
            Cursor = Cursors.WaitCursor;
            TargetInfo.RadarStateStruct state = new TargetInfo.RadarStateStruct();
            // The state fields go straight into SelectedIndex, so each combo's item order must
            // match the wire values. A value past a combo's item count makes the assignment throw.
            if (Can_Instruction.ReadStateMR72(2000, 0x201, ref state))
            {
                tb_MaxDis.Text = state.MaxDis.ToString();
                // Power, Sort and RCS are filled as they stand, so their items come from the
                // designer rather than LoadLanguage.
                cbb_Power.SelectedIndex = state.RadarPower;
                cbb_Sort.SelectedIndex = state.Sort;
                cbb_RCS.SelectedIndex = state.RCS;
                cbb_Extended.SelectedIndex = state.ExtInfo;
                cbb_Quality.SelectedIndex = state.QualityInfo;
                cbb_Relay.SelectedIndex = state.Rlay;
                // The output type as Ins_Object (1) and Ins_Cluster (2) write it; others show none.
                cbb_OutType.SelectedIndex = state.OutType == 1 || state.OutType == 2 ? state.OutType - 1 : -1;
                tb_ID.Text = state.ID.ToString();
                tb_RxState.Text = state.RxState.ToString();
                tb_NVMSave.Text = state.NVMSave.ToString();
            }
            Cursor = Cursors.Default;
            Can_Functionl.Close();
        }

        /// <summary>
        /// 应用: every box must hold a value (the distance 0 to 2046 m, the range of the state
        /// frame); the frames go out 100 ms apart and the form closes.
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            int maxDis;
            // The text must parse as a whole number from 0 to 2046, and every combo needs a
            // selection. For example, "2047", "12.5" or an unselected Relay box all show Error7
            // before any connect.
            if (!int.TryParse(tb_MaxDis.Text, out maxDis) || maxDis < 0 || maxDis > 2046 ||
                Array.Exists(new[] { cbb_Power, cbb_Sort, cbb_RCS, cbb_Extended, cbb_Quality, cbb_Relay, cbb_OutType }, c => c.SelectedIndex < 0))
            {
                PubClass.ShowError("Error7");
                return;
            }
            // Built before connecting, so CAN is opened only once every value has passed the
            // checks. Frames go out in this order, with the output type last.
            byte[][] frames =
            {
                ARS_Instruction.SendData_Distance(maxDis.ToString()),
                ARS_Instruction.SendData_Power(cbb_Power.SelectedIndex),
                ARS_Instruction.SendData_Sorting(cbb_Sort.SelectedIndex),
                ARS_Instruction.SendData_RCS(cbb_RCS.SelectedIndex),
                ARS_Instruction.SendData_Extended(cbb_Extended.SelectedIndex),
                ARS_Instruction.SendData_Quality(cbb_Quality.SelectedIndex),
                // Byte 5 bit 1, the bit the state frame reports as the relay.
                ARS_Instruction.SendData_Message(cbb_Relay.SelectedIndex),
                cbb_OutType.SelectedIndex == (int)PubClass.str_Mode.Object ? ARS_Instruction.Ins_Object : ARS_Instruction.Ins_Cluster
            };
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                PubClass.ShowError("Error22");
                Can_Functionl.Close();
                return;
            }
            // Same ID list as the reset and area dialogs. A result of -1 means no radar answered,
            // and CAN is closed without a message.
            int radarNo = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
            if (radarNo == -1)
            {
                Can_Functionl.Close();
                return;
            }
            // Stored on Can_Functionl, where it stays after this dialog closes.
            Can_Functionl.str_RadarNo = radarNo;
            foreach (byte[] frame in frames)
            {
                // The radar number picks the ID; for example, radar 3 adds 0x30 to str_RadarNum.
                Can_Functionl.SendInstruction(frame, ARS_Instruction.str_RadarNum + (uint)(radarNo << 4), false);
                // 100 ms pause after each frame, so sending all eight takes about 0.8 s.
                Thread.Sleep(100);
            }
            Can_Functionl.Close();
            // Reached only after every frame is sent. When connecting or finding the radar fails,
            // the form stays open for another try.
            this.Close();
        }
    }
}
