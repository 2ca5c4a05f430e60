namespace WelvoLor.Tools
{
    /// <summary>
    /// 区域信息：one detection or alarm area as the radar reports it (activation, corner
    /// coordinates, number of targets let out).
    /// </summary>
    public class AreaInfo
    {
        public byte b_Activation;
        public byte b_CoordinatesValid;
        public int areaId;
        public int maxOutNum;
        public decimal p_LongOne;
        public decimal p_LatOne;
        public decimal p_LongTwo;
        public decimal p_LatTwo;
        /// <summary>
        /// Set at connect so that the first area report is taken.
        /// </summary>
        public bool isFirst;
    }
}
