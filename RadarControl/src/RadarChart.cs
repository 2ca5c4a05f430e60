namespace RadarControl
{
    /// <summary>
    /// The spider chart whose items are RadarAttributes; holds the range their percent is clamped to.
    /// </summary>
    public class RadarChart
    {
        public const double MinPercent = 0;
        public const double MaxPercent = 100;
    }

    /// <summary>
    /// Raised when a RadarAttribute's name is assigned.
    /// </summary>
    public delegate void NameChangeDelegate(RadarAttribute attribute);

    /// <summary>
    /// Raised when a RadarAttribute's percent is assigned.
    /// </summary>
    public delegate void PercentChangeDelegate(RadarAttribute attribute);
}
