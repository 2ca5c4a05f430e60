using System.Windows.Forms;

namespace WelvoLor
{
    public partial class FirmwareForm : Form
    {
        public int baudIndexForm;

        public FirmwareForm()
        {
        }
    }
}
