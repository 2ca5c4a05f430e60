/*
 * Decodes radar messages into target records, buffers them per frame and moves them into the two
 * plotted target sets (str_Tar and str_Tar_Other) shown through NPlot label plots. handleData
 * picks a decoder by message ID with the radar-number nibble masked off. Target and class messages
 * fill the parallel lists str_AssList, str_Ass_IdList and str_ClassList, and a later header or
 * status message empties them into the target sets. judgePerTimeClear decides when an accumulated
 * cycle is copied to the plots and cleared, and the timer only repaints. Label, alarm and chart
 * updates go through Invoke so that controls are changed on the form's thread.
 */
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Policy;
using System.Drawing.Drawing2D;
using AForge;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using NanoradarLib;
using System.Xml.Serialization;
using NPlot;
using WelvoLor.Tools;

namespace WelvoLor
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Masking the ID with 0xF0F drops the middle nibble, so IDs 0x600 and 0x6A0 both reach
        /// case 0x600. That nibble is kept as the radar number. Target messages must arrive before
        /// the header or status message that flushes them. Any exception is logged and the message
        /// is dropped.
        /// </summary>
        private void handleData(TargetInfo.RadarPktValid_T radarPktValid_T) // 解析Dll给的接收报文
        {
            try
            {
                // Example: ID 0x61A gives (0x61A >> 4) & 15 = 1.
                Can_Functionl.str_RadarNo = ((radarPktValid_T.ID >> 4) & 15);
                // The new SR75 layout is used only when the selected type is an SR75 and
                // IS_NEW_SR75 is set. Otherwise the legacy cases below apply, which still treat
                // SR75 types differently at 0x701.
                if (PubClass.CommonSR75.Contains(cb_Type.Text) && PubClass.IS_NEW_SR75)
                {
                    switch (radarPktValid_T.ID & 0xF0F)
                    {
                        case 0x600:
                            {
                                // Speed is a 16-bit value in 0.1 m/s steps with an offset of -20.
                                // Example: Param[3]=0x01, Param[4]=0x2C gives 300 × 0.1 − 20 =
                                // 10.0 m/s.
                                Can_Functionl.car_Speed = ((((radarPktValid_T.Param[3] << 8) + radarPktValid_T.Param[4]) * 0.1) - 20);
                                // Invoke runs the label update on the form's thread and waits for
                                // it to finish.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    lb_NoValue.Text = Can_Functionl.str_RadarNo.ToString();
                                    lb_SpeedValue.Text = Can_Functionl.car_Speed.ToString("f1") + "m/s";
                                }));
                                // The cycle check runs before the flush below. If it closes a
                                // cycle, the targets buffered for this header are added to the
                                // freshly cleared sets and are shown at the next close.
                                judgePerTimeClear(radarPktValid_T.ID);
                                System.Threading.Interlocked.Increment(ref frameNum);
                                for (int i = 0; i < str_AssList.Count; i++)
                                {
                                    // With divColor on, targets from radar numbers other than 0 go
                                    // to the second set so they can be drawn apart. This relies on
                                    // str_Ass_IdList[i] belonging to str_AssList[i].
                                    if (divColor && str_Ass_IdList[i] != 0)
                                        str_Tar_Other.SetSR75New(str_AssList[i]);
                                    else
                                        str_Tar.SetSR75New(str_AssList[i]);
                                }
                                // Both lists are cleared together so their indexes stay aligned.
                                str_AssList.Clear();
                                str_Ass_IdList.Clear();
                            }
                            break;
                        case 0x701:
                            // In this layout SR75PktParse fills the RadarTargetInfoSR75 field, and
                            // nothing is added to the frame lists here.
                            SR75PktParse(ref radarPktValid_T, ref RadarTargetInfoSR75);
                            break;
                        case 0x406:
                            Tools.AreaInfo areaSR75 = AreaStatusFor75(radarPktValid_T);
                            // Only area IDs 1 to 3 are accepted, and each only the first time it
                            // arrives. Repeats therefore do not clear and redraw the chart again.
                            // The dictionary is the same one used by the SR71 area case.
                            if (areaSR75 != null && (areaSR75.areaId == 1 || areaSR75.areaId == 2 || areaSR75.areaId == 3) && !areaInfoSR71.ContainsKey(areaSR75.areaId))
                            {
                                areaInfoSR71.Add(areaSR75.areaId, areaSR75);
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    // The plotted targets are dropped before NplotChart rebuilds
                                    // the chart with the new area.
                                    str_Tar.Clear();
                                    str_Tar_Other.Clear();
                                    NplotChart(myPlot);
                                }));
                            }
                            break;
                        case 0x60E:
                            // Param[1] is a bit field, and AlarmStatus shows the alarm for its
                            // lowest set bit.
                            AlarmStatus(radarPktValid_T.Param[1]);
                            break;
                    }
                }
                else
                {
                    switch (radarPktValid_T.ID & 0xF0F)
                    {
                        case 0x60A:
                            // Only SR73F and SR71 types show speed from this message.
                            if (PubClass.CommonSR73F.Contains(cb_Type.Text) || PubClass.CommonSR71.Contains(cb_Type.Text))
                            {
                                string carSpeedStr = string.Empty;
                                // The comparison is case-sensitive. Any name other than "JC" or
                                // "LS" leaves car_Speed unchanged and the label shows only "km/h".
                                if (string.Compare(speedCustomName, "JC", false) == 0)
                                {
                                    // JC format: one byte with offset -64. Example: Param[4]=100
                                    // gives 36 km/h.
                                    Can_Functionl.car_Speed = radarPktValid_T.Param[4] - 64;
                                    carSpeedStr = Can_Functionl.car_Speed.ToString();
                                }
                                else if (string.Compare(speedCustomName, "LS", false) == 0)
                                {
                                    // LS format: 16 bits in 0.1 steps, offset -64. Example:
                                    // 0x03,0x84 gives 900 × 0.1 − 64 = 26.0.
                                    Can_Functionl.car_Speed = Math.Round((((radarPktValid_T.Param[4] << 8) + radarPktValid_T.Param[5]) * 0.1 - 64), 1);
                                    carSpeedStr = Can_Functionl.car_Speed.ToString("f1");
                                }
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    lb_NoValue.Text = Can_Functionl.str_RadarNo.ToString();
                                    lb_SpeedValue.Text = carSpeedStr + "km/h";
                                }));
                            }
                            if (showDoorMode && PubClass.CommonSR71.Contains(cb_Type.Text))
                            {
                                // The byte is copied before Invoke, and only the value 1 selects
                                // the indoor text.
                                byte mode = radarPktValid_T.Param[7];
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    lb_SenceMode.Text = mode == 1 ? indoor : outdoor;
                                }));
                            }
                            // targetCount restarts here and counts 0x60B messages until the next
                            // 0x60A.
                            targetCount = 0;
                            judgePerTimeClear(radarPktValid_T.ID);
                            System.Threading.Interlocked.Increment(ref frameNum);
                            // When class messages arrived in this frame, only targets that have a
                            // class entry with the same ID are plotted and saved.
                            if (str_AssList.Count > 0 && str_ClassList.Count > 0)
                            {
                                for (int i = 0; i < str_AssList.Count; i++)
                                {
                                    for (int j = 0; j < str_ClassList.Count; j++)
                                    {
                                        TargetInfo.RadarTargetInfoStruct target;
                                        if (str_AssList[i].ID == str_ClassList[j].ID)
                                        {
                                            // The element is copied out, given the class, and
                                            // written back to the same index so that the plotting
                                            // and saving below see the class.
                                            target = str_AssList[i];
                                            target.Class = str_ClassList[j].Class;
                                            str_AssList[i] = target;
                                            // Range > 0 also drops records the parsers left
                                            // unfilled because the motion or class filter rejected
                                            // them, since those keep Range 0.
                                            if (PubClass.CheckPlotAzimuth((float)str_AssList[i].Angle, str_Az) && str_AssList[i].Range > 0)
                                            {
                                                if (divColor && str_Ass_IdList[i] != 0)
                                                    str_Tar_Other.Set(str_AssList[i]);
                                                else
                                                    str_Tar.Set(str_AssList[i]);
                                            }
                                            // Saving needs TarteData to equal "Checked" (any case)
                                            // and a saveData writer. It does not depend on the
                                            // azimuth check. csvOrtxt chooses a comma-separated
                                            // line or a labelled text line, and both end in CRLF.
                                            if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0 && saveData != null)
                                            {
                                                if (csvOrtxt)
                                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", str_AssList[i].SaveTime, str_AssList[i].RadarType, str_AssList[i].RCS, str_AssList[i].XAxis.ToString("f2"), str_AssList[i].YAxis.ToString("f2"), str_AssList[i].Velocity.ToString("f2"), str_AssList[i].Angle.ToString("f2"), str_AssList[i].Range.ToString("f2"), str_AssList[i].ID.ToString()) + "\r\n");
                                                else
                                                    saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};", str_AssList[i].SaveTime, str_AssList[i].RadarType, str_AssList[i].RCS, str_AssList[i].XAxis.ToString("f2"), str_AssList[i].YAxis.ToString("f2"), str_AssList[i].Velocity.ToString("f2"), str_AssList[i].Angle.ToString("f2"), str_AssList[i].Range.ToString("f2"), str_AssList[i].ID.ToString()) + "\r\n");
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without class data, every buffered target is checked and saved
                                // on its own.
                                for (int i = 0; i < str_AssList.Count; i++)
                                {
                                    if (PubClass.CheckPlotAzimuth((float)str_AssList[i].Angle, str_Az) && str_AssList[i].Range > 0)
                                    {
                                        if (divColor && str_Ass_IdList[i] != 0)
                                            str_Tar_Other.Set(str_AssList[i]);
                                        else
                                            str_Tar.Set(str_AssList[i]);
                                    }
                                    if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0 && saveData != null)
                                    {
                                        if (csvOrtxt)
                                            saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", str_AssList[i].SaveTime, str_AssList[i].RadarType, str_AssList[i].RCS, str_AssList[i].XAxis.ToString("f2"), str_AssList[i].YAxis.ToString("f2"), str_AssList[i].Velocity.ToString("f2"), str_AssList[i].Angle.ToString("f2"), str_AssList[i].Range.ToString("f2"), str_AssList[i].ID.ToString()) + "\r\n");
                                        else
                                            saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};", str_AssList[i].SaveTime, str_AssList[i].RadarType, str_AssList[i].RCS, str_AssList[i].XAxis.ToString("f2"), str_AssList[i].YAxis.ToString("f2"), str_AssList[i].Velocity.ToString("f2"), str_AssList[i].Angle.ToString("f2"), str_AssList[i].Range.ToString("f2"), str_AssList[i].ID.ToString()) + "\r\n");
                                    }
                                }
                            }
                            // The class list is cleared as well, so classes never carry over into
                            // the next frame.
                            str_AssList.Clear();
                            str_ClassList.Clear();
                            str_Ass_IdList.Clear();
                            break;
                        case 0x60B: //0x64b
                            // Each object message adds to the count that 0x60A resets.
                            ++targetCount;
                            TargetInfo.RadarTargetInfoStruct RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();
                            RadarPktParse(ref radarPktValid_T, ref RadarTargetInfo);
                            // Road filtering applies only when both flags are set. It keeps a
                            // target whose XAxis lies in [xMin, xMax], bounds included.
                            if (isAddCarRoad && isOutRoadTar)
                            {
                                if (RadarTargetInfo.XAxis >= xMin && RadarTargetInfo.XAxis <= xMax)
                                {
                                    str_AssList.Add(RadarTargetInfo);
                                    // This is the same radar number as str_RadarNo, kept at the
                                    // same index as the target.
                                    str_Ass_IdList.Add((radarPktValid_T.ID & 0xF0) >> 4);
                                }
                            }
                            else
                            {
                                str_AssList.Add(RadarTargetInfo); // 保存此帧报文
                                str_Ass_IdList.Add((radarPktValid_T.ID & 0xF0) >> 4);
                            }
                            break;
                        // Unlike 0x60A, this path plots every buffered target without the azimuth
                        // or range check and leaves str_ClassList untouched.
                        case 0x600: // 帧头
                            judgePerTimeClear(radarPktValid_T.ID);
                            System.Threading.Interlocked.Increment(ref frameNum);
                            for (int i = 0; i < str_AssList.Count; i++)
                            {
                                if (divColor && str_Ass_IdList[i] != 0)
                                    str_Tar_Other.Set(str_AssList[i]);
                                else
                                    str_Tar.Set(str_AssList[i]);
                            }
                            str_AssList.Clear();
                            str_Ass_IdList.Clear();
                            break;
                        // SR75 types use the object layout here, and the others use the cluster
                        // layout.
                        case 0x701://0x741
                            TargetInfo.RadarTargetInfoStruct targetInfo75 = new TargetInfo.RadarTargetInfoStruct();
                            if (PubClass.CommonSR75.Contains(cb_Type.Text))
                                RadarPktParse(ref radarPktValid_T, ref targetInfo75);
                            else
                                RadarClsParse(ref radarPktValid_T, ref targetInfo75);

                            if (isAddCarRoad && isOutRoadTar)
                            {
                                if (targetInfo75.XAxis >= xMin && targetInfo75.XAxis <= xMax)
                                {
                                    // The minimum range is str_Y_Min when isOpenA is set and 0
                                    // otherwise. With 0, records that the cluster filter left
                                    // unfilled (Range 0) are dropped.
                                    if (PubClass.CheckPlotAzimuth((float)targetInfo75.Angle, str_Az) && targetInfo75.Range > (isOpenA ? str_Y_Min : 0))
                                    {
                                        // These targets are saved as they arrive, while 0x60B
                                        // targets are saved when 0x60A flushes them.
                                        if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0 && saveData != null)
                                        {
                                            if (csvOrtxt)
                                                saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", targetInfo75.SaveTime, targetInfo75.RadarType, targetInfo75.RCS, targetInfo75.XAxis.ToString("f2"), targetInfo75.YAxis.ToString("f2"), targetInfo75.Velocity.ToString("f2"), targetInfo75.Angle.ToString("f2"), targetInfo75.Range.ToString("f2"), targetInfo75.ID.ToString()) + "\r\n");
                                            else
                                                saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};", targetInfo75.SaveTime, targetInfo75.RadarType, targetInfo75.RCS, targetInfo75.XAxis.ToString("f2"), targetInfo75.YAxis.ToString("f2"), targetInfo75.Velocity.ToString("f2"), targetInfo75.Angle.ToString("f2"), targetInfo75.Range.ToString("f2"), targetInfo75.ID.ToString()) + "\r\n");
                                        }
                                        str_AssList.Add(targetInfo75); // 保存此帧报文
                                        str_Ass_IdList.Add((radarPktValid_T.ID & 0xF0) >> 4);
                                    }
                                }
                            }
                            else
                            {
                                if (PubClass.CheckPlotAzimuth((float)targetInfo75.Angle, str_Az) && targetInfo75.Range > (isOpenA ? str_Y_Min : 0))
                                {
                                    if (string.Compare(NanoradarLib.UserInfo.GetInstance().TarteData, "Checked", true) == 0 && saveData != null)
                                    {
                                        if (csvOrtxt)
                                            saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", targetInfo75.SaveTime, targetInfo75.RadarType, targetInfo75.RCS,targetInfo75.XAxis.ToString("f2"), targetInfo75.YAxis.ToString("f2"), targetInfo75.Velocity.ToString("f2"), targetInfo75.Angle.ToString("f2"), targetInfo75.Range.ToString("f2"), targetInfo75.ID.ToString()) + "\r\n");
                                        else
                                            saveData.AddQueue(string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};", targetInfo75.SaveTime, targetInfo75.RadarType, targetInfo75.RCS, targetInfo75.XAxis.ToString("f2"), targetInfo75.YAxis.ToString("f2"), targetInfo75.Velocity.ToString("f2"), targetInfo75.Angle.ToString("f2"), targetInfo75.Range.ToString("f2"), targetInfo75.ID.ToString()) + "\r\n");
                                    }
                                    str_AssList.Add(targetInfo75);
                                    str_Ass_IdList.Add((radarPktValid_T.ID & 0xF0) >> 4);
                                }
                            }
                            break;
                        case 0x60D://0x64d
                            TargetInfo.RadarTypeInfoStruct RadarTypeInfoStruct = new TargetInfo.RadarTypeInfoStruct();
                            TarType(ref radarPktValid_T, ref RadarTypeInfoStruct);
                            // Class records are matched to targets by ID when the next 0x60A
                            // arrives.
                            str_ClassList.Add(RadarTypeInfoStruct);
                            break;
                        case 0x60E:
                            AlarmStatus(radarPktValid_T.Param[1]);
                            break;
                        case 0x402://0x442
                            // AreaStatus runs only while areaInfo.isFirst is set.
                            if (areaInfo.isFirst)
                            {
                                AreaStatus(radarPktValid_T);
                            }
                            break;
                        case 0x404:
                            Tools.AreaInfo areaSR71 = AreaStatusFor71(radarPktValid_T);
                            // SR71 areas are accepted with any ID, but each ID only once, so the
                            // chart is rebuilt once per new area.
                            if (areaSR71 != null && !this.areaInfoSR71.ContainsKey(areaSR71.areaId))
                            {
                                this.areaInfoSR71.Add(areaSR71.areaId, areaSR71);
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    str_Tar.Clear();
                                    str_Tar_Other.Clear();
                                    NplotChart(myPlot);
                                }));
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Debug("处理数据异常\r\n" + e.ToString());
            }
        }
        /// <summary>
        /// Copies both target sets into their label plots. For SR73F it also copies the _XH/_YH
        /// points of each set into the two extra point plots. Called when judgePerTimeClear closes
        /// a cycle, just before the sets are cleared.
        /// </summary>
        private void displayTar()
        {
            SetTarInfo(str_Tar_Other, str_LablePoint_Other);
            SetTarInfo(str_Tar, str_LablePoint);
            if (PubClass.CommonSR73F.Contains(cb_Type.SelectedItem?.ToString()))
            {
                // 画投射点
                double[] x = new double[str_Tar._XH.Count];
                double[] y = new double[str_Tar._YH.Count];
                str_Tar._XH.CopyTo(x);
                str_Tar._YH.CopyTo(y);
                str_LablePoint_H.AbscissaData = x;
                str_LablePoint_H.OrdinateData = y;
                // 画车后点
                double[] x1 = new double[str_Tar_Other._XH.Count];
                double[] y1 = new double[str_Tar_Other._YH.Count];
                str_Tar_Other._XH.CopyTo(x1);
                str_Tar_Other._YH.CopyTo(y1);
                str_LablePoint_H_Car.AbscissaData = x1;
                str_LablePoint_H_Car.OrdinateData = y1;
            }
        }
        /// <summary>
        /// Copies the set into new arrays, so the plot keeps showing these points after str_T is
        /// cleared. The plot's text labels come from _PlotText in the same order.
        /// </summary>
        private void SetTarInfo(TargetInfo str_T,LabelPointPlot str_LableP)
        {
            double[] x = new double[str_T._X.Count];
            double[] y = new double[str_T._Y.Count];
            string[] t = new string[str_T._PlotText.Count];
            str_T._X.CopyTo(x);
            str_T._Y.CopyTo(y);
            str_T._PlotText.CopyTo(t);
            str_LableP.AbscissaData = x;
            str_LableP.OrdinateData = y;
            str_LableP.TextData = t;
        }
        /// <summary>
        /// dic_Log holds the IDs of the header and status messages seen in the current cycle. A
        /// repeated ID starts a new cycle. Example with two radars: 0x600, 0x610 and then 0x600
        /// again. The second 0x600 displays everything collected from both radars, restarts the set
        /// with 0x600 and empties both target sets.
        /// </summary>
        private void judgePerTimeClear(ushort id)
        {
            if (!dic_Log.Contains(id))
                dic_Log.Add(id);
            else
            {
                displayTar();
                dic_Log.Clear();
                dic_Log.Add(id);
                str_Tar.Clear();
                str_Tar_Other.Clear();
            }
        }
        /// <summary>
        /// Exceptions from repainting are logged so the timer keeps running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                freshNplot();
            }
            catch (Exception e1)
            {
                LogHelper.Debug("定时器timer1异常\r\n" + e1.ToString());
            }
        }
        private void freshNplot()
        {
            try
            {
                // Invoke runs Refresh on the form's thread, which repaints the plot with whatever
                // arrays displayTar last assigned.
                this.Invoke(new EventHandler(delegate
                {
                    myPlot.Refresh();
                }));
            }
            catch (Exception e)
            {
                LogHelper.Debug("刷图异常\r\n" + e.ToString());
            } 
        }
        /// <summary>
        /// Derives polar values from the lateral (X) and longitudinal (Y) distance. It stamps the
        /// record with the selected radar type and the local time. Exceptions are swallowed and
        /// leave the record partly filled.
        /// </summary>
        public void SetData(ref TargetInfo.TargetInfoList TargetList, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            try
            {
                RadarTargetInfo.ID = TargetList.til_ID;
                RadarTargetInfo.Num = TargetList.til_ID;
                RadarTargetInfo.XAxis = TargetList.til_DistLat;
                RadarTargetInfo.YAxis = TargetList.til_DistLong;
                RadarTargetInfo.ZAxis = TargetList.til_VerlLat;
                // Example: lateral 3, longitudinal 4 gives Range 5.
                RadarTargetInfo.Range = Math.Sqrt(TargetList.til_DistLat * TargetList.til_DistLat + TargetList.til_DistLong * TargetList.til_DistLong);
                // The angle is measured from the longitudinal axis toward positive lateral.
                // Example: atan2(3, 4) gives about 36.87°.
                RadarTargetInfo.Angle = Math.Atan2(TargetList.til_DistLat, TargetList.til_DistLong) * 180 / Math.PI;
                RadarTargetInfo.Class = ((int)TargetList.til_Class);
                RadarTargetInfo.Vx = TargetList.til_VerlLat;
                RadarTargetInfo.Vy = TargetList.til_VerlLong;
                // velSelect "1" gives the speed magnitude, "2" the lateral velocity and "3" the
                // longitudinal velocity. "0" and any other value give the radial component.
                switch (velSelect) {
                    case "0":
                    default:
                        {
                            double dAngleD = RadarTargetInfo.Angle * Math.PI / 180;
                            // This projects the velocity onto the line of sight. Example: at
                            // 36.87° (cos 0.8, sin 0.6), longitudinal 10 and lateral 0 give 8.
                            RadarTargetInfo.Velocity = TargetList.til_VerlLong * Math.Cos(dAngleD) + TargetList.til_VerlLat * Math.Sin(dAngleD);
                        }
                        break;
                    case "1":
                        RadarTargetInfo.Velocity = Math.Sqrt(TargetList.til_VerlLat*TargetList.til_VerlLat+TargetList.til_VerlLong*TargetList.til_VerlLong);
                        break;
                    case "2":
                        RadarTargetInfo.Velocity = TargetList.til_VerlLat;
                        break;
                    case "3":
                        RadarTargetInfo.Velocity = TargetList.til_VerlLong;
                        break;
                }
                
                RadarTargetInfo.Type = ((int)TargetList.til_DynProp);
                RadarTargetInfo.RadarType = cb_Type.Text;
                RadarTargetInfo.RCS = TargetList.til_RCS;
                RadarTargetInfo.CarLen = TargetList.til_CarLen;
                RadarTargetInfo.RoadNum = TargetList.til_RoadNum;
                // Millisecond resolution, and this is the Time column of the saved lines.
                RadarTargetInfo.SaveTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Stores a class entry under its target ID for the matching in handleData.
        /// </summary>
        public void SetData(int ID, int Class, ref TargetInfo.RadarTypeInfoStruct RadarTypeInfo)
        {
            try
            {
                RadarTypeInfo.ID = ID;
                RadarTypeInfo.Class = Class;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Decodes a cluster message and fills the record through SetData. This happens only if the
        /// cluster motion filter accepts it, so a rejected message leaves the caller's record as it
        /// was.
        /// </summary>
        public void RadarClsParse(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            TargetInfo.TargetInfoList TargetList = new TargetInfo.TargetInfoList();
            // The 13-bit longitudinal distance is Param[1] plus the top 5 bits of Param[2], in 0.2
            // m steps with offset -500. Example: raw 2500 gives 0.
            double dDistY = ((double)((pkt.Param[1] << 5) + ((pkt.Param[2] & 0xf8) >> 3)));
            dDistY = dDistY * 0.2 - 500;
            // The 10-bit lateral distance is the low 2 bits of Param[2] plus Param[3], in 0.2 m
            // steps with offset -102.3. Example: raw 512 gives 0.1.
            double dDistX = (((pkt.Param[2] & 0x03) << 8) + pkt.Param[3]);
            dDistX = dDistX * 0.2 - 102.3;
            // The velocities use the same fields and 0.25 m/s steps as objects: the 10-bit
            // longitudinal one (offset -128), then the 9-bit lateral one (offset -64).
            double dVyRelative = (double)((uint)(pkt.Param[4] << 2) + ((pkt.Param[5] & 0xC0) >> 6));
            dVyRelative = dVyRelative * 0.25 - 128;
            double dVxRelative = (double)(((pkt.Param[5] & 0x3F) << 3) + ((pkt.Param[6] & 0xE0) >> 5));
            dVxRelative = dVxRelative * 0.25 - 64;
            // The low 3 bits of Param[6] hold the motion state code that the filters below test.
            double dDynProp = (double)(pkt.Param[6] & 0x07);
            double VdcRcs = (double)(pkt.Param[7]);
            // RCS is stored in 0.5 steps with offset -64. Example: 138 gives 5.
            VdcRcs = VdcRcs * 0.5 - 64;
            TargetList.til_ID = pkt.Param[0];
            // dDistX is the lateral value and dDistY the longitudinal one, which become XAxis and
            // YAxis in SetData.
            TargetList.til_DistLat = dDistX;
            TargetList.til_DistLong = dDistY;
            TargetList.til_VerlLat = dVxRelative;
            TargetList.til_VerlLong = dVyRelative;
            TargetList.til_DynProp = dDynProp;
            // Clusters carry no class, so 0 is stored.
            TargetList.til_Class = 0;
            TargetList.til_RCS = VdcRcs;
            // When "all" is checked every cluster passes. When it is unchecked, a cluster passes
            // only if the box for its code is checked: 0 moving, 1 stationary, 2 oncoming, 5
            // crossing stationary, 6 crossing. Codes 3, 4 and 7 never pass. Because the code has
            // one value, at most one SetData call runs. Any other setting accepts nothing.
            switch (NanoradarLib.ClusterSate.GetInstance().Cluster_All)
            {
                case "Checked":
                    SetData(ref TargetList, ref RadarTargetInfo);
                    break;
                case "UnChecked":
                    if (NanoradarLib.ClusterSate.GetInstance().Cluster_Moving.Equals("Checked") ? (dDynProp == 0) : false)
                    {
                            SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ClusterSate.GetInstance().Cluster_Oncoming.Equals("Checked") ? (dDynProp == 2) : false)
                    {
                            SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ClusterSate.GetInstance().Cluster_Stationary.Equals("Checked") ? (dDynProp == 1) : false)
                    {
                            SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ClusterSate.GetInstance().Cluster_Crossing.Equals("Checked") ? (dDynProp == 6) : false)
                    {
                            SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ClusterSate.GetInstance().Cluster_CrossingStationary.Equals("Checked") ? (dDynProp == 5) : false)
                    {
                            SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Decodes an object message, with scaling that depends on the selected radar type, then
        /// passes it through the motion filter and TarTypeFilter. Exceptions are swallowed, and a
        /// rejected message leaves the caller's record unfilled.
        /// </summary>
        public void RadarPktParse(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            try
            {
                TargetInfo.TargetInfoList TargetList = new TargetInfo.TargetInfoList();
                // dDistY is 11 bits (0 to 2047) and becomes the lateral distance. dDistX is 13
                // bits (0 to 8191) and becomes the longitudinal distance.
                double dDistY = ((double)(((pkt.Param[2] & 0x07) << 8) + pkt.Param[3]));
                decimal dDistX = ((decimal)((pkt.Param[1] << 5) + ((pkt.Param[2] >> 3) & 0x1f)));
                if (PubClass.CommonSR71.Contains(cb_Type.Text)||PubClass.CommonSR61.Contains(cb_Type.Text))
                {
                    // SR71 and SR61 use 0.1 m steps: raw 1023 gives a lateral 0. The decimal
                    // arithmetic keeps the longitudinal step exact, so raw 5003 gives exactly 0.3
                    // before conversion to double.
                    dDistY = dDistY / 10;
                    dDistY = dDistY - 102.3;
                    dDistX = dDistX * 0.1m - 500;
                }else if (PubClass.CommonSR75.Contains(cb_Type.Text))
                {
                    // SR75 uses 0.05 m steps: lateral raw 1000 gives 0 and longitudinal raw 2000
                    // gives 0.
                    dDistY = dDistY * 0.05;
                    dDistY = dDistY - 50;
                    dDistX = dDistX * 0.05m - 100;
                }
                else
                {
                    // Other types use 0.2 m steps: lateral raw 1023 gives 0 and longitudinal raw
                    // 2500 gives 0.
                    dDistY = dDistY / 5;
                    dDistY = (0 - 204.6) + dDistY;
                    dDistX = dDistX * 0.2m - 500;
                }
                // The 9-bit lateral velocity comes from the low 6 bits of Param[5] and the top 3
                // bits of Param[6]. It uses 0.25 steps with offset -64, so raw 256 gives 0.
                decimal dVyRelative = (decimal)(((pkt.Param[5] & 0x3F) << 3) + ((pkt.Param[6] >> 5) & 0x7));
                dVyRelative = (dVyRelative * 0.25m) - 64;
                // The 10-bit longitudinal velocity comes from Param[4] and the top 2 bits of
                // Param[5]. It uses 0.25 steps with offset -128, so raw 512 gives 0.
                decimal dVxRelative = (decimal)((pkt.Param[4] << 2) + ((pkt.Param[5] >> 6) & 0x3));
                dVxRelative = (dVxRelative * 0.25m) - 128;
                double dDynProp = (double)(pkt.Param[6] & 0x07);
                // Bits 3 and 4 of Param[6] give the class, 0 to 3, which TarTypeForMR76 filters
                // on.
                double dType = (double)((pkt.Param[6] & 0x18) >> 3);
                // For MR76, Param[7] holds the road number (low 3 bits) and car length (top 5
                // bits), and RCS stays unset.
                if (PubClass.IS_MR76)
                {
                    int nRoadNum = pkt.Param[7] & 0x07;
                    int nObjCarLen = (pkt.Param[7] >> 3) & 0x1f;
                    TargetList.til_RoadNum = nRoadNum;
                    TargetList.til_CarLen = nObjCarLen;
                }
                else
                {
                    decimal VdcRcs = (decimal)(pkt.Param[7]);
                    // RCS_Type 0 scales to 0.5 steps with offset -64. Type 1 keeps only the top 5
                    // bits, and any other type keeps the raw byte.
                    if (PubClass.RCS_Type == 0)
                        VdcRcs = VdcRcs * 0.5m - 64;
                    else if (PubClass.RCS_Type == 1)
                        VdcRcs = ((pkt.Param[7] >> 3) & 0x1f);
                    TargetList.til_RCS = (double)(VdcRcs);
                }
                TargetList.til_ID = pkt.Param[0];
                TargetList.til_DistLat = dDistY;
                TargetList.til_DistLong = (double)(dDistX);
                TargetList.til_VerlLat = (double)dVyRelative;
                TargetList.til_VerlLong = (double)dVxRelative;
                TargetList.til_DynProp = dDynProp;
                TargetList.til_Class = dType;
                // The motion filter matches RadarClsParse but reads the object settings in
                // ObjectSate.
                switch (NanoradarLib.ObjectSate.GetInstance().Object_All)
                {
                    case "Checked":
                        TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        break;
                    case "UnChecked":
                        if (NanoradarLib.ObjectSate.GetInstance().Object_Moving.Equals("Checked") ? (dDynProp == 0) : false)
                        {
                            TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        }
                        if (NanoradarLib.ObjectSate.GetInstance().Object_Oncoming.Equals("Checked") ? (dDynProp == 2) : false)
                        {
                            TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        }
                        if (NanoradarLib.ObjectSate.GetInstance().Object_Stationary.Equals("Checked") ? (dDynProp == 1) : false)
                        {
                            TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        }
                        if (NanoradarLib.ObjectSate.GetInstance().Object_Crossing.Equals("Checked") ? (dDynProp == 6) : false)
                        {
                            TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        }
                        if (NanoradarLib.ObjectSate.GetInstance().Object_CrossingStationary.Equals("Checked") ? (dDynProp == 5) : false)
                        {
                            TarTypeFilter(ref RadarTargetInfo, ref TargetList);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// MR76 types get the class filter as well, and other types are stored directly.
        /// </summary>
        private void TarTypeFilter(ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo, ref TargetInfo.TargetInfoList ts_List)
        {
                if(PubClass.CommonMR76.Contains(cb_Type.Text)) TarTypeForMR76( ref ts_List, ref RadarTargetInfo);
                else SetData(ref ts_List, ref RadarTargetInfo);
        }
        /// <summary>
        /// Shows only the icon and label pair whose index equals the lowest set bit of val.
        /// Example: 0x0C has bits 2 and 3 set, so only pic_Ar2 with label4 is shown. A value of 0
        /// hides all eight pairs.
        /// </summary>
        private void AlarmStatus(byte val)
        {
            try
            {
                this.Invoke(new MethodInvoker(() => {
                    pic_Ar0.Visible = Radar(val) == 0 ? true : false;
                    label1.Visible = pic_Ar0.Visible;
                    pic_Ar1.Visible = Radar(val) == 1 ? true : false;
                    label2.Visible = pic_Ar1.Visible;
                    pic_Ar2.Visible = Radar(val) == 2 ? true : false;
                    label4.Visible = pic_Ar2.Visible;
                    pic_Ar3.Visible = Radar(val) == 3 ? true : false;
                    label5.Visible = pic_Ar3.Visible;
                    pic_Ar4.Visible = Radar(val) == 4 ? true : false;
                    label6.Visible = pic_Ar4.Visible;
                    pic_Ar5.Visible = Radar(val) == 5 ? true : false;
                    label7.Visible = pic_Ar5.Visible;
                    pic_Ar6.Visible = Radar(val) == 6 ? true : false;
                    label8.Visible = pic_Ar6.Visible;
                    pic_Ar7.Visible = Radar(val) == 7 ? true : false;
                    label9.Visible = pic_Ar7.Visible;
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the index (0 to 7) of the lowest set bit of val, or -1 if no bit is set.
        /// Example: 0x28 gives 3.
        /// </summary>
        public int Radar(byte val)
        {
            byte mask = 1;
            for (int i = 0; i < 8; i++)
            {
                mask = System.Convert.ToByte(1 << i);
                byte result = System.Convert.ToByte(val & mask);
                if (result.Equals(mask))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// With "all types" checked every object passes. Otherwise the class must match a checked
        /// box: 0 point, 1 car, 2 truck, 3 pedestrian, 4 moto, 5 the "Birc" box, 6 wide. A record
        /// that is rejected is left unfilled.
        /// </summary>
        private void TarTypeForMR76( ref TargetInfo.TargetInfoList TargetList, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            double dClass = TargetList.til_Class;
            switch (NanoradarLib.ObjectSate.GetInstance().Object_All_Type)
            {
                case "Checked":
                    SetData(ref TargetList, ref RadarTargetInfo);
                    break;
                case "UnChecked":
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Point_Type.Equals("Checked") ? (dClass == 0) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Car_Type.Equals("Checked") ? (dClass == 1) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Truck_Type.Equals("Checked") ? (dClass == 2) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Ped_Type.Equals("Checked") ? (dClass == 3) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Moto_Type.Equals("Checked") ? (dClass == 4) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Birc_Type.Equals("Checked") ? (dClass == 5) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    if (NanoradarLib.ObjectSate.GetInstance().Object_Wide_Type.Equals("Checked") ? (dClass == 6) : false)
                    {
                        SetData(ref TargetList, ref RadarTargetInfo);
                    }
                    break;
                default:
                    break;
            }
        }
    }
    
}
