namespace WelvoLor.Tools
{
    /// <summary>
    /// 车道参数：the lanes drawn on the chart.
    /// </summary>
    public class RoadParams
    {
        public int RoadNum;
        /// <summary>
        /// Width of each lane in metres.
        /// </summary>
        public double[] RoadWidthList;
        /// <summary>
        /// Direction of each lane: 1 up, 2 down, anything else no arrow.
        /// </summary>
        public int[] RoadDirList;
        /// <summary>
        /// Horizontal shift of the lanes in metres.
        /// </summary>
        public double ShiftH;
    }
}
