using System.Windows.Forms;

namespace WelvoLor
{
    public partial class ObjectFilterForm : Form
    {
        public bool con_Sign;

        public ObjectFilterForm()
        {
        }
    }
}
