using System.Windows.Forms;

namespace WelvoLor
{
    public partial class SaveSettingsForm : Form
    {
        public SaveSettingsForm()
        {
        }
    }
}
