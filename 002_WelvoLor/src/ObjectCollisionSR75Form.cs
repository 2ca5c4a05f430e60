using System.Windows.Forms;

namespace WelvoLor
{
    public partial class ObjectCollisionSR75Form : Form
    {
        public bool con_Sign;
        public int baudIndexForm;
        public string com;
        public int str_Refresh;

        public ObjectCollisionSR75Form()
        {
        }
    }
}
