/*
 * Keeps one shared set of target label flags. It is created once when the class initializes and
 * returned to every GetInstance caller, so a value set anywhere is seen everywhere.
 */
namespace NanoradarLib
{
    /// <summary>
    /// 目标标签显示项："Checked" / "UnChecked" for each part of a target's label.
    /// </summary>
    public class ConParam
    {
        private static readonly ConParam instance = new ConParam();

        private ConParam() { }

        public static ConParam GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The flags are null until assigned.
        /// </summary>
        public string Display_Angle { get; set; }
        public string Display_Range { get; set; }
        public string Display_Speed { get; set; }
        public string Display_RCS { get; set; }
        public string Display_State { get; set; }
        public string Display_Type { get; set; }
    }
}
