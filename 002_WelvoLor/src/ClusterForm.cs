using System.Windows.Forms;

namespace WelvoLor
{
    public partial class ClusterForm : Form
    {
        public ClusterForm()
        {
        }
    }
}
