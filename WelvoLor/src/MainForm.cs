/*
 * Runs the main window of a radar viewer. On load, inside one try block, it styles the panels,
 * restores saved settings from ConfigXML into controls, fields and shared singletons, fills the
 * radar model list, picks the connection type from the transports listed for that model, builds
 * the menus and wires a once-per-second frame-rate timer, in that order. ReadParamer must run
 * before RadarModel because it supplies the saved model name. cb_Mode's change handler is attached
 * before ReadParamer assigns a mode, so that assignment already triggers a menu refresh. The timer
 * thread reads and zeroes the shared counter frameNum each second and shows the value on the UI
 * thread. Three mouse handlers let the title panel drag the window, and the close item stops
 * timers, USB video, the receive thread and the data saver before closing the form.
 */
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using CCWin;

using AForge.Video.DirectShow;
using AForge.Video;
using AForge.Controls;

using NanoradarLib;


using NPlot;
using NPlot.Windows;


using WelvoLor.Tools;



namespace WelvoLor
{
     public partial class MainForm : Form
    {
        private CameraPreview.DataInput str_HiImput = null;
        /// <summary>
        /// Static, so one value is shared by every MainForm instance; it starts at -1 and nothing
        /// in this file changes it.
        /// </summary>
        private static int str_RealHandle = -1;
        private Camera_DAHUA.DataInput str_DaImput = null;

        private IntPtr str_Login = IntPtr.Zero;
        /// <summary>
        /// Created with the form. CarriagEvent later gives it the manufacturer item count and the
        /// manufacturer combo box before any video is opened.
        /// </summary>
        private WelvoLor.Camera.Camera_USB usbCamera = new Camera.Camera_USB();

        private static CameraForm str_CameraForm;

        /// <summary>
        /// Filled by ReadParamer from the RadarName setting, default ARS408. RadarModel selects
        /// this name in cb_Type when the list contains it.
        /// </summary>
        private string str_RadarName = String.Empty;

        /// <summary>
        /// str_MouseOff and str_LeftFlag are static because the static _MouseDown and _MouseUp
        /// handlers write them; _MouseMove reads them to move this form.
        /// </summary>
        private static Point str_MouseOff;
        private static bool str_LeftFlag;

        /// <summary>
        /// Mirrors cb_Mode.SelectedIndex. ReadParamer sets it and _SelectedIndexChanged keeps it in
        /// step.
        /// </summary>
        private int str_Mode = 0;
        /// <summary>
        /// Cleared by la_Close_Click before the receive thread is aborted.
        /// </summary>
        private bool b_Sate = false;

        bool showDoorMode = false;

        private ConfigXMLRadar.Project str_Project = null;

        private Thread thr_RecvThread = null;
        private Thread thr_HandleThread = null;

        private TargetInfo.RadarPktValid_T str_RadarPktValid;
        private List<TargetInfo.RadarPktValid_T> str_RadarPktValid_List = new List<TargetInfo.RadarPktValid_T>();

        #region 绘图
        private float xMin = 0, xMax = 0;
        private Tools.ArcClass arcFir = new Tools.ArcClass(), arcSec = new Tools.ArcClass(), arcThr = new Tools.ArcClass();

        LabelPointPlot lpp = new LabelPointPlot();
        LabelPointPlot str_LablePoint = new LabelPointPlot();
        PointPlot str_LablePoint_H = new PointPlot();
        PointPlot str_LablePoint_H_Car = new PointPlot();
        LabelPointPlot str_LablePoint_Other = new LabelPointPlot();

        double[] arrayA_X, arrayA_Y, arrayB_X, arrayB_Y, arrayC_X, arrayC_Y;
        TargetInfo str_Tar = new TargetInfo();
        TargetInfo str_Tar_Other = new TargetInfo();

        bool divColor = false;

        string[] strLis;

        string speedCustomName = string.Empty;
        string indoor = string.Empty;
        string outdoor = string.Empty;

        List<TargetInfo.RadarTypeInfoStruct> str_ClassList = new List<TargetInfo.RadarTypeInfoStruct>();

        List<TargetInfo.RadarTargetInfoStruct> str_AssList = new List<TargetInfo.RadarTargetInfoStruct>();

        List<int> str_Ass_IdList = new List<int>();

        TargetInfo.RadarTargetInfoStruct RadarTargetInfoSR75;


        #endregion

        //数据存储类
        WelvoLor.Tools.QueueSaveData saveData = null;

        #region 全局变量
        /// <summary>
        /// 判断数据格式：0：TXT
        /// </summary>
        private bool csvOrtxt = false;

        #endregion

        #region 上位机接收帧数
        /// <summary>
        /// Interval of 1000 ms, so FrameFunction reports a per-second count. AutoReset is set in
        /// SetFrameNum; the timer ticks only once it is started or enabled.
        /// </summary>
        System.Timers.Timer str_FrameTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// Read and reset atomically by FrameFunction on the timer thread, so the value on screen
        /// is the count since the previous tick.
        /// </summary>
        int frameNum = 0;
        #endregion
        #region 加载对应菜单
        /// <summary>
        /// These four flags are loaded as booleans from ConfigXML in ReadParamer; a value that is
        /// not "true" or "false" in any letter case makes bool.Parse throw.
        /// </summary>
        bool isAddCarRoad = false, isOutRoadTar = false, isDivSR60Type = false, isOpenA = false;
        List<int> dic_Log = new List<int>();
        /// <summary>
        /// Kept as the raw setting text from VelSelect, default "0", with no parsing.
        /// </summary>
        string velSelect = "0";
        #endregion

        double str_Y_Min = 0.0;
        /// <summary>
        /// Half of the saved azimuth angle; see ReadParamer.
        /// </summary>
        private float str_Az = 0;
        string angle_Calculate = string.Empty;

        double screenWidth, screenHeight, formWidth, formHeight, screenX, screenY, scaleX, scaleY;

        AreaInfo areaInfo = new AreaInfo();

        Dictionary<int, AreaInfo> areaInfoSR71 = new Dictionary<int, AreaInfo>();

        RoadParams roadParams = null;

        int targetCount = 0;

        bool getFirst = false;

        /// <summary>
        /// 串口连接
        /// </summary>
        #region 串口连接
        System.Timers.Timer str_SerialRecogn = new System.Timers.Timer(2000); //2秒开一次

        /// <summary>
        /// Starts as "COM1" and is only a starting value for the serial port name.
        /// </summary>
        string str_Serial = "COM1";
        WelvoLor.Connection.Serial_PortUtil str_SerPort = null;  //串口
        #endregion

        #region 语言加载
        /// <summary>
        /// Maps each control to a string, keyed by the control instance.
        /// </summary>
        Dictionary<Control, string> ControlsInfo = new Dictionary<Control, string>();

        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinPictureBox pic_Logo;
        private CCWin.SkinControl.SkinPanel skinPanel7;
        private System.Windows.Forms.Label F1;
        private System.Windows.Forms.TextBox txt_X;
        private System.Windows.Forms.TextBox txt_Y;
        private System.Windows.Forms.Label F2;
        private System.Windows.Forms.TextBox txt_Angle;
        private System.Windows.Forms.Label F4;
        private System.Windows.Forms.Panel panel4;
        private NPlot.Windows.PlotSurface2D myPlot;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_System;
        private System.Windows.Forms.ToolStripMenuItem ts_Help;
        private System.Windows.Forms.Label label3;
        private CCWin.SkinControl.SkinMenuStrip l_Close;
        private System.Windows.Forms.ToolStripMenuItem la_Close;
        private CCWin.SkinControl.SkinButton but_Chart;
        private System.Windows.Forms.ToolStripMenuItem ts_Cluster;
        private System.Windows.Forms.ToolStripMenuItem ts_Object;
        private System.Windows.Forms.ToolStripMenuItem ts_System_Pass;
        private System.Windows.Forms.ToolStripMenuItem ts_System_Save;
        private System.Windows.Forms.ToolStripMenuItem ts_Cluster_Type;
        private System.Windows.Forms.ToolStripMenuItem ts_Cluster_Filter;
        private System.Windows.Forms.ToolStripMenuItem ts_Object_Type;
        private System.Windows.Forms.ToolStripMenuItem ts_Object_Filter;
        private System.Windows.Forms.ToolStripMenuItem ts_Object_Collent;
        private System.Windows.Forms.ToolStripMenuItem ts_System_Txt;
        private System.Windows.Forms.PictureBox pic_Ar0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pic_Ar7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pic_Ar6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pic_Ar5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pic_Ar4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_Ar3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pic_Ar2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pic_Ar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem ts_Upgrade;
        private CCWin.SkinControl.SkinPanel skinPanel9;
        private System.Windows.Forms.Label ts_Logo;
        private CCWin.SkinControl.SkinTabControl skinTabControl1;
        private CCWin.SkinControl.SkinTabPage stp_DeviceLink;
        private CCWin.SkinControl.SkinPanel skinPanel6;
        private CCWin.SkinControl.SkinPanel skinPanel8;
        private System.Windows.Forms.Label C1;
        private System.Windows.Forms.ComboBox cb_SerialNum;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.Label B1;
        private CCWin.SkinControl.SkinButton but_OPEN;
        private CCWin.SkinControl.SkinTextBox txt_Num;
        private System.Windows.Forms.Label B3;
        private System.Windows.Forms.ComboBox cb_Mode;
        private System.Windows.Forms.Label B2;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private System.Windows.Forms.ToolStripMenuItem ts_RadarSet;
        private CCWin.SkinControl.SkinMenuStrip miniToolStrip;
        private CCWin.SkinControl.SkinPanel skinPanel11;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem la_Clear;
        private System.Windows.Forms.ToolStripMenuItem la_Save;
        private System.Windows.Forms.ToolStripMenuItem la_Language;
        private System.Windows.Forms.ToolStripMenuItem la_Chinese;
        private System.Windows.Forms.ToolStripMenuItem la_English;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private CCWin.SkinControl.SkinButton but_Video;
        private System.Windows.Forms.ComboBox cb_Manufacturer;
        private CCWin.SkinControl.SkinTextBox txt_Pass;
        private CCWin.SkinControl.SkinTextBox txt_Name;
        private CCWin.SkinControl.SkinTextBox txt_IP;
        private System.Windows.Forms.Label A4;
        private System.Windows.Forms.Label A3;
        private System.Windows.Forms.Label A2;
        private System.Windows.Forms.Label A1;
        private CCWin.SkinControl.SkinPanel skinPanel10;
        private System.Windows.Forms.PictureBox pic_Video;
        private AForge.Controls.VideoSourcePlayer pic_videoSource;
        private System.Windows.Forms.Label lbFrame;
        private System.Windows.Forms.Label lbFrameNum;
        private System.Windows.Forms.ToolStripMenuItem ts_TI_Alive;
        private CCWin.SkinControl.SkinPanel pan_ConnType;
        private System.Windows.Forms.RadioButton rb_COM;
        private System.Windows.Forms.RadioButton rb_CAN;
        private CCWin.SkinControl.SkinPanel skinPanel12;
        private CCWin.SkinControl.SkinPanel skinPanel14;
        private CCWin.SkinControl.SkinPanel pan_COM;
        private CCWin.SkinControl.SkinPanel pan_CAN;
        private System.Windows.Forms.Label lb_Baud;
        private System.Windows.Forms.ComboBox cbb_Baud_CAN;
        private System.Windows.Forms.ToolStripMenuItem ts_Min;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem ts_ParamsConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_AreaConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_RoadConfig;
        private System.Windows.Forms.CheckBox cb_Grid;
        private System.Windows.Forms.ToolStripMenuItem ts_BaseConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_3AreaConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_SensivityConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_FilterModeConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_RadarLogConfig;
        private System.Windows.Forms.ToolStripMenuItem ts_SR75FilterMode;
        private System.Windows.Forms.ToolStripMenuItem ts_SR75_3Area;
        private System.Windows.Forms.ToolStripMenuItem ts_SR75_Txt;
        private System.Windows.Forms.Label lb_SpeedValue;
        private System.Windows.Forms.Label lb_CarSpeed;
        private System.Windows.Forms.Label lb_No;
        private System.Windows.Forms.Label lb_NoValue;
        private System.Windows.Forms.Label lb_SenceMode;
        private System.Windows.Forms.ToolStripMenuItem ts_SimulationTarget;
        private System.Windows.Forms.ToolStripMenuItem ts_RFOnOffSet;
        #endregion


        /// <summary>
        /// Builds the designer controls, passes the first top-level control to GetAllInitInfo, then
        /// turns off the WinForms cross-thread access check.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since Controls[0] throws
            // ArgumentOutOfRangeException while the form has no controls.
            GetAllInitInfo(this.Controls[0]);
            // This is a static switch on Control, so it turns the check off for every control in
            // the process, not only this form.
            CheckForIllegalCrossThreadCalls = false;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // All setup steps share one try. If one throws, such as a bad setting in ReadParamer,
            // every later step is skipped and the form still opens.
            try
            {
                // Runs first so that cb_Mode's change handler exists before ReadParamer assigns
                // the saved mode.
                CarriagEvent();

                // Supplies str_RadarName and the connection settings that RadarModel and
                // MainMenuVisible read next.
                ReadParamer();

                LoadLanguage();

                // Fills cb_Type and sets rb_COM and rb_CAN. MainMenuVisible below reads both.
                RadarModel();

                SerialRecogn();

                MainMenuVisible();

                // Attaches the frame handler once. Calling it again would attach FrameFunction
                // twice and update the label twice per tick.
                SetFrameNum();

                initNplotPattern();
            }
            catch (Exception ex)
            {
                // The exception is only logged, so a partly set-up form stays open with no message
                // to the user.
                LogHelper.Error("主界面初始化异常\r\n" + ex.ToString(), null);
            }
        }

        /// <summary>
        /// 菜单展示
        /// </summary>
        private void MainMenuVisible()
        {
            try
            {
                // Returns early when no model is selected. A null SelectedItem becomes "" through
                // the ?? fallback, which happens when ReadParamer fires the mode handler before
                // RadarModel has filled cb_Type.
                if (string.IsNullOrEmpty(cb_Type.SelectedItem?.ToString() ?? "")) return;
                // Runs before MenuVisible, so MenuVisible starts from the state that
                // AllVisibleFalse leaves.
                AllVisibleFalse();
                // The key joins model, transport and user name with commas; model ARS408 with
                // rb_CAN checked gives "ARS408,CAN," followed by the current user name. Any state
                // other than CAN checked reads as COM.
                MenuVisible(cb_Type.SelectedItem?.ToString() + "," + (rb_CAN.Checked ? "CAN" : "COM") + "," + UserInfo.GetInstance().UserName_Info);

            }
            catch (Exception ex)
            {
                
                LogHelper.Error("菜单展示异常\r\n" + ex.ToString(), null);
            }
        }


        #region 窗体相关设置

        /// <summary>
        /// Wires styling, window dragging, input filters, the mode handler and the USB camera list.
        /// It runs before any settings are read.
        /// </summary>
        private void CarriagEvent()
        {
            PubClass.SetPanelColor(Controls);

            // These three lines read skinPanel1.BackColor after PubClass.SetPanelColor has run, so
            // the plot and menu hover colors follow whatever color that call left on it.
            myPlot.BackColor = skinPanel1.BackColor;

            l_Close.ItemHover = skinPanel1.BackColor;

            skinMenuStrip1.ItemHover = skinPanel1.BackColor;


            ///拖动窗口
            skinPanel3.MouseDown += new MouseEventHandler(_MouseDown);
            // Down, move and up all go to skinPanel3, so only that panel starts a drag.
            skinPanel3.MouseMove += new MouseEventHandler(_MouseMove);
            skinPanel3.MouseUp += new MouseEventHandler(_MouseUp);


            //限制只能输入数字
            txt_Num.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            // All four text boxes share PubClass._KeyPress, so they follow the same key rules as
            // txt_Num.
            txt_X.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Y.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Angle.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);

            // Attached here so that the cb_Mode.SelectedIndex assignment in ReadParamer fires
            // _SelectedIndexChanged; a change from -1 to 0 counts as a change.
            cb_Mode.SelectedIndexChanged += _SelectedIndexChanged;

            // Set before SetUSBCamera, which receives the same combo box; both use cb_Manufacturer
            // as it stands after InitializeComponent.
            usbCamera.VideoCompare = cb_Manufacturer.Items.Count;
            usbCamera.SetUSBCamera(cb_Manufacturer);
        }


        #region 鼠标事件
        public static void _MouseDown(object sender, MouseEventArgs e)
        {
            //获取当前控件中，鼠标位置
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated click point inside the panel. _MouseMove adds it to the
                // screen cursor position, so the grabbed point keeps its offset from the form's
                // top-left corner.
                str_MouseOff = new Point(-e.X, -e.Y);//得到变量的值
                str_LeftFlag = true;//点击左键按下时标注为true;
            }
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            if (str_LeftFlag)
            {
                // Worked example: a press at (30,10) in the panel and a cursor at screen (500,300)
                // move the form to (470,290).
                Point mouseSet = MousePosition;
                mouseSet.Offset(str_MouseOff.X, str_MouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        public static void _MouseUp(object sender, MouseEventArgs e)
        {
            if (str_LeftFlag)
            {
                // Ends the drag; moves after release no longer change Location until the next left
                // press.
                str_LeftFlag = false;//释放鼠标后标注为false;
            }
        }


        #endregion


        #region 关闭 最小化 最大化


        /// <summary>
        /// Asks for confirmation with localized texts and the form title, and tears everything down
        /// only on Yes.
        /// </summary>
        private void la_Close_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(MultiLanguage.LanguageText("CurrencyInfo", "Determine") + " " + this.Text + "？", MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes.Equals(dr))
            {
                // Shutdown order: stop the flag and clear the packet list, disable serial
                // detection, release the frame timer, stop video if running, abort the receive
                // thread, then dispose the saver and close.
                b_Sate = false;
                str_RadarPktValid_List.Clear();
                str_SerialRecogn.Enabled = false;
                // Close releases the System.Timers.Timer, so it cannot be restarted on this form
                // afterwards.
                str_FrameTimer.Close();

                // Closes the USB video only while the player reports it is running.
                if (pic_videoSource.IsRunning)
                {
                    usbCamera.CloseUsbVideo(pic_videoSource, false);
                }
                // Abort is called only if a receive thread was ever created.
                if (thr_RecvThread != null)
                {
                    thr_RecvThread.Abort();
                }
                //录制数据，离开界面前存储数据
                if (saveData != null) saveData.Dispose(); saveData = null;
                // Closing the form ends the shutdown; No leaves everything running as before.
                this.Close();
            }
        }

        private void ts_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #endregion

        /// <summary>
        /// 加载上一次打开的数据
        /// </summary>
        private void ReadParamer()
        {
            // Sets the form logo first, then picks the header image from the Company setting.
            PubClass.SetLogo(this);


            string logo = ConfigXML.GetKeyString("Company", "DefaultCompany");

            // "Other" is an exact match. "Black" is compared case-sensitively because ignoreCase
            // is false and clears the image. Any other value, including the DefaultCompany
            // default, loads C.png centered.
            if ("Other".Equals(logo))
            {
                // Image.FromFile resolves the path against the working directory; a missing file
                // throws and the catch in MainForm_Load skips the remaining setup.
                pic_Logo.Image = Image.FromFile("Resources/radar.ico");
                pic_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else if (string.Compare("Black", logo, false) == 0)
            {
                pic_Logo.Image = null;
                pic_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pic_Logo.Image = Image.FromFile("Resources/C.png");
                pic_Logo.SizeMode = PictureBoxSizeMode.CenterImage;
            }


            // Refresh interval in milliseconds, default 50; int.Parse throws on non-numeric text.
            timer1.Interval = int.Parse(ConfigXML.GetKeyString("RefreshTimeCnt", "50"));
            PubClass.IS_MR76 = bool.Parse(ConfigXML.GetKeyString("IsMR76", "false"));
            PubClass.RCS_Type = int.Parse(ConfigXML.GetKeyString("RCSType", "0"));
            isAddCarRoad = bool.Parse(ConfigXML.GetKeyString("AddCarRoad", "false"));
            isOutRoadTar = bool.Parse(ConfigXML.GetKeyString("OutRoadTar", "false"));
            isDivSR60Type = bool.Parse(ConfigXML.GetKeyString("DivSR60Type", "false"));


            // bool.Parse ignores letter case, so the default "False" parses as false.
            isOpenA = bool.Parse(ConfigXML.GetKeyString("IsOpenAngle", "False"));
                        
            ts_Logo.Visible = bool.Parse(ConfigXML.GetKeyString("IconState", "true"));

            str_RadarName = ConfigXML.GetKeyString("RadarName", "ARS408");

            int index = int.Parse(ConfigXML.GetKeyString("CameraManufacturer", "0"));
            // Clamps only upward: with 3 items a saved index of 5 falls back to 0. A saved -1
            // passes the check and clears the selection, while -2 makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            if (cb_Manufacturer.Items.Count < index + 1) cb_Manufacturer.SelectedIndex = 0; else cb_Manufacturer.SelectedIndex = index;

            int baudIndex = int.Parse(ConfigXML.GetKeyString("BaudIndex_CAN", "0"));
            // Same clamp as the camera manufacturer index, applied to the CAN baud list.
            if (cbb_Baud_CAN.Items.Count < baudIndex + 1) cbb_Baud_CAN.SelectedIndex = 0; else cbb_Baud_CAN.SelectedIndex = baudIndex;
                                   
            txt_Name.Text = ConfigXML.GetKeyString("CameraUser", "admin");
            txt_Pass.Text = ConfigXML.GetKeyString("CameraPassWord", "CAMERA_PASSWORD");
            txt_IP.Text = ConfigXML.GetKeyString("CameraIP", "192.168.13.113");
            txt_X.Text = ConfigXML.GetKeyString("AreaX", "10");
            txt_Y.Text = ConfigXML.GetKeyString("AreaY", "100");
            txt_Angle.Text = ConfigXML.GetKeyString("AzimuthAngle", "10");

            // Stored as the text "Checked" or "UnChecked" rather than a bool, like every display
            // and filter flag below.
            UserInfo.GetInstance().TarteData = bool.Parse(ConfigXML.GetKeyString("TargetData", "true")) ? "Checked" : "UnChecked";

            // Not clamped, so a saved mode outside cb_Mode's items throws. This assignment also
            // fires _SelectedIndexChanged.
            cb_Mode.SelectedIndex = int.Parse(ConfigXML.GetKeyString("RadarMode", "0"));
            // Repeats what the handler sets, so str_Mode is right even when the index did not
            // change and no event fired.
            str_Mode = cb_Mode.SelectedIndex;            

            txt_Num.Text = ConfigXML.GetKeyString("RadarNum", "0");

            divColor = bool.Parse(ConfigXML.GetKeyString("DivColor", "false"));
            velSelect = ConfigXML.GetKeyString("VelSelect", "0");
            // The same AzimuthAngle key fills txt_Angle above, with the same default of 10. str_Az
            // is half the stored angle, for example 30 gives 15.
            str_Az = float.Parse(ConfigXML.GetKeyString("AzimuthAngle", "10")) / 2;
            // Kept as raw text, default "0".
            angle_Calculate = ConfigXML.GetKeyString("Angle_Calculate", "0");
            // The grid checkbox defaults to unchecked.
            cb_Grid.Checked = bool.Parse(ConfigXML.GetKeyString("IsDisplayGrid", "false"));

            // Each display, cluster and object flag defaults to "true" and is written as "Checked"
            // or "UnChecked" into its NanoradarLib singleton, where other code reads it.
            NanoradarLib.ConParam.GetInstance().Display_Angle = bool.Parse(ConfigXML.GetKeyString("Display_Angle", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ConParam.GetInstance().Display_Range = bool.Parse(ConfigXML.GetKeyString("Display_Range", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ConParam.GetInstance().Display_Speed = bool.Parse(ConfigXML.GetKeyString("Display_Speed", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ConParam.GetInstance().Display_RCS = bool.Parse(ConfigXML.GetKeyString("Display_RCS", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ConParam.GetInstance().Display_State = bool.Parse(ConfigXML.GetKeyString("Display_State", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ConParam.GetInstance().Display_Type = bool.Parse(ConfigXML.GetKeyString("Display_Type", "true")) ? "Checked" : "UnChecked";

            NanoradarLib.ClusterSate.GetInstance().Cluster_All = bool.Parse(ConfigXML.GetKeyString("Cluster_All", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ClusterSate.GetInstance().Cluster_Moving = bool.Parse(ConfigXML.GetKeyString("Cluster_Moving", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ClusterSate.GetInstance().Cluster_Oncoming = bool.Parse(ConfigXML.GetKeyString("Cluster_Oncoming", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ClusterSate.GetInstance().Cluster_Stationary = bool.Parse(ConfigXML.GetKeyString("Cluster_Stationary", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ClusterSate.GetInstance().Cluster_Crossing = bool.Parse(ConfigXML.GetKeyString("Cluster_Crossing", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ClusterSate.GetInstance().Cluster_CrossingStationary = bool.Parse(ConfigXML.GetKeyString("Cluster_CrossingStationary", "true")) ? "Checked" : "UnChecked";

            NanoradarLib.ObjectSate.GetInstance().Object_All = bool.Parse(ConfigXML.GetKeyString("Object_All", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Moving = bool.Parse(ConfigXML.GetKeyString("Object_Moving", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Oncoming = bool.Parse(ConfigXML.GetKeyString("Object_Oncoming", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Stationary = bool.Parse(ConfigXML.GetKeyString("Object_Stationary", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Crossing = bool.Parse(ConfigXML.GetKeyString("Object_Crossing", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_CrossingStationary = bool.Parse(ConfigXML.GetKeyString("Object_CrossingStationary", "true")) ? "Checked" : "UnChecked";

            NanoradarLib.ObjectSate.GetInstance().Object_All_Type = bool.Parse(ConfigXML.GetKeyString("Object_All_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Point_Type = bool.Parse(ConfigXML.GetKeyString("Object_Point_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Car_Type = bool.Parse(ConfigXML.GetKeyString("Object_Car_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Truck_Type = bool.Parse(ConfigXML.GetKeyString("Object_Truck_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Ped_Type = bool.Parse(ConfigXML.GetKeyString("Object_Ped_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Moto_Type = bool.Parse(ConfigXML.GetKeyString("Object_Moto_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Birc_Type = bool.Parse(ConfigXML.GetKeyString("Object_Birc_Type", "true")) ? "Checked" : "UnChecked";
            NanoradarLib.ObjectSate.GetInstance().Object_Wide_Type = bool.Parse(ConfigXML.GetKeyString("Object_Wide_Type", "true")) ? "Checked" : "UnChecked";
        }



        /// <summary>
        /// 雷达型号
        /// </summary>
        public void RadarModel()
        {
            // Clears the list first, so calling this again rebuilds it rather than appending
            // duplicates.
            cb_Type.Items.Clear();
            // Opens the radar definition file and keeps the project in str_Project, which
            // RadarConn reads.
            str_Project = ConfigXMLRadar.getInstance().OpenXML();
            foreach (ConfigXMLRadar.RadarType str_Data in str_Project.radar)
            {
                // Only the radar name reaches cb_Type; the temporary ComboBox holds the name and
                // id and is not added anywhere.
                ComboBox cmb = new ComboBox();
                cmb.Text = str_Data.name;
                cb_Type.Items.Add(cmb.Text);
                cmb.Tag = str_Data.id;
            }

            // Restores the saved model by name. Otherwise it selects the first entry, and an empty
            // list makes SelectedIndex 0 throw.
            if (cb_Type.Items.Contains(str_RadarName))
                cb_Type.Text = str_RadarName;
            else cb_Type.SelectedIndex = 0;


            // Runs after the selection, so the transport radios match the chosen model.
            RadarConn();
        }
        #region 模式事件
        /// <summary>
        /// Keeps str_Mode in step with cb_Mode and rebuilds the menus on every mode change.
        /// </summary>
        private void _SelectedIndexChanged(object sender, EventArgs e)
        {
            str_Mode = cb_Mode.SelectedIndex;
            MainMenuVisible();
        }
        #endregion
        #region 与雷达连接是选择对应的go
        /// <summary>
        /// Finds the first radar whose name matches cb_Type.Text, disables both transport radios,
        /// then enables and checks each transport that model lists.
        /// </summary>
        private void RadarConn()
        {
            // An empty model name leaves both radios untouched.
            if (string.IsNullOrEmpty(cb_Type.Text)) return;
            for (int i = 0; i < str_Project.radar.Count; i++)
                if (cb_Type.Text.Equals(str_Project.radar[i].name))
                {
                    rb_COM.Enabled = false;
                    rb_CAN.Enabled = false;
                    // Entries must match "COM" or "CAN" exactly. "COM, CAN" yields " CAN" with a
                    // leading space, so only COM is enabled.
                    string[] transports = str_Project.radar[i].communication.Split(',');
                    // For "COM,CAN" both radios are enabled and CAN is checked last, after COM.
                    for (int j = 0; j < transports.Length; j++)
                        if (transports[j] == "COM")
                        {
                            rb_COM.Enabled = true;
                            rb_COM.Checked = true;
                        }
                        else if (transports[j] == "CAN")
                        {
                            rb_CAN.Enabled = true;
                            rb_CAN.Checked = true;
                        }
                    // Stops at the first matching name, so a duplicate name later in the list is
                    // ignored.
                    return;
                }
            // If no radar matches, the radios keep their previous state.
            return;
        }
        #endregion


        #region 上位机计数
        /// <summary>
        /// 上位机计数
        /// 
        /// </summary>
        private void SetFrameNum()
        {
            // Adds a handler on each call; this is called once, from MainForm_Load.
            str_FrameTimer.Elapsed += new System.Timers.ElapsedEventHandler(FrameFunction);
            // Repeats every interval instead of firing once.
            str_FrameTimer.AutoReset = true;
        }


        /// <summary>
        /// 上位机计算
        /// </summary>
        public void FrameFunction(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // FrameFunction runs on a thread-pool thread every second, so the label shows
                // frames counted in the last second, e.g. 20 frames since the previous tick shows
                // "20Hz". The count is taken and reset in one step, which starts the next
                // one-second count without losing a frame counted in between.
                int count = System.Threading.Interlocked.Exchange(ref frameNum, 0);

                // Invoke blocks this timer thread until the UI thread has set and repainted the
                // label. If the form handle is already gone it throws, and the empty catch below
                // swallows that.
                this.Invoke((EventHandler)((a, b) =>
                {
                    // The label shows a whole count per second, with no averaging across ticks.
                    lbFrameNum.Text = count.ToString() + "Hz";
                    lbFrameNum.Refresh();
                }));
            }
            catch (System.Exception ex)
            {
            }
        }
        #endregion
    }
}
