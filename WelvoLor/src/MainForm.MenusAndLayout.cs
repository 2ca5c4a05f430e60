/*
 * Decodes radar packets into target records, keeps those that pass the azimuth and range filters,
 * and optionally queues a CSV or text line per target for saving. It also draws red sector lines
 * on the NPlot chart, rescales the controls from their recorded start geometry, opens the modal
 * configuration dialogs with the current link settings, and shows or hides menu items from
 * configuration. Target data moves in two steps. handleMR72CData parses each 0x070C-class packet
 * with RadarMR72CParse and appends it to str_AssList. The next 0x060A-class packet moves that list
 * into str_Tar. Layout scaling needs GetAllInitInfo to fill ControlsInfo before
 * MainForm_SizeChanged can rescale anything. Menu display expects AllVisibleFalse and then
 * MenuVisible with a configuration key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using NanoradarLib;
using CCWin;
using CCWin.SkinControl;
using NPlot;
using WelvoLor.Connection;
using WelvoLor.Interface;
using WelvoLor.Tools;

namespace WelvoLor
{
    public partial class MainForm : Form
    {

        #region MR72C解析数据
        /// <summary>
        /// 处理MR72C的数据
        /// </summary>
        /// <param name="radarPktValid_T"></param>
        private void handleMR72CData(TargetInfo.RadarPktValid_T radarPktValid_T)
        {
            // The struct is created fresh on every call, so any field the parser does not set
            // (such as Type for MR72C) keeps its default value.
            try
            {
                //定义一个目标信息结构体便于数据处理
                TargetInfo.RadarTargetInfoStruct TarInfo = new TargetInfo.RadarTargetInfoStruct();

                //判断数据是否为MR72C的目标消息
                if ((radarPktValid_T.ID & 0x0F0F) == 0x060A)
                {
                    // Both checks mask with 0x0F0F, so bits 4 to 7 and 12 to 15 of the ID are
                    // ignored. For example, 0x063A & 0x0F0F gives 0x060A and counts as a target
                    // message. displayTar runs while str_Tar still holds the list loaded at the
                    // previous 0x060A packet, so the screen shows the previous batch before the
                    // new one is loaded.
                    displayTar();

                    // Both target containers are emptied before the batch gathered since the last
                    // header is copied in. frameNum is incremented atomically, so other threads
                    // reading it see whole increments.
                    str_Tar.Clear();
                    str_Tar_Other.Clear();
                    System.Threading.Interlocked.Increment(ref frameNum);


                    //解析完成后，将队列放入目标类，同时清除掉数据
                    for (int i = 0; i < str_AssList.Count; i++)
                    {
                        str_Tar.SetMR72C(str_AssList[i]);
                    }
                    // The buffer is cleared after the copy, so each parsed target reaches str_Tar
                    // exactly once.
                    str_AssList.Clear();
                }

                //判断数据是否为MR72C的修正消息
                if ((radarPktValid_T.ID & 0x0F0F) == 0x070C)
                {
                    // TarInfo is filled in place through ref. If parsing throws inside
                    // RadarMR72CParse, the exception is swallowed there and the record keeps its
                    // default values.
                    RadarMR72CParse(ref radarPktValid_T, ref TarInfo);

                    // The unbraced nested ifs keep a target only if its angle passes the azimuth
                    // check against str_Az and its range is above str_Y_Min when isOpenA is set,
                    // otherwise above 0. A range of exactly 0 is therefore always dropped.
                    if (PubClass.CheckPlotAzimuth((float)TarInfo.Angle, str_Az))
                        if (TarInfo.Range > (isOpenA ? str_Y_Min : 0))
                        {
                            // The setting is compared case-insensitively with "Checked", so
                            // "checked" also enables saving.
                            if (String.Compare(UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            {
                                // csvOrtxt chooses the format. true gives nine comma-separated
                                // fields, and false gives labelled "Name:value;" pairs. Both end
                                // in CRLF, and numbers use two decimals.
                                if (csvOrtxt)
                                    saveData.AddQueue(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                                        TarInfo.SaveTime, TarInfo.RadarType, TarInfo.RCS, TarInfo.XAxis.ToString("f2"),
                                        TarInfo.YAxis.ToString("f2"),
                                        TarInfo.Velocity.ToString("f2"), TarInfo.Angle.ToString("f2"),
                                        TarInfo.Range.ToString("f2"), TarInfo.ID.ToString()) + "\r\n"); //保存CSV
                                else
                                    saveData.AddQueue(
                                        string.Format("Time:{0};Type:{1};RCS:{2};X:{3};Y:{4};V:{5} m/s;A:{6} °;R:{7} m;ID:{8};",
                                            TarInfo.SaveTime, TarInfo.RadarType, TarInfo.RCS, TarInfo.XAxis.ToString("f2"),
                                            TarInfo.YAxis.ToString("f2"), TarInfo.Velocity.ToString("f2"),
                                            TarInfo.Angle.ToString("f2"), TarInfo.Range.ToString("f2"),
                                            TarInfo.ID.ToString()) + "\r\n"); //保存txt
                            }                            

                            // The target joins the pending batch whether or not it was queued for
                            // saving.
                            str_AssList.Add(TarInfo);
                        }
                }
            }
            catch (Exception)
            {
                // Any exception in filtering or saving ends handling of this packet. Targets
                // already buffered stay in str_AssList.
                Console.WriteLine("处理数据异常");
            }
        }
        #endregion

        #region 常规解析（除MR72C）
        /// <summary>
        /// 处理MR72信息
        /// </summary>
        /// <param name="pkt"></param>
        /// <param name="RadarTargetInfo"></param>
        public void RadarCOMParse(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            // Fills a target record from an 8-byte-or-longer payload. X and Y are
            // polar-to-Cartesian with the angle measured from the Y axis. An exception leaves
            // RadarTargetInfo filled only as far as it got.
            try
            {
                double str_Angle = 0;
                // angle_Calculate "0" (any case) selects a 16-bit angle in 0.01 steps. For
                // example, Param[1]=35 and Param[4]=40 give 35*256+40=9000, which is 90.00-90 = 0.
                // Any other value uses 7 bits of Param[4] in steps of 2, so 45 gives 0 and the
                // range is -90 to 164.
                if (string.Compare(angle_Calculate, "0", true) == 0)
                    str_Angle = ((float)pkt.Param[1] * 256 + (float)pkt.Param[4]) * 0.01f - 90;
                else
                    str_Angle = ((float)(pkt.Param[4] & 0x7F)) * 2 - 90;

                // Range is big-endian Param[2]:Param[3] in 0.01 steps. Param[2]=1 and Param[3]=244
                // give 500, which is 5.00.
                double str_Range = ((float)pkt.Param[2] * 256 + (float)pkt.Param[3]) * 0.01f;
                // Velocity takes 11 bits, the low 3 bits of Param[5] above Param[6], in 0.05 steps
                // offset by -35. Param[5]=2 and Param[6]=188 give 512+188=700, which is 35-35 = 0.
                // The full range is -35 to 67.35.
                double str_Velocity = ((float)(((pkt.Param[5] & 0x07) << 8)) + (float)pkt.Param[6]) * 0.05f - 35;
                // Type is bit 3 of Param[5], so it is 0 or 1.
                int str_type = ((pkt.Param[5] & 0x8) >> 3);
                RadarTargetInfo.ID = pkt.Param[0];                                                     //目标ID
                RadarTargetInfo.Num = pkt.Param[0];                                                    //虚假ID
                RadarTargetInfo.Type = str_type;                                                              //目标属性类型
                // Example: angle 30 and range 10 give X = 10*sin 30° = 5 and Y = 10*cos 30° ≈
                // 8.66. Negative angles give negative X.
                RadarTargetInfo.XAxis = str_Range * Math.Sin(str_Angle * Math.PI / 180);               //X坐标
                RadarTargetInfo.YAxis = str_Range * Math.Cos(str_Angle * Math.PI / 180);               //Y坐标
                RadarTargetInfo.Range = str_Range;                                                     //距离                              
                RadarTargetInfo.Angle = str_Angle;                                                    //方位角
                RadarTargetInfo.Velocity = str_Velocity;                                                //速度
                // The radar type is read from the combo box text on every packet, so the UI
                // selection at parse time is what gets recorded.
                RadarTargetInfo.RadarType = cb_Type.Text;                                             //雷达类型
                RadarTargetInfo.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");          //保存时间
            }
            catch (Exception)
            {
                
                
            }
            
        }
        /// <summary>
        /// 处理MR72C信息
        /// </summary>
        /// <param name="pkt"></param>
        /// <param name="RadarTargetInfo"></param>
        public void RadarMR72CParse(ref TargetInfo.RadarPktValid_T pkt, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            // Matches RadarCOMParse for range, velocity and position, but also sets RCS and does
            // not set Type. The byte that holds RCS depends on the angle mode.
            try
            {

                // Same 0.01-step big-endian range as the COM parser. Param[2]=1 and Param[3]=244
                // give 5.00.
                double str_Range = ((float)pkt.Param[2] * 256 + (float)pkt.Param[3]) * 0.01f;
                double str_Angle = 0;
                if (String.Compare(angle_Calculate, "0", true) == 0)
                {
                    // In mode "0", Param[1] is the high angle byte, so RCS comes from Param[7] in
                    // 0.5 steps offset by -50. For example, 100 gives 0.
                    str_Angle = ((float)pkt.Param[1] * 256 + (float)pkt.Param[4]) * 0.01f - 90;
                    RadarTargetInfo.RCS = pkt.Param[7] * 0.5 - 50;
                }
                    
                else
                {
                    // In the other mode the whole byte is used, so the angle can run from -90 up
                    // to 255*2-90 = 420. Param[1] then carries RCS, and 120 gives 10.
                    str_Angle = ((float)(pkt.Param[4] & 0xFF)) * 2 - 90;
                    RadarTargetInfo.RCS = pkt.Param[1] * 0.5 - 50;
                }
                // Same 11-bit velocity as the COM parser. Param[5]=2 and Param[6]=188 give 0.
                double str_Velocity = ((float)(((pkt.Param[5] & 0x07) << 8)) + (float)pkt.Param[6]) * 0.05f - 35;

                // Num copies the same byte as ID.
                RadarTargetInfo.ID = pkt.Param[0];                                                     //目标ID
                RadarTargetInfo.Num = pkt.Param[0];                                                    //虚假ID                          
                RadarTargetInfo.XAxis = str_Range * Math.Sin(str_Angle * Math.PI / 180);               //X坐标
                RadarTargetInfo.YAxis = str_Range * Math.Cos(str_Angle * Math.PI / 180);               //Y坐标
                RadarTargetInfo.Range = str_Range;                                                     //距离                              
                RadarTargetInfo.Angle = str_Angle;                                                    //方位角
                RadarTargetInfo.Velocity = str_Velocity;                                                //速度
                RadarTargetInfo.RadarType = cb_Type.Text;                                             //雷达类型
                RadarTargetInfo.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");          //保存时间
            }
            catch (Exception)
            {
                              
            }
            
        }
        
        /// <summary>
        /// 绘画分割线（针对X,MR72C）
        /// </summary>
        /// <param name="str_Angle"></param>
        /// <param name="str_X"></param>
        private void GraphicsAngleLine(double str_Angle, double str_X)
        {
            // str_Angle is a full opening angle; dividing by 2*180 takes half of it in radians.
            // The half angle is measured from the Y axis, so the line ends at
            // (str_X, str_X / tan(half)). For example, 90 and 10 give (10, 10), mirrored to (-10, 10).
            double str_A = Math.Tan(str_Angle * Math.PI / (2 * 180));
            // A zero opening angle makes str_A zero, and double division then gives an infinite Y
            // rather than an exception.
            double str_Y = str_X / str_A;
            //绘画右边分割线
            GraphicsLinePlot(str_Y, str_X);
            //绘画左边分割线
            GraphicsLinePlot(str_Y, -str_X);
        }

        /// <summary>
        /// 画直线（针对X,MR72C）
        /// </summary>
        private void GraphicsLinePlot(double str_Y, double str_X)
        {
            // Each call adds a new two-point series from the origin to (str_X, str_Y). Note that
            // the parameter order is Y first. Repeated calls stack more lines on myPlot.
            LinePlot linePlot = new LinePlot();
            linePlot.Pen.Width = 1;
            linePlot.Color = Color.Red;
            linePlot.AbscissaData = new double[] { 0, str_X };
            linePlot.OrdinateData = new double[] { 0, str_Y };
            myPlot.Add(linePlot);
        }
        #endregion

        #region 事件

        /// <summary>
        /// 升级
        /// </summary>
        private void ts_Upgrade_Click(object sender, EventArgs e)
        {
            // Opens the firmware dialog modally with the CAN baud index. The cursor is reset to
            // Default only if an exception is thrown.
            try
            {
                this.Cursor = Cursors.Arrow;
                FirmwareForm firmwareForm = new FirmwareForm();
                firmwareForm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                firmwareForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// 获取所有控件绝对值
        /// </summary>
        protected void GetAllInitInfo(Control ctrlContainer)
        {
            //第一次加载窗体时,记录窗体及各控件的初始高度,宽度及坐标
            if (ctrlContainer.Parent == this)
            {
                //记录屏幕尺寸
                screenWidth = Screen.GetWorkingArea(this).Width;
                // Screen and form sizes are recorded only for a container whose parent is the form
                // itself. They are the reference values for ControlsChangeInit.
                screenHeight = Screen.GetWorkingArea(this).Height;
                //记录窗体的初始宽度
                formWidth = Convert.ToDouble(ctrlContainer.Width);
                //记录窗体的初始高度
                formHeight = Convert.ToDouble(ctrlContainer.Height);
            }
            //记录窗体内控件的初始高度，宽度及坐标
            foreach (Control item in ctrlContainer.Controls)
            {
                if (!"".Equals(item.TabIndex.ToString().Trim()))
                {
                    // Each entry is stored as "centerX,centerY,width,height,fontSize" keyed by the
                    // control itself. Centers use integer halves: Left 10 and Width 101 give 60.
                    ControlsInfo.Add(item, (item.Left + item.Width / 2).ToString() + "," +
                                          (item.Top + item.Height / 2).ToString() + "," + item.Width.ToString() + "," + item.Height.ToString() + "," + item.Font.Size.ToString());
                }
                // Recursion covers nested containers but not the inside of UserControls. Those are
                // sized only as a whole.
                if (!(item is UserControl) && item.Controls.Count > 0)
                {
                    GetAllInitInfo(item);
                }
            }
        }

        /// <summary>
        /// Compares the current working area with the one recorded at start, resizes the container
        /// by that ratio, and derives scaleX and scaleY from the truncated result. For example, a
        /// 1001-pixel-wide form and a screen ratio of 1.5 give 1501.5, truncated to 1501, so scaleX
        /// ≈ 1.4995.
        /// </summary>
        private void ControlsChangeInit(Control ctrlContainer)
        {
            //获取屏幕放大或者缩小比例
            screenX = Screen.GetWorkingArea(this).Width / screenWidth;
            screenY = Screen.GetWorkingArea(this).Height / screenHeight;
            //设置窗体及大屏幕尺寸一样
            ctrlContainer.Width = (int)(formWidth * screenX);      //将宽度放大N倍
            ctrlContainer.Height = (int)(formHeight * screenY);        //将高度放大N倍
            //窗体元素位置
            scaleX = Convert.ToDouble(ctrlContainer.Width) / formWidth; //新旧窗体宽度比>1
            scaleY = Convert.ToDouble(ctrlContainer.Height) / formHeight;//新旧窗体高度比
        }

        /// <summary>
        /// Children are resized before their parent's own stored geometry is applied to them. Each
        /// control keeps its scaled center and scaled size.
        /// </summary>
        private void ControlsChange(Control ctrlContainer)
        {
            double[] values = new double[5];
            foreach (Control item in ctrlContainer.Controls)
            {
                if (!"".Equals(item.TabIndex.ToString().Trim()))
                {
                    if (!(item is UserControl) && item.Controls.Count > 0)
                    {
                        ControlsChange(item);
                    }
                    // This lookup needs an entry recorded by GetAllInitInfo for every control met
                    // here.
                    string[] fields = ControlsInfo[item].Split(new char[] { ',' });
                    // Only the first four fields affect layout here.
                    for (int i = 0; i < 5; i++)
                    {
                        values[i] = Convert.ToDouble(fields[i]);//获取窗体各控件的初始信息
                    }
                    double width = values[2] * scaleX;//获取控件宽度
                    double heigh = values[3] * scaleY;//控件高度

                    // Example: stored center 60, width 101 and scale 2 give width 202 and Left =
                    // 120 - 101 = 19. Convert.ToInt32 rounds to the nearest integer, with halves
                    // going to the even value.
                    item.Left = Convert.ToInt32((values[0] * scaleX) - width / 2);
                    item.Top = Convert.ToInt32((values[1] * scaleY) - heigh / 2);
                    item.Width = Convert.ToInt32(width);
                    item.Height = Convert.ToInt32(heigh);
                }
            }
        }

        /// <summary>
        /// Does nothing until GetAllInitInfo has recorded controls. Only the tree under Controls[0]
        /// is rescaled, and the scale follows the screen's working area, not the size the user
        /// drags the form to.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (ControlsInfo.Count > 0)
            {
                ControlsChangeInit(this.Controls[0]);
                ControlsChange(this.Controls[0]);
            }
        }

        /// <summary>
        /// The setting is stored as "True" or "False", and the plot pattern is rebuilt so the grid
        /// change shows at once.
        /// </summary>
        private void cb_Grid_CheckedChanged(object sender, EventArgs e)
        {
            ConfigXML.SetKeyValue("IsDisplayGrid", cb_Grid.Checked.ToString());
            initNplotPattern();
        }

        /// <summary>
        /// Opens the SR71 base parameter dialog with the connection state, radar type and link
        /// settings. CAN passes the baud list index, and COM passes the port name and
        /// PubClass.COM_BAUD. If neither radio button is checked, no link fields are set.
        /// </summary>
        private void ts_BaseConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                ParamsForSR71Form pm = new ParamsForSR71Form();
                pm.con_Sign = b_Sate;
                pm.radar_type = cb_Type.Text;

                if (rb_CAN.Checked)
                {
                    pm.typeStr = "CAN";
                    pm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    pm.typeStr = "COM";
                    pm.com = cb_SerialNum.Text;
                    pm.baud = PubClass.COM_BAUD;
                }

                pm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        //三防区设定
        private void ts_3AreaSetting_Click(object sender, EventArgs e)
        {
            // Same link setup as the base config, for the SR71 area dialog.
            try
            {
                this.Cursor = Cursors.Arrow;
                RadarAreaSetSR71Form pm = new RadarAreaSetSR71Form();
                pm.con_Sign = b_Sate;

                if (rb_CAN.Checked)
                {
                    pm.typeStr = "CAN";
                    pm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    pm.typeStr = "COM";
                    pm.com = cb_SerialNum.Text;
                    pm.baud = PubClass.COM_BAUD;
                }

                pm.ShowDialog();

                // The SR71 area list is emptied after the dialog closes, whatever was done in it.
                areaInfoSR71.Clear();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup, for the SR71 sensitivity dialog.
        /// </summary>
        private void ts_SensivityConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                SensivityAreaForSR71Form pm = new SensivityAreaForSR71Form();
                pm.con_Sign = b_Sate;

                if (rb_CAN.Checked)
                {
                    pm.typeStr = "CAN";
                    pm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    pm.typeStr = "COM";
                    pm.com = cb_SerialNum.Text;
                    pm.baud = PubClass.COM_BAUD;
                }

                pm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup, for the SR71 filter dialog.
        /// </summary>
        private void ts_FilterModeConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                FilterForSR71Form pm = new FilterForSR71Form();
                pm.con_Sign = b_Sate;

                if (rb_CAN.Checked)
                {
                    pm.typeStr = "CAN";
                    pm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    pm.typeStr = "COM";
                    pm.com = cb_SerialNum.Text;
                    pm.baud = PubClass.COM_BAUD;
                }

                pm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup, for the SR71 log dialog.
        /// </summary>
        private void ts_RadarLogConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;

                LogForSR71Form lm = new LogForSR71Form();
                lm.con_Sign = b_Sate;

                if (rb_CAN.Checked)
                {
                    lm.typeStr = "CAN";
                    lm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    lm.typeStr = "COM";
                    lm.com = cb_SerialNum.Text;
                    lm.baud = PubClass.COM_BAUD;
                }
                lm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup for the SR75 filter dialog, which also gets the ModeSetConf
        /// configuration type.
        /// </summary>
        private void ts_SR75FilterMode_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                FilterForSR75Form fmSR75 = new FilterForSR75Form();
                fmSR75.con_Sign = b_Sate;
                fmSR75.filterCfgType = (int)PubClass.FilterConfigType.ModeSetConf;

                if (rb_CAN.Checked)
                {
                    fmSR75.typeStr = "CAN";
                    fmSR75.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    fmSR75.typeStr = "COM";
                    fmSR75.com = cb_SerialNum.Text;
                    fmSR75.baud = PubClass.COM_BAUD;
                }

                fmSR75.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike the other dialogs, no typeStr is passed. On COM, PubClass.COM_BAUD is parsed into
        /// baudIndexForm, so non-numeric text throws and skips the dialog.
        /// </summary>
        private void ts_SR75_3Area_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                ObjectCollisionSR75Form ocSR75 = new ObjectCollisionSR75Form();

                ocSR75.con_Sign = b_Sate;
                if (rb_CAN.Checked)
                {
                    ocSR75.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    ocSR75.com = cb_SerialNum.Text;
                    ocSR75.baudIndexForm = int.Parse(PubClass.COM_BAUD);
                }

                ocSR75.ShowDialog();

                // When the dialog asks for a refresh, IconState(false) is run through Invoke.
                // Called from the UI thread, Invoke runs it at once.
                if (ocSR75.str_Refresh.Equals((int)PubClass.RefreshConfig.Want))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        IconState(false);// 控件状态

                    }));
                }

                areaInfoSR71.Clear();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup, for the target simulation dialog.
        /// </summary>
        private void ts_SimulationTarget_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                TargetSimulationForm ts = new TargetSimulationForm();

                ts.con_Sign = b_Sate;
                if (rb_CAN.Checked)
                {
                    ts.typeStr = "CAN";
                    ts.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    ts.typeStr = "COM";
                    ts.com = cb_SerialNum.Text;
                    ts.baud = PubClass.COM_BAUD;
                }

                ts.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup, for the RF on/off dialog.
        /// </summary>
        private void ts_RFOnOffSet_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                RFOnOrOffForm rf = new RFOnOrOffForm();
                rf.con_Sign = b_Sate;

                if (rb_CAN.Checked)
                {
                    rf.typeStr = "CAN";
                    rf.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    rf.typeStr = "COM";
                    rf.com = cb_SerialNum.Text;
                    rf.baud = PubClass.COM_BAUD;
                }
                rf.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// SR75读取信号沙填波功能的对应设备的ID
        /// </summary>
        private void SR75Send3AreaRead()
        {
            // ReadNOMR72 is given the listed frame IDs, and -1 falls back to device number 0.
            int iNOMR72 = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x0600, 0x0701, 0x060A, 0x060B, 0x0700, 0x0201 });//读MR72C设备
            if (iNOMR72 == -1)
            {
                Can_Functionl.str_RadarNo = 0;
            }
            else
            {
                Can_Functionl.str_RadarNo = iNOMR72;
            }
            //获取的设备ID进行寄存
            Can_Functionl.SendInstruction(new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 },
                (uint)(0x0405 + (Can_Functionl.str_RadarNo << 4)), false);
            Thread.Sleep(10);
            Can_Functionl.SendInstruction(new byte[] { 2, 0, 0, 0, 0, 0, 0, 0 },
                (uint)(0x0405 + (Can_Functionl.str_RadarNo << 4)), false);
            Thread.Sleep(10);

             Can_Functionl.SendInstruction(new byte[] { 3, 0, 0, 0, 0, 0, 0, 0 },
                (uint)(0x0405 + (Can_Functionl.str_RadarNo << 4)), false);
            Thread.Sleep(10);
        }
        #endregion

        #region 解决界面菜单闪动问题
        /// <summary>
        /// 所有菜单隐藏
        /// </summary>
        private void AllVisibleFalse()
        {
            // Each top-level item is cast to ToolStripMenuItem, so a separator or other item type
            // directly in the strip would throw InvalidCastException.
            if (this.skinMenuStrip1.Items != null && this.skinMenuStrip1.Items.Count > 0)
            {
                foreach (ToolStripMenuItem item in this.skinMenuStrip1.Items)
                {
                    ItemVisible(item);
                }
            }

        }

        /// <summary>
        /// 所有子菜单及自己都隐藏
        /// </summary>
        /// <param name="menu"></param>
        private void ItemVisible(ToolStripMenuItem menu)
        {
            // Only the first level of drop-down items is hidden, and each of those must also be a
            // ToolStripMenuItem.
            if (menu != null && menu.DropDownItems != null && menu.DropDownItems.Count > 0)
            {
                foreach (ToolStripMenuItem item in menu.DropDownItems)
                {
                    item.Visible = false;
                }
            }
            menu.Visible = false;
        }

        /// <summary>
        /// 显示特定的菜单
        /// </summary>
        /// <param name="key"></param>
        private void MenuVisible(string key)
        {
            // The configuration value is a comma-separated list of menu field names. Empty
            // entries, as in "a,,b" or from a trailing comma, are skipped.
            string Value = ConfigImpl.getConfigProperties(key);
            string[] names = Value.Split(new char[] { ',' });
            for (int i = 0; i < names.Length; i++)
            {
                if (!String.IsNullOrEmpty(names[i]))
                    GetControl(names[i]).Visible = true;
            }
            // The list is passed on so the four special items can be rechecked against
            // configuration flags and mode.
            MenuVisibleItem(key, names);
        }

        private void MenuVisibleItem(string key, string[] names)
        {
            if (names != null && names.Length != 0)
            {
                // These four items are set directly, overriding the loop above. Each needs its
                // flag (default "true") and its name in the list, and the Object and Cluster items
                // also need the matching mode. bool.Parse throws for values other than "true" or
                // "false" in any case.
                ts_Object.Visible = cb_Mode.SelectedIndex.Equals((int)PubClass.str_Mode.Object) && bool.Parse(ConfigXML.GetKeyString("Is_Object", "true")) && names.Contains("ts_Object");
                ts_Cluster.Visible = cb_Mode.SelectedIndex.Equals((int)PubClass.str_Mode.Cluster) && bool.Parse(ConfigXML.GetKeyString("Is_Cluster", "true")) && names.Contains("ts_Cluster");
                ts_TI_Alive.Visible = bool.Parse(ConfigXML.GetKeyString("IsAlive", "true")) && names.Contains("ts_TI_Alive");

                ts_Help.Visible = bool.Parse(ConfigXML.GetKeyString("IsHelp", "true")) && names.Contains("ts_Help");    //测试结束关闭
            }

            // Information confirmation is turned on only when the type is a common MR72 type and
            // the key contains that type followed by ",COM".
            if (PubClass.CommonMR72.Contains(cb_Type.Text) && key.Contains(cb_Type.Text + ",COM"))
            {
                ConfigXML.SetKeyValue("IsConfirmH", "1");//显示信息确认
            }
            else
                ConfigXML.SetKeyValue("IsConfirmH", "-1");//不显示信息确认

            #region 设置是否显示车速
            // Speed labels show for SR75 and SR71 types. For SR73F types they show only when
            // speedCustomName is exactly "LS" or "JC", case-sensitive.
            if (PubClass.CommonSR75.Contains(cb_Type.SelectedItem?.ToString()) || PubClass.CommonSR71.Contains(cb_Type.SelectedItem?.ToString()))
            {
                this.lb_CarSpeed.Visible = true;
                this.lb_SpeedValue.Visible = true;
            }
            else if (PubClass.CommonSR73F.Contains(cb_Type.SelectedItem?.ToString()) && (string.Compare(speedCustomName, "LS", false) == 0 || string.Compare(speedCustomName, "JC", false) == 0))
            {
                this.lb_CarSpeed.Visible = true;
                this.lb_SpeedValue.Visible = true;
            }
            else
            {
                this.lb_CarSpeed.Visible = false;
                this.lb_SpeedValue.Visible = false;
            }
            #endregion

            // CAN enables the mode choice and shows the CAN panel and device number. Any other
            // state is treated as COM.
            if (rb_CAN.Checked)
            {
                cb_Mode.Enabled = true;
                cb_SerialNum.Visible = false;
                C1.Visible = false;
                pan_CAN.BringToFront();
                pan_CAN.Dock = DockStyle.Fill;
                txt_Num.Enabled = true;
                str_SerialRecogn.Enabled = false;

                lb_No.Visible = true;
                lb_NoValue.Visible = true;
            }
            else
            {
                cb_Mode.Enabled = false;
                cb_SerialNum.Visible = true;
                C1.Visible = true;
                pan_COM.BringToFront();
                pan_COM.Dock = DockStyle.Fill;
                txt_Num.Enabled = false;
                str_SerialRecogn.Enabled = true;

                lb_No.Visible = false;
                lb_NoValue.Visible = false;
            }
            #region 设置是否显示场景
            // The scene label is shown empty, to be filled later, only for SR71 types when
            // showDoorMode is set.
            if (showDoorMode && PubClass.CommonSR71.Contains(cb_Type.SelectedItem?.ToString()))
            {
                this.lb_SenceMode.Visible = true;
                this.lb_SenceMode.Text = string.Empty;
            }
            else this.lb_SenceMode.Visible = false;
            #endregion
        }

        /// <summary>
        /// 由string串通过反射获取对应控件的对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private ToolStripMenuItem GetControl(string name)
        {
            // Looks up a private instance field of the form by name, ignoring case. An unknown
            // name makes GetField return null, and GetValue then throws NullReferenceException.
            return (ToolStripMenuItem)this.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.IgnoreCase).GetValue(this);
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
