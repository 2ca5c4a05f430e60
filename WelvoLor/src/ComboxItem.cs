/*
 * Holds a display text and a string value as one list entry; ToString returns the text, so a list
 * control that draws items through ToString shows Text while Values keeps the data.
 */
namespace WelvoLor
{
    /// <summary>
    /// 组合框绑定类
    /// </summary>
    public class ComboxItem
    {
        private string text;
        private string values;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Values
        {
            get { return values; }
            set { values = value; }
        }

        /// <summary>
        /// 组合框数据绑定
        /// </summary>
        /// <param name="_Text"></param>
        /// <param name="_Values"></param>
        public ComboxItem(string _Text, string _Values)
        {
            Text = _Text;
            Values = _Values;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
