using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NanoradarLib
{
    /// <summary>
    /// 公共类：radar-type lists, display flags, serial settings and the helpers the windows share.
    /// </summary>
    public static class PubClass
    {
        #region 雷达型号
        // One name each, as listed in RadarType.xml.
        public static readonly List<string> CommonSR60 = new List<string> { "SR60" };
        public static readonly List<string> CommonSR61 = new List<string> { "SR61" };
        public static readonly List<string> CommonSR71 = new List<string> { "SR71" };
        public static readonly List<string> CommonSR73F = new List<string> { "SR73F" };
        public static readonly List<string> CommonSR75 = new List<string> { "SR75" };
        public static readonly List<string> CommonMR72 = new List<string> { "MR72" };
        public static readonly List<string> CommonMR72_C = new List<string> { "MR72-C" };
        public static readonly List<string> CommonMR76 = new List<string> { "MR76" };
        public static readonly List<string> CommonUCM211 = new List<string> { "UCM211" };
        #endregion

        #region 显示标志
        public static bool IS_MR76;
        public static int RCS_Type;
        public static bool IS_NEW_SR75;

        // The SR75 label switches start from the values TxtForSR75Form saved last.
        public static bool X_DISPLAY_SR75 = Setting("XValue");
        public static bool Y_DISPLAY_SR75 = Setting("YValue");
        public static bool Z_DISPLAY_SR75 = Setting("ZValue");
        public static bool R_DISPLAY_SR75 = Setting("RValue");
        public static bool V_DISPLAY_SR75 = Setting("VValue");
        public static bool ALPHA_DISPLAY_SR75 = Setting("AlphaValue");
        public static bool BETE_DISPLAY_SR75 = Setting("BeteValue");
        public static bool TYPE_DISPLAY_SR75 = Setting("TypeValue");
        public static bool CLASS_DISPLAY_SR75 = Setting("ClassValue");
        public static bool SNR_DISPLAY_SR75 = Setting("SNRValue");
        public static bool AVRAGE_HEIGHT_DISPLAY_SR75 = Setting("AverageHigh");
        public static bool VARIANCE_HEIGHT_DISPLAY_SR75 = Setting("VarianceHigh");
        public static bool C1_DISPLAY_SR75 = Setting("Count1");
        public static bool C2_DISPLAY_SR75 = Setting("Count2");
        public static bool C3_DISPLAY_SR75 = Setting("Count3");
        public static bool C4_DISPLAY_SR75 = Setting("Count4");
        public static bool C5_DISPLAY_SR75 = Setting("Count5");
        public static bool TAR_EXIST_RATE = Setting("TarExistRate");

        private static bool Setting(string key)
        {
            return bool.Parse(ConfigXML.GetKeyString(key, "true"));
        }
        #endregion

        #region 串口
        /// <summary>
        /// The serial baud rate, as decimal text.
        /// </summary>
        public static string COM_BAUD = "115200";

        public enum SerialPortBaudRates
        {
            BaudRate_9600 = 9600,
            BaudRate_115200 = 115200
        }

        public enum SerialPortDatabits
        {
            EightBits = 8
        }
        #endregion

        #region 枚举
        /// <summary>
        /// The entries of the mode box, in order.
        /// </summary>
        public enum str_Mode
        {
            Object = 0,
            Cluster = 1
        }

        public enum FilterConfigType
        {
            ModeSetConf = 0
        }

        /// <summary>
        /// What a zone dialog reports in str_Refresh: Want asks the main window to hide its zone icons.
        /// </summary>
        public enum RefreshConfig
        {
            Want = 1
        }
        #endregion

        #region 窗体
        /// <summary>
        /// The position a dragged borderless form moves to.
        /// </summary>
        public static Point str_Coordinate;
        private static Point str_MouseOffset;
        private static bool str_Dragging;

        /// <summary>
        /// Sets the window icon to Resources/radar.ico beside the program.
        /// </summary>
        public static void SetLogo(Form form)
        {
            form.Icon = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "radar.ico"));
        }

        /// <summary>
        /// Gives the form's top-level panels the background colour of the settings (ColorR/G/B).
        /// </summary>
        public static void SetPanelColor(Control.ControlCollection controls)
        {
            Color color = Color.FromArgb(int.Parse(ConfigXML.GetKeyString("ColorR", "0")), int.Parse(ConfigXML.GetKeyString("ColorG", "52")), int.Parse(ConfigXML.GetKeyString("ColorB", "63")));
            foreach (Control control in controls)
                if (control is Panel) control.BackColor = color;
        }

        /// <summary>
        /// While the left button is held on the title panel, str_Coordinate follows the mouse; the
        /// form's own MouseMove handler then moves the form there.
        /// </summary>
        public static void CarriagEvent(Control titlePanel)
        {
            titlePanel.MouseDown += (sender, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                Point location = titlePanel.FindForm().Location;
                str_MouseOffset = new Point(Control.MousePosition.X - location.X, Control.MousePosition.Y - location.Y);
                str_Dragging = true;
            };
            titlePanel.MouseMove += (sender, e) =>
            {
                if (str_Dragging) str_Coordinate = new Point(Control.MousePosition.X - str_MouseOffset.X, Control.MousePosition.Y - str_MouseOffset.Y);
            };
            titlePanel.MouseUp += (sender, e) => str_Dragging = false;
        }

        /// <summary>
        /// Key filter for whole numbers: digits, '-' and Backspace.
        /// </summary>
        public static void _KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '\b');
        }

        /// <summary>
        /// The number of text boxes inside the container that are empty or hold no whole number.
        /// </summary>
        public static int ReNum(Control container)
        {
            int count = 0;
            foreach (Control control in container.Controls)
            {
                int value;
                if (control is TextBoxBase && !int.TryParse(control.Text.Trim(), out value)) count++;
                count += ReNum(control);
            }
            return count;
        }
        #endregion

        #region 工具
        /// <summary>
        /// True for a dotted IPv4 address such as 192.168.1.10.
        /// </summary>
        public static bool IsIP(string ip)
        {
            string[] parts = ip.Split('.');
            if (parts.Length != 4) return false;
            foreach (string part in parts)
            {
                int value;
                if (part.Length == 0 || part.Length > 3 || !int.TryParse(part, System.Globalization.NumberStyles.None, null, out value) || value > 255) return false;
            }
            return true;
        }

        /// <summary>
        /// True when the drive (root) that holds the path exists.
        /// </summary>
        public static bool DriverExists(string root)
        {
            // A drive letter ("D:\") names a drive only where the system has drive letters.
            if (root.Length > 1 && root[1] == ':' && Path.VolumeSeparatorChar != ':') return false;
            return Directory.Exists(Path.GetPathRoot(Path.GetFullPath(root)));
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The dialogs' error box: the text of the key (section ErrorInfo unless named) under the
        /// Prompt caption, with the error icon unless another is named.
        /// </summary>
        public static void ShowError(string key, string section = "ErrorInfo", MessageBoxIcon icon = MessageBoxIcon.Error)
        {
            MessageBox.Show(MultiLanguage.LanguageText(section, key), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                            MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Frees the memory a closed camera left behind.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// True when the target's angle lies inside the field of view of ±halfAngle degrees.
        /// </summary>
        public static bool CheckPlotAzimuth(float angle, float halfAngle)
        {
            return Math.Abs(angle) <= halfAngle;
        }

        /// <summary>
        /// One Intel-HEX record without its ':' to bytes: length, address high and low, type, data
        /// and checksum.
        /// </summary>
        public static byte[] HexToByte(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// 取和：the low byte of the sum of len bytes from offset.
        /// </summary>
        public static byte GetCheckSum(byte[] data, int offset, int len)
        {
            int sum = 0;
            for (int i = offset; i < offset + len; i++) sum += data[i];
            return (byte)sum;
        }

        /// <summary>
        /// CRC-16/MODBUS (initial 0xFFFF, reflected polynomial 0xA001), low byte first.
        /// </summary>
        public static byte[] CRC16_Modbus(List<byte> data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
        #endregion
    }
}
