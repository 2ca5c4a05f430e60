using System.Windows.Forms;

namespace WelvoLor
{
    public partial class RoadParamsAndDirForm : Form
    {
        public bool con_Sign;
        public string typeStr;
        public int baudIndexForm;
        public string com;
        public string baud;
        public WelvoLor.Tools.RoadParams roadParams;

        public RoadParamsAndDirForm()
        {
        }
    }
}
