/*
 * Reads a radar's parameter groups into the dialog's controls and writes the checked groups back,
 * over a CAN adapter or a serial port chosen by typeStr. Load attaches input filters, replaces the
 * combo item lists with localized text and clears every control, which leaves Apply disabled. Read
 * clears the form, asks for seven parameter groups and decodes each reply into the matching
 * controls. Apply becomes enabled only when every group was answered or the radar type is in
 * PubClass.CommonMR76. Apply checks every checked group first, builds one 8-byte frame per group
 * with the command byte at index 0, sends the frames one after another and closes the form once
 * all are sent. The caller must set radar_type, typeStr, com, baud and baudIndexForm before the
 * form loads.
 */
using WelvoLor.Connection;
using WelvoLor.Tools;
using NanoradarLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvoLor.Interface {
    public partial class ParamsForSR71Form:Form {
        #region 参数定义

        /// <summary>
        /// Radar model key. CarriagEvent compares it with PubClass.CommonSR75 to pick the
        /// sensitivity range, and both read paths compare it with PubClass.CommonMR76, whose
        /// members get Apply enabled even when some replies are missing. It is read during Load, so
        /// it has to be assigned before the form is shown.
        /// </summary>
        public string radar_type = "";

        /// <summary>
        /// Serial port used only by Apply. It is created on each click, then closed and reset to
        /// null at the end of the COM branch, in the finally block and in ts_Close_Click, so it
        /// does not outlive one Apply click.
        /// </summary>
        private Serial_PortUtil str_SerPort = null; //串口通讯

        /// <summary>
        /// Serial device used only by the COM read. It is created on each Read click; the finally
        /// block and ts_Close_Click close it, and the open-failure path resets it to null.
        /// </summary>
        private COMForUpgrade comUp = null;

        /// <summary>
        /// When true, both Read and Apply show Error43 and return before any device is touched.
        /// Nothing in this class sets it, so its value comes from the caller.
        /// </summary>
        public bool con_Sign = false;               //判断连接出现错误

        /// <summary>
        /// CAN baud index, passed to Can_Functionl.Connect by both buttons and to SR71Link in
        /// ReadParam.
        /// </summary>
        public int baudIndexForm = 0;               //CAN 波特率

        /// <summary>
        /// Serial port name, used by both Serial_PortUtil in Apply and COMForUpgrade in Read.
        /// </summary>
        public string com = string.Empty;

        /// <summary>
        /// Serial baud rate kept as text. Apply passes it on as a string, while Read runs int.Parse
        /// on it, so a non-numeric value throws there and ends in the catch that only writes to the
        /// console.
        /// </summary>
        public string baud = string.Empty;

        /// <summary>
        /// Transport selector, compared with "CAN" and "COM" by exact, case-sensitive Equals. With
        /// any other value, Read stops after clearing the form, and Apply sends nothing and then
        /// closes the form.
        /// </summary>
        public string typeStr = string.Empty;

        #endregion

        public ParamsForSR71Form() {
            InitializeComponent();
        }

        /// <summary>
        /// 用双缓冲解决卡顿的问题
        /// </summary>
        protected override CreateParams CreateParams {
            // WS_EX_COMPOSITED makes Windows paint the window and all its child controls together,
            // bottom to top, with double buffering, so the many child controls are not redrawn
            // visibly one by one.
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// The order matters. CarriagEvent reads radar_type, LoadLanguage replaces the combo item
        /// lists, and only then does but_Clear_Click set their selections to -1, disable Apply and
        /// match the group combos to their unchecked checkboxes.
        /// </summary>
        private void RoadParamsForm_Load(object sender,EventArgs e) {
            CarriagEvent();
            LoadLanguage();
            but_Clear_Click(null, null);
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void CarriagEvent() {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip2.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);  //载入鼠标事件
            // The stored coordinate starts at the form's current location, so _MouseMove, which
            // copies it into Location, leaves the form where it is until PubClass changes the
            // value.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);
            tb_AngleCorrect.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._AngleFloat);
            tb_InstallHeight.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._InstallHeight);
            tb_DistanceCorrect.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._DistanceFloat);
            tb_ShiftH.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._RoadShiftH);

            // Only one sensitivity filter is attached. Radars in PubClass.CommonSR75 get the 0..7
            // filter and a matching hint text; all others keep the designer hint of 0 to 10 and
            // the general filter. Whatever number ends up in this box is the byte Apply writes
            // into the sensitivity frame.
            if (PubClass.CommonSR75.Contains(radar_type)) {
                tb_Linmindu.WaterText = "[0, 7]";
                tb_Linmindu.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._Sensitivity0_7);
            } else 
                tb_Linmindu.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._Sensitivity);

        }

        /// <summary>
        /// Closes every link this form may hold before closing itself: the Apply serial port, the
        /// Read serial device and the CAN adapter. Can_Functionl.Close is called even when no CAN
        /// link was opened.
        /// </summary>
        private void ts_Close_Click(object sender,EventArgs e) {
            if (str_SerPort != null) {
                str_SerPort.ClosePort();
                str_SerPort = null;
            }

            if (comUp != null) comUp.CloseDevice();
            comUp = null;
            Can_Functionl.Close();
            this.Close();
        }

        /// <summary>
        /// 加载语言配置
        /// </summary>
        private void LoadLanguage() {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo","System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("ParamsFor71Form","ts_Main");
            cb_IdEnable.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_IdEnable");
            lb_RadarId.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_RadarId");
            lb_FreqId.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_FreqId");
            cb_FalseAlarm.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_FalseAlarm");
            lb_Mutilpath.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_Mutilpath");
            lb_AlarmRain.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_AlarmRain");
            lb_AlarmCloud.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_AlarmCloud");
            lb_ClusterAbility.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_ClusterAbility");
            cb_InstallParams.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_InstallParams");
            lb_InstallHeight.Text = MultiLanguage.LanguageText("ParamsFor71Form","lb_InstallHeight");
            lb_AngleCorrect.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_AngleCorrect");
            cb_DistanceCorrect.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_DistanceCorrect");
            cb_TarNum.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_TarNum");
            cb_SceneMode.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_SceneMode");
            cb_AreaFilterMode.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_AreaFilterMode");
            cb_Linmindu.Text = MultiLanguage.LanguageText("ParamsFor71Form","cb_Linmindu");
            cb_ShiftH.Text = MultiLanguage.LanguageText("RoadParamsForm","lb_ShiftH");

            but_Read.Text = MultiLanguage.LanguageText("ModeSetForm","but_Read");
            but_Application.Text = MultiLanguage.LanguageText("ModeSetForm","but_Application");
            but_Clear.Text = MultiLanguage.LanguageText("RoadParamsForm","but_Clear");

            //绑定虚警抑制
            bindFalseAlarmItem(cbb_Mutilpath);
            bindFalseAlarmItem(cbb_AlarmRain);
            bindFalseAlarmItem(cbb_AlarmCloud);

            //绑定场景模式
            cbb_SceneMode.Items.Clear();
            // These four scene items replace the designer's five, and their order is part of the
            // protocol. Apply sends index 0 and 1 unchanged and index 2 and 3 as 3 and 4, and Read
            // maps them back, so reordering or inserting an item changes the code sent to the
            // radar.
            cbb_SceneMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Mode_Normal"));
            cbb_SceneMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Mode_Indoor"));
            cbb_SceneMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Mode_RainDay"));
            cbb_SceneMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Mode_Simulate"));

            //绑定外部过滤
            cbb_AreaFilterMode.Items.Clear();
            // Index 0 (show outside the area) and index 1 (hide) are written directly into data
            // byte 1 of the 0x93 frame and read back from the same byte.
            cbb_AreaFilterMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Item_Show"));
            cbb_AreaFilterMode.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Item_None"));

        }

        /// <summary>
        /// 绑定虚警抑制开关选项
        /// </summary>
        /// <param name="cbb"></param>
        private void bindFalseAlarmItem(ComboBox cbb) {
            // Clearing first lets the method run again without duplicating items. Index 0 is the
            // close text and index 1 the open text, and these indexes are what Apply stores as the
            // on/off bytes of the 0x9E frame.
            cbb.Items.Clear();
            cbb.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Item_Close"));
            cbb.Items.Add(MultiLanguage.LanguageText("ParamsFor71Form","Item_Open"));
        }

        /// <summary>
        /// Attached to panel1 only. On every mouse move it copies PubClass.str_Coordinate into
        /// Location, so dragging the form depends on PubClass keeping that coordinate current.
        /// </summary>
        public void _MouseMove(object sender,MouseEventArgs e) {
            this.Location = PubClass.str_Coordinate;
        }

        /// <summary>
        /// 发送配置
        /// </summary>
        private void but_Application_Click(object sender,EventArgs e) {
            try {
                // Checked first, so that no validation and no device access happens when the
                // caller has flagged a connection error.
                if (con_Sign) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error43"),
                                    MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                // After this point, only a Read that gets all replies turns Apply back on. The
                // finally block calls inputState, which does not touch this button, so even a
                // failed validation leaves it disabled.
                but_Application.Enabled = false;

                // Every frame below starts as eight bytes, with its command byte at index 0 and
                // zeros elsewhere. A group whose checkbox is off keeps its zeros and is never
                // sent. In the 0x84 frame, byte 1 holds the radar number and byte 2 the frequency
                // number.
                byte[] dataIdBufCAN = new byte[] {0x84,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                /* 判断参数是否合理 */
                if (cb_IdEnable.Checked) {
                    // The bounds match the designer lists (8 radar numbers, 4 frequency numbers).
                    // With DropDownList style, the only value outside them is -1, which means
                    // nothing is selected.
                    if (cbb_RadarId.SelectedIndex < 0 ||
                        cbb_RadarId.SelectedIndex > 7 ||
                        cbb_FreqId.SelectedIndex < 0 ||
                        cbb_FreqId.SelectedIndex > 3) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error72"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                    dataIdBufCAN[1] = (byte)cbb_RadarId.SelectedIndex;
                    dataIdBufCAN[2] = (byte)cbb_FreqId.SelectedIndex;
                }

                // 0x9E layout: byte 1 is the multipath switch, byte 5 the clustering level 0..10,
                // byte 6 the rain switch and byte 7 the cbb_AlarmCloud switch; bytes 2 to 4 stay
                // zero. Read decodes the 0x9E reply from the same positions.
                byte[] dataFalseWarmCAN = new byte[] {0x9E,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_FalseAlarm.Checked) {
                    // cbb_Mutilpath is hidden in the designer, so its index can only come from
                    // Read. Until a reply fills it, it stays -1 and this check fails.
                    if (cbb_Mutilpath.SelectedIndex < 0 ||
                        cbb_Mutilpath.SelectedIndex > 1 ||
                        cbb_AlarmRain.SelectedIndex < 0 ||
                        cbb_AlarmRain.SelectedIndex > 1 ||
                        cbb_AlarmCloud.SelectedIndex < 0 ||
                        cbb_AlarmCloud.SelectedIndex > 1 ||
                        cbb_ClusterAbility.SelectedIndex < 0 ||
                        cbb_ClusterAbility.SelectedIndex > 10) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error73"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                    dataFalseWarmCAN[1] = (byte)cbb_Mutilpath.SelectedIndex;
                    dataFalseWarmCAN[5] = (byte)cbb_ClusterAbility.SelectedIndex;
                    dataFalseWarmCAN[6] = (byte)cbb_AlarmRain.SelectedIndex;
                    dataFalseWarmCAN[7] = (byte)cbb_AlarmCloud.SelectedIndex;
                }

                if (cb_TarNum.Checked) {
                    if (string.IsNullOrEmpty(tb_TarNum.Text)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error74"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                }

                // Two groups share command 0x96. Byte 1 tells them apart: 0x02 for scene mode here
                // and 0x01 for sensitivity below, so both frames can go out with the same command
                // byte.
                byte[] dataSceneModeCAN = new byte[] {0x96,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_SceneMode.Checked) {
                    if (cbb_SceneMode.SelectedIndex < 0) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error75"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                    dataSceneModeCAN[1] = 0x02;
                    // Maps the scene index to the wire code as 0→0, 1→1, 2→3, 3→4, skipping code
                    // 2. For example, the fourth item (index 3) is sent as 4, and Read turns 4
                    // back into index 3.
                    dataSceneModeCAN[3] = (byte)(cbb_SceneMode.SelectedIndex >= 2 ? cbb_SceneMode.SelectedIndex + 1 : cbb_SceneMode.SelectedIndex);
                }

                // 0x92 carries the install height in bytes 1 and 2 and the horizontal angle in
                // bytes 3 and 4. Each is a signed value in hundredths, high byte first.
                byte[] dataInstallParamsCAN = new byte[] {0x92,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_InstallParams.Checked) {
                    if (String.IsNullOrEmpty(tb_AngleCorrect.Text) ||
                        String.IsNullOrEmpty(tb_InstallHeight.Text)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error76"),
                                    MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        return;
                    }
                    double angle = 0.0;
                    // TryParse gives 0 when the text does not parse, so unreadable text is sent as
                    // zero instead of stopping the send.
                    double.TryParse(tb_AngleCorrect.Text,out angle);
                    double height = 0.0;
                    double.TryParse(tb_InstallHeight.Text,out height);

                    // Scaling by 100 and casting truncates toward zero: 1.237 becomes 123, and
                    // -2.5 becomes -250 (0xFF06).
                    Int16 angle_16 = (Int16)(angle * 100);
                    // BitConverter.GetBytes returns bytes in machine order. On little-endian
                    // hardware index 0 is the low byte and index 1 the high byte, and the lines
                    // below place them high byte first.
                    byte[] data_Angle = BitConverter.GetBytes(angle_16);
                    Int16 height_16 = (Int16)(height * 100);
                    byte[] data_Height = BitConverter.GetBytes(height_16);

                    // Only the low three bits of the height's high byte are kept, so the height
                    // field is 11 bits wide (0..2047 hundredths). Example: 6.5 m gives 650 =
                    // 0x028A, so byte 1 is 0x02 and byte 2 is 0x8A; an angle of -2.5 gives 0xFF in
                    // byte 3 and 0x06 in byte 4.
                    dataInstallParamsCAN[1] = (byte)(data_Height[1] & 0x07);
                    dataInstallParamsCAN[2] = data_Height[0];
                    dataInstallParamsCAN[3] = data_Angle[1];
                    dataInstallParamsCAN[4] = data_Angle[0];
                }

                // 0x94 carries the distance correction in hundredths, in bytes 5 (high) and 6
                // (low). For example, -1.5 gives -150 = 0xFF6A, so byte 5 is 0xFF and byte 6 is
                // 0x6A. Read takes the value from the same two bytes.
                byte[] dataDistanceCorrect = new byte[] {0x94,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_DistanceCorrect.Checked) {
                    if (string.IsNullOrEmpty(tb_DistanceCorrect.Text)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error77"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }

                    double value = 0;
                    double.TryParse(tb_DistanceCorrect.Text,out value);
                    Int16 value_16 = (Int16)(value * 100);
                    byte[] distance = BitConverter.GetBytes(value_16);
                    dataDistanceCorrect[5] = distance[1];
                    dataDistanceCorrect[6] = distance[0];
                }

                byte[] dataAreaFilterModeCAN = new byte[] {0x93,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_AreaFilterMode.Checked) {
                    if (cbb_AreaFilterMode.SelectedIndex < 0) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error78"),
                                            MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        return;
                    }
                    dataAreaFilterModeCAN[1] = (byte)cbb_AreaFilterMode.SelectedIndex;
                }

                // Sensitivity frame: the same 0x96 command as scene mode, with selector 0x01 in
                // byte 1 and the level in byte 2.
                byte[] dataLinmindu = new byte[] {0x96,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_Linmindu.Checked) {
                    if (string.IsNullOrEmpty(tb_Linmindu.Text)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error88"),
                                            MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        return;
                    }
                    dataLinmindu[1] = 0x01;
                    int linmindu = 0;
                    // int.TryParse gives 0 for text that does not parse. The byte cast keeps only
                    // the low eight bits, so 300 would be sent as 44.
                    int.TryParse(tb_Linmindu.Text,out linmindu);
                    dataLinmindu[2] = (byte)linmindu;
                }

                // 0x9A carries the horizontal shift in hundredths, high byte in byte 1 and low
                // byte in byte 2. For example, 3.25 gives 325 = 0x0145, so byte 1 is 0x01 and byte
                // 2 is 0x45.
                byte[] dataShiftH = new byte[] {0x9A,0x00,0x00,0x00,0x00,0x00,0x00,0x00};
                if (cb_ShiftH.Checked) {
                    double offset = -255;
                    double.TryParse(tb_ShiftH.Text,out offset);

                    if (string.IsNullOrEmpty(tb_ShiftH.Text)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error92"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }

                    Int16 shift = (Int16)(offset * 100);

                    byte[] ShiftH = BitConverter.GetBytes(shift);
                    dataShiftH[1] = ShiftH[1];
                    dataShiftH[2] = ShiftH[0];
                }

                // Every check above returns before any device is opened, so a single invalid
                // checked group means that no frame is sent at all.
                if ("CAN".Equals(typeStr)) {

                    // If the connection fails, Error22 is shown, the adapter is closed and the
                    // method returns with the form still open.
                    if (!Can_Functionl.Connect(baudIndexForm)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error22"),
                                        MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                        MessageBoxButtons.OK,MessageBoxIcon.Error);
                        Can_Functionl.Close();
                        return;
                    }

                    // ReadNOMR72 returns the radar number, or -1 on failure. On -1 the adapter is
                    // closed and nothing is sent; otherwise the number is stored in
                    // Can_Functionl.str_RadarNo for the sends below.
                    int radarNo = Can_Instruction.ReadNOMR72(2000,
                        new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701});
                    if (radarNo == -1) {
                        Can_Functionl.Close();
                        return;
                    } else
                        Can_Functionl.str_RadarNo = radarNo;

                    // Each frame goes to CAN ID 0x500 plus the radar number shifted left four bits
                    // (radar 3 gives 0x530), with 100 ms between frames. The order is fixed: false
                    // alarm, scene, install, distance, area filter, sensitivity, shift, and the ID
                    // frame last. The serial branch uses the same order.
                    if (cb_FalseAlarm.Checked) {
                        Can_Functionl.SendInstruction(dataFalseWarmCAN,
                                      (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_SceneMode.Checked) {
                        Can_Functionl.SendInstruction(dataSceneModeCAN,
                             (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_InstallParams.Checked) {
                        Can_Functionl.SendInstruction(dataInstallParamsCAN,
                                     (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_DistanceCorrect.Checked) {
                        Can_Functionl.SendInstruction(dataDistanceCorrect,
                            (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_AreaFilterMode.Checked) {
                        Can_Functionl.SendInstruction(dataAreaFilterModeCAN,
                                         (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_Linmindu.Checked) {
                        Can_Functionl.SendInstruction(dataLinmindu,
                                        (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_ShiftH.Checked) {
                        Can_Functionl.SendInstruction(dataShiftH,
                                       (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    if (cb_IdEnable.Checked) {
                        Can_Functionl.SendInstruction(dataIdBufCAN,
                                     (uint)(0x500 + (Can_Functionl.str_RadarNo << 4)),false);
                        System.Threading.Thread.Sleep(100);
                    }

                    Can_Functionl.Close();

                } else if ("COM".Equals(typeStr)) {
                    // The serial settings are fixed at no parity, 8 data bits and one stop bit;
                    // only the port name and baud rate come from the caller.
                    str_SerPort = new Serial_PortUtil(com,baud,"None","8","One");
                    str_SerPort.OpenPort();

                    if (cb_FalseAlarm.Checked) {
                        // Each serial frame wraps the 8-byte CAN frame as AA AA 00 05, then the
                        // eight bytes, then 55 55, 14 bytes in all, the same layout Read uses for
                        // its queries. Pending received data is cleared before each write, and the
                        // code waits 500 ms after it; no reply is read.
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataFalseWarmCAN);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_SceneMode.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataSceneModeCAN);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_InstallParams.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataInstallParamsCAN);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_DistanceCorrect.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataDistanceCorrect);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_AreaFilterMode.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataAreaFilterModeCAN);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_Linmindu.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataLinmindu);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_ShiftH.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataShiftH);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    if (cb_IdEnable.Checked) {
                        List<byte> usart_send = new List<byte>() { 0xAA,0xAA,0x00,0x05 };
                        usart_send.AddRange(dataIdBufCAN);
                        usart_send.Add(0x55);
                        usart_send.Add(0x55);
                        str_SerPort.ClearData();
                        str_SerPort.WriteData(usart_send.ToArray());
                        System.Threading.Thread.Sleep(500);
                    }

                    str_SerPort.ClosePort();
                    str_SerPort = null;
                }
                // This is reached only after every checked group has been sent. An early return or
                // an exception leaves the form open; an exception is reported and the port closed.
                this.Close();
            } catch (Exception) {
                // An exception can come from any step, and frames written before it are not
                // undone.
                PubClass.ShowError("Error68");
            } finally {
                if (str_SerPort != null) {
                    str_SerPort.ClosePort();
                    str_SerPort = null;
                }
                // Runs after every return path, including the validation returns, so the inputs
                // are always usable again. It also matches the two group combos to their
                // checkboxes.
                inputState(true);
            }
        }

        private void but_Read_Click(object sender,EventArgs e) {
            try {

                if (con_Sign) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error43"),
                                    MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                // Clearing first empties every control and disables Apply. Any group whose reply
                // is missing therefore shows as empty rather than stale, and Apply is re-enabled
                // only by a full read.
                but_Clear_Click(null,null);

                if ("CAN".Equals(typeStr)) {
                    if (!Can_Functionl.Connect(baudIndexForm)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error22"),
                                            MultiLanguage.LanguageText("CurrencyInfo","Prompt"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        Can_Functionl.Close();
                        return;
                    }

                    // Discards frames already waiting in the adapter, so ReadParam sees only the
                    // replies to its own queries.
                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType,
                                 Can_Functionl.str_DevIndex,
                                 Can_Functionl.str_CanIndex);

                    ReadParam();

                    // The adapter stays open for one more second after ReadParam before it is
                    // closed.
                    System.Threading.Thread.Sleep(1000);
                    Can_Functionl.Close();
                } else if ("COM".Equals(typeStr)) {
                    // Inputs are disabled only on the serial path; the finally block turns them
                    // back on.
                    inputState(false);

                    comUp = new COMForUpgrade();
                    // int.Parse throws on a non-numeric baud rate, which skips this message and
                    // lands in the catch. If the device fails to open, Error68 is shown with the
                    // default caption.
                    if (!comUp.OpenDevice(com,int.Parse(baud),"None","8","One")) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo","Error68"));
                        comUp = null;
                        inputState(true);
                        return;
                    }

                    // send_Item counts the queries written and answered counts the replies
                    // matched. After all seven queries they are compared to decide whether Apply
                    // is enabled.
                    int answered = 0;
                    int send_Item = 0;

                    List<byte> readBuff = new List<byte>();
                    // Bytes already waiting are read and discarded, so an old frame cannot be
                    // taken as the answer to the query below. The same drain runs before each of
                    // the seven queries.
                    int count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // Query frame: AA AA 00 05, command 0x04 in the first data position, seven
                    // zero bytes, then 55 55. The loop below accepts only a frame with 01 05 in
                    // place of 00 05 and command 0x84, which is the query code plus 0x80.
                    List<byte> usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x04,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    bool readStatus = false;
                    DateTime waitStart = DateTime.Now;
                    List<byte> buff = new List<byte>();
                    // This polls with no pause until the wanted reply arrives or 1000 ms pass. The
                    // clock starts after the 500 ms sleep, so each item can take about 1.5 s. A
                    // timeout clears that item's fields and leaves answered unchanged.
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            // Frame sync works on a 14-byte window. A window with both header
                            // bytes, 01 05 and both trailer bytes is a frame; a frame with another
                            // command is dropped whole. A window that is not a frame loses one
                            // byte, so stray bytes ahead of a frame are skipped one at a time.
                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x84) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // On a match the frame sits at buff[0..13], and buff[5] and buff[6]
                            // are data bytes 1 and 2, the positions Apply writes. A value beyond
                            // the list selects nothing; for example, 8 for the radar number gives
                            // -1 because the list has 8 items.
                            cbb_RadarId.SelectedIndex = ((buff[5] < 0 ||
                                buff[5] >= cbb_RadarId.Items.Count) ? -1 : buff[5]);
                            cbb_FreqId.SelectedIndex = ((buff[6] < 0 ||
                                buff[6] >= cbb_FreqId.Items.Count) ? -1 : buff[6]);
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                cbb_RadarId.SelectedIndex = -1;
                                cbb_FreqId.SelectedIndex = -1;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x1A asks for the horizontal shift, and its reply carries command 0x9A.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x1A,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x9A) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // The shift is in data bytes 1 (high) and 2 (low), as a signed value
                            // in hundredths: bytes 0xFF 0x38 give -200, shown as -2. The array is
                            // built low byte first because BitConverter reads machine order.
                            double offset = BitConverter.ToInt16(new byte[] { buff[6],buff[5] },0) / 100.0;
                            tb_ShiftH.Text = offset.ToString();
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                tb_ShiftH.Text = string.Empty;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x1E asks for the false-alarm settings; the reply carries 0x9E.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x1E,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x9E) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // Data bytes 1, 5, 6 and 7 hold multipath, clustering, rain and
                            // cbb_AlarmCloud, the same positions Apply fills in its 0x9E frame.
                            cbb_Mutilpath.SelectedIndex = ((buff[5] < 0 ||
                                buff[5] >= cbb_Mutilpath.Items.Count) ? -1 : buff[5]);
                            cbb_ClusterAbility.SelectedIndex = ((buff[9] < 0 ||
                                buff[9] >= cbb_ClusterAbility.Items.Count) ? -1 : buff[9]);
                            cbb_AlarmRain.SelectedIndex = ((buff[10] < 0 ||
                                buff[10] >= cbb_AlarmRain.Items.Count) ? -1 : buff[10]);
                            cbb_AlarmCloud.SelectedIndex = ((buff[11] < 0 ||
                                buff[11] >= cbb_AlarmCloud.Items.Count) ? -1 : buff[11]);
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                cbb_Mutilpath.SelectedIndex = -1;
                                cbb_ClusterAbility.SelectedIndex = -1;
                                cbb_AlarmRain.SelectedIndex = -1;
                                cbb_AlarmCloud.SelectedIndex = -1;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x16 asks for scene mode and sensitivity together; both come back in one
                    // 0x96 reply.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x16,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x96) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // The scene code in data byte 3 is mapped back to the combo: 0 and 1
                            // stay the same, 3 and 4 become 2 and 3, and 2 or any code above the
                            // item count selects nothing. Sensitivity comes from data byte 2 as a
                            // plain number.
                            if (buff[7] > -1 && buff[7] < 2)
                                cbb_SceneMode.SelectedIndex = buff[7];
                            else if (buff[7] > 2 && buff[7] <= cbb_SceneMode.Items.Count)
                                cbb_SceneMode.SelectedIndex = buff[7] - 1;
                            else cbb_SceneMode.SelectedIndex = -1;
                            tb_Linmindu.Text = (buff[6]).ToString();
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                cbb_SceneMode.SelectedIndex = -1;
                                tb_Linmindu.Text = string.Empty;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x12 asks for the install parameters, answered by 0x92.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x12,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x92) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // The angle comes from data bytes 3 and 4, and the height from bytes 1
                            // and 2 with the same three-bit mask Apply uses; both are in
                            // hundredths. Example: height bytes 0x02 0x8A give 650, shown as 6.5.
                            double angleCorrect = BitConverter.ToInt16(new byte[] { buff[8],buff[7] },0) / 100.0;
                            double installHeight = BitConverter.ToInt16(new byte[] { buff[6],(byte)(buff[5] & 0x07) },0) / 100.0;
                            tb_AngleCorrect.Text = angleCorrect.ToString();
                            tb_InstallHeight.Text = installHeight.ToString();
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                // On timeout only the angle box is emptied; the height box is
                                // already empty from but_Clear_Click.
                                tb_AngleCorrect.Text = string.Empty;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x13 asks for the area filter mode, answered by 0x93.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x13,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x93) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            cbb_AreaFilterMode.SelectedIndex = ((buff[5] < 0 ||
                            buff[5] >= cbb_AreaFilterMode.Items.Count) ? -1 : buff[5]);
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                cbb_AreaFilterMode.SelectedIndex = -1;
                                break;
                            }
                        }
                    }

                    count = comUp.GetBufferCount();
                    if (count > 0)
                        comUp.Receiv(ref readBuff,0,count);
                    readBuff.Clear();

                    // 0x14 asks for the distance correction, answered by 0x94.
                    usart_send = new List<byte>() {
                        0xAA,0xAA,0x00,0x05,0x14,0x00,0x00,0x00,
                        0x00,0x00,0x00,0x00,0x55,0x55 };
                    comUp.Write(usart_send,0,usart_send.Count);
                    send_Item++;
                    System.Threading.Thread.Sleep(500);

                    readStatus = false;
                    waitStart = DateTime.Now;
                    buff = new List<byte>();
                    while (true) {
                        readBuff.Clear();
                        count = comUp.GetBufferCount();
                        if (count > 0) {

                            comUp.Receiv(ref readBuff,0,count);
                            buff.AddRange(readBuff);

                            while (buff.Count >= 14) {
                                if (buff[0] == 0xAA
                                   && buff[1] == 0xAA
                                   && buff[2] == 0x01
                                   && buff[3] == 0x05
                                   && buff[12] == 0x55
                                   && buff[13] == 0x55) {

                                    if (buff[4] != 0x94) {
                                        buff.RemoveRange(0,14);
                                        continue;
                                    }
                                    readStatus = true;
                                    break;

                                } else buff.RemoveAt(0);
                            }

                        }
                        if (readStatus) {
                            // The distance comes from data bytes 5 (high) and 6 (low) in
                            // hundredths, matching Apply's 0x94 frame.
                            double Distance = BitConverter.ToInt16(new byte[] { buff[10],buff[9] },0) / 100.0;
                            tb_DistanceCorrect.Text = Distance.ToString();
                            answered++;
                            break;
                        } else {
                            if ((DateTime.Now - waitStart).TotalMilliseconds > 1000) {
                                tb_DistanceCorrect.Text = string.Empty;
                                break;
                            }
                        }
                    }

                    // The device is closed and set to null here, so on this path the finally block
                    // finds nothing left to close.
                    if (comUp != null) comUp.CloseDevice();
                    comUp = null;
                    // Apply is enabled only when all seven requests got their reply (send_Item
                    // equals answered), or when the radar type is in PubClass.CommonMR76.
                    if (PubClass.CommonMR76.Contains(radar_type) ||
                        (send_Item == answered)) {
                        but_Application.Enabled = true;
                    }
                }

            } catch (Exception) {
                // Any exception, including a failed int.Parse of baud, is only written to the
                // console. The controls keep whatever the read had filled in so far.
                Console.WriteLine("Read Ex");
            } finally {
                if (comUp != null) comUp.CloseDevice();
                comUp = null;
                // Runs for both transports, so on the CAN path the inputs are enabled again even
                // though they were never disabled there.
                inputState(true);
            }
        }

        /// <summary>
        /// The CAN read: the seven requests of the serial read, their replies decoded into the
        /// same boxes (data byte n of a reply is buff[4 + n] there). Apply is enabled as there.
        /// </summary>
        private void ReadParam() {
            // SR71Link gets the same transport settings as the form. If FindRadar fails, nothing
            // is filled in and Apply stays disabled from the earlier clear.
            SR71Link link = new SR71Link(typeStr,baudIndexForm,com,baud);
            if (!link.FindRadar()) return;
            int answered = 0;
            // A null result leaves that group's controls as but_Clear_Click left them and does not
            // count toward the seven.
            byte[] d = link.Read(0x04);
            if (d != null) {
                Select(cbb_RadarId,d[1]);
                Select(cbb_FreqId,d[2]);
                answered++;
            }
            if ((d = link.Read(0x1A)) != null) {
                tb_ShiftH.Text = (BitConverter.ToInt16(new byte[] { d[2],d[1] },0) / 100.0).ToString();
                answered++;
            }
            if ((d = link.Read(0x1E)) != null) {
                Select(cbb_Mutilpath,d[1]);
                Select(cbb_ClusterAbility,d[5]);
                Select(cbb_AlarmRain,d[6]);
                Select(cbb_AlarmCloud,d[7]);
                answered++;
            }
            if ((d = link.Read(0x16)) != null) {
                // Same scene mapping as the serial read: 0 and 1 stay the same, 3 and 4 become
                // index 2 and 3, and 2 or a code above the item count gives -1.
                cbb_SceneMode.SelectedIndex = d[3] < 2 ? d[3] : (d[3] > 2 && d[3] <= cbb_SceneMode.Items.Count ? d[3] - 1 : -1);
                tb_Linmindu.Text = d[2].ToString();
                answered++;
            }
            if ((d = link.Read(0x12)) != null) {
                tb_AngleCorrect.Text = (BitConverter.ToInt16(new byte[] { d[4],d[3] },0) / 100.0).ToString();
                tb_InstallHeight.Text = (BitConverter.ToInt16(new byte[] { d[2],(byte)(d[1] & 0x07) },0) / 100.0).ToString();
                answered++;
            }
            if ((d = link.Read(0x13)) != null) {
                Select(cbb_AreaFilterMode,d[1]);
                answered++;
            }
            if ((d = link.Read(0x14)) != null) {
                tb_DistanceCorrect.Text = (BitConverter.ToInt16(new byte[] { d[6],d[5] },0) / 100.0).ToString();
                answered++;
            }
            if (PubClass.CommonMR76.Contains(radar_type) || answered == 7)
                but_Application.Enabled = true;
        }

        /// <summary>
        /// A byte is never negative, so only the upper bound needs checking. For
        /// cbb_ClusterAbility's 11 items, 10 selects the last item and 11 selects nothing.
        /// </summary>
        private static void Select(ComboBox cbb,byte value) {
            cbb.SelectedIndex = value < cbb.Items.Count ? value : -1;
        }

        /// <summary>
        /// Turns the editable inputs on or off together, then reruns the two group handlers. As a
        /// result, the radar/frequency and false-alarm combos follow their checkboxes' Checked
        /// state rather than status. Apply is not in the list.
        /// </summary>
        private void inputState(bool status) {
            cb_IdEnable.Enabled = status;
            cb_InstallParams.Enabled = status;
            tb_AngleCorrect.Enabled = status;
            cb_DistanceCorrect.Enabled = status;
            tb_DistanceCorrect.Enabled = status;
            cb_TarNum.Enabled = status;
            tb_TarNum.Enabled = status;
            cb_SceneMode.Enabled = status;
            cbb_SceneMode.Enabled = status;
            cb_AreaFilterMode.Enabled = status;
            cbb_AreaFilterMode.Enabled = status;
            cb_FalseAlarm.Enabled = status;
            cb_Linmindu.Enabled = status;
            tb_Linmindu.Enabled = status;
            cb_ShiftH.Enabled = status;
            tb_ShiftH.Enabled = status;
            but_Clear.Enabled = status;
            but_Read.Enabled = status;
            cb_IdEnable_CheckedChanged(null,null);
            cb_FalseAlame_CheckedChanged(null,null);
        }

        /// <summary>
        /// Unchecks every group, empties every value and disables Apply; Load and Read both start
        /// from this state.
        /// </summary>
        private void but_Clear_Click(object sender,EventArgs e) {
            cb_IdEnable.Checked = false;
            cbb_RadarId.SelectedIndex = -1;
            cbb_FreqId.SelectedIndex = -1;

            cb_FalseAlarm.Checked = false;
            cbb_Mutilpath.SelectedIndex = -1;
            cbb_AlarmRain.SelectedIndex = -1;
            cbb_AlarmCloud.SelectedIndex = -1;

            cb_TarNum.Checked = false;
            tb_TarNum.Text = string.Empty;
            cb_SceneMode.Checked = false;
            cbb_SceneMode.SelectedIndex = -1;
            cb_AreaFilterMode.Checked = false;
            cbb_AreaFilterMode.SelectedIndex = -1;
            cbb_ClusterAbility.SelectedIndex = -1;

            cb_InstallParams.Checked = false;
            tb_AngleCorrect.Text = string.Empty;
            cb_DistanceCorrect.Checked = false;
            tb_DistanceCorrect.Text = string.Empty;
            cb_Linmindu.Checked = false;
            tb_Linmindu.Text = string.Empty;
            tb_InstallHeight.Text = string.Empty;
            cb_ShiftH.Checked = false;
            tb_ShiftH.Text = string.Empty;

            but_Application.Enabled = false;

            // Setting Checked to false raises CheckedChanged only when it was true, so the
            // handlers are called directly to make sure the group combos end up disabled.
            cb_IdEnable_CheckedChanged(null,null);
            cb_FalseAlame_CheckedChanged(null,null);
        }

        /// <summary>
        /// Also called with null arguments from other methods, so it reads only the checkbox and
        /// ignores sender and e.
        /// </summary>
        private void cb_IdEnable_CheckedChanged(object sender,EventArgs e) {
            cbb_RadarId.Enabled = cb_IdEnable.Checked;
            cbb_FreqId.Enabled = cb_IdEnable.Checked;
        }

        /// <summary>
        /// Also called with null arguments. cbb_ClusterAbility belongs to the same false-alarm
        /// group and is enabled and disabled with it.
        /// </summary>
        private void cb_FalseAlame_CheckedChanged(object sender,EventArgs e) {
            cbb_Mutilpath.Enabled = cb_FalseAlarm.Checked;
            cbb_AlarmRain.Enabled = cb_FalseAlarm.Checked;
            cbb_AlarmCloud.Enabled = cb_FalseAlarm.Checked;
            cbb_ClusterAbility.Enabled = cb_FalseAlarm.Checked;
        }
    }
}
