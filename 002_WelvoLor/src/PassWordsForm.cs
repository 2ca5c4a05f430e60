using System.Windows.Forms;

namespace WelvoLor
{
    public partial class PassWordsForm : Form
    {
        public int str_Restart;

        public PassWordsForm()
        {
        }
    }
}
