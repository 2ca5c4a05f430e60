// Stand-in for the CCWin skin library's controls (CCWin.SkinControl): each Skin* control is the
// WinForms control it dresses; its colours show, its images and states are only kept.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    /// <summary>A flat button: BaseColor fills it, MouseBaseColor under the mouse, DownBaseColor while pressed.</summary>
    public class SkinButton : Button
    {
        public SkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Color MouseBaseColor { get { return FlatAppearance.MouseOverBackColor; } set { FlatAppearance.MouseOverBackColor = value; } }
        public Color DownBaseColor { get { return FlatAppearance.MouseDownBackColor; } set { FlatAppearance.MouseDownBackColor = value; } }
        public Color BorderColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        public bool IsDrawBorder { get { return FlatAppearance.BorderSize > 0; } set { FlatAppearance.BorderSize = value ? 1 : 0; } }
        public Color InnerBorderColor { get; set; }
        public bool IsDrawGlass { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinPictureBox : PictureBox { }

    public class SkinSplitContainer : SplitContainer { }

    public class SkinTabControl : TabControl { }

    public class SkinTabPage : TabPage { }
}
