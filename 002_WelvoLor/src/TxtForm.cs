using System.Windows.Forms;

namespace WelvoLor
{
    public partial class TxtForm : Form
    {
        public TxtForm()
        {
        }
    }
}
