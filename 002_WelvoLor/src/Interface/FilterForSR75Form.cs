using System.Windows.Forms;

namespace WelvoLor.Interface
{
    public partial class FilterForSR75Form : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;
        public int filterCfgType;

        public FilterForSR75Form()
        {
        }
    }
}
