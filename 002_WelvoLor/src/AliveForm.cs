using System.Windows.Forms;

namespace WelvoLor
{
    public partial class AliveForm : Form
    {
        public AliveForm()
        {
        }
    }
}
