using System.Windows.Forms;

namespace WelvoLor
{
    public partial class RadarModeSetForm : Form
    {
        public bool con_Sign;
        public int baudIndexForm;

        public RadarModeSetForm()
        {
        }
    }
}
