using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LogHelper = LogProc.Log;
using NanoradarLib;
using WelvoLor.Connection;

namespace WelvoLor
{
    /// <summary>
    /// 固件升级: downloads a firmware file to the radar over CAN, MR72 images in binary
    /// (MR72DataParsing), the other radars' Intel-HEX files (DataParsing). The commands (version,
    /// stop, upgrade mode) go to 0x100 + n&lt;&lt;4 like the radar's other commands, and the version
    /// comes back on 0x101 (request + 1, as 0x203 answers 0x202).
    /// </summary>
    public partial class FirmwareForm : Form
    {
        public int baudIndexForm;

        /// <summary>
        /// Base of the command id: the radar number n is added as n &lt;&lt; 4, so n = 2 gives
        /// 0x120.
        /// </summary>
        private const uint CommandId = 0x100;
        /// <summary>
        /// The version reply is always read on this fixed id, whatever the radar number.
        /// </summary>
        private const ushort VersionId = 0x101;

        /// <summary>
        /// The radar type the main window saved at its last connect.
        /// </summary>
        private string radarName = string.Empty;

        public FirmwareForm()
        {
            InitializeComponent();
        }

        private bool IsMR72
        {
            get { return PubClass.CommonMR72.Contains(radarName); }
        }

        private void FirmwareForm_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);
            // Read only here, so a type change made in the main window shows only after the form
            // is reopened.
            radarName = ConfigXML.GetKeyString("RadarName", "ARS408");
            LoadLanguage();
            // The event is static: subscribed before any download, unsubscribed when the form closes.
            Can_Instruction.ProcessDe += ShowProgress;
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void FirmwareForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Can_Instruction.ProcessDe -= ShowProgress;
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("FirmwareForm", "ts_Main");
            lb_Type.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_Type") + " " + radarName;
            lb_File.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_File");
            but_Upgrade.Text = MultiLanguage.LanguageText("FirmwareForm", "but_Upgrade");
            ShowVersions(string.Empty, string.Empty);
        }

        private void ShowVersions(string before, string after)
        {
            lb_VerBefore.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_VerBefore") + " " + before;
            lb_VerAfter.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_VerAfter") + " " + after;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            Can_Functionl.Close();
            this.Close();
        }

        private void but_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = IsMR72 ? "BIN|*.bin|*.*|*.*" : "HEX|*.hex|*.*|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) tb_File.Text = dialog.FileName;
            }
        }

        private void but_Upgrade_Click(object sender, EventArgs e)
        {
            string path = tb_File.Text.Trim();
            if (!File.Exists(path))
            {
                PubClass.ShowError("Error_File", "FirmwareForm");
                return;
            }
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                PubClass.ShowError("Error22");
                Can_Functionl.Close();
                return;
            }
            // The inputs, close button included, stay disabled until Upgrade posts its result
            // back, so a second download or a close cannot start meanwhile.
            inputState(false);
            pb_Progress.Value = 0;
            ShowVersions(string.Empty, string.Empty);
            Thread worker = new Thread(() => Upgrade(path));
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Off the UI thread: radar number, version, stop, upgrade mode, the download, version again.
        /// </summary>
        private void Upgrade(string path)
        {
            // Error_Answer is the result when no radar number is read.
            string result = "Error_Answer", before = string.Empty, after = string.Empty;
            try
            {
                // -1 means none of these ids answered, which leaves the result at Error_Answer.
                int n = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
                if (n != -1)
                {
                    uint command = (uint)(CommandId + (n << 4));
                    before = ReadVersion(command);
                    // The order is stop, then upgrade mode, then the download. The mode command
                    // depends on the type, and isNewXY applies only to radars that are not MR72.
                    Can_Functionl.SendInstruction(Can_Instruction.Ins_Stop, command, false);
                    Can_Functionl.SendInstruction(IsMR72 ? Can_Instruction.Ins_UPModeMR72
                        : Can_Instruction.isNewXY ? Can_Instruction.Ins_UPMode1 : Can_Instruction.Ins_UPMode, command, false);
                    bool ok = IsMR72 ? Can_Instruction.MR72DataParsing(path) : Can_Instruction.DataParsing(path);
                    result = ok ? "Success" : "Error_Upgrade";
                    // The after-version is read only on success; otherwise its label stays empty.
                    if (ok) after = ReadVersion(command);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.ToString());
                result = "Error_Upgrade";
            }
            // Reached on success, failure and exception alike, so the CAN link is closed before
            // the result shows.
            Can_Functionl.Close();
            BeginInvoke(new Action(() =>
            {
                inputState(true);
                ShowVersions(before, after);
                // Set to full on success so the bar ends complete even when the download raised no
                // progress.
                if (result == "Success") pb_Progress.Value = pb_Progress.Maximum;
                PubClass.ShowError(result, "FirmwareForm", result == "Success" ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }));
        }

        /// <summary>
        /// Sends the version request on the radar's command id. ReadVer takes the id before the
        /// timeout, unlike the other two readers.
        /// </summary>
        private string ReadVersion(uint command)
        {
            Can_Functionl.SendInstruction(Can_Instruction.Ins_Version, command, false);
            if (IsMR72) return Can_Instruction.ReadVerMR72(radarName + " ", 2000, VersionId);
            if (PubClass.CommonSR75.Contains(radarName)) return Can_Instruction.ReadVerSR75(radarName + " ", 2000, VersionId);
            return Can_Instruction.ReadVer(radarName + " ", VersionId, 2000);
        }

        /// <summary>
        /// Progress of the MR72 download (bytes sent of the file's length), raised on the download thread.
        /// </summary>
        private void ShowProgress(Can_Instruction.Process_Proces e)
        {
            // Posted to the UI thread because it is raised on the download thread. Maximum is set
            // first because a Value outside Minimum..Maximum throws.
            BeginInvoke(new Action(() =>
            {
                pb_Progress.Maximum = e.m_Total;
                pb_Progress.Value = e.m_Current;
            }));
        }

        private void inputState(bool v)
        {
            tb_File.Enabled = v;
            but_Open.Enabled = v;
            but_Upgrade.Enabled = v;
            ts_Close.Enabled = v;
        }
    }
}
