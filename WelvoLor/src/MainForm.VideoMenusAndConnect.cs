/*
 * Runs the main window's camera panel, its settings menus and the radar connection. The video
 * button opens or closes a feed chosen in cb_Manufacturer. Indices 0 and 1 are network cameras
 * that log in with a name, password and IP, and higher indices are USB devices offset by
 * usbCamera.VideoCompare. Session handles and inputs are kept in form fields so the close branch
 * and the full-screen double-click handlers can reuse them. Menu handlers open modal dialogs and
 * pass them the connection flag b_Sate and the CAN or serial settings. The open button starts a
 * receive thread that queues CAN frames into str_RadarPktValid_List under radarPktListLock, and a
 * handling thread that uses them in arrival order while b_Sate stays true.
 */
using System;
using LogHelper = LogProc.Log;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Diagnostics;
using NPlot;
using NanoradarLib;
using AForge.Video.DirectShow;
using WelvoLor.Tools;
using WelvoLor.Camera;
using WelvoLor.Interface;
using System.Reflection;
using System.Linq;
using System.Timers;
using Timer = System.Timers.Timer;

namespace WelvoLor
{
    public partial class MainForm : Form
    {
        #region 视频容器
        /// <summary>
        /// Opens or closes the feed. The button's caption decides which, so the close branch must
        /// put back the "but_Video" caption for the next click to open again.
        /// </summary>
        private void but_Video_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item selected there is no camera type to act on, so both opening and
                // closing are skipped.
                if (cb_Manufacturer.SelectedIndex == -1) return;
                if (but_Video.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_Video")))
                {
                    // Name and password must both be non-blank after trimming, and the IP must
                    // pass PubClass.IsIP. This runs before the switch, so it also applies to USB
                    // selections, which never use these fields.
                    if (!(!string.IsNullOrEmpty(txt_Name.Text.Trim())
                        && !string.IsNullOrEmpty(txt_Pass.Text.Trim())) || !PubClass.IsIP(txt_IP.Text.Trim()))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Indices 0 and 1 take the network camera paths, and every other index is
                    // treated as a USB device.
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            CameraPreview preview = new CameraPreview();
                            // The input is kept in str_HiImput so pic_Video_DoubleClick can give
                            // the same credentials to CameraForm.
                            str_HiImput = new CameraPreview.DataInput();
                            str_HiImput.UserName = txt_Name.Text.Trim();
                            str_HiImput.UserPassword = txt_Pass.Text.Trim();
                            str_HiImput.UserIP = txt_IP.Text.Trim();
                            // The port is fixed here, and this form has no field to change it.
                            str_HiImput.UserPort = 8000;
                            // Video is drawn into pic_Video through its window handle. On failure
                            // the method returns early, so the controls stay enabled and the
                            // caption is unchanged.
                            if (!preview.Preview(str_HiImput, pic_Video.Handle))
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error16"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // The handles are saved because the close branch builds a new
                            // CameraPreview and needs them to stop this session. A str_UserID of
                            // -1 later marks that no session is open.
                            str_UserID = preview.m_lUserID;
                            str_RealHandle = preview.m_lRealHandle;
                            break;
                        case 1:
                            str_DaImput = new Camera_DAHUA.DataInput();
                            str_DaImput.UserName = txt_Name.Text.Trim();
                            str_DaImput.UserPassword = txt_Pass.Text.Trim();
                            str_DaImput.UserIP = txt_IP.Text.Trim();
                            str_DaImput.UserPort = 37777;

                            // A zero handle means the login failed. A nonzero handle is kept in
                            // str_Login for Logout and for the double-click check.
                            str_Login = Camera_DAHUA.Login(str_DaImput, pic_Video.Handle);
                            if (str_Login == IntPtr.Zero)
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error16"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                        default:
                            // The USB device index is the combo index minus
                            // usbCamera.VideoCompare. For example, if VideoCompare were 2, item 3
                            // would open device 1. The result is not checked, so the UI still
                            // switches to the open state.
                            usbCamera.OpenUsbVideo(cb_Manufacturer.SelectedIndex - usbCamera.VideoCompare, pic_videoSource);
                            break;
                    }
                    // Locks the credential fields and the type combo while a feed is open. This
                    // keeps the close branch working on the same selection that opened the feed.
                    SetCamer(false);
                    but_Video.BaseColor = Color.Red;
                    but_Video.Text = MultiLanguage.LanguageText("MainForm", "but_Video_Close");
                    // The camera type, user, password and IP are saved only after the open has
                    // succeeded.
                    WriteXML("Camera");
                }
                else
                {
                    // The close branch mirrors the open switch, using the selection that is still
                    // locked.
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            CameraPreview preview = new CameraPreview();
                            preview.Stop(str_UserID, str_RealHandle);
                            // Setting -1 tells pic_Video_DoubleClick that no session is open.
                            str_UserID = -1;
                            break;
                        case 1:
                            Camera_DAHUA.Logout(str_Login);
                            str_Login = IntPtr.Zero;
                            break;
                        default:
                            usbCamera.CloseUsbVideo(pic_videoSource, false);
                            break;
                    }
                    // For USB selections only the combo is re-enabled, and the name, password and
                    // IP fields keep their current state. Network selections get all four controls
                    // back.
                    if (cb_Manufacturer.SelectedIndex >= usbCamera.VideoCompare)
                        cb_Manufacturer.Enabled = true;
                    else
                        SetCamer(true);

                    // Clears the last frame left in the network preview box.
                    pic_Video.Image = null;
                    but_Video.BaseColor = Color.FromArgb(33, 117, 235);
                    but_Video.Text = MultiLanguage.LanguageText("MainForm", "but_Video");
                    PubClass.ClearMemory();
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or closing is logged with its stack trace and reported
                // with the same message as a failed camera login.
                LogHelper.Error("but_Video_Click Ex\r\n" + ex.ToString());
                PubClass.ShowError("Error16");
            }
        }

        /// <summary>
        /// Hi视频双击全屏
        /// </summary>
        private void pic_Video_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Returns when the selected network type has no live session, using the -1 and
                // zero markers that the close branch sets.
                if ((str_UserID == -1 && cb_Manufacturer.SelectedIndex == 0) || (str_Login == IntPtr.Zero && cb_Manufacturer.SelectedIndex == 1)) return;
                // Only one CameraForm is kept. A disposed one is replaced with a new form, and a
                // live one is restored and brought to the front.
                if (str_CameraForm == null || str_CameraForm.IsDisposed)
                {
                    str_CameraForm = new CameraForm();
                    // cb_Check tells CameraForm which input to use: mainInput for index 0 and
                    // mainDaInput for index 1.
                    str_CameraForm.cb_Check = cb_Manufacturer.SelectedIndex;
                    switch (cb_Manufacturer.SelectedIndex)
                    {
                        case 0:
                            str_CameraForm.mainInput = str_HiImput;
                            break;
                        case 1:
                            str_CameraForm.mainDaInput = str_DaImput;
                            break;
                    }
                    str_CameraForm.Show();
                }
                else
                {
                    str_CameraForm.WindowState = FormWindowState.Normal;
                    str_CameraForm.Activate();
                }
            }
            catch (Exception)
            {
                // Errors here are swallowed, and only the cursor is reset.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// USB视频双击全屏
        /// </summary>
        private void pic_videoSource_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Runs only for USB selections, and only when pic_videoSource has a source
                // attached.
                if (pic_videoSource.VideoSource == null || cb_Manufacturer.SelectedIndex < usbCamera.VideoCompare) return;
                if (str_CameraForm == null || str_CameraForm.IsDisposed)
                {
                    str_CameraForm = new CameraForm();
                    // The closing handler reopens the small preview and re-enables the buttons
                    // that this method disables below.
                    str_CameraForm.FormClosing += new FormClosingEventHandler(CameraForm_FormClosing);
                    str_CameraForm.cb_Check = cb_Manufacturer.SelectedIndex;
                    // The small preview is stopped before usbCamera is given to CameraForm, so
                    // only the full-screen form shows the device.
                    usbCamera.CloseUsbVideo(pic_videoSource, false);
                    str_CameraForm.usb_Camera = usbCamera;
                    str_CameraForm.Show();
                }
                else
                {
                    str_CameraForm.WindowState = FormWindowState.Normal;
                    str_CameraForm.Activate();
                }
                // The video toggle and la_Close stay disabled while the full-screen form is open,
                // so the feed cannot be closed from the main form. CameraForm_FormClosing
                // re-enables both.
                but_Video.Enabled = false;
                la_Close.Enabled = false;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Undoes pic_videoSource_DoubleClick. It re-enables the two buttons and, if the preview is
        /// not already running, reopens it with the same index offset.
        /// </summary>
        private void CameraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            but_Video.Enabled = true;
            la_Close.Enabled = true;
            if (!pic_videoSource.IsRunning)
                usbCamera.OpenUsbVideo(cb_Manufacturer.SelectedIndex - usbCamera.VideoCompare, pic_videoSource);
        }

        /// <summary>
        /// Rebuilds the USB entries each time the list drops down, then puts back the old selection
        /// if it still exists.
        /// </summary>
        private void cb_Manufacturer_DropDown(object sender, EventArgs e)
        {
            try
            {
                int previousIndex = cb_Manufacturer.SelectedIndex;

                usbCamera.SetUSBCamera(cb_Manufacturer);
                // Example: previousIndex 3 with only 3 items after the refresh gives 3 < 4, so the
                // selection falls back to 0. With no previous selection (-1) the test is Count <
                // 0, which is false, so -1 is restored.
                if (cb_Manufacturer.Items.Count < previousIndex + 1)
                    cb_Manufacturer.SelectedIndex = 0;
                else
                    cb_Manufacturer.SelectedIndex = previousIndex;
            }
            catch (Exception) { }
        }
        #endregion

        #region 菜单
        private void ts_System_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Each menu handler sets the arrow cursor and opens its dialog modally, so the
                // main form waits until the dialog closes. Any exception only resets the cursor.
                Cursor = Cursors.Arrow;
                SaveSettingsForm saveSettingsForm = new SaveSettingsForm();
                saveSettingsForm.ShowDialog();
            }
            catch { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }

        private void ts_System_Pass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                PassWordsForm passWordsForm = new PassWordsForm();
                passWordsForm.ShowDialog();

                // A str_Restart of 1 from the dialog restarts the whole application after the
                // dialog closes.
                if (passWordsForm.str_Restart == 1)
                {
                    Application.Restart();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ts_System_Txt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                TxtForm txtForm = new TxtForm();
                txtForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_SR75_Txt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                TxtForSR75Form txtForm = new TxtForSR75Form();
                txtForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_ParamsConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                RadarModeSetForm modeForm = new RadarModeSetForm();
                // con_Sign gets the current connection flag b_Sate. The CAN baud is passed as its
                // position in cbb_Baud_CAN, not as a rate.
                modeForm.con_Sign = b_Sate;
                modeForm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                modeForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }

        }

        private void ts_AreaConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                RadarAreaSetForm areaForm = new RadarAreaSetForm();
                areaForm.con_Sign = b_Sate;
                // Passes the link type with its settings: CAN gets the baud list index, and serial
                // gets the port name and PubClass.COM_BAUD. If neither radio button is checked,
                // typeStr stays unset.
                if (rb_CAN.Checked)
                {
                    areaForm.typeStr = "CAN";
                    areaForm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    areaForm.typeStr = "COM";
                    areaForm.com = cb_SerialNum.Text;
                    areaForm.baud = PubClass.COM_BAUD;
                }
                areaForm.ShowDialog();
                // After the dialog closes, the area state is replaced with a fresh AreaInfo and
                // both target lists are cleared. The chart is then redrawn so old targets are not
                // drawn against the new areas.
                areaInfo = new AreaInfo();
                str_Tar.Clear();
                str_Tar_Other.Clear();
                NplotChart(myPlot);
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_RoadConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                RoadParamsAndDirForm roadForm = new RoadParamsAndDirForm();
                roadForm.con_Sign = b_Sate;
                if (rb_CAN.Checked)
                {
                    roadForm.typeStr = "CAN";
                    roadForm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    roadForm.typeStr = "COM";
                    roadForm.com = cb_SerialNum.Text;
                    roadForm.baud = PubClass.COM_BAUD;
                }
                roadForm.ShowDialog();
                // Road parameters come back from the dialog and are stored before the target lists
                // are cleared and the chart is redrawn.
                roadParams = roadForm.roadParams;
                str_Tar.Clear();
                str_Tar_Other.Clear();
                NplotChart(myPlot);
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_Cluster_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                ClusterForm clusterForm = new ClusterForm();
                clusterForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_Cluster_Filter_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                ClusterFilterForm clusterForm = new ClusterFilterForm();
                clusterForm.con_Sign = b_Sate;
                clusterForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_Object_Type_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                ObjectForm objectForm = new ObjectForm();
                objectForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_Object_Filter_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                ObjectFilterForm objectFilterForm = new ObjectFilterForm();
                objectFilterForm.con_Sign = b_Sate;
                objectFilterForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }

        private void ts_Object_Collent_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                ObjectCollisionForm objectForm = new ObjectCollisionForm();
                objectForm.con_Sign = b_Sate;
                if (rb_CAN.Checked)
                {
                    // CAN and serial share baudIndexForm here. CAN passes a list index, while
                    // serial passes the parsed COM_BAUD number itself, e.g. "9600" becomes 9600. A
                    // non-numeric COM_BAUD throws, and the catch only resets the cursor.
                    objectForm.baudIndexForm = cbb_Baud_CAN.SelectedIndex;
                }
                else if (rb_COM.Checked)
                {
                    objectForm.com = cb_SerialNum.Text;
                    objectForm.baudIndexForm = int.Parse(PubClass.COM_BAUD);
                }
                objectForm.ShowDialog();
                // When the dialog asks for a refresh, the area icons and labels are hidden through
                // IconState(false), called by way of Invoke.
                if (objectForm.str_Refresh == (int)PubClass.RefreshConfig.Want)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        IconState(false);
                    }));
                }
            }
            catch { this.Cursor = Cursors.Default; }
        }
        /// <summary>
        /// 帮助
        /// </summary>
        private void ts_Help_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                // Only the two named languages map to a manual key. Any other language leaves
                // fileName empty and shows Error70.
                switch (MultiLanguage.GetDefaultLanguage())
                {
                    case "ChineseSimplified":
                        fileName = ConfigXML.GetKeyString("File_CN", "NSM Tools Management System User Manual");
                        break;
                    case "English":
                        fileName = ConfigXML.GetKeyString("File_EN", "NSM Tools Management System User Manual");
                        break;
                }
                if (string.IsNullOrEmpty(fileName))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error70"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Opens the manual PDF from the SOLROVIA_Help folder under the start-up path with
                // the shell's default handler. A missing file throws, and the catch shows the same
                // Error70 message.
                Process.Start(Application.StartupPath + "\\SOLROVIA_Help\\" + fileName + ".pdf");
            }
            catch (Exception)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error70"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 写XML
        /// </summary>
        /// <param name="type"></param>
        private void WriteXML(string type)
        {
            // A type other than the three listed writes nothing.
            switch (type)
            {
                case "Camera":
                    ConfigXML.SetKeyValue("CameraManufacturer", cb_Manufacturer.SelectedIndex.ToString());
                    // The user name and IP are saved untrimmed, while the password is saved
                    // trimmed.
                    ConfigXML.SetKeyValue("CameraUser", txt_Name.Text);
                    ConfigXML.SetKeyValue("CameraPassWord", txt_Pass.Text.Trim());
                    ConfigXML.SetKeyValue("CameraIP", txt_IP.Text);
                    break;
                case "Chart":
                    ConfigXML.SetKeyValue("AreaX", txt_X.Text.Trim());
                    ConfigXML.SetKeyValue("AreaY", txt_Y.Text.Trim());
                    ConfigXML.SetKeyValue("AzimuthAngle", txt_Angle.Text.Trim());
                    // str_Az is half the azimuth read back from the config, not from the text box.
                    // For example, "40" gives 20, and a missing key gives the default 10 halved,
                    // so 5. Text that is not a number makes float.Parse throw to the caller.
                    str_Az = (float.Parse(ConfigXML.GetKeyString("AzimuthAngle", "10")) / 2.0f);
                    break;
                case "Basics":
                    ConfigXML.SetKeyValue("RadarName", cb_Type.Text);
                    ConfigXML.SetKeyValue("RadarMode", cb_Mode.SelectedIndex.ToString());
                    ConfigXML.SetKeyValue("RadarNum", txt_Num.Text.Trim());
                    ConfigXML.SetKeyValue("BaudIndex_CAN", cbb_Baud_CAN.SelectedIndex.ToString());
                    break;
            }
        }

        /// <summary>
        /// Starts or stops str_FrameTimer. The CAN path passes true on open and false on close.
        /// </summary>
        private void ThreadState(bool str_Sate)
        {
            str_FrameTimer.Enabled = str_Sate;
        }

        /// <summary>
        /// ConnectState(false) on open hides the settings menu items and disables the link
        /// controls, so they cannot change during a session. ConnectState(true) on close restores
        /// them. ts_RadarSet and cb_Mode are toggled only when CAN is selected.
        /// </summary>
        private void ConnectState(bool str_Sate)
        {
            ts_System_Pass.Visible = str_Sate;
            ts_System_Save.Visible = str_Sate;
            ts_Upgrade.Visible = str_Sate;
            cb_Type.Enabled = str_Sate;
            ts_TI_Alive.Visible = str_Sate;
            cbb_Baud_CAN.Enabled = str_Sate;
            pan_ConnType.Enabled = str_Sate;
            ts_Object_Collent.Visible = str_Sate; //Object collision warning
            if (rb_CAN.Checked)
            {
                ts_RadarSet.Visible = str_Sate;
                cb_Mode.Enabled = str_Sate;
            }
        }

        /// <summary>
        /// Shows or hides the eight area images and their eight labels together.
        /// </summary>
        private void IconState(bool str_Sate)
        {
            pic_Ar0.Visible = str_Sate;
            pic_Ar1.Visible = str_Sate;
            pic_Ar2.Visible = str_Sate;
            pic_Ar3.Visible = str_Sate;
            pic_Ar4.Visible = str_Sate;
            pic_Ar5.Visible = str_Sate;
            pic_Ar6.Visible = str_Sate;
            pic_Ar7.Visible = str_Sate;
            label1.Visible = str_Sate;
            label2.Visible = str_Sate;
            label4.Visible = str_Sate;
            label5.Visible = str_Sate;
            label6.Visible = str_Sate;
            label7.Visible = str_Sate;
            label8.Visible = str_Sate;
            label9.Visible = str_Sate;
        }

        /// <summary>
        /// Enables or disables the camera IP, password, name and type controls as one group.
        /// </summary>
        private void SetCamer(bool str_Sate)
        {
            txt_IP.Enabled = str_Sate;
            txt_Pass.Enabled = str_Sate;
            txt_Name.Enabled = str_Sate;
            cb_Manufacturer.Enabled = str_Sate;
        }
        /// <summary>
        /// Alive上报
        /// </summary>
        private void ts_TI_Alive_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.Arrow;
                AliveForm aliveForm = new AliveForm();
                aliveForm.ShowDialog();
            }
            catch { this.Cursor = Cursors.Default; }
        }
        #endregion

        #region 打开关闭雷达信号
        /// <summary>
        /// 打开关闭驱动，开启接受线程
        /// </summary>
        private void but_OPEN_Click(object sender, EventArgs e)
        {
            try
            {
                // The data drive is checked only when there is no connection. While connected,
                // b_Sate is true and the check is skipped.
                if (!b_Sate)
                {
                    // The first three characters of the configured folder are taken as the drive
                    // root, so the default C:\SOLROVIA_Data\ gives C:\. The error message shows
                    // the full folder.
                    if (!PubClass.DriverExists(ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\").Substring(0, 3)))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error26") + "【" + ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\") + "】，" + MultiLanguage.LanguageText("ErrorInfo", "Error27"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    PubClass.CreateDirectory(ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\"));
                }

                // Counters and readouts are reset on both open and close, before the serial or CAN
                // branch runs.
                frameNum = 0;
                lbFrameNum.Text = "0Hz";
                lb_NoValue.Text = "0";
                lb_SpeedValue.Text = "0m/s";
                lb_SenceMode.Text = string.Empty;
                // Serial connections are handled entirely by ComConnectWay, and everything below
                // is the CAN path.
                if (rb_COM.Checked)
                {
                    ComConnectWay();
                }
                else
                {
                    // As with the video button, the caption decides whether this click closes or
                    // opens.
                    if (but_OPEN.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_CLOSE")))
                    {
                        if (thr_RecvThread != null)
                        {
                            // b_Sate is cleared first so both worker loops exit. The adapter is
                            // closed before the receive thread is aborted.
                            b_Sate = false;
                            Can_Functionl.Close();
                            thr_RecvThread.Abort();
                        }
                        if (thr_HandleThread != null) thr_HandleThread.Abort();
                        str_Tar.Clear();
                        str_Tar_Other.Clear();
                        str_AssList.Clear();
                        str_Ass_IdList.Clear();
                        str_ClassList.Clear();
                        // The recording queue is disposed and set to null, so the next open builds
                        // a new one.
                        if (saveData != null) saveData.Dispose();
                        saveData = null;
                        str_RadarPktValid_List.Clear();
                        areaInfo = new AreaInfo();
                        areaInfoSR71.Clear();
                        NplotChart(myPlot);
                        IconState(false);
                        ThreadState(false);
                        frameNum = 0;
                        lbFrameNum.Text = "0Hz";
                        lb_NoValue.Text = "0";
                        lb_SpeedValue.Text = "0m/s";
                        ConnectState(true);
                        txt_Num.Enabled = true;
                        timer1.Stop();
                        timer1.Enabled = false;
                        getFirst = false;
                        _SelectedIndexChanged(null, null);
                        but_OPEN.BaseColor = Color.FromArgb(33, 117, 235);
                        but_OPEN.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");
                    }
                    else
                    {
                        // A blank baud text stops the open before the adapter is touched.
                        if (string.IsNullOrEmpty(cbb_Baud_CAN.Text))
                        {
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // txt_Num may be blank, but when it is set it must be 7 or less, so "8"
                        // shows Error36. Text that is not a number makes int.Parse throw, and the
                        // outer catch only logs it.
                        if (!string.IsNullOrEmpty(txt_Num.Text))
                        {
                            if(int.Parse(txt_Num.Text) > 7)
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error36"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Connect takes the baud as its list index. On failure, Close is still
                        // called before returning.
                        if (!Can_Functionl.Connect(cbb_Baud_CAN.SelectedIndex))
                        {
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Can_Functionl.Close();
                            return;
                        }

                        // The same default folder as the drive check above.
                        string filePath = ConfigXML.GetKeyString("FileRoute", "C:\\SOLROVIA_Data\\");
                        // CsvOrtxt defaults to false, which means text files, and FileSize
                        // defaults to 16.
                        csvOrtxt = bool.Parse(ConfigXML.GetKeyString("CsvOrtxt", false.ToString()));
                        int fileSize = Convert.ToInt32(ConfigXML.GetKeyString("FileSize", "16"));
                        // Recording is set up only when TarteData equals "Checked", ignoring case;
                        // otherwise saveData stays null. CSV files get a column header line, and
                        // text files get none.
                        if (string.Compare(UserInfo.GetInstance().TarteData, "Checked", true) == 0)
                            saveData = new QueueSaveData(filePath, 0, csvOrtxt ? "csv" : "txt", fileSize, (csvOrtxt ? "Time,Type,RCS,X(m),Y(m),V(m/s),A(°),R(m),ID\r\n" : ""));
                        // Session state is reset before the threads start, so the first frames are
                        // parsed against fresh state.
                        getFirst = false;
                        areaInfo.isFirst = true;
                        areaInfoSR71.Clear();
                        dic_Log.Clear();
                        str_RadarPktValid_List.Clear();
                        // Frames left in the adapter buffer are discarded, so the session starts
                        // with new data only.
                        Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                
                        // b_Sate must be true before the threads start, because both loops exit as
                        // soon as they see it false.
                        b_Sate = true;
        
                        // The receiver and handler run as background threads, so they do not keep
                        // the process alive after the window closes.
                        thr_RecvThread = new Thread(new ThreadStart(RadarDataReceived));
                        thr_RecvThread.IsBackground = true;
                        thr_RecvThread.Start();

                        thr_HandleThread = new Thread(new ThreadStart(RadarDataHandle));
                        thr_HandleThread.IsBackground = true;
                        thr_HandleThread.Start();

                        timer1.Enabled = true;
                        timer1.Start();

                        ThreadState(true);
                        ConnectState(false);
                        txt_Num.Enabled = false;
                        // For types listed in PubClass.CommonSR75, when IS_NEW_SR75 is set,
                        // SR75Send3AreaRead is called right after connecting.
                        if (PubClass.IS_NEW_SR75 && PubClass.CommonSR75.Contains(cb_Type.Text))
                        {
                            SR75Send3AreaRead();
                        }
                        // The radar name, mode, count and CAN baud index are saved only after a
                        // successful connect.
                        WriteXML("Basics");
                        but_OPEN.BaseColor = Color.Red;
                        but_OPEN.Text = MultiLanguage.LanguageText("MainForm", "but_CLOSE");
                    }

                }
            

            }
            catch (Exception ex)
            {
                // Failures are only logged. Nothing is shown to the user, and the button caption
                // is left as it was.
                LogHelper.Error("but_OPEN_Click Ex\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// CAN接收线程: polls the adapter while b_Sate and queues each frame (ID and a fresh copy of
        /// its 8 data bytes) for RadarDataHandle.
        /// </summary>
        private void RadarDataReceived()
        {
            // Loops until the close path clears b_Sate.
            while (b_Sate)
            {
                List<TargetInfo.RadarPktValid_T> frames = Connection.Can_Instruction.ReceiveFrames();
                // Frames are added under radarPktListLock, the same lock the handler takes when it
                // removes a frame.
                lock (radarPktListLock)
                {
                    str_RadarPktValid_List.AddRange(frames);
                }
                // Sleeps 1 ms only when the poll returned nothing, so a busy bus is read without
                // pause.
                if (frames.Count == 0) Thread.Sleep(1);
            }
        }

        /// <summary>
        /// 解析数据，将数据转为Byte[]，解析，赋值
        /// </summary>
        private void RadarDataHandle()
        {
            // Takes queued frames oldest first until b_Sate goes false.
            while (b_Sate)
            {
                // Sleep(0) gives the rest of the time slice to other ready threads on each pass.
                Thread.Sleep(0);
                try
                {
                    if (str_RadarPktValid_List.Count > 0)
                    {
                        // handleData parses the head frame. The frame is removed only after
                        // parsing, and the count is checked again before the removal.
                        handleData(str_RadarPktValid_List[0]);
                        if (str_RadarPktValid_List.Count > 0)
                        {
                            lock (radarPktListLock)
                            {
                                str_RadarPktValid_List.Remove(str_RadarPktValid_List[0]);
                            }
                        }
                    }
                    else
                    {
                        // An empty queue waits 1 ms before checking again.
                        Thread.Sleep(1);
                    }
                }
                catch (Exception ex)
                {
                    // A frame that throws is logged at debug level and the loop goes on. Because
                    // removal comes after handleData, the same frame is parsed again on the next
                    // pass.
                    LogHelper.Debug("处理数据线程异常\r\n" + ex.ToString());
                }
            }
        }
        #endregion
    }

}
