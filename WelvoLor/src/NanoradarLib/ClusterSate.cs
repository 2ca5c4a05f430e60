/*
 * Holds one shared set of cluster filter flags. The single instance is built when the class
 * initializes, and every caller of GetInstance reads and writes the same properties.
 */
namespace NanoradarLib
{
    /// <summary>
    /// 聚类显示过滤："Checked" / "UnChecked" for each cluster motion state shown.
    /// </summary>
    public class ClusterSate
    {
        private static readonly ClusterSate instance = new ClusterSate();

        private ClusterSate() { }

        public static ClusterSate GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Each flag stays null until something assigns it.
        /// </summary>
        public string Cluster_All { get; set; }
        public string Cluster_Moving { get; set; }
        public string Cluster_Oncoming { get; set; }
        public string Cluster_Stationary { get; set; }
        public string Cluster_Crossing { get; set; }
        public string Cluster_CrossingStationary { get; set; }
    }
}
