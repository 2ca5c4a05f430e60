/*
 * Collects one simulated radar target (ID, distance in m, angle in degrees, speed in km/h, RCS)
 * and, on Apply, turns it into an 8-byte CAN frame for the radar. The angle splits distance and
 * speed into x/y parts, and each part is offset, scaled and bit-packed. The caller must set the
 * public fields first: con_Sign blocks sending, typeStr must be "CAN" for anything to be sent, and
 * baudIndexForm picks the baud rate. Apply connects, reads the radar number, sends the frame,
 * waits for the 0x203 reply, and always closes the connection afterwards.
 */
using CCWin;
using NanoradarLib;
using NPlot;
using WelvoLor.Connection;
using WelvoLor.Tools;
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using System.IO.Ports;
using AForge.Video.DirectShow;

namespace WelvoLor
{
    public partial class TargetSimulationForm : System.Windows.Forms.Form
    {
        #region 全局变量
        #region CAN指令变量
        /// <summary>
        /// 连接状态
        /// </summary>
        public bool con_Sign = false;
        /// <summary>
        /// 波特率
        /// </summary>
        public int baudIndexForm = 0;
        /// <summary>
        /// 串口
        /// </summary>
        public string com = string.Empty;
        /// <summary>
        /// 波特率
        /// </summary>
        public string baud = string.Empty;
        /// <summary>
        /// 类型
        /// </summary>
        public string typeStr = string.Empty;
        #endregion

        #endregion

        #region 自定义函数   
        #region 加载,窗体出现时执行事件
        public TargetSimulationForm()
        {
            InitializeComponent();
        }

        private void SaveSettingsForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();          
            LoadLanguage();
        }
        #endregion

        #region 加载窗体后相关功能执行
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // OR-ing the flag keeps any extended styles the base class already set.
                myCp.ExStyle |= 33554432; //WS_EX_COMPOSITED 双缓冲技术
                return myCp;
            }
        }

        /// <summary>
        /// 窗体事件
        /// </summary>
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the current position, since _MouseMove copies it
            // straight into Location.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            this.tb_ID.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._IDFilter);
            this.tb_Distance.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._Distance0To50Float);
            this.tb_Angle.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._AngleFloatSimulation);
            this.tb_Velocity.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._AngleFloatSimulation);
            this.tb_RCS.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._RCS10To25);
        }

        /// <summary>
        /// 鼠标移动窗体事件
        /// </summary>                   
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Only mirrors PubClass.str_Coordinate, which the handlers attached to panel1 at 664
            // are expected to update while dragging.
            Location = PubClass.str_Coordinate;
        }
        #endregion
        #endregion

        #region 菜单按钮-关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Releases the CAN connection before the form goes away.
            Can_Functionl.Close();
            this.Close();
        }

        #endregion

        #region 加载语言
        private void LoadLanguage()
        {
            // The ID and RCS labels are not in this list, so they keep their designer text.
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");//标题
            ts_Main.Text = MultiLanguage.LanguageText("TargetSimulationForm", "ts_Main");
            lb_Distance.Text = MultiLanguage.LanguageText("TargetSimulationForm", "lb_Distance");
            lb_Angle.Text = MultiLanguage.LanguageText("TargetSimulationForm", "lb_Angle");
            lb_Velocity.Text = MultiLanguage.LanguageText("TargetSimulationForm", "lb_Velocity");
            but_Application.Text = MultiLanguage.LanguageText("SaveSettingsForm", "but_Application");
        }
        #endregion

        #region 应用
        /// <summary>
        /// 应用
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                // While con_Sign is true the form refuses to send and leaves everything unchanged.
                if (con_Sign)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"),
                    MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Empty fields are rejected here only when simulation is ticked; otherwise an
                // empty field reaches Parse below, throws, and ends in the catch.
                if (cb_Enbale.Checked)
                {
                    if (string.IsNullOrEmpty(tb_ID.Text) || string.IsNullOrEmpty(tb_Distance.Text) || string.IsNullOrEmpty(tb_Angle.Text) || string.IsNullOrEmpty(tb_Velocity.Text) || string.IsNullOrEmpty(tb_RCS.Text))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"),
                     MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                int int_ID = Int32.Parse(tb_ID.Text);
                double doub_distance = double.Parse(tb_Distance.Text);
                double doub_angel = double.Parse(tb_Angle.Text);
                // Converts km/h to m/s, e.g. 36 km/h becomes 10 m/s.
                double doub_velocity = double.Parse(tb_Velocity.Text) / 3.6;
                double doub_rcs = double.Parse(tb_RCS.Text);

                // The angle is measured from the y axis, so sin gives the lateral part and cos the
                // forward part: 25 m at 30° gives dx = 12.5 and dy ≈ 21.65.
                double doub_dx = doub_distance * Math.Sin((doub_angel * Math.PI) / 180);
                double doub_dy = doub_distance * Math.Cos((doub_angel * Math.PI) / 180);
                double doub_vx = doub_velocity * Math.Sin((doub_angel * Math.PI) / 180);
                double doub_vy = doub_velocity * Math.Cos((doub_angel * Math.PI) / 180);
                // dy is stored as (dy+500)*5 in 13 bits, and dx as (dx+204.6)*5 in 11 bits. vy is
                // (vy+128)*4 in 10 bits, vx is (vx+64)*4 in 9 bits, bit 3 of byte 6 carries the
                // enable flag, and byte 7 holds (rcs+64)*2. With the defaults (dy=25, dx=0), 2625
                // gives byte1=82 and byte2=(1<<3)|3=11, and 1023 gives byte3=255. RCS 10 gives
                // 148. A decimal outside the byte range throws OverflowException.
                byte[] dataUpdateTarget = new byte[] {(byte)(int_ID),
                                                       (byte) ((int)(((decimal)doub_dy + 500) * 5) >> 5),
                                                       (byte) ((((int)(((decimal)doub_dy + 500) * 5) & 0x1F) << 3) | ((int)(((decimal)doub_dx + (decimal)204.6) * 5) >> 8 & 0x07)),
                                                       (byte) ((int)(((decimal)doub_dx + (decimal)204.6) * 5) & 0xFF),
                                                       (byte) ((int)(((decimal)doub_vy + 128) * 4) >> 2),
                                                       (byte) ((((int)(((decimal)doub_vy + 128) * 4) & 3) << 6) | ((int)(((decimal)doub_vx + 64) * 4) >> 3 & 0x3F)),
                                                       (byte) ((((int)(((decimal)doub_vx + 64) * 4) & 7) << 5) | ((cb_Enbale.Checked ? 1 : 0) << 3)),
                                                       (byte) (((decimal)doub_rcs + 64) * 2)};
                // For any other typeStr nothing is sent, and only the finally block runs.
                if ("CAN".Equals(typeStr))
                {
                    if (!Can_Functionl.Connect(baudIndexForm))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"),
                          MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Can_Functionl.Close();
                        return;
                    }

                    // The radar number is read from replies on the listed IDs within 2000. A
                    // result of -1 aborts the attempt.
                    int int_Radar_Id = Can_Instruction.ReadNOMR72(2000, new uint[]{0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701});
                    if (int_Radar_Id == -1)
                    {
                        Can_Functionl.Close();
                        return;
                    }
                    
                    Can_Functionl.str_RadarNo = int_Radar_Id;
                    inputState(false);
                    // Each radar number moves the ID by 0x10, so radar 1 is addressed at 0x212.
                    Can_Functionl.SendInstruction(dataUpdateTarget, (uint)(0x202 + (Can_Functionl.str_RadarNo << 4)), true);
                    // Gives the radar time to act before its reply on 0x203 is awaited.
                    Thread.Sleep(100);                  
                    int int_Reply = Can_Instruction.SetTarget(2000, 0x203);
                    // Only a reply of 0 closes the form; any other value leaves it open for
                    // another try.
                    if (int_Reply == 0)
                    {
                        Can_Functionl.Close();
                        inputState(true);
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
                PubClass.ShowError("Error7");
            }
            finally
            {
                // Runs after every path, including the early returns, so the connection is closed
                // and the inputs are re-enabled even after a failure.
                Can_Functionl.Close();
                inputState(true);
            }
        }

        /// <summary>
        /// Locks or unlocks all inputs and the Apply button together, so values cannot be edited
        /// while a frame is in flight.
        /// </summary>
        private void inputState(bool enabled)
        {
            tb_ID.Enabled = enabled;
            tb_Distance.Enabled = enabled;
            tb_Angle.Enabled = enabled;
            tb_Velocity.Enabled = enabled;
            tb_RCS.Enabled = enabled;
            cb_Enbale.Enabled = enabled;

            but_Application.Enabled = enabled;
        }
        #endregion
    }
}
