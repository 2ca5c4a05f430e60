/*
 * Decodes radar packets that arrive over a serial port, each with an ID and eight parameter bytes,
 * into target, status and detection-area records, and handles connecting and disconnecting that
 * port. ComConnectWay picks the receive path from the selected radar model. MR72 and UCM211 frames
 * are drawn directly in SerialDataReceived. Every other model's frames are filtered by masked ID
 * into str_RadarPktValid_List, and the background loop RadarOtherDataHandle takes them from the
 * front and sends each to a decoder for the current model. Decoded targets go to str_Tar,
 * str_Tar_Other or str_AssList for the plot, and to saveData as CSV or key:value lines when target
 * saving is checked. The areaInfo.isFirst flag decides whether area packets are decoded, the
 * getFirst flag pairs the two halves of each SR75 target, and a timer keeps the port list in step
 * with the system.
 */
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using AForge.Controls;
using System.Linq;
using AForge.Video.DirectShow;
using AForge.Video;
using NanoradarLib;

namespace WelvoLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 设置类型显示
        /// </summary>
        /// <param name="pkt">包</param>
        /// <param name="RadarTypeInfo">类型</param>
        private void TarType(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTypeInfoStruct RadarTypeInfo)
        {
            // Num is byte 0 as a whole, and the type is only the low three bits of byte 3, so it
            // ranges 0..7; for example, byte 3 = 0x0A gives 0x0A & 0x07 = 2.
            int Num = pkt.Param[0];
            int type = pkt.Param[3] & 0x07;
            // With the all-types option "Checked", every type reaches SetData. With "UnChecked",
            // only a type whose own option is "Checked" gets through, and type 7 matches none of
            // the checks. Any other option value sets nothing.
            switch (ObjectSate.GetInstance().Object_All_Type)
            {
                case "Checked":
                    SetData(Num, type, ref RadarTypeInfo);
                    break;
                case "UnChecked":
                    if (ObjectSate.GetInstance().Object_Point_Type.Equals("Checked") && type == 0)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Car_Type.Equals("Checked") && type == 1)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Truck_Type.Equals("Checked") && type == 2)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Ped_Type.Equals("Checked") && type == 3)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Moto_Type.Equals("Checked") && type == 4)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Birc_Type.Equals("Checked") && type == 5)
                        SetData(Num, type, ref RadarTypeInfo);
                    if (ObjectSate.GetInstance().Object_Wide_Type.Equals("Checked") && type == 6)
                        SetData(Num, type, ref RadarTypeInfo);
                    break;
            }
        }

        /// <summary>
        /// 雷达状态解析
        /// </summary>
        /// <param name="RadarPktValid">最后四包</param>
        /// <param name="RadarState">雷达状态</param>
        internal static void RadarStateParse(ref TargetInfo.RadarPktValid_T RadarPktValid, ref TargetInfo.RadarStateStruct RadarState)
        {
            // Because RadarState is passed by ref, an exception, for example a Param array shorter
            // than eight bytes, leaves the fields assigned before it updated and the rest
            // unchanged, and the catch swallows it.
            try
            {
                // MaxDis is a 10-bit value, byte 1 as the high eight bits plus the top two bits of
                // byte 2, doubled. For example, byte 1 = 0x19 and byte 2 = 0x80 give (25 << 2) + 2
                // = 102, times 2 = 204.
                RadarState.MaxDis = ((RadarPktValid.Param[1] << 2) + ((RadarPktValid.Param[2] & 0xC0) >> 6)) * 2;
                // RadarPower joins three bits, the low two bits of byte 3 above the top bit of
                // byte 4. For example, byte 3 = 0x02 and byte 4 = 0x80 give (2 << 1) + 1 = 5.
                RadarState.RadarPower = ((RadarPktValid.Param[3] & 0x03) << 1) + ((RadarPktValid.Param[4] & 0x80) >> 7);
                // Byte 4 holds two fields: bits 4–6 give Sort and bits 0–2 give ID, each 0..7.
                RadarState.Sort = (RadarPktValid.Param[4] & 0x70) >> 4;
                RadarState.ID = (RadarPktValid.Param[4] & 0x07);
                // Byte 5 is split into RxState (bits 6–7), ExtInfo (bit 5), QualityInfo (bit 4),
                // OutType (bits 2–3) and Rlay (bit 1).
                RadarState.RxState = (RadarPktValid.Param[5] & 0xC0) >> 6;
                RadarState.ExtInfo = (RadarPktValid.Param[5] & 0x20) >> 5;
                RadarState.QualityInfo = (RadarPktValid.Param[5] & 0x10) >> 4;
                RadarState.OutType = (RadarPktValid.Param[5] & 0x0C) >> 2;
                RadarState.Rlay = (RadarPktValid.Param[5] & 0x02) >> 1;
                // RCS comes from bits 2–4 of byte 7, and NVMSave from the top bit of byte 0.
                RadarState.RCS = (RadarPktValid.Param[7] & 0x1C) >> 2;
                RadarState.NVMSave = (RadarPktValid.Param[0] & 0x80) >> 7;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 区域信息解析,SR61,SR76
        /// </summary>
        /// <param name="pkt">结构体</param>
        private void AreaStatus(TargetInfo.RadarPktValid_T pkt)
        {
            try
            {
                // Both flags are set unconditionally here, while the SR60 0x400 branch in
                // handleOtherData stores them only after checking its activation and validity
                // bits.
                areaInfo.b_Activation = 0x01;
                areaInfo.b_CoordinatesValid = 0x01;
                // The top two bits of byte 0 give the area ID (0..3), and the low six bits give
                // the maximum output count (0..63).
                areaInfo.areaId = pkt.Param[0] >> 6;
                areaInfo.maxOutNum = pkt.Param[0] & 0x3F;
                // Longitudinal corner: a 13-bit value from byte 1 and the top five bits of byte 2,
                // in 0.2 m steps offset by −500. For example, byte 1 = 0x9C and byte 2 = 0x40 give
                // 4992 + 8 = 5000, so 5000 × 0.2 − 500 = 500. A raw zero gives −500.
                areaInfo.p_LongOne = (((pkt.Param[1] << 5) + (pkt.Param[2] >> 3)) * 0.2m - 500);
                // Lateral corner: an 11-bit value from the low three bits of byte 2 and all of
                // byte 3, in 0.2 m steps offset by −204.6. For example, 0x03 and 0xFF give 1023 ×
                // 0.2 − 204.6 = 0.
                areaInfo.p_LatOne = (((((pkt.Param[2] & 0x07) << 8) + pkt.Param[3]) * 0.2m) - 204.6m);
                // The second corner uses the same scaling on bytes 4 to 6.
                areaInfo.p_LongTwo = (((pkt.Param[4] << 5) + ((pkt.Param[5] >> 3) & 0x1F)) * 0.2m - 500);
                areaInfo.p_LatTwo = (((((pkt.Param[5] & 0x07) << 8) + pkt.Param[6]) * 0.2m) - 204.6m);

                // Clearing isFirst stops the SR60 area branch from decoding again until
                // ReadAreaConfig or a new connection sets it back to true.
                areaInfo.isFirst = false;
                /*收到数据后清除图表中的目标点*/
                this.Invoke(new MethodInvoker(() =>
                {
                    // The clearing runs on the UI thread through Invoke, which waits until the
                    // redraw is done. Both target sets are emptied, so the chart shows only
                    // targets that arrive after the area update.
                    str_Tar.Clear();
                    str_Tar_Other.Clear();
                    NplotChart(myPlot);
                }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 区域信息解析,SR71
        /// </summary>
        /// <param name="pkt">结构体</param>
        /// <returns></returns>
        internal static Tools.AreaInfo AreaStatusFor71(TargetInfo.RadarPktValid_T pkt)
        {
            // Unlike AreaStatus, this builds and returns a new record, leaves the form's areaInfo
            // alone and touches no UI, which lets it be static. The byte layout is the same as
            // AreaStatus.
            Tools.AreaInfo areaInfo = new Tools.AreaInfo();
            try
            {
                areaInfo.b_Activation = 0x01;
                areaInfo.b_CoordinatesValid = 0x01;
                areaInfo.areaId = pkt.Param[0] >> 6;
                areaInfo.maxOutNum = pkt.Param[0] & 0x3F;
                areaInfo.p_LongOne = (((pkt.Param[1] << 5) + (pkt.Param[2] >> 3)) * 0.2m - 500);
                areaInfo.p_LatOne = (((((pkt.Param[2] & 0x07) << 8) + pkt.Param[3]) * 0.2m) - 204.6m);
                areaInfo.p_LongTwo = (((pkt.Param[4] << 5) + ((pkt.Param[5] >> 3) & 0x1F)) * 0.2m - 500);
                areaInfo.p_LatTwo = (((((pkt.Param[5] & 0x07) << 8) + pkt.Param[6]) * 0.2m) - 204.6m);
                areaInfo.isFirst = false;
            }
            catch (Exception) { }
            // After an exception, the record is returned with whatever fields were set before it.
            return areaInfo;
        }
        /// <summary>
        /// 区域信息解析,SR75
        /// </summary>
        /// <param name="pkt"></param>
        /// <returns></returns>
        private Tools.AreaInfo AreaStatusFor75(TargetInfo.RadarPktValid_T pkt)
        {
            // The SR75 layout is shifted by one byte compared with SR61/SR71: the area ID is the
            // low three bits of byte 0, the output count is all of byte 1, and the corners use
            // bytes 2 to 7 with the same 0.2 m scaling.
            Tools.AreaInfo areaInfo = new Tools.AreaInfo();
            try
            {
                areaInfo.b_Activation = 0x01;
                areaInfo.b_CoordinatesValid = 0x01;
                areaInfo.areaId = pkt.Param[0]&0x07;
                areaInfo.maxOutNum = pkt.Param[1];
                // For example, byte 2 = 0x9C and byte 3 = 0x40 give (156 << 5) + 8 = 5000, so 5000
                // × 0.2 − 500 = 500 m.
                areaInfo.p_LongOne = ((pkt.Param[2] << 5) + ((pkt.Param[3] >> 3) & 0x1F)) * 0.2m - 500;
                areaInfo.p_LatOne = ((((pkt.Param[3] & 0x07) << 8) + pkt.Param[4]) * 0.2m) - 204.6m;
                areaInfo.p_LongTwo = ((pkt.Param[5] << 5) + ((pkt.Param[6] >> 3) & 0x1F)) * 0.2m - 500;
                areaInfo.p_LatTwo = ((((pkt.Param[6] & 0x07) << 8) + pkt.Param[7]) * 0.2m) - 204.6m;
                areaInfo.isFirst = false;
            }
            catch (Exception) { }
            return areaInfo;
        }

        /// <summary>
        /// SR75目标
        /// </summary>
        /// <param name="pkt"></param>
        /// <param name="RadarTargetInfo"></param>
        public void SR75PktParse(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            try
            {
                // The top bit of byte 0 says which half of a two-packet target this is, and the
                // low seven bits give the target ID, 0..127.
                int half = pkt.Param[0] >> 7;
                int id = pkt.Param[0] & 0x7F;
                // A first half starts a record only when none is pending. RadarTargetInfo is by
                // ref, so the caller must pass the same variable for both halves, because the
                // first half's fields live only there between the two calls.
                if (half == 0 && !getFirst)
                {
                    RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();

                    RadarTargetInfo.ID = id;
                    // Y is 13 bits in 0.05 m steps minus 100. For example, byte 1 = 0x7D and byte
                    // 2 = 0x00 give 4000 × 0.05 − 100 = 100 m.
                    RadarTargetInfo.YAxis = ((pkt.Param[1] << 5) + ((pkt.Param[2] >> 3) & 0x1f)) * 0.05 - 100;
                    // X is 11 bits in 0.05 m steps minus 50, so a raw 1000 (0x03, 0xE8) is 0 m,
                    // the centre line.
                    RadarTargetInfo.XAxis = (((0x07 & pkt.Param[2]) << 8) + pkt.Param[3]) * 0.05 - 50; //x
                    // Vy is 10 bits in 0.25 m/s steps minus 128, so byte 4 = 0x80 with the top
                    // bits of byte 5 clear (raw 512) is 0 m/s.
                    RadarTargetInfo.Vy = ((pkt.Param[4] << 2) + ((pkt.Param[5] >> 6) & 0x03)) * 0.25 - 128; //RV
                    // Vx is 9 bits, the low six bits of byte 5 above the top three of byte 6, in
                    // 0.25 m/s steps minus 64, so a raw 256 is 0 m/s.
                    RadarTargetInfo.Vx = (((pkt.Param[5] & 0x3F) << 3) + ((pkt.Param[6] >> 5) & 0x07)) * 0.25 - 64;  //TV
                    // The rest of byte 6 splits into Type (bits 0–2) and Class (bits 3–4).
                    RadarTargetInfo.Type = pkt.Param[6] & 0x07;
                    RadarTargetInfo.Class = (pkt.Param[6] & 0x18) >> 3;
                    RadarTargetInfo.RCS = pkt.Param[7];
                    // The angle is in degrees from the Y axis, positive toward +X, because X is
                    // the first argument of Atan2; for X = Y the result is 45.
                    RadarTargetInfo.Angle = (Math.Atan2(RadarTargetInfo.XAxis, RadarTargetInfo.YAxis) * 180) / Math.PI;
                    // The speed is the magnitude of (Vx, Vy), carrying the sign of Vy; for
                    // example, Vx = 3 and Vy = −4 give −5.
                    RadarTargetInfo.Velocity = Math.Sqrt(Math.Pow(RadarTargetInfo.Vx, 2) + Math.Pow(RadarTargetInfo.Vy, 2)) * (RadarTargetInfo.Vy < 0 ? -1 : 1);

                    // Marks a first half as pending, so the next packet is accepted only if it is
                    // the second half with the same ID.
                    getFirst = true;
                }
                else if (half == 1 && getFirst && RadarTargetInfo.ID == id)
                {
                    // Z is 10 bits, byte 1 and the top two bits of byte 2, in 0.1 m steps minus
                    // 30.
                    RadarTargetInfo.ZAxis = ((pkt.Param[1] << 2) + (pkt.Param[2] >> 6)) * 0.1 - 30;
                    // The range is the 3-D distance built from the X and Y of the first half and
                    // the Z just read; for example, X = 3, Y = 4 and Z = 0 give 5.
                    RadarTargetInfo.Range = Math.Sqrt(Math.Pow(RadarTargetInfo.YAxis, 2) + Math.Pow(RadarTargetInfo.XAxis, 2) + Math.Pow(RadarTargetInfo.ZAxis, 2)); //R
                    RadarTargetInfo.AverageHeight = ((((pkt.Param[2] & 0x3F) << 4) + (pkt.Param[3] >> 4)) * 0.1 - 30); //VZ
                    RadarTargetInfo.VarianceHeight = ((((pkt.Param[3] & 0x0F) << 6) + ((pkt.Param[4] >> 2) & 0x3F)) * 0.1 - 30); //VA
                    // Each count is a 4-bit field; several span a byte boundary, taking two low
                    // bits from one byte and two high bits from the next.
                    RadarTargetInfo.Count1 = ((pkt.Param[4] & 0x03) << 2) + (pkt.Param[5] >> 6); //RC1
                    RadarTargetInfo.Count2 = (pkt.Param[5] & 0x3C) >> 2;  //RC2
                    RadarTargetInfo.Count3 = ((pkt.Param[5] & 0x03) << 2) + (pkt.Param[6] >> 6); //TC1
                    RadarTargetInfo.Count4 = (pkt.Param[6] & 0x3C) >> 2;  //TC2
                    RadarTargetInfo.Count5 = ((pkt.Param[6] & 0x03) << 2) + (pkt.Param[7] >> 6);  //TC3
                    // Confidence is the low five bits times 5, so it runs 0..155.
                    RadarTargetInfo.Confid = (pkt.Param[7] & 0x1F) * 5;
                    /*根据显示范围显示目标*/
                    if (PubClass.CheckPlotAzimuth((float)RadarTargetInfo.Angle, str_Az) && RadarTargetInfo.Range > (isOpenA ? str_Y_Min : 0))
                    {
                        // Rows are written only when target saving is checked (the comparison
                        // ignores case) and a save queue exists.
                        if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0 && saveData != null)
                        {
                            // csvOrtxt chooses CSV rows, whose column order matches the header
                            // written in ComConnectWay, or labelled key:value text.
                            if (csvOrtxt)
                                saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                                    , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                            else
                                saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};"
                                    , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                        }
                        // str_AssList gets only targets inside the azimuth window and past the
                        // minimum range, when that limit is on.
                        str_AssList.Add(RadarTargetInfo);
                        // The high nibble of the packet ID is added alongside each target, so the
                        // two lists stay index-aligned.
                        str_Ass_IdList.Add((pkt.ID & 0xF0) >> 4);
                    }
                    // Pairing is reset whether or not the target passed the filter, so the next
                    // first half starts a new record.
                    getFirst = false;
                }
                else
                {
                    // Out-of-order halves land here: a second half with nothing pending, an ID
                    // mismatch, or a first half while another is pending. The record is discarded
                    // with ID −1, which no 7-bit ID can match, and pairing restarts.
                    RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();
                    RadarTargetInfo.ID = -1;
                    getFirst = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// After the connection is reconfigured for the new model, the CAN handler is called
        /// directly to refresh the menus and rebuild the plot.
        /// </summary>
        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            //修改配置
            RadarConn();
            rb_CAN_CheckedChanged(null, null);
        }

        /// <summary>
        /// Neither argument is used, so other methods call this with nulls to reset the menus and
        /// the plot pattern.
        /// </summary>
        private void rb_CAN_CheckedChanged(object sender, EventArgs e)
        {
            MainMenuVisible();
            myPlot.Clear();
            initNplotPattern();
        }

        /// <summary>
        /// 串口识别
        /// </summary>
        private void SerialRecogn()
        {
            // AutoReset makes SerFunction run on every interval rather than once.
            str_SerialRecogn.Elapsed += new System.Timers.ElapsedEventHandler(SerFunction);
            str_SerialRecogn.AutoReset = true;
            str_SerialRecogn.Enabled = true;
        }

        /// <summary>
        /// 串口识别
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void SerFunction(object source, System.Timers.ElapsedEventArgs e)
        {
            // Timer callbacks may run off the UI thread, so all combo box work goes through
            // Invoke. Exceptions, for example while the form is closing, are swallowed.
            try
            {
                this.Invoke(new Action(() =>
                {
                    string[] serialName = System.IO.Ports.SerialPort.GetPortNames();
                    // When no ports exist, the list is emptied and nothing stays selected.
                    if (serialName.Length == 0)
                    {
                        cb_SerialNum.Items.Clear();
                    }
                    else
                    {
                        // Fewer ports than listed items means a port disappeared, so the list is
                        // rebuilt. For example, items COM1 and COM3 with only COM1 present are
                        // rebuilt as COM1, and the saved port str_Serial is reselected if it is
                        // still there; otherwise the first item is selected.
                        if (serialName.Length < this.cb_SerialNum.Items.Count)
                        {
                            this.cb_SerialNum.Items.Clear();
                            this.cb_SerialNum.Items.AddRange(serialName);
                            if (this.cb_SerialNum.Items.Contains(str_Serial))
                                this.cb_SerialNum.SelectedIndex = this.cb_SerialNum.Items.IndexOf(str_Serial);
                            else
                                this.cb_SerialNum.SelectedIndex = 0;
                        }
                        else
                        {
                            // Otherwise only names not yet listed are appended, and existing items
                            // keep their order and their selection.
                            for (int i = 0; i < serialName.Length; i++)
                            {
                                if (!this.cb_SerialNum.Items.Contains(serialName[i]))     //如果列表中无该接口号
                                {
                                    this.cb_SerialNum.Items.Add(serialName[i]);
                                    if (this.cb_SerialNum.Items.Contains(str_Serial))
                                    {
                                        this.cb_SerialNum.SelectedIndex = this.cb_SerialNum.Items.IndexOf(str_Serial);
                                    }
                                    // This runs after the str_Serial check, so when the first
                                    // reported port is the newly added one, index 0 is selected
                                    // instead.
                                    if (i == 0)
                                    {
                                        this.cb_SerialNum.SelectedIndex = 0;        //第一次加载串口后自动定位到第一项
                                    }
                                }
                            }
                        }
                    }
                }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 串口连接
        /// </summary>
        private void ComConnectWay()
        {
            // The button text is the connection state: showing the localised close text means the
            // port is open and this call disconnects.
            LogHelper.Debug("***串口连接/断开函数Start***");
            //断开串口连接
            if (but_OPEN.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_CLOSE")))
            {
                // Disconnecting closes and drops the port, aborts the packet-handling thread, and
                // then empties the area, target and queue data so a later connection starts from
                // nothing.
                str_SerPort.ClosePort();
                str_SerPort = null;
                if (thr_HandleThread != null) thr_HandleThread.Abort();
                areaInfo = new Tools.AreaInfo();
                areaInfoSR71.Clear();
                str_Tar.Clear();
                str_AssList.Clear();
                str_Tar_Other.Clear();
                str_RadarPktValid_List.Clear();
                ConnectState(true);
                _SelectedIndexChanged(null, null);
                rb_COM.Enabled = true;
                // Port detection and port selection are turned back on only after disconnecting,
                // because they are frozen while connected.
                str_SerialRecogn.Enabled = true;
                cb_SerialNum.Enabled = true;
                str_FrameTimer.Enabled = false;
                NplotChart(myPlot);
                IconState(false);
                timer1.Stop();
                timer1.Enabled = false;
                // The save queue is disposed and set to null, so a new file is created on the next
                // connection.
                if (saveData != null) saveData.Dispose();
                saveData = null;
                but_OPEN.BaseColor = Color.FromArgb(33, 117, 235);
                but_OPEN.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");
            }
            //打开串口连接
            else
            {
                try
                {
                    // An empty port name shows an error and returns before any port is opened or
                    // state changes.
                    if (string.IsNullOrEmpty(cb_SerialNum.Text))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // MR72 and UCM211 frames are handled right in the receive event, with no queue
                    // or worker thread. IsConfirmH is written as "1" on this path and "−1" on the
                    // other.
                    if (PubClass.CommonMR72.Contains(cb_Type.SelectedItem.ToString()) || PubClass.CommonUCM211.Contains(cb_Type.SelectedItem.ToString()))
                    {
                        ConfigXML.SetKeyValue("IsConfirmH", "1");
                        str_SerPort = new Connection.Serial_PortUtil(cb_SerialNum.Text, PubClass.COM_BAUD, "None", "8", "One");
                        str_SerPort.OpenPort();
                        str_SerPort.DataReceived += new Connection.ComDataReceivedEventHandler(SerialDataReceived);
                    }
                    else
                    {
                        LogHelper.Debug("***串口连接Start***");
                        // Setting isFirst before any packet arrives lets the first valid SR60
                        // 0x400 area packet be decoded.
                        areaInfo.isFirst = true;
                        // Leftover log entries and queued packets from an earlier session are
                        // dropped before the new handler starts taking frames.
                        dic_Log.Clear();
                        str_RadarPktValid_List.Clear();
                        ConfigXML.SetKeyValue("IsConfirmH", "-1");
                        str_SerPort = new Connection.Serial_PortUtil(cb_SerialNum.Text, PubClass.COM_BAUD, "None", "8", "One");
                        str_SerPort.OpenPort();
                        str_SerPort.DataReceived += new Connection.ComDataReceivedEventHandler(SerialDataReceivedOther);
                        // The worker is a background thread, so it does not keep the process alive
                        // on exit, and the disconnect branch aborts it.
                        thr_HandleThread = new Thread(RadarOtherDataHandle);
                        thr_HandleThread.IsBackground = true;
                        thr_HandleThread.Start();
                        timer1.Enabled = true;
                        timer1.Start();
                        LogHelper.Debug("***串口连接End***");
                    }

                    //存储数据
                    string FileRoute = ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\");
                    // A CsvOrtxt value that is missing or not a boolean throws. The catch below
                    // logs it, and by then the port may already be open. It sets the field, which
                    // picks the line format the decoders write.
                    csvOrtxt = bool.Parse(ConfigXML.GetKeyString("CsvOrtxt", "False"));
                    // FileSize defaults to 16. A value that is not a number throws and lands in
                    // the catch below, after the port is already open.
                    int FileSize = int.Parse(ConfigXML.GetKeyString("FileSize", "16"));
                    // A save queue is created only while target saving is checked, and CSV files
                    // get a header that matches the decoders' column order.
                    if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                        saveData = new Tools.QueueSaveData(FileRoute, 0
                            , csvOrtxt ? "csv" : "txt", FileSize, csvOrtxt ? "Time,Type,RCS,X(m),Y(m),V(m/s),A(°),R(m),ID\r\n" : "");

                    // The UI switches to the connected state only after every earlier step
                    // succeeded; an exception leaves the button showing the open text.
                    WriteXML("Basics");
                    ConnectState(false);
                    rb_COM.Enabled = false;
                    str_SerialRecogn.Enabled = false;
                    cb_SerialNum.Enabled = false;
                    str_FrameTimer.Enabled = true;
                    but_OPEN.Text = MultiLanguage.LanguageText("MainForm", "but_CLOSE");
                    but_OPEN.BaseColor = Color.Red;
                }
                catch (Exception e)
                {
                    // Failures are only logged, with no message shown to the user.
                    LogHelper.Error(e.ToString());
                }
            }
            LogHelper.Debug("***串口连接/断开函数End***");
        }

        /// <summary>
        /// SR75数据处理
        /// </summary>
        /// <param name="e"></param>
        private void SerialDataReceived(Connection.Serial_DataProces e)
        {
            // Only frames with ID 1 do any work; ID 0 and every other ID fall through the switch
            // and are ignored.
            try
            {
                TargetInfo.RadarTargetInfoStruct RadarTargetInfo;
                RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();
                switch (e.DataReceived.ID)
                {
                    case 0:
                        break;
                    case 1:
                        // The frame counter is incremented atomically because handleOtherData also
                        // increments it from the worker thread.
                        System.Threading.Interlocked.Increment(ref frameNum);
                        double Max_Face = double.Parse(ConfigXML.GetKeyString("AreaX", "10"));

                        RadarTargetInfo.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        // Each distance is a 16-bit big-endian value in 0.01 m units taken from
                        // bytes 6–7, 2–3 and 4–5, and 0xFFFF means no reading. For example, 0x01,
                        // 0xF4 gives 500, which is 5.00 m.
                        int dvalue = e.DataReceived.Param[6] * 256 + e.DataReceived.Param[7];
                        int rvalue = e.DataReceived.Param[2] * 256 + e.DataReceived.Param[3];
                        int lvalue = e.DataReceived.Param[4] * 256 + e.DataReceived.Param[5];
                        string mess = "";
                        if (!(dvalue == 0xFFFF))
                        {
                            double _distance;
                            _distance = dvalue * 0.01;
                            // Each reading draws a three-point polyline; for d = 5 the points are
                            // (−5, 5), (5, 5) and (5, 0).
                            arcFir.AbscissaData = new double[] { -_distance, _distance, _distance };
                            arcFir.OrdinateData = new double[] { _distance, _distance, 0.0 };

                            // One record is reused for all three readings, and only Range and Type
                            // (1, 2 or 3) change between saved rows, so Type tells which reading a
                            // row holds; X, Y, speed and angle stay at their defaults.
                            RadarTargetInfo.Range = _distance;
                            RadarTargetInfo.Type = 1;
                            if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            {
                                if (csvOrtxt)
                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                                else
                                    saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                            }
                            mess += "RangeFir=" + _distance.ToString() + "m          ";
                        }
                        else
                        {
                            // Zero-filled arrays collapse the arc to the origin, so an earlier
                            // reading does not stay on screen.
                            arcFir.AbscissaData = new double[3];
                            arcFir.OrdinateData = new double[3];
                        }

                        if (!(rvalue == 0xFFFF))
                        {
                            double _distance1;
                            _distance1 = rvalue * 0.01;
                            arcSec.AbscissaData = new double[] { -_distance1, _distance1, _distance1 };
                            arcSec.OrdinateData = new double[] { _distance1, _distance1, 0.0 };

                            RadarTargetInfo.Range = _distance1;
                            RadarTargetInfo.Type = 2;
                            if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            {
                                if (csvOrtxt)
                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                                else
                                    saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                            }
                            mess += "RangeSec=" + _distance1.ToString() + "m          ";
                        }
                        else
                        {
                            arcSec.AbscissaData = new double[3];
                            arcSec.OrdinateData = new double[3];
                        }

                        if (!(lvalue == 0xFFFF))
                        {
                            double _distance2;
                            _distance2 = lvalue * 0.01;
                            arcThr.AbscissaData = new double[] { -_distance2, _distance2, _distance2 };
                            arcThr.OrdinateData = new double[] { _distance2, _distance2, 0.0 };

                            RadarTargetInfo.Range = _distance2;
                            RadarTargetInfo.Type = 3;
                            if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            {
                                if (csvOrtxt)
                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                                else
                                    saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                            }
                            mess += "RangeThr=" + _distance2.ToString() + "m";
                        }
                        else
                        {
                            arcThr.AbscissaData = new double[3];
                            arcThr.OrdinateData = new double[3];
                        }

                        // The condition is false only when all three values are 0xFFFF, so the
                        // label is blanked only when no reading is present.
                        if (!(dvalue == 65535 && rvalue == 65535) || !(lvalue == 65535))
                        {
                            lpp.TextData = new string[] { mess };
                        }
                        else
                        {
                            lpp.TextData = new string[] { "" };
                        }
                        // The plot is refreshed on the UI thread through Invoke, which waits until
                        // the repaint is done.
                        this.Invoke(new EventHandler((object a, EventArgs b) =>
                        {
                            myPlot.Refresh();
                        }));
                        // Sleeping for 1 ms yields briefly after each drawn frame.
                        Thread.Sleep(1);
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// SR60 COM解析串口数据
        /// </summary>
        /// <param name="e"></param>
        private void SerialDataReceivedOther(Connection.Serial_DataProces e)
        {
            try
            {
                // Masking with 0xF0F keeps the first and last hex digits and drops the middle one;
                // for example, 0x71C & 0xF0F = 0x70C, so the middle digit can vary. Only the eight
                // listed masked IDs are queued.
                if ((e.DataReceived.ID & 0xF0F) == 0x60a || (e.DataReceived.ID & 0xF0F) == 0x60b ||
                    (e.DataReceived.ID & 0xF0F) == 0x70c || (e.DataReceived.ID & 0xF0F) == 0x400 ||
                    (e.DataReceived.ID & 0xF0F) == 0x60d || (e.DataReceived.ID & 0xF0F) == 0x60e || (e.DataReceived.ID & 0xF0F) == 0x402 || (e.DataReceived.ID & 0xF0F) == 0x404)
                {
                    // Only the first eight bytes are copied, into a new array for each packet; a
                    // shorter Param throws and that packet is dropped by the catch.
                    str_RadarPktValid.ID = e.DataReceived.ID;
                    str_RadarPktValid.Param = new byte[8];
                    for (uint i = 0; i < 8; i++)
                    {
                        str_RadarPktValid.Param[i] = e.DataReceived.Param[i];
                    }
                    // Packets are appended at the end and taken from the front by
                    // RadarOtherDataHandle, so they are handled in arrival order.
                    str_RadarPktValid_List.Add(str_RadarPktValid);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// SR60/MR72-C处理数据
        /// </summary>
        private void RadarOtherDataHandle()
        {
            // The loop never exits on its own; it ends when ComConnectWay aborts the thread or the
            // process closes. Sleep(0) yields on every pass, and Sleep(1) waits when the queue is
            // empty.
            while (true)
            {
                Thread.Sleep(0);
                try
                {
                    if (str_RadarPktValid_List.Count > 0)
                    {
                        // The model is read from the combo box for each packet, so changing the
                        // selection switches the decoder for the packets that follow.
                        if (PubClass.CommonSR60.Contains(cb_Type.SelectedItem?.ToString()))              //SR60
                        {
                            handleOtherData(str_RadarPktValid_List[0]);
                        }
                        else if (PubClass.CommonMR72_C.Contains(cb_Type.SelectedItem?.ToString()))       //MR72-C
                        {
                            handleMR72CData(str_RadarPktValid_List[0]);
                        }
                        else if (PubClass.CommonMR76.Contains(cb_Type.SelectedItem?.ToString()) || PubClass.CommonSR71.Contains(cb_Type.SelectedItem?.ToString()) || PubClass.CommonSR61.Contains(cb_Type.SelectedItem?.ToString()))
                        {
                            handleData(str_RadarPktValid_List[0]);
                        }
                        // The front packet is removed even when no decoder matched. The count
                        // check covers the list having been emptied while the packet was being
                        // handled, for example by a disconnect.
                        if (str_RadarPktValid_List.Count > 0) str_RadarPktValid_List.Remove(str_RadarPktValid_List[0]);
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (Exception err)
                {
                    // Exceptions are logged and the loop carries on with the next pass.
                    LogHelper.Debug("COM60/MR72-C处理数据线程异常\r\n" + err.ToString());
                }
            }
        }

        /// <summary>
        /// 处理SR60 Tackinfo
        /// </summary>
        private void handleOtherData(TargetInfo.RadarPktValid_T radarPktValid_T)
        {
            try
            {
                switch (radarPktValid_T.ID & 0xF0F)
                {
                    // A 0x60a packet closes a frame: the collected targets are drawn first, and
                    // only then are both sets' coordinate and label lists cleared for the next
                    // frame.
                    case 0x60a:
                        displayTar();
                        str_Tar._X.Clear();
                        str_Tar._Y.Clear();
                        str_Tar._PlotText.Clear();
                        str_Tar_Other._X.Clear();
                        str_Tar_Other._Y.Clear();
                        str_Tar_Other._PlotText.Clear();
                        System.Threading.Interlocked.Increment(ref frameNum);
                        break;
                    case 0x70c:
                        // A 0x70c packet carries one target, which RadarCOMParse fills from the
                        // packet bytes.
                        TargetInfo.RadarTargetInfoStruct RadarTargetInfo;
                        RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();
                        RadarCOMParse(ref radarPktValid_T, ref RadarTargetInfo);

                        // The target is kept only inside the azimuth window and, when the
                        // minimum-range limit is on, beyond str_Y_Min.
                        if (PubClass.CheckPlotAzimuth((float)RadarTargetInfo.Angle, str_Az) && RadarTargetInfo.Range > (isOpenA ? str_Y_Min : 0))
                        {
                            if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            {
                                if (csvOrtxt)
                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");

                                else
                                    saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};"
                                        , RadarTargetInfo.SaveTime, RadarTargetInfo.RadarType, RadarTargetInfo.RCS, RadarTargetInfo.XAxis.ToString("f2"), RadarTargetInfo.YAxis.ToString("f2"), RadarTargetInfo.Velocity.ToString("f2"), RadarTargetInfo.Angle.ToString("f2"), RadarTargetInfo.Range.ToString("f2"), RadarTargetInfo.ID.ToString()) + "\r\n");
                            }

                            // When SR60 split display is on, type 1 targets go to the second set
                            // so they are drawn apart from the others.
                            if (isDivSR60Type && RadarTargetInfo.Type == 1)
                                str_Tar_Other.SetSR60(RadarTargetInfo);
                            else
                                str_Tar.SetSR60(RadarTargetInfo);
                        }
                        break;
                    case 0x400:
                        // Area packets are decoded only while isFirst is set, and only when both
                        // bit 6 (activation) and bit 7 (coordinates valid) of byte 0 are 1.
                        if (areaInfo.isFirst)
                        {
                            int b_Activation = (radarPktValid_T.Param[0] & 0x40) >> 6;
                            if (b_Activation == 1 && ((radarPktValid_T.Param[0] & 0x80) >> 7) == 1)
                            {
                                areaInfo.b_Activation = (byte)b_Activation;
                                areaInfo.b_CoordinatesValid = (byte)((radarPktValid_T.Param[0] & 0x80) >> 7);
                                // The SR60 layout puts the corners in bytes 2 to 7, the same as
                                // SR75, with the same 0.2 m scaling. For example, byte 3 = 0x03
                                // and byte 4 = 0xFF give 1023 × 0.2 − 204.6 = 0.
                                areaInfo.p_LatOne = (((((radarPktValid_T.Param[3] & 0x07) << 8) + radarPktValid_T.Param[4]) * 0.2m) - 204.6m);
                                areaInfo.p_LongOne = (((radarPktValid_T.Param[2] << 5) + (radarPktValid_T.Param[3] >> 3)) * 0.2m - 500);
                                areaInfo.p_LatTwo = (((((radarPktValid_T.Param[6] & 0x07) << 8) + radarPktValid_T.Param[7]) * 0.2m) - 204.6m);
                                areaInfo.p_LongTwo = (((radarPktValid_T.Param[5] << 5) + ((radarPktValid_T.Param[6] >> 3) & 0x1F)) * 0.2m - 500);
                                // The output count is the low six bits of byte 0; the area ID is
                                // not set on this path.
                                areaInfo.maxOutNum = radarPktValid_T.Param[0] & 0x3F;
                                areaInfo.isFirst = false;
                                /*收到数据后清除图表中的目标点*/
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    str_Tar.Clear();
                                    str_Tar_Other.Clear();
                                    NplotChart(myPlot);
                                }));
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors are logged; the worker loop still removes the packet afterwards.
                LogHelper.Debug("SR60解析数据异常\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// 区域配置参数查询
        /// </summary>
        private void ReadAreaConfig()
        {
            // isFirst must be set before the query goes out, so the reply's area packet is
            // decoded. A port must already be open, because str_SerPort is used without a null
            // check.
            areaInfo.isFirst = true;
            // The query goes out as one fixed 14-byte write.
            byte[] ConfigArealWhich = new byte[] { 0xAA, 0xAA, 0x00, 0x02, 0x07, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x55, 0x55 };
            str_SerPort.WriteData(ConfigArealWhich);
        }

    }
}
