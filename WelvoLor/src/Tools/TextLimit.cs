using System.Globalization;
using System.Windows.Forms;

namespace WelvoLor.Tools
{
    /// <summary>
    /// 输入限制：key filters for the dialogs' number boxes. Each refuses a key that would make the
    /// text anything but a number in the range its box shows (a lower bound above zero is left to
    /// the finished number, so that "20" can be typed for [10, 25]).
    /// </summary>
    public static class TextLimit
    {
        public static void _AngleFloat(object sender, KeyPressEventArgs e) { Limit(sender, e, -5, 5, true); }
        public static void _InstallHeight(object sender, KeyPressEventArgs e) { Limit(sender, e, 0, 25, true); }
        public static void _DistanceFloat(object sender, KeyPressEventArgs e) { Limit(sender, e, -2, 2, true); }
        public static void _RoadShiftH(object sender, KeyPressEventArgs e) { Limit(sender, e, -25, 25, true); }
        public static void _Sensitivity0_7(object sender, KeyPressEventArgs e) { Limit(sender, e, 0, 7, false); }
        public static void _Sensitivity(object sender, KeyPressEventArgs e) { Limit(sender, e, 0, 10, false); }
        public static void _IDFilter(object sender, KeyPressEventArgs e) { Limit(sender, e, 0, 255, false); }
        public static void _Distance0To50Float(object sender, KeyPressEventArgs e) { Limit(sender, e, 0, 50, true); }
        public static void _AngleFloatSimulation(object sender, KeyPressEventArgs e) { Limit(sender, e, -60, 60, true); }
        public static void _RCS10To25(object sender, KeyPressEventArgs e) { Limit(sender, e, 10, 25, true); }

        private static void Limit(object sender, KeyPressEventArgs e, double min, double max, bool decimals)
        {
            if (char.IsControl(e.KeyChar)) return;
            TextBoxBase box = (TextBoxBase)sender;
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            NumberStyles style = NumberStyles.AllowLeadingSign | (decimals ? NumberStyles.AllowDecimalPoint : NumberStyles.None);
            double value;
            e.Handled = !(text == "-" && min < 0
                || double.TryParse(text, style, CultureInfo.InvariantCulture, out value) && value <= max && value >= System.Math.Min(min, 0));
        }
    }
}
