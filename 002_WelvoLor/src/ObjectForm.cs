using System.Windows.Forms;

namespace WelvoLor
{
    public partial class ObjectForm : Form
    {
        public ObjectForm()
        {
        }
    }
}
