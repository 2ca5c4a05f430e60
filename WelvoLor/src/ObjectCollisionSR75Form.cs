/*
 * Sets up to three SR75 detection zones from the dialog and writes them to the radar over CAN or a
 * serial port. On Apply the corners are range-checked, a channel is opened (ConnectCAN also finds
 * the radar number), one frame goes out per zone, and CloseCAN shuts the channel before the form
 * closes. The caller sets con_Sign, baudIndexForm and com before showing the form, and reads
 * str_Refresh after it closes.
 */
using CCWin.SkinControl;
using NanoradarLib;
using System;
using System.Threading;
using System.Windows.Forms;
using WelvoLor.Connection;
using WelvoLor.Tools;

namespace WelvoLor
{
    /// <summary>
    /// SR75 zones 1 to 3, each enabled or not, with its corners (X across, Y along the radar), warning
    /// flag and maximum target number. They are written on 0x405, the ID MainForm asks the zones on;
    /// the radar reports them on 0x406 in the same layout (AreaStatusFor75).
    /// </summary>
    public partial class ObjectCollisionSR75Form : Form
    {
        /// <summary>
        /// Set by the caller; when true, Apply shows Error43 and sends nothing.
        /// </summary>
        public bool con_Sign;
        public int baudIndexForm;
        /// <summary>
        /// Port name for the serial path; null or empty sends over CAN instead.
        /// </summary>
        public string com;
        /// <summary>
        /// Apply sets this to RefreshConfig.Want only when it sends with no zone enabled; otherwise
        /// it keeps the caller's value.
        /// </summary>
        public int str_Refresh;

        /// <summary>SR75 zone command ID (plus the radar number shifted four bits left on CAN).</summary>
        private const uint str_SR75AreaNum = 0x405;

        /// <summary>
        /// Created and opened only on the serial path of Apply; CloseCAN closes it and sets it back
        /// to null.
        /// </summary>
        private Serial_PortUtil str_SerPort = null;

        /// <summary>
        /// Index i in these arrays, and the first index of txt_Point, is zone i + 1.
        /// </summary>
        private readonly SkinCheckBox[] cb_Area, cb_Warning;
        /// <summary>The corners of zones 1 to 3: [zone, X1 / Y1 / X2 / Y2].</summary>
        private readonly SkinTextBox[,] txt_Point;
        private readonly SkinTextBox[] txt_MaxNum;

        public ObjectCollisionSR75Form()
        {
            InitializeComponent();
            // The arrays are filled after InitializeComponent because the designer fields are null
            // until it runs.
            cb_Area = new SkinCheckBox[] { cb_Area1, cb_Area2, cb_Area3 };
            cb_Warning = new SkinCheckBox[] { cb_Warning1, cb_Warning2, cb_Warning3 };
            txt_Point = new SkinTextBox[,] { { txt_Point1_X1, txt_Point1_Y1, txt_Point1_X2, txt_Point1_Y2 },
                { txt_Point2_X1, txt_Point2_Y1, txt_Point2_X2, txt_Point2_Y2 }, { txt_Point3_X1, txt_Point3_Y1, txt_Point3_X2, txt_Point3_Y2 } };
            txt_MaxNum = new SkinTextBox[] { txt_MaxNum1, txt_MaxNum2, txt_MaxNum3 };
        }

        private void ObjectCollisionSR75Form_Load(object sender, EventArgs e)
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(Controls);
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the current position, so _MouseMove keeps the
            // window where it is until the coordinate changes.
            PubClass.str_Coordinate = Location;
            panel1.MouseMove += new MouseEventHandler(this._MouseMove);
            foreach (SkinTextBox box in txt_Point) box.SkinTxt.KeyPress += PubClass._KeyPress;
            foreach (SkinTextBox box in txt_MaxNum) box.SkinTxt.KeyPress += TextLimit._IDFilter;
            LoadLanguage();
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void LoadLanguage()
        {
            Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("ObjectCollisionSR75Form", "ts_Main");
            lb_Warning.Text = MultiLanguage.LanguageText("ObjectCollisionSR75Form", "lb_Warning");
            lb_MaxNum.Text = MultiLanguage.LanguageText("ObjectCollisionSR75Form", "lb_MaxNum");
            for (int i = 0; i < 3; i++) cb_Area[i].Text = MultiLanguage.LanguageText("ObjectCollisionSR75Form", "cb_Area") + " " + (i + 1);
            but_Application.Text = MultiLanguage.LanguageText("ObjectForm", "but_Application");
        }

        /// <summary>
        /// Returns false as soon as one zone's value in the given corner column lies outside [min,
        /// max]. All three rows are read, so disabled zones are checked too. int.Parse throws on a
        /// box that does not hold a whole number.
        /// </summary>
        private bool InRange(int corner, int min, int max)
        {
            for (int i = 0; i < 3; i++)
            {
                int value = int.Parse(txt_Point[i, corner].Text);
                if (value < min || value > max) return false;
            }
            return true;
        }

        /// <summary>
        /// Checks every zone, then writes zones 1 to 3 in turn: an enabled zone with its corners, an
        /// unused one as not set. With no zone enabled the main window is told to refresh.
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                PubClass.ShowError("Error43");
                return;
            }
            // A positive result from PubClass.ReNum over the panel stops Apply with Error38 before
            // any value is parsed.
            if (PubClass.ReNum(skinPanel4) > 0)
            {
                PubClass.ShowError("Error38");
                return;
            }
            // X takes 11 bits from -204.6 and Y 13 bits from -500, both in steps of 0.2.
            if (!InRange(0, -204, 204) || !InRange(2, -204, 204))
            {
                PubClass.ShowError("ErrorX", "ObjectCollisionSR75Form");
                return;
            }
            // Traced upper bounds: Y gives -500 + 8191 × 0.2 = 1138.2, kept to 1138; X gives
            // -204.6 + 2047 × 0.2 = 204.8, kept to 204.
            if (!InRange(1, -500, 1138) || !InRange(3, -500, 1138))
            {
                PubClass.ShowError("ErrorY", "ObjectCollisionSR75Form");
                return;
            }

            // An empty com selects CAN, and the frame ID then carries the radar number. For
            // example, radar 2 gives 0x405 + (2 << 4) = 0x425, while the serial path sends plain
            // 0x405.
            bool viaSerial = !string.IsNullOrEmpty(com);
            uint id = str_SR75AreaNum;
            if (!viaSerial)
            {
                // ConnectCAN closes the CAN channel itself on failure, so Apply only has to stop.
                if (!ConnectCAN()) return;
                id += (uint)(Can_Functionl.str_RadarNo << 4);
            }
            else
            {
                str_SerPort = new Serial_PortUtil(com, baudIndexForm.ToString(), "None", "8", "One");
                str_SerPort.OpenPort();
            }

            for (int i = 0; i < 3; i++)
            {
                // A checked zone sends its four corners, warning flag and maximum number. An
                // unchecked zone sends only its zone number, so each Apply rewrites all three
                // zones.
                byte[] data = cb_Area[i].Checked
                    ? ARS_Instruction.SendData_SR75Collision(i + 1, int.Parse(txt_Point[i, 0].Text), int.Parse(txt_Point[i, 1].Text),
                        int.Parse(txt_Point[i, 2].Text), int.Parse(txt_Point[i, 3].Text), cb_Warning[i].Checked, int.Parse(txt_MaxNum[i].Text))
                    : ARS_Instruction.SendData_SR75Appoint(i + 1);
                if (!viaSerial) Can_Functionl.SendInstruction(data, id, false);
                else str_SerPort.SendInstruction(data, id);
                Thread.Sleep(5);
            }
            // This is tested after sending, so unused zones are still written as not set before
            // the refresh is asked for.
            if (!cb_Area[0].Checked && !cb_Area[1].Checked && !cb_Area[2].Checked) str_Refresh = (int)PubClass.RefreshConfig.Want;

            CloseCAN();
            Close();
        }

        private bool ConnectCAN()
        {
            // A failed connect shows Error22 and closes the channel.
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                PubClass.ShowError("Error22");
                Can_Functionl.Close();
                return false;
            }
            // A result of -1 closes the channel and returns false; this method shows no message in
            // that case.
            int radarNO = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
            if (radarNO == -1)
            {
                Can_Functionl.Close();
                return false;
            }
            // Stored in the shared Can_Functionl.str_RadarNo, which Apply reads to build the frame
            // ID.
            Can_Functionl.str_RadarNo = radarNO;
            return true;
        }

        private void CloseCAN()
        {
            // Closes CAN on both paths, then the serial port if one was opened. Setting
            // str_SerPort back to null lets a later CAN-only Apply skip ClosePort.
            Thread.Sleep(100);
            Can_Functionl.Close();
            if (str_SerPort != null) str_SerPort.ClosePort();
            str_SerPort = null;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
