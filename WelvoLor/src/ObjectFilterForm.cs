namespace WelvoLor
{
    /// <summary>
    /// 目标过滤：the filter dialog of ClusterFilterForm with filter type 1 (二次滤波器), for objects.
    /// </summary>
    public partial class ObjectFilterForm : ClusterFilterForm
    {
        public ObjectFilterForm()
        {
            filterType = 1;
            titleKey = "ts_Object_Filter";
        }
    }
}
