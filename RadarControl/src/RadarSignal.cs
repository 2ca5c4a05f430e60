using System.Collections.ObjectModel;

namespace RadarControl
{
    /// <summary>
    /// One signal on a RadarMeter: its marker (Wave) and the distance the marker shows.
    /// </summary>
    public class RadarSignal
    {
        private double distance = 0;

        public RadarSignal()
        {
            this.Wave = new RadarWave();
        }

        /// <summary>
        /// The marker that RadarMeter places in its PathContainer.
        /// </summary>
        public RadarWave Wave { get; }

        /// <summary>
        /// Redraws the marker; a distance of 0 or above 100 leaves it transparent.
        /// </summary>
        public double Distance
        {
            get { return this.distance; }
            set
            {
                this.distance = value;
                this.Wave.SetPath(value, this.Wave.MyWith);
            }
        }
    }

    public delegate void SignalCollectionDelegate(RadarSignal signal);

    /// <summary>
    /// The signals of a RadarMeter; reports each signal added or removed to the meter.
    /// </summary>
    public class RadarSignalCollection : Collection<RadarSignal>
    {
        private readonly SignalCollectionDelegate onAdd;
        private readonly SignalCollectionDelegate onDel;

        public RadarSignalCollection(SignalCollectionDelegate onAdd, SignalCollectionDelegate onDel)
        {
            this.onAdd = onAdd;
            this.onDel = onDel;
        }

        protected override void InsertItem(int index, RadarSignal item)
        {
            base.InsertItem(index, item);
            this.onAdd(item);
        }

        protected override void SetItem(int index, RadarSignal item)
        {
            this.onDel(this[index]);
            base.SetItem(index, item);
            this.onAdd(item);
        }

        protected override void RemoveItem(int index)
        {
            RadarSignal item = this[index];
            base.RemoveItem(index);
            this.onDel(item);
        }

        protected override void ClearItems()
        {
            foreach (RadarSignal item in this)
                this.onDel(item);
            base.ClearItems();
        }
    }
}
