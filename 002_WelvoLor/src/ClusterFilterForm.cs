using System.Windows.Forms;

namespace WelvoLor
{
    public partial class ClusterFilterForm : Form
    {
        public bool con_Sign;

        public ClusterFilterForm()
        {
        }
    }
}
