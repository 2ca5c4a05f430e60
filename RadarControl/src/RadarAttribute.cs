/*
 * Holds a named value for a radar chart, keeping the name to at most two characters and the
 * percent clamped to RadarChart's MinPercent and MaxPercent. Each set of either property raises
 * its internal event with the attribute. The constructor goes through the setters, but no handler
 * can be attached yet, so construction raises nothing.
 */
using System.Windows.Controls;
using System.Windows;

namespace RadarControl
{
    #region Class Definition

    /// <summary>
    /// Represents a radar attribute.
    /// </summary>
    public class RadarAttribute 
    {
        internal event NameChangeDelegate NameChangeEvent = null;
        internal event PercentChangeDelegate PercentChangeEvent = null;

        private string name = string.Empty;
        private double percent = 0;

        #region Constructors

        private RadarAttribute() { }

        internal RadarAttribute(string name, double percent)
        {
            this.Name = name;
            this.Percent = percent;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The name of the attribute.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set
            {
                // Longer names keep only their first two characters, so "Speed" is stored as "Sp".
                this.name = (value.Length > 2) ? value.Substring(0, 2) : value;
                if( NameChangeEvent != null )
                    NameChangeEvent(this);
            }
        }

        /// <summary>
        /// The percent of the attribute.
        /// </summary>
        public double Percent
        {
            get { return this.percent; }
            set 
            {
                // A value at or beyond either bound takes that bound; only values strictly between
                // are stored unchanged.
                if (value >= RadarChart.MaxPercent)
                    this.percent = RadarChart.MaxPercent;
                else if (value <= RadarChart.MinPercent)
                    this.percent = RadarChart.MinPercent;
                else 
                    this.percent = value;
                // Raised after clamping, even when the stored value is the same as before.
                if( PercentChangeEvent != null )
                    PercentChangeEvent(this);
            }
        }

        #endregion
    }

    #endregion
}
