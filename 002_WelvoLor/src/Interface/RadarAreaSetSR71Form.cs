using System.Windows.Forms;

namespace WelvoLor.Interface
{
    public partial class RadarAreaSetSR71Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;

        public RadarAreaSetSR71Form()
        {
        }
    }
}
