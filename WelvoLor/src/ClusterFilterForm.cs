using System;
using System.Windows.Forms;

using NanoradarLib;
using WelvoLor.Connection;

namespace WelvoLor
{
    /// <summary>
    /// 聚类过滤：sets one of the radar's own filters (ARS_Instruction.SendData_FilterParm) or clears
    /// it (ClearData) over CAN, on str_FiRNum plus the radar number. Clusters use filter type 0
    /// (一次滤波器); ObjectFilterForm is this dialog with type 1 (二次滤波器) for objects.
    /// </summary>
    public partial class ClusterFilterForm : Form
    {
        public bool con_Sign;

        /// <summary>形式类型 of the frames: 0 for clusters, 1 for objects.</summary>
        protected int filterType = 0;

        /// <summary>The MainForm key of the menu item, used as the title.</summary>
        protected string titleKey = "ts_Cluster_Filter";

        /// <summary>参数号 in the order of cb_Index: the ones the builder's comment lists.</summary>
        private static readonly int[] indexes = { 0x00, 0x01, 0x10, 0x11 };

        public ClusterFilterForm()
        {
            InitializeComponent();
        }

        private void ClusterFilterForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
            LoadLanguage();
        }

        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Send closes the adapter each time; closing it here would cut the main window's link
            // while it is connected.
            this.Close();
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", titleKey);
            lb_Index.Text = MultiLanguage.LanguageText("FilterForm", "lb_Index");
            lb_Form.Text = MultiLanguage.LanguageText("FilterForm", "lb_Form");
            lb_Min.Text = MultiLanguage.LanguageText("FilterForm", "lb_Min");
            lb_Max.Text = MultiLanguage.LanguageText("FilterForm", "lb_Max");
            but_Clear.Text = MultiLanguage.LanguageText("ObjectForm", "but_Clear");
            but_Application.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
            foreach (int index in indexes) cb_Index.Items.Add("0x" + index.ToString("X2"));
            // The value forms of SendData_FilterParm, 0 to 6, in the order of its cases.
            for (int form = 0; form <= 6; form++) cb_Form.Items.Add(MultiLanguage.LanguageText("FilterForm", "Form" + form));
            cb_Index.SelectedIndex = 0;
            cb_Form.SelectedIndex = 0;
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            Send(true);
        }

        private void but_Clear_Click(object sender, EventArgs e)
        {
            Send(false);
        }

        /// <summary>
        /// Builds the filter frame (set) or the clear frame of the chosen index, opens the adapter
        /// at the main window's saved CAN baud, finds the radar number n and sends the frame to
        /// str_FiRNum + (n &lt;&lt; 4). Refused while the main window is connected, and a filter
        /// with an empty or non-numeric limit is refused.
        /// </summary>
        private void Send(bool set)
        {
            int value;
            string error = con_Sign ? "Error43" : set && !(int.TryParse(tb_Min.Text, out value) && int.TryParse(tb_Max.Text, out value)) ? "Error38" : null;
            byte[] data = null;
            try
            {
                // The first argument is the filter number; the parameter data is 16 bits
                // (参数数据：16位), each limit high byte first.
                if (error == null) data = set ? ARS_Instruction.SendData_FilterParm(0xFF, cb_Form.SelectedIndex, filterType, indexes[cb_Index.SelectedIndex], tb_Max.Text, tb_Min.Text)
                    : ARS_Instruction.ClearData(filterType, indexes[cb_Index.SelectedIndex]);
            }
            catch (OverflowException)
            {
                error = "Error38";
            }
            if (error != null)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", error),
                    MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                if (!Can_Functionl.Connect(int.Parse(ConfigXML.GetKeyString("BaudIndex_CAN", "0"))))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"),
                        MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int int_Radar_Id = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
                if (int_Radar_Id == -1) return;
                Can_Functionl.str_RadarNo = int_Radar_Id;
                Can_Functionl.SendInstruction(data, ARS_Instruction.str_FiRNum + (uint)(int_Radar_Id << 4), false);
            }
            finally
            {
                Can_Functionl.Close();
            }
        }
    }
}
