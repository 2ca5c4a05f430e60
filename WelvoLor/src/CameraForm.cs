using System;
using System.Windows.Forms;

using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// The full-screen view of the main window's camera. It opens its own session with the camera
    /// (network types 0 and 1) or its own player on the USB device and releases it when it closes.
    /// </summary>
    public partial class CameraForm : Form
    {
        /// <summary>The main window's camera entry: 0 and 1 are network cameras, from VideoCompare on USB devices.</summary>
        public int cb_Check;
        public CameraPreview.DataInput mainInput;
        public Camera_DAHUA.DataInput mainDaInput;
        public WelvoLor.Camera.Camera_USB usb_Camera;

        private CameraPreview preview;
        private IntPtr str_Login = IntPtr.Zero;

        public CameraForm()
        {
            InitializeComponent();
        }

        #region --窗体加载--
        private void CameraForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            // Full screen on the screen under the mouse, which has just double-clicked the main view.
            this.Bounds = Screen.FromPoint(Cursor.Position).Bounds;
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("CameraForm", "ts_Main");

            bool open = true;
            switch (cb_Check)
            {
                case 0:
                    preview = new CameraPreview();
                    open = preview.Preview(mainInput, pic_Video.Handle);
                    break;
                case 1:
                    str_Login = Camera_DAHUA.Login(mainDaInput, pic_Video.Handle);
                    open = str_Login != IntPtr.Zero;
                    break;
                default:
                    pic_videoSource.BringToFront();
                    usb_Camera.OpenUsbVideo(cb_Check - usb_Camera.VideoCompare, pic_videoSource);
                    break;
            }
            if (!open)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error16"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke((Action)Close);
            }
        }
        #endregion

        #region --关闭窗体--
        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the camera before the FormClosing handlers run, so the main window's handler
        /// can open the USB device again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            switch (cb_Check)
            {
                case 0:
                    if (preview != null && preview.m_lUserID >= 0) preview.Stop(preview.m_lUserID, preview.m_lRealHandle);
                    preview = null;
                    break;
                case 1:
                    if (str_Login != IntPtr.Zero) Camera_DAHUA.Logout(str_Login);
                    str_Login = IntPtr.Zero;
                    break;
                default:
                    if (pic_videoSource.IsRunning) usb_Camera.CloseUsbVideo(pic_videoSource, false);
                    break;
            }
            base.OnFormClosing(e);
        }
        #endregion
    }
}
